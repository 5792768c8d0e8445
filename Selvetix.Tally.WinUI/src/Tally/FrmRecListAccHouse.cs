/*
 * Shows one account's records in the upper grid and its goods in the lower grid. BindList reads
 * the account id from Tag, loads the records and fills the upper grid, its two total labels and
 * the valuation label. The Shown handler and SetOtherAfterEditDel reload the goods for that id.
 * The goods load therefore relies on BindList having set _accId before either of them runs.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 房产列表
    /// </summary>
    public sealed partial class FrmRecListAccHouse : FrmRecListBase
    {
        /// <summary>
        /// 现在帐户Id
        /// </summary>
        private string _accId;
        /// <summary>
        /// Goods for the lower grid, replaced on each LoadPro call.
        /// </summary>
        private IList<GoodsInfo> _proLs;
        /// <summary>
        /// Records from the last BindList call; BindRec builds the upper grid and its totals from
        /// this list.
        /// </summary>
        private IList<RecGoodsInfoExt> _recLs;

        /// <summary>
        /// 构造-设置主Dv
        /// </summary>
        public FrmRecListAccHouse()
        {
            InitializeComponent();
            // Hands the record grid to the base form as its main grid.
            this.DvMain = dvUser;

            // Indexes 4 to 6 are colIn, colOut and colCost, so their headers line up with their
            // right-aligned N2 cells.
            for (int i = 4; i < 7; i++)
            {
                //设置右对齐
                this.dvUser.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// 显示
        /// </summary>
        private void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            // LoadPro queries by _accId, which only BindList assigns.
            LoadPro();
        }

        /// <summary>
        /// 重写-加载账户记录列表
        /// </summary>
        public override void BindList()
        {
            base.BindList();

            // Tag must be non-null, and the account id is the text before the first '*'; for
            // example "12*x" gives "12", and a Tag without '*' is used whole.
            string[] tagStr = this.Tag.ToString().Split('*');
            _accId = tagStr[0];

            WinUIComm.SetStatus("正在读取数据....");
            _recLs = new GoodsSys().GetFlowRecGoodsByAcc(this.SelectDate, this.DisPerId, _accId, RecType);
            BindRec();

            //估值说明
            AccInfo ent = new AccSys().GetOne(_accId);
            lblMoney.Text = "估值：" + ent.Balance.ToString("N2") + "  币种：" + ent.MoneyName;

            WinUIComm.SetStatus("就绪");
        }

        /// <summary>
        /// 获取报表底部状态信息
        /// </summary>
        protected override string GetBottomStatMsg()
        {
            return lblMoney.Text + " " + lblIn.Text + " " + lblOut.Text;
        }

        /// <summary>
        /// 绑定账户记录
        /// </summary>
        private void BindRec()
        {
            // Only records in categories "-205" and "-203" count towards these totals; every other
            // record is shown but not summed.
            decimal totalIn = 0;
            decimal totalOut = 0;

            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();
            foreach (RecGoodsInfoExt recGoodsInfoExt in _recLs)
            {
                this.dvUser.Rows.Add(
                   GetFlagImg(recGoodsInfoExt.FlagBit),
                   recGoodsInfoExt.OccuDate,
                   recGoodsInfoExt.OccuPerName,
                   recGoodsInfoExt.CateName,
                   recGoodsInfoExt.In,
                   recGoodsInfoExt.Out,
                   recGoodsInfoExt.Cost,
                   recGoodsInfoExt.Remark,
                   recGoodsInfoExt.Id);

                //取费用
                if (recGoodsInfoExt.CateId == "-205")
                {
                    // A "-205" record must carry an Out value, because reading Value on an empty
                    // nullable throws InvalidOperationException.
                    totalOut += recGoodsInfoExt.Out.Value;
                }
                //取收益
                if (recGoodsInfoExt.CateId == "-203")
                {
                    totalIn += recGoodsInfoExt.In.Value;
                }
            }

            // Clearing the current cell leaves no row selected after the refill.
            this.dvUser.CurrentCell = null;
            this.dvUser.ResumeLayout();

            //显示合计
            lblIn.Text = "租金/收益合计：" + totalIn.ToString("N2");
            lblOut.Text = "费用合计：" + totalOut.ToString("N2");
        }

        /// <summary>
        /// 加载对应商品列表
        /// </summary>
        private void LoadPro()
        {
            _proLs = new GoodsSys().GetGoodsByAcc(_accId);
            BindPro();
        }

        /// <summary>
        /// 存入到界面
        /// </summary>
        private void BindPro()
        {
            dvPro.SuspendLayout();

            dvPro.Rows.Clear();
            decimal sy;
            int idx;
            foreach (GoodsInfo prolis in _proLs)
            {
                // Floating income is valuation plus income minus fees and cost; for example 120 +
                // 10 - 5 - 100 gives 25.
                sy = prolis.Valuation +
                    prolis.Income - prolis.Fees - prolis.Cost;

                // The rate column is sy / Cost * 100 in N2 with "%", so 25 on a cost of 100 shows
                // "25.00%"; a zero cost shows "100%" instead of dividing by zero.
                idx = this.dvPro.Rows.Add(
                    prolis.Name,
                    prolis.Cost,
                    prolis.Valuation,
                    prolis.Fees,
                    prolis.Income,
                    sy,
                    (prolis.Cost == 0 ? "100" : (sy / prolis.Cost * new decimal(100)).ToString("N2")) + "%",
                    prolis.State,
                    prolis.Remark,
                    prolis.ProId
                    );

                // Column 2 is the valuation column, drawn red when the valuation is zero or
                // negative.
                if (prolis.Valuation <= 0)
                {
                    WinUIComm.SetDvCellFontRed(dvPro, idx, 2);
                }
                if (sy <= 0)
                {
                    // Columns 5 and 6 are the floating income and the rate, both drawn red when sy
                    // is zero or negative.
                    WinUIComm.SetDvCellFontRed(dvPro, idx, 5);
                    WinUIComm.SetDvCellFontRed(dvPro, idx, 6);
                }
            }
            dvPro.ResumeLayout();

            dvPro.CurrentCell = null;
        }

        /// <summary>
        /// 设置 修改删除后-重新获取商品列表
        /// </summary>
        protected override void SetOtherAfterEditDel()
        {
            // Reloads the goods grid after a record is edited or deleted.
            LoadPro();
        }
    }
}

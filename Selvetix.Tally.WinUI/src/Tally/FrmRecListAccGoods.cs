/*
 * Shows the goods flow records of one account in the upper grid and a per-goods summary in the
 * lower grid. BindList parses the account from Tag, loads the records into _recLs and shows the
 * account valuation. The Shown handler then calls LoadPro, which reads _accId and _accType, so
 * BindList must already have run. Clicking a goods row sets _proId and rebinds the records to that
 * goods only; the link and the menu item reset _proId to "all".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;
namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmRecListAccGoods : FrmRecListBase
    {
        /// <summary>
        /// Hands dvUser to the base form as DvMain, then centers the headers of the first six
        /// columns (flag through remark).
        /// </summary>
        public FrmRecListAccGoods()
        {
            InitializeComponent();
            this.DvMain = dvUser;
            for (int i = 0; i < 6; i++)
            {
                dvUser.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }
        /// <summary>
        /// Set only in BindList from the form's Tag.
        /// </summary>
        string _accId;
        emAccType _accType;
        void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            this.LoadPro();
        }
        public override void BindList()
        {
            base.BindList();
            // Tag holds "accId*typeByte", e.g. "A1*3" gives _accId "A1" and type byte 3. A Tag
            // without '*' makes ss[1] throw.
            string[] ss = Tag.ToString().Split('*');
            _accType = (emAccType)Byte.Parse(ss[1]);
            _accId = ss[0];
            WinUIComm.SetStatus("正在读取数据....");
            _recLs = new Selvetix.Tally.Business.GoodsSys().GetFlowRecGoodsByAcc(this.SelectDate, this.DisPerId, _accId, this.RecType);
            this.BindRec();
            var acc = new Selvetix.Tally.Business.AccSys().GetOne(_accId);
            this.lblMoney.Text = "此账户物品估值：" + acc.Balance.ToString("N2") + "  币种：" + acc.MoneyName;
            WinUIComm.SetStatus("就绪");
        }
        protected override string GetBottomStatMsg()
        {
            return lblMoney.Text + " " + lblIn.Text + " " + lblOut.Text;
        }
        IList<RecGoodsInfoExt> _recLs;
        /// <summary>
        /// Lists _recLs, filtered by _proId unless it is "all". Each quantity counts as inflow when
        /// In is non-null and as outflow otherwise. For example, Quantity 5 with In set and
        /// Quantity 2 with In null give sumIn 5 and sumOut 2.
        /// </summary>
        void BindRec()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            decimal sumIn = 0, sumOut = 0;
            var recLs = (_proId == "all") ? _recLs : _recLs.Where(a => a.ProId == _proId);
            foreach (RecGoodsInfoExt rec in recLs)
            {
                if (rec.In != null) sumIn += rec.Quantity;
                else sumOut += rec.Quantity;
                int i = dvUser.Rows.Add(
                    GetFlagImg(rec.FlagBit),
                    rec.OccuDate,
                    rec.OccuPerName,
                    rec.ProName,
                    rec.CateName,
                    rec.Remark,
                    rec.In,
                    rec.Out,
                    rec.Quantity,
                    rec.Cost,
                    rec.AccBalance,
                    rec.Id);

                // Column 10 holds the account valuation after this record.
                if (rec.AccBalance <= 0)
                {
                    WinUIComm.SetDvCellFontRed(this.dvUser, i, 10);
                }
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
            lblIn.Text = "流入数量：" + sumIn.ToString();
            lblOut.Text = "流出数量：" + sumOut.ToString();
        }
        IList<GoodsInfo> _proLs;
        void LoadPro()
        {
            // Goods-asset accounts hide the floating income and rate columns; other account types
            // hide the remark column instead.
            if (_accType == emAccType.GoodsAssets)
            {
                dvPro.Columns["colPIncomeL"].Visible = dvPro.Columns["colPIncome"].Visible = false;
            }
            else
            {
                dvPro.Columns["colPRemark"].Visible = false;
            }

            _proLs = new Selvetix.Tally.Business.GoodsSys().GetGoodsByAcc(_accId);
            this.BindPro();
        }
        void BindPro()
        {
            // "Held" mode keeps only goods with a non-zero Sum. The two radio buttons share a
            // panel, so checking either one changes rbtnHeld and rebinds.
            var proLs = rbtnAll.Checked ? _proLs : _proLs.Where(a => a.Sum != 0);
            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            foreach (GoodsInfo pro in proLs)
            {
                // Floating gain is valuation + income − fees − cost, e.g. 120 + 10 − 5 − 100 = 25.
                // The rate is then 25 / 100 × 100 = "25.00%"; a zero cost shows "100%".
                decimal proY = pro.Valuation + pro.Income - pro.Fees - pro.Cost;
                int i = dvPro.Rows.Add(
                    pro.Name,
                    pro.Classify,
                    pro.Sum,
                    pro.Unit,
                    pro.Cost,
                    pro.Valuation,
                    pro.Fees,
                    pro.Income,
                    pro.State,
                    pro.Remark,
                    proY,
                    ((pro.Cost == 0) ? "100" : (proY / pro.Cost * 100).ToString("N2")) + "%",
                    pro.ProId);
                // Red marks a non-positive valuation (column 5), quantity (column 2), or gain and
                // rate (columns 10 and 11).
                if (pro.Valuation <= 0)
                {
                    WinUIComm.SetDvCellFontRed(this.dvPro, i, 5);
                }
                if (pro.Sum <= 0)
                {
                    WinUIComm.SetDvCellFontRed(this.dvPro, i, 2);
                }
                if (proY <= 0)
                {
                    WinUIComm.SetDvCellFontRed(this.dvPro, i, 11);
                    WinUIComm.SetDvCellFontRed(this.dvPro, i, 10);
                }
            }
            dvPro.ResumeLayout();
            dvPro.CurrentCell = null;
        }
        /// <summary>
        /// "all" means no goods filter on the record grid.
        /// </summary>
        string _proId = "all";
        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0 || this.dvPro.SelectedRows.Count < 1) { return; }

            _proId = dvPro.SelectedRows[0].Cells["colProId"].Value.ToString();
            this.BindRec();
        }
        #region 底部相关
        private void picBot_Click(object sender, EventArgs e)
        {
            // Toggles the lower panel. If it is collapsed to Height − 22, it is restored to two
            // thirds: at height 364, collapsed is 342 and restored is 242.
            int closeH = spcMain.Height - 22;
            if (spcMain.SplitterDistance == closeH)
            {
                picBot.BackgroundImage = Resources.down95;
                spcMain.SplitterDistance = spcMain.Height * 2 / 3;
            }
            else
            {
                picBot.BackgroundImage = Resources.Up95;
                spcMain.SplitterDistance = closeH;
            }
        }
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            this.BindPro();
        }
        /// <summary>
        /// Shared by the context menu item and the lnkAll link.
        /// </summary>
        private void 显示全部流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            _proId = "all";
            this.BindRec();
        }
        #endregion
        /// <summary>
        /// Edits and deletes change goods totals, so the summary grid is reloaded.
        /// </summary>
        protected override void SetOtherAfterEditDel()
        {
            this.LoadPro();
        }
    }
}

/*
 * Shows the investment flow records of one account type in the upper grid and that type's products
 * in the lower grid. BindList reads the account type from Tag, loads all records into recLs and
 * calls BindRec, which filters them by _proId, fills dvUser and sums the inflow and outflow
 * labels. On Shown, LoadPro loads products into proLs using the _accType that BindList set, and
 * BindPro filters them by the radio buttons. Product clicks, the context menu and the two links
 * only change _proId and rebind records; edits and deletes reload products.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Linq;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 按账户类型显示投资类流水帐及产品列表
    /// </summary>
    public sealed partial class FrmRecListAccTypeInv : FrmRecListBase
    {
        emAccType _accType;
        IList<InvProInfo> proLs;
        IList<RecInvInfoExt> recLs;
        /// <summary>
        /// "all" keeps every record, an empty string keeps records with a null ProId, any other
        /// value keeps records with that ProId.
        /// </summary>
        string _proId = "all";//选中的产品，all表示全部，空表示资金流水
        //构造窗口
        public FrmRecListAccTypeInv()
        {
            InitializeComponent();
            DvMain = dvUser;

            //对齐设置
            for (int i = 0; i < 5; i++)
            {
                dvUser.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (i < 2)
                {
                    dvPro.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
            dvUser.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        //窗口加载完成,加载查询数据
        void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            LoadPro();
        }
        //绑定数据表格数据
        public override void BindList()
        {
            base.BindList();
            // Tag must hold a string that parses as a byte, or byte.Parse throws.
            _accType = (emAccType)byte.Parse(Tag.ToString());//枚举表示账户类型
            //资产类小数点位置为4
            bool isAsset = _accType == emAccType.Gold;
            if (isAsset)
            {
                dvUser.Columns["colPrice"].DefaultCellStyle.Format = "N4";
                // Product columns 5 and 6 are current price and break-even price.
                dvPro.Columns[5].DefaultCellStyle.Format = dvPro.Columns[6].DefaultCellStyle.Format = "N4";
            }
            WinUIComm.SetStatus("正在读取数据....");
            recLs = new InvSys().GetFlowRecInvByAccType(SelectDate, DisPerId, _accType, RecType);
            BindRec();
            lblMoney.Text = "币种换算为：" + MoneySys.MoneyDef.Name;
            WinUIComm.SetStatus("就绪");
        }
        protected override string GetBottomStatMsg()
        {
            return lblMoney.Text + " " + lblIn.Text + " " + lblOut.Text;
        }

        //绑定数据到数据表格
        private void BindRec()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            bool isAsset = _accType == emAccType.Gold;

            decimal inM = 0, outM = 0, inquan = 0, outquan = 0;
            IEnumerable<RecInvInfoExt> recLs2 = _proId == "all" ? recLs : _proId == string.Empty ? recLs.Where(a => a.ProId == null) : recLs.Where(a => a.ProId == _proId);
            foreach (var r in recLs2)
            {
                // A record with a null InDef counts as outflow, so OutDef is expected to be set
                // then; quantities are added only when present.
                if (r.InDef != null) { inM += r.InDef.Value; if (r.Quantity != null) inquan += r.Quantity.Value; } else { outM += r.OutDef.Value; if (r.Quantity != null) outquan += r.Quantity.Value; }
                // The fee is null if any part is null, which makes the total cell empty too.
                decimal? fee = (r.Commission + r.Tax) + r.Fees;
                // Total is quantity times price plus fee for inflows and minus fee for outflows:
                // 100 at 10 with fee 5 gives 1005 in, 995 out. Quantity is rounded to 2 decimals
                // for Gold, whole units otherwise.
                dvUser.Rows.Add(GetFlagImg(r.FlagBit), r.OccuDate, r.AccName, r.ProName, r.CateName, r.InDef, r.OutDef, r.Quantity == null ? r.Quantity : Math.Round(r.Quantity.Value, isAsset ? 2 : 0), r.Price, r.InDef != null ? (r.Quantity * r.Price) + fee : (r.Quantity * r.Price) - fee, r.Remark, r.Id);
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
            lblIn.Text = "流入资金：" + inM.ToString("N2");
            lblOut.Text = "流出资金：" + outM.ToString("N2");
            lblQuanIn.Text = "流入数量：" + inquan.ToString();
            lblQuanOut.Text = "流出数量：" + outquan.ToString();
        }
        //加载产品数据
        private void LoadPro()
        {
            proLs = new InvSys().GetAccTypeProList(_accType);
            BindPro();
        }
        //绑定产品数据到表格
        private void BindPro()
        {
            // With "held" selected, products whose quantity is zero are dropped.
            var l = rbtnAll.Checked ? proLs : proLs.Where(a => a.Quantity != 0);
            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            foreach (var p in l)
            {
                //市值
                var cost = p.Price * p.Quantity;
                // The rate is scaled to a percentage for the N0 column: 0.123 becomes 12.3, shown
                // as 12.
                int n=dvPro.Rows.Add(p.AccName, p.Name, p.Quantity,p.SurplusCost, cost,p.Price, p.CostPrice, p.FloatProfitLoss, p.FloatProfitLossRate * 100, p.ProfitLossTotal, p.ProId);
                // Zero or negative floating profit, floating rate and total profit (columns 7 to
                // 9) are painted red.
                if(p.FloatProfitLoss<=0){WinUIComm.SetDvCellFontRed(dvPro,n,7);}
                if(p.FloatProfitLossRate<=0){WinUIComm.SetDvCellFontRed(dvPro, n, 8);}
                if(p.ProfitLossTotal<=0){WinUIComm.SetDvCellFontRed(dvPro, n, 9);}
            }
            dvPro.ResumeLayout();
            dvPro.CurrentCell = null;
        }
        //重写方法 编辑/删除 记录都需要刷新数据
        protected override void SetOtherAfterEditDel()
        {
            LoadPro();
        }

        //单元格单击，选择产品
        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0 || dvPro.SelectedRows.Count < 1) { return; }
            _proId = dvPro.SelectedRows[0].Cells["colProId"].Value.ToString();
            // Shows again the product columns that the funds-only view hides.
            SetDvUserCellDis(true);
            BindRec();
        }

        //显示或隐藏产品相关列，资金流水时隐藏
        private void SetDvUserCellDis(bool isDisAll)
        {
            // Columns 3, 7, 8 and 9 are product, quantity, price and total.
            dvUser.Columns[3].Visible = dvUser.Columns[7].Visible = dvUser.Columns[8].Visible = dvUser.Columns[9].Visible = isDisAll;
        }
        //切换箭头关闭/打开
        private void picBot_Click(object sender, EventArgs e)
        {
            // Collapsed leaves 22 pixels for the 18-pixel toolbar; with height 364 that is 342,
            // and expanding sets 242, two thirds.
            var h22 = spcMain.Height - 22;
            if (spcMain.SplitterDistance == h22)
            {
                picBot.BackgroundImage = Properties.Resources.down95;
                spcMain.SplitterDistance = spcMain.Height * 2 / 3;
            }
            else { picBot.BackgroundImage = Properties.Resources.Up95; spcMain.SplitterDistance = h22; }
        }
        //选择所有/持仓产品
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on check and uncheck, so this one handler also covers picking
            // rbtnAll.
            BindPro();
        }
        //右键菜单/显示全部交易流水
        private void 显示全部流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            _proId = "all";
            SetDvUserCellDis(true);
            BindRec();
        }
        //右键菜单/显示资金流水帐
        private void 显示资金流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            _proId = "";
            SetDvUserCellDis(false);
            BindRec();
        }
    }
}

/*
 * Shows an investment account's flow records in the upper grid (dvUser) and the account's products
 * in the lower grid (dvPro). BindList parses the account from Tag, loads every record once into
 * recLs, and BindRec then filters that list in memory by _proId. LoadPro, which reads the _accId
 * set by BindList, fills proLs when the form is shown and again after edits; BindPro rebinds it
 * whenever the held/all radio changes. Clicking a product row or choosing one of the two menu or
 * link actions sets _proId, switches which upper columns are visible, and rebinds the records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 引用投资账户流水账（即全部流水账）列表(查询或账户记录或资金账户记录)
    /// </summary>
    public sealed partial class FrmRecListAccInv : FrmRecListBase
    {
        private string _accId;//账户ID
        private emAccType _accType;//账户类型
        private IList<InvProInfo> proLs;
        private IList<RecInvInfoExt> recLs;
        /// <summary>
        /// Filter used by BindRec: "all" keeps every record, an empty string keeps records whose
        /// ProId is null, and any other value keeps only records with that ProId.
        /// </summary>
        string _proId = "all";//持仓的产品Id,all：全部,''：资金账户,
        public FrmRecListAccInv()
        {
            InitializeComponent(); DvMain = dvUser;
            // i runs from 1 to 3. That centres the headers of dvUser columns 1 to 3 (date, trade,
            // product) and of dvPro columns 1 and 2 (product, held quantity).
            for (int i = 1; i < 4; i++)
            {
                dvUser.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (i < 3)
                    dvPro.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            dvUser.Columns["colRemark"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            LoadPro();
        }

        public override void BindList()
        {
            base.BindList();
            // Tag must read "accId*type", with the type as a byte number. A missing part throws on
            // parms[1], and a non-numeric type throws in byte.Parse.
            string[] parms = Tag.ToString().Split('*');
            _accId = parms[0]; _accType = (emAccType)byte.Parse(parms[1]);
            bool isGold = _accType == emAccType.Gold;
            if (isGold)
            {
                // Gold accounts show unit price, market price (dvPro column 5) and break-even
                // price (column 6) with four decimals instead of two.
                dvUser.Columns["colPrice"].DefaultCellStyle.Format = "N4";
                dvPro.Columns[5].DefaultCellStyle.Format = dvPro.Columns[6].DefaultCellStyle.Format = "N4";
            }
            WinUIComm.SetStatus("正在读取数据....");
            // Records are fetched only here. Product clicks and view switches refilter this list
            // without querying again.
            recLs = new InvSys().GetFlowRecInvByAcc(SelectDate, DisPerId, _accId, RecType);
            BindRec();
            AccInfo acc = new AccSys().GetOne(_accId);
            lblMoney.Text = "此账户余额：" + acc.Balance.ToString("N2") + "  币种：" + acc.MoneyName;
            WinUIComm.SetStatus("就绪");
        }

        protected override string GetBottomStatMsg() { return lblMoney.Text + " " + lblIn.Text + " " + lblOut.Text; }//实现查询状态栏的统计数据

        /// <summary>
        /// 应用从流水账列表绑定
        /// </summary>
        private void BindRec()
        {
            bool isGold = _accType == emAccType.Gold;
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            decimal inSum = 0, outSum = 0, inQuan = 0, outQuan = 0;
            foreach (RecInvInfoExt rec in _proId == "all" ? recLs : _proId == string.Empty ? recLs.Where(r => r.ProId == null) : recLs.Where(r => r.ProId == _proId))//全部，资金账户、产品
            {
                // A record with In set counts as an inflow. Otherwise Out.Value is read, so each
                // record is expected to carry either In or Out.
                if (rec.In != null) { inSum += rec.In.Value; if (rec.Quantity != null) { inQuan += rec.Quantity.Value; } }
                else { outSum += rec.Out.Value; if (rec.Quantity != null) { outQuan += rec.Quantity.Value; } }
                // Lifted decimal? addition: if any of the three parts is null, fee is null, and so
                // is the total money cell.
                decimal? fee = rec.Commission + rec.Tax + rec.Fees;
                // Total money adds the fee on inflows and subtracts it on outflows. For example,
                // quantity 100 at price 10 with fee 5 gives 1005 in, 995 out. Quantities are
                // rounded to 2 decimals for gold, otherwise to whole units.
                int row = dvUser.Rows.Add(GetFlagImg(rec.FlagBit), rec.OccuDate, rec.CateName, rec.ProName + rec.ProCode, rec.In, rec.Out, rec.Quantity != null ? Math.Round(rec.Quantity.Value, isGold ? 2 : 0) : rec.Quantity, rec.Price, rec.In != null ? rec.Quantity * rec.Price + fee : rec.Quantity * rec.Price - fee, rec.AccBalance, rec.ProQuantiey != null ? Math.Round(rec.ProQuantiey.Value, isGold ? 2 : 0) : rec.ProQuantiey, rec.Remark, rec.Id);
                // Column 9 is the balance and column 10 the held quantity. Zero is marked red as
                // well as negatives.
                if (rec.AccBalance <= 0 && rec.AccBalance != null)//负的资金余额变红色
                    WinUIComm.SetDvCellFontRed(dvUser, row, 9);
                if (rec.ProQuantiey <= 0 && rec.ProQuantiey != null)//负的持仓量变红色
                    WinUIComm.SetDvCellFontRed(dvUser, row, 10);
            }
            // Clears the current cell so no record appears selected after rebinding.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
            lblIn.Text = "流入资金：" + inSum.ToString("N2");
            lblOut.Text = "流出资金：" + outSum.ToString("N2");
            lblQuanIn.Text = "流入数量：" + inQuan.ToString();
            lblQuanOut.Text = "流出数量：" + outQuan.ToString();
        }

        /// <summary>
        /// 加载此账户资金流水账中的产品
        /// </summary>
        private void LoadPro()
        {
            proLs = new InvSys().GetAccProList(_accId, "");
            BindPro();
        }
        /// <summary>
        /// 应用从投资产品绑定
        /// </summary>
        private void BindPro()
        {
            // In "held" mode, only products with a non-zero quantity are bound.
            IEnumerable<InvProInfo> iep = rbtnAll.Checked ? proLs : proLs.Where(a => a.Quantity != 0);//绑定全部产品还是绑定持仓产品
            // The share column is relative to the bound set only. Products worth 300 and 100 show
            // 75 and 25.
            decimal marketSum = 0;
            foreach (InvProInfo pro in iep)
            {
                if (pro.Quantity != 0)
                    marketSum += pro.Price * pro.Quantity;
            }
            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            foreach (InvProInfo p in iep)
            {
                decimal market = p.Price * p.Quantity;
                // The rate is stored as a fraction and shown times 100 with no decimals. An
                // all-zero market sum shows 0 rather than dividing by zero.
                int row = dvPro.Rows.Add(p.Code, p.Name, p.Quantity, p.SurplusCost, market, p.Price, p.CostPrice, p.FloatProfitLoss, p.FloatProfitLossRate * 100, p.ProfitLossTotal, marketSum == 0 ? 0 : (market / marketSum) * 100, p.ProId);
                if (p.FloatProfitLoss <= 0) { WinUIComm.SetDvCellFontRed(dvPro, row, 7); }
                if (p.FloatProfitLossRate <= 0) { WinUIComm.SetDvCellFontRed(dvPro, row, 8); }
                if (p.ProfitLossTotal <= 0) { WinUIComm.SetDvCellFontRed(dvPro, row, 9); }
            }
            dvPro.ResumeLayout();
            dvPro.CurrentCell = null;
        }

        /// <summary>
        /// Edits or deletes can change holdings, so the product list is reloaded from storage.
        /// </summary>
        protected override void SetOtherAfterEditDel() { LoadPro(); }//引用部份表时，编辑与删除之后，如果存在子表，还应对子表操作

        //“所有交易过的产品”与“持仓产品”切换
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on rbtnHeld both when it gains and when it loses the check, so
            // this one handler covers switching either way.
            BindPro(); 
        }

        /// <summary>
        /// 子表数据链接
        /// </summary>
        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dvPro.SelectedRows.Count < 1) return;
            _proId = dvPro.SelectedRows[0].Cells["colProId"].Value.ToString();
            SetDvUserCellDis(false, true);
            BindRec();
        }

        private void SetDvUserCellDis(bool isDisAll, bool disHeld)
        {
            // First sets all six columns to isDisAll; the branches below then re-show only the
            // subset for the chosen view.
            dvUser.Columns["colPrNameU"].Visible = dvUser.Columns["colQuan"].Visible = dvUser.Columns["colPrice"].Visible = dvUser.Columns["colMoney"].Visible = dvUser.Columns["colBalance"].Visible = dvUser.Columns["colHeldQuan"].Visible = isDisAll;//产品列、数量、单价、总额、资金余额、持仓的显示
            if (isDisAll) return;
            if (disHeld)//不全部显示，即是显示持仓产品，产品列及其相关列，单价、总额均显示，资金余额不显示
            {
                dvUser.Columns["colPrNameU"].Visible = dvUser.Columns["colQuan"].Visible = dvUser.Columns["colPrice"].Visible = dvUser.Columns["colMoney"].Visible = dvUser.Columns["colHeldQuan"].Visible = true;
            }
            else dvUser.Columns["colBalance"].Visible = true;//不全部显示，也不是显示持仓产品，即是显示资金账户
        }

        //收起或展开下方的产品列表
        private void picBot_Click(object sender, EventArgs e)
        {
            // Collapsed means the splitter sits 22 pixels above the bottom, which is checked by
            // exact equality. At height 364 that is 342; expanding restores 364*2/3 = 242.
            int botDistance = spcMain.Height - 22;
            if (spcMain.SplitterDistance == botDistance)
            {
                picBot.BackgroundImage = Resources.down95;
                spcMain.SplitterDistance = spcMain.Height * 2 / 3;
            }
            else
            {
                picBot.BackgroundImage = Resources.Up95;
                spcMain.SplitterDistance = botDistance;
            }
        }

        //显示全部流水帐
        private void 显示全部流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the product grid's current cell so no product looks chosen while all records
            // are shown.
            dvPro.CurrentCell = null;
            _proId = "all";
            SetDvUserCellDis(true, true);
            BindRec();
        }

        //以资金账户流水帐显示
        private void 显示资金流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            // The empty string makes BindRec keep only records without a product, and only the
            // balance column is re-shown.
            _proId = "";
            SetDvUserCellDis(false, false);
            BindRec();
        }
    }
}

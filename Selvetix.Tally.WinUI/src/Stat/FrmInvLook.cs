/*
 * Builds a report of held investments as a grid and a three-series chart, filtered by the owner
 * chosen in cmsFinance and by whether accounts marked StatOut are included. BindData is the one
 * refresh path: load, an owner change, the chkAccOut box and the refresh menu item all call it. It
 * clears the grid and chart, fetches accounts and products, then runs the per-type Add methods in
 * a fixed order. Each Add method writes rows and chart points and adds its totals into a shared
 * four-slot array, which BindData turns into the grand-total row. Print and export send the grid
 * with an HTML header from GetTitle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Collections;
using System.Text;

namespace Selvetix.Tally.WinUI.Stat
{
    public sealed partial class FrmInvLook : FrmStat
    {
        public FrmInvLook()
        {
            InitializeComponent();
            // Row style for account header, house and grand-total rows, created once so every such
            // row shares one instance.
            _rowWsSty = new DataGridViewCellStyle();
            _rowWsSty.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        private DataGridViewCellStyle _rowWsSty;

        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // Filling the owner menu comes before BindData, which reads cmsFinance.SelectId for
            // both queries.
            cmsFinance.BindItem();
            // The chart panel takes the table's width and the form height less 80; FrmInOut_Resize
            // repeats this so both views stay aligned.
            panChart.Size = new System.Drawing.Size(panTable.Width, this.Height - 80);
            // Column 0 holds names, so its header is left-aligned, while the grid default aligns
            // headers right for the numeric columns.
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");   
            BindData();            
        }

        public override void BindData()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            WinUI.Comm.WinUIComm.SetStatus("正在统计数据...");
            // Pumps pending messages so the wait cursor and status text paint before the data work
            // blocks the UI thread.
            Application.DoEvents();
            lblSDate.Text = "统计时间:" + DateTime.Now.ToString();
            SetTitel();
            dvUser.SuspendLayout();
            // Grid rows and all three series are cleared first, so repeated refreshes never
            // duplicate rows or chart points.
            dvUser.Rows.Clear();
            catIn.Series[0].Points.Clear();
            catIn.Series[1].Points.Clear();
            catIn.Series[2].Points.Clear();
            // Shared totals in the default currency: [0] cost, [1] market value, [2] floating
            // profit/loss, [3] accumulated or net income; every Add method adds into these slots.
            decimal[] invDef = new decimal[4];
            IList<AccInfo> ls;
            IList<InvProInfo> lsInv;
                ls = new AccSys().GetList(WinUI.Acc.AccUIType.GetClassInterTypeIDStr(emAccTypeClass.Invest), cmsFinance.SelectId, "using");
                lsInv = InvSys.GetProForAcc(cmsFinance.SelectId, "using");
                // The progress bar is sized to the number of accounts; Add methods advance it once
                // per account they process.
                WinUI.Comm.WinUIComm.InitProbar(ls.Count);
                // Order here fixes the report's section order: futures, gold, stock, fund, bonds
                // and bank financing first, then foreign currency, house and other investments.
                AddInvAcc(ls, lsInv, emAccType.Futures, ref invDef);
                AddInvAcc(ls, lsInv, emAccType.Gold, ref invDef);
                AddInvAcc(ls, lsInv, emAccType.Stock, ref invDef);
                AddInvAcc(ls, lsInv, emAccType.Fund, ref invDef);
                AddInvAcc(ls, lsInv, emAccType.Bonds, ref invDef);
                AddInvAcc(ls, lsInv, emAccType.BankFinancing, ref invDef);
               AddForCurrInv(ls, ref invDef);
               AddHouse(ls, ref invDef);
               AddOtherInv(ls, ref invDef);
               // Grand-total row; the hidden last column gets "count", the marker also used on
               // subtotal rows, while product rows carry a ProId there.
               int i = dvUser.Rows.Add("总计(" + MoneySys.MoneyDef.Name + ")", null, invDef[0], invDef[1], null, null, invDef[2], null, invDef[3], "count");
               dvUser.Rows[i].DefaultCellStyle = _rowWsSty;
                if (invDef[2] < 0)
                {
                    WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 7);
                }
                if (invDef[3] < 0)
                {
                    WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 8);
                }
                dvUser.ResumeLayout();
                dvUser.Focus();
                // Clearing CurrentCell after focusing leaves no row highlighted once the refresh
                // finishes.
                dvUser.CurrentCell = null;
                WinUI.Comm.WinUIComm.CloseProBar();
                WinUI.Comm.WinUIComm.SetStatus("就绪");
                Cursor = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Adds a row with only a name and the "acc" marker in the hidden column; used for account
        /// headers and, with an empty name, for blank section separators.
        /// </summary>
        private int AddNullRow(string name, DataGridViewCellStyle sty)
        {
            int i = dvUser.Rows.Add(name,null,null,null,null,null,null,null,null,"acc");
            dvUser.Rows[i].DefaultCellStyle = sty;
            return i;
        }
        
        /// <summary>
        /// Adds one row per house account, valued from its single goods record; the row uses the
        /// highlighted style and doubles as the account's line, with no separate subtotal.
        /// </summary>
        private void AddHouse(IList<AccInfo> ls,ref decimal[] invDef)
        {
            IList<GoodsInfo> lsPro = new GoodsSys().GetAccTypeProList(emAccType.House);
            GoodsInfo gInfo;
            string mon;
            decimal valu, valuper, incomeNet;
            int i;
            foreach (AccInfo acc in ls)
            {
                if (acc.AccType == emAccType.House)
                {
                    if (!chkAccOut.Checked && acc.StatBit == emAccStat.StatOut)
                        continue;
                    // SingleOrDefault throws if two goods records share this account id, and
                    // yields null when none exists, in which case the account is skipped.
                    gInfo = lsPro.SingleOrDefault(a1 => a1.AccId == acc.Id);
                    if (gInfo != null && gInfo.Sum != 0)
                    {
                        mon = acc.MoneyName;
                        // Floating result counts income and fees: valuation 500, income 20, fees
                        // 5, cost 400 gives 115, a rate of 115/400*100 = 28.75 and net income 15.
                        // Zero cost sets the rate to 0 instead of dividing.
                        valu = gInfo.Valuation + gInfo.Income - gInfo.Fees - gInfo.Cost;
                        valuper = gInfo.Cost == 0 ? 0 : (valu / gInfo.Cost) * 100;
                        incomeNet = gInfo.Income - gInfo.Fees;
                        i = dvUser.Rows.Add(gInfo.Name, null, gInfo.Cost, gInfo.Valuation, null, null, valu, valuper, incomeNet, gInfo.ProId);
                        dvUser.Rows[i].DefaultCellStyle = _rowWsSty;
                        catIn.Series[0].Points.AddXY(gInfo.Name, gInfo.Cost);
                        catIn.Series[1].Points.AddXY(gInfo.Name, gInfo.Valuation);
                        catIn.Series[2].Points.AddXY(gInfo.Name, valu);
                        if (valu < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 6);
                        }
                        if (valuper < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 7);
                        }
                        if (incomeNet < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 8);
                        }
                        // Each figure is converted from the account currency to the default
                        // currency before joining the grand totals.
                        invDef[0] += MoneySys.GetDefConvert(mon, gInfo.Cost);
                        invDef[1] += MoneySys.GetDefConvert(mon, gInfo.Valuation);
                        invDef[2] += MoneySys.GetDefConvert(mon, valu);
                        invDef[3] += MoneySys.GetDefConvert(mon, incomeNet);
                        WinUI.Comm.WinUIComm.AddProBar();
                    }
                }
            }
            // The separator depends on whether any house products exist, not on whether any row
            // was written above.
            if (lsPro.Count > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }


        /// <summary>
        /// Lists other-investment accounts: a header row naming the account and its currency, one
        /// indented row per goods record with nonzero Sum, then a subtotal row in the account
        /// currency.
        /// </summary>
        private void AddOtherInv(IList<AccInfo> ls, ref decimal[] invDef)
        {
            IList<GoodsInfo> lsPro = new GoodsSys().GetAccTypeProList(emAccType.OtherInvest);
            string mon;
            IEnumerable<GoodsInfo> ie;
            decimal[] invAcc;
            decimal valu, valuper, incomeNet;
            int i, id;
            foreach (AccInfo acc in ls)
            {
                if (acc.AccType == emAccType.OtherInvest)
                {
                    if (!chkAccOut.Checked && acc.StatBit == emAccStat.StatOut)
                        continue;
                    mon = acc.MoneyName;
                    AddNullRow(acc.Name + "(" + mon + ")", _rowWsSty);
                    ie = lsPro.Where(a1 => a1.AccId == acc.Id&&a1.Sum!=0);
                    invAcc = new decimal[4];
                    foreach (GoodsInfo gInfo in ie)
                    {
                        valu = gInfo.Valuation + gInfo.Income - gInfo.Fees - gInfo.Cost;
                        valuper = gInfo.Cost == 0 ? 0 : (valu / gInfo.Cost) * 100;
                        incomeNet = gInfo.Income - gInfo.Fees;
                        i = dvUser.Rows.Add("  " + gInfo.Name, gInfo.Sum, gInfo.Cost, gInfo.Valuation, null, null, valu, valuper, incomeNet, gInfo.ProId);
                        catIn.Series[0].Points.AddXY(gInfo.Name, gInfo.Cost);
                        catIn.Series[1].Points.AddXY(gInfo.Name, gInfo.Valuation);
                        catIn.Series[2].Points.AddXY(gInfo.Name, valu);
                        if (valu < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 6);
                        }
                        if (valuper < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 7);
                        }
                        if (incomeNet < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 8);
                        }
                        // Subtotals stay in the account currency; conversion happens once per
                        // account when they are added to invDef.
                        invAcc[0] += gInfo.Cost;
                        invAcc[1] += gInfo.Valuation;
                        invAcc[2] += valu;
                        invAcc[3] += incomeNet;
                    }
                    id = dvUser.Rows.Add("合计", null, invAcc[0], invAcc[1], null, null, invAcc[2], null, invAcc[3], "count");
                    if (invAcc[2] < 0)
                    {
                        WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, id, 7);
                    }
                    if (invAcc[3] < 0)
                    {
                        WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, id, 8);
                    }
                    invDef[0] += MoneySys.GetDefConvert(mon, invAcc[0]);
                    invDef[1] += MoneySys.GetDefConvert(mon, invAcc[1]);
                    invDef[2] += MoneySys.GetDefConvert(mon, invAcc[2]);
                    invDef[3] += MoneySys.GetDefConvert(mon, invAcc[3]);
                    WinUI.Comm.WinUIComm.AddProBar();
                }
            }
            if (lsPro.Count > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }
        /// <summary>
        /// Lists foreign-currency accounts, one indented row per nonzero currency balance; balances
        /// and the subtotal are already converted to the default currency, as the header row text
        /// says.
        /// </summary>
        private void AddForCurrInv(IList<AccInfo> ls,ref decimal[] invDef)
        {
            IEnumerable<AccInfo> le = ls.Where(a2=>a2.AccType==emAccType.ForeignCurrency);
            // Fetched once with an empty account argument, then filtered in memory per account by
            // AccId.
            IList<ForCurrProInfo> lsPro = new ForCurrSys().GetForCurrProByAcc("");
            IEnumerable<ForCurrProInfo> icurr;
            decimal[] invAcc;
            decimal val;
            decimal cos;
            int id;
            foreach (AccInfo acc in le)
            {
                if (!chkAccOut.Checked && acc.StatBit == emAccStat.StatOut)
                    continue;
                AddNullRow(acc.Name + "(成本、市值、盈亏折算为"+MoneySys.MoneyDef.Name+")", _rowWsSty);
                icurr = lsPro.Where(a1 => a1.AccId == acc.Id && a1.MoneyBalance != 0);
                invAcc = new decimal[4];
                foreach (ForCurrProInfo curr in icurr)
                {
                    val = MoneySys.GetDefConvert(curr.MoneyName, curr.MoneyBalance);
                    // The hidden column holds the currency name here rather than a ProId.
                    dvUser.Rows.Add("  " + curr.MoneyName, curr.MoneyBalance, null, val, null, null, null, null, null, curr.MoneyName);
                    invAcc[1] += val;
                }
                // Cost comes from StatSys per account and is compared with the summed converted
                // balances: balances worth 1,200 against cost 1,000 give profit 200 and a rate of
                // 20.
                cos = new StatSys().GetForCurrAccCost(acc.Id);
                invAcc[2] = invAcc[1] - cos;
                id = dvUser.Rows.Add("合计", null, cos, invAcc[1], null, null, invAcc[2], cos==0?0:(invAcc[2]/cos*100), null, "count");
                if (invAcc[2] < 0)
                {
                    WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, id, 7);
                }
                // These values are already in the default currency, so they are added without
                // GetDefConvert; slot 3 is left untouched for this section.
                invDef[0] += cos;
                invDef[1] += invAcc[1];
                invDef[2] += invAcc[2];
                // Unlike other sections, the chart gets one point per foreign-currency account,
                // not per currency.
                catIn.Series[0].Points.AddXY(acc.Name, cos);
                catIn.Series[1].Points.AddXY(acc.Name, invAcc[1]);
                catIn.Series[2].Points.AddXY(acc.Name, invAcc[2]);
                WinUI.Comm.WinUIComm.AddProBar();
            }
            if (le.Count() > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }
        /// <summary>
        /// Shared by the six security-like types; reads pre-fetched products from lsInv and skips
        /// those with zero quantity.
        /// </summary>
        private void AddInvAcc(IList<AccInfo> ls,IList<InvProInfo> lsInv,emAccType t,ref decimal[] invDef)
        {
            // Gold prices are shown to four decimals, the others to two.
            bool isGold = t == emAccType.Gold;
            IEnumerable<AccInfo> le = ls.Where(a2 => a2.AccType == t);
            foreach (AccInfo acc in le)
            {
                if(acc.AccType==t)
                {
                    if (!chkAccOut.Checked && acc.StatBit == emAccStat.StatOut)
                        continue;
                    string mon;
                    mon = acc.MoneyName;
                    AddNullRow(acc.Name + "(" + mon + ")", _rowWsSty);
                    IEnumerable<InvProInfo> ie = lsInv.Where(p1 => p1.AccId == acc.Id && p1.Quantity != 0);
                    decimal[] invAcc = new decimal[4];
                    foreach (InvProInfo pro in ie)
                    {
                        // Market value is price times quantity, while floating profit/loss and its
                        // rate come precomputed on the product.
                        decimal val = pro.Price * pro.Quantity;
                        // Price and cost price are passed as formatted strings, so the N2/N4
                        // choice above sets their display; the rate is scaled by 100 to a
                        // percentage.
                        int i = dvUser.Rows.Add("  " + pro.Name, pro.Quantity, pro.SurplusCost, val, pro.Price.ToString(isGold ? "N4" : "N2"), pro.CostPrice.ToString(isGold ? "N4" : "N2"), pro.FloatProfitLoss, pro.FloatProfitLossRate*100, pro.ProfitLossTotal, pro.ProId);
                        if (pro.FloatProfitLoss < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 6);
                        }
                        if (pro.FloatProfitLossRate < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 7);
                        }
                        if (pro.ProfitLossTotal < 0)
                        {
                            WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, i, 8);
                        }
                        catIn.Series[0].Points.AddXY(pro.Name, pro.SurplusCost);
                        catIn.Series[1].Points.AddXY(pro.Name, val);
                        catIn.Series[2].Points.AddXY(pro.Name, pro.FloatProfitLoss);
                        invAcc[0] += pro.SurplusCost;
                        invAcc[1] += val;
                        invAcc[2] += pro.FloatProfitLoss;
                        invAcc[3] += pro.ProfitLossTotal;
                    }
                    int id = dvUser.Rows.Add("合计", null, invAcc[0], invAcc[1], null, null, invAcc[2], null, invAcc[3], "count");
                    if (invAcc[2] < 0)
                    {
                        WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, id, 7);
                    }
                    if (invAcc[3] < 0)
                    {
                        WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, id, 8);
                    }
                    invDef[0] += MoneySys.GetDefConvert(mon, invAcc[0]);
                    invDef[1] += MoneySys.GetDefConvert(mon, invAcc[1]);
                    invDef[2] += MoneySys.GetDefConvert(mon, invAcc[2]);
                    invDef[3] += MoneySys.GetDefConvert(mon, invAcc[3]);
                    WinUI.Comm.WinUIComm.AddProBar();
                }
            }
            if (le.Count() > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }
        /// <summary>
        /// Centers the title over panTitle; with a width of 633 and a label 129 wide, Left becomes
        /// 252. It runs on refresh and resize, since the label's width changes with the owner text.
        /// </summary>
        private void SetTitel()
        {
            lblTitle.Text = tsbtnPer.Text + " 持有投资一览表 ";
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            // The dropdown text mirrors the chosen owner, and SetTitel, called from BindData,
            // copies it into the report title.
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }
        
        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }


        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
            panChart.Size = new System.Drawing.Size(panTable.Width, this.Height - 80);
        }
        private static Func<AccInfo, bool> fi;

        /// <summary>
        /// Only rbtnTable is wired, which is enough: it raises CheckedChanged both when checked and
        /// when unchecked, so switching to the chart fires it too. The divider line shows only in
        /// chart mode.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }

        
        /// <summary>
        /// HTML header handed to Print and DoOut, holding the centered title, then the statistics
        /// time on the left and the creation date on the right.
        /// </summary>
        private string GetTitle()
        {
            StringBuilder st = new StringBuilder();
            st.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            st.Append("<table width='100%'  style='font-size:12px' border='0'>");
            st.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='7' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return st.ToString();
        }

        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", "持有投资一览表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // The export format is the one chosen in the cmsOut menu.
            DoOut(dvUser, GetTitle(), "", "持有投资一览表", cmsOut.SelectType);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes designer components such as cmsMain, which was created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds an investment profit and loss report as a grid and as a chart, filtered by account owner,
 * account state, date range and whether accounts marked for off-report statistics are included.
 * BindData clears both views and then walks the investment accounts section by section: fund,
 * stock, bond, bank financing and gold products, then foreign currency, house and other investment
 * accounts. Each section appends rows and chart points and adds its totals into one shared
 * seven-slot array that becomes the grand total row. Every filter change, and the refresh menu
 * item, reruns BindData. Clicking a held-quantity link opens a per-product record list in the
 * lower split panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Tally;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 投资盈亏统计表
    /// </summary>
    public sealed partial class FrmInvIncome : FrmStat
    {
        /// <summary>
        /// One style object shared by every account header, house, foreign currency and grand total
        /// row, so all of them get the same WhiteSmoke background.
        /// </summary>
        private DataGridViewCellStyle _rowWsSty;
        public FrmInvIncome()
        {
            InitializeComponent();
            _rowWsSty = new DataGridViewCellStyle();
            _rowWsSty.BackColor = System.Drawing.Color.WhiteSmoke; 
        }
        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // The lower panel holds the record list opened from a held-quantity link, so it starts
            // hidden.
            stc.Panel2Collapsed = true;
            // The owner menu is filled before BindData, which reads cmsFinance.SelectId.
            cmsFinance.BindItem();
            // The chart panel takes the table's width and the form height minus 80 pixels;
            // FrmInOut_Resize repeats this so both stay in step.
            panChart.Size = new Size(panTable.Width, this.Height - 80);
            // The header default style right-aligns every header, so the name column header is set
            // back to left-aligned here.
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            // SelectDate holds two dates, index 0 the start and index 1 the end of the chosen
            // period.
            lblSDate.Text = "统计时段：" + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            SetLblDateToolTip();

            // The logout year items must exist before the first BindData so the account-state menu
            // is complete. This runs only on load, and each call appends items, so calling it
            // again would repeat them.
            BindLogoutAcc();
            BindData();
        }
        /// <summary>
        /// 绑定已注销账户年份
        /// </summary>
        private void BindLogoutAcc()
        {
            // Only these nine investment account types are searched for cancelled accounts.
            List<emAccType> accTypeArry = new List<emAccType>();
            accTypeArry.Add(emAccType.House);
            accTypeArry.Add(emAccType.Fund);
            accTypeArry.Add(emAccType.OtherInvest);
            accTypeArry.Add(emAccType.Gold);
            accTypeArry.Add(emAccType.Futures);
            accTypeArry.Add(emAccType.Stock);
            accTypeArry.Add(emAccType.ForeignCurrency);
            accTypeArry.Add(emAccType.Bonds);
            accTypeArry.Add(emAccType.BankFinancing);
            // Separates the three fixed state items from the per-year items added below.
            cmsAcc.Items.Add(new ToolStripSeparator());
            // Each entry groups cancelled accounts by a year string in TheString.
            IList<StringInt> accGroup = new AccSys().GetAccGroup(emAccState.Logout, accTypeArry);
            ToolStripMenuItem menu;
            foreach (StringInt string1 in accGroup)
            {
                 menu = new ToolStripMenuItem("已注销" +string1.TheString + "年账户");
                // The year string becomes the item's Tag, so tsbtnAccItem_Click passes it to the
                // queries as the account-state filter, just as the fixed items pass "using", "all"
                // or "logout".
                menu.Tag = string1.TheString;
                menu.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAcc.Items.Add(menu);                
            }
        }
        /// <summary>
        /// Shared by the three designer items and every year item added in BindLogoutAcc.
        /// </summary>
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            // The text feeds the title through SetTitel, and the tag becomes the state filter that
            // BindData reads from tsbtnAcc.Tag.
            tsbtnAcc.Text = menu.Text;
            tsbtnAcc.Tag = menu.Tag;
            BindData();
        }
        /// <summary>
        /// 绑定统计数据
        /// </summary>
        public override void BindData()
        {            
            // Shows the wait cursor and a status message; the lower record list is collapsed
            // because it may belong to rows that are about to be removed.
            Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            stc.Panel2Collapsed = true;
            // Lets the status text and cursor repaint before the long synchronous work below.
            Application.DoEvents();
            SetTitel();
            // Rows and all three chart series are cleared first, because every section only
            // appends.
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            catIn.Series[0].Points.Clear();
            catIn.Series[1].Points.Clear();
            catIn.Series[2].Points.Clear();

            // Slots 0 to 6 hold spending, recovered amount, dividends, fees, remaining cost,
            // market value and floating profit or loss, all in the default currency. Each Add
            // method adds to them, and the total row places them in columns 2, 4, 5, 6, 8, 9 and
            // 10.
            decimal[] invDef = new decimal[7];
            //投资账户
            IList<AccInfo> ls = new AccSys().GetList(AccUIType.GetClassInterTypeIDStr(emAccTypeClass.Invest), cmsFinance.SelectId, tsbtnAcc.Tag.ToString());
            // Products are loaded once for all accounts and filtered by account id inside
            // AddInvAcc.
            IList<InvProInfo> invPros = InvSys.GetProForAcc(cmsFinance.SelectId, tsbtnAcc.Tag.ToString());
            // The bar is sized to all accounts, but AddProBar is called only for accounts that are
            // shown.
            WinUIComm.InitProbar(ls.Count);
            //证券基金保险
            AddInvAcc(ls, invPros, emAccType.Fund, ref invDef);
            // The order of these calls sets the order of sections in the grid and of points in the
            // chart.
            AddInvAcc(ls, invPros, emAccType.Stock, ref invDef);
            AddInvAcc(ls, invPros, emAccType.Bonds, ref invDef);
            AddInvAcc(ls, invPros, emAccType.BankFinancing, ref invDef);
            AddInvAcc(ls, invPros, emAccType.Gold, ref invDef);
            AddForCurrInv(ls, ref invDef);
            AddHouse(ls, ref invDef);
            AddOtherInv(ls, ref invDef);

            //合计
            int index = dvUser.Rows.Add("总计(" + MoneySys.MoneyDef.Name + ")", null, invDef[0], null, invDef[1],
                invDef[2], invDef[3], null, invDef[4], invDef[5], invDef[6], "", "");
            // The total row's empty-string ids in columns 11 and 12 make dvUser_CellContentClick
            // ignore it.
            dvUser.Rows[index].DefaultCellStyle = _rowWsSty;
            // Column 10 is the floating profit or loss column; negative values are shown in red
            // here and in every section.
            if (invDef[6] < 0)
            {
                WinUIComm.SetDvCellFontRed(dvUser, index, 10);
            }
            dvUser.ResumeLayout();           
            dvUser.Focus();
            // Clearing the current cell after focusing leaves no row highlighted.
            dvUser.CurrentCell = null;
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            Cursor = Cursors.Default;
        }
        /// <summary>
        ///加空行
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sty"></param>
        /// <returns></returns>
        private int AddNullRow(string name, DataGridViewCellStyle sty)
        {
            // Used for account header rows and for blank section separators. Its empty proId and
            // accId make the row ignore held-quantity link clicks.
            int rowNo = dvUser.Rows.Add(name, null, null, null, null, null,
                                         null, null, null, null, null, "", "");
            dvUser.Rows[rowNo].DefaultCellStyle = sty;
            return rowNo;
        }
        /// <summary>
        /// 统计往来账
        /// </summary>
        /// <param name="ls"></param>
        private void AddForCurrInv(IList<AccInfo> ls, ref decimal[] invDef)
        {
            // Foreign currency accounts produce one row per account, with no product rows and no
            // subtotal.
            IEnumerable<AccInfo> invAccs = ls.Where(a2 => a2.AccType == emAccType.ForeignCurrency);
            foreach (AccInfo item in invAccs)
            {
                if (item.AccType == emAccType.ForeignCurrency)
                {
                    // Accounts marked StatOut are skipped unless the off-report box is checked,
                    // the same rule every section uses.
                    if(!chkAccOut.Checked && item.StatBit == emAccStat.StatOut)
                    {
                        continue;
                    }
                    // Index 0 is used as spending and index 1 as recovered amount for the selected
                    // period.
                    decimal[] decConvert = new StatSys().GetForCurrAccInOut(cmsDate.SelectDate, item.Id);
                    decimal cost = new StatSys().GetForCurrAccCost(item.Id);
                    // Profit or loss is balance minus cost; for example a balance of 1,200 with a
                    // cost of 1,000 gives 200.
                    decimal cwy = item.Balance - cost;
                    // Both id columns get the account id, so a held-quantity click opens the
                    // foreign currency list with the account id as proId. The held column shows
                    // the balance rounded to 2 places.
                    int index = dvUser.Rows.Add(item.Name + "(折算为" + MoneySys.MoneyDef.Name + ")",
                          null, decConvert[0], null, decConvert[1], null,
                          null, Math.Round(item.Balance, 2), cost, item.Balance, cwy, item.Id, item.Id);
                    dvUser.Rows[index].DefaultCellStyle = _rowWsSty;
                    if (cwy < 0)
                    {
                        WinUIComm.SetDvCellFontRed(dvUser, index, 10);
                    } 
                    // These amounts go into the totals without GetDefConvert, unlike the other
                    // sections; the row label says they are already in the default currency.
                    invDef[0] += decConvert[0];
                    invDef[1] += decConvert[1];
                    invDef[4] += cost;
                    invDef[5] += item.Balance;
                    invDef[6] += cwy;
                    catIn.Series[0].Points.AddXY(item.Name, decConvert[0]);
                    catIn.Series[1].Points.AddXY(item.Name, decConvert[1]);
                    catIn.Series[2].Points.AddXY(item.Name, cwy);
                    WinUIComm.AddProBar();
                }
            }
            // The separator depends on matching accounts existing, even if all were skipped as
            // StatOut.
            if (invAccs.Count() > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }
        /// <summary>
        /// 其它投资
        /// </summary>
        /// <param name="ls"></param>
        private void AddOtherInv(IList<AccInfo> ls, ref decimal[] invDef)
        {
            // One goods list for all other-investment accounts, filtered per account below.
            IList<GoodsInfo> lsGoods = new GoodsSys().GetAccTypeProList(emAccType.OtherInvest);
            foreach (AccInfo item in ls)
            {
                if (item.AccType == emAccType.OtherInvest)
                {
                    if (!chkAccOut.Checked && item.StatBit == emAccStat.StatOut)
                    {
                        continue;
                    }
                    string moneyName = item.MoneyName;
                    // A header row named after the account and its currency comes before the
                    // account's product rows.
                    AddNullRow(item.Name + "(" + moneyName + ")", _rowWsSty);
                   
                    // Each goods record belongs to one account through AccId.
                    var pros = lsGoods.Where(a1 => a1.AccId == item.Id );
                    decimal[] conver = new decimal[7];
                    foreach (GoodsInfo pro in pros)
                    {
                        InvProStatInfo statInfo = StatSys.GetInvGoodStatDate(cmsDate.SelectDate, pro.AccId, pro.ProId);
                        // Profit is valuation plus income minus fees minus cost; for example 1,200
                        // + 50 − 10 − 1,000 = 240.
                        decimal cwy = pro.Valuation + pro.Income - pro.Fees - pro.Cost;
                        int index = dvUser.Rows.Add("  " + pro.Name, statInfo.InSum, statInfo.InMoney, statInfo.OutSum, statInfo.OutMoney, statInfo.BonusMoney, statInfo.Fees,
                                        pro.Sum, pro.Sum == 0 ? 0 : pro.Cost, pro.Valuation, cwy, pro.ProId, pro.AccId);
                        if (cwy < 0)
                        {
                            WinUIComm.SetDvCellFontRed(dvUser, index, 10);
                        }
                        catIn.Series[0].Points.AddXY(pro.Name, statInfo.InMoney);
                        catIn.Series[1].Points.AddXY(pro.Name, statInfo.OutMoney);
                        catIn.Series[2].Points.AddXY(pro.Name, cwy);
                        conver[0] += statInfo.InMoney;
                        conver[1] += statInfo.OutMoney;
                        conver[2] += statInfo.BonusMoney;
                        conver[3] += statInfo.Fees;
                        // A fully sold holding, with Sum at 0, contributes 0 remaining cost,
                        // matching the cost column in its row.
                        conver[4] += pro.Sum == 0 ? 0 : pro.Cost;
                        conver[5] += pro.Valuation;
                        conver[6] += cwy;
                    }
                    // The per-account subtotal stays in the account's own currency.
                    int indexAll = dvUser.Rows.Add("合计", null, conver[0], null, conver[1], conver[2], conver[3],
                        null, conver[4], conver[5], conver[6], "", "");
                    if (conver[6] < 0)
                    {
                        WinUIComm.SetDvCellFontRed(dvUser, indexAll, 10);
                    }
                    // Only when added to the grand total is each subtotal converted from the
                    // account currency to the default currency.
                    invDef[0] += MoneySys.GetDefConvert(moneyName, conver[0]);
                    invDef[1] += MoneySys.GetDefConvert(moneyName, conver[1]);
                    invDef[2] += MoneySys.GetDefConvert(moneyName, conver[2]);
                    invDef[3] += MoneySys.GetDefConvert(moneyName, conver[3]);
                    invDef[4] += MoneySys.GetDefConvert(moneyName, conver[4]);
                    invDef[5] += MoneySys.GetDefConvert(moneyName, conver[5]);
                    invDef[6] += MoneySys.GetDefConvert(moneyName, conver[6]);
                    WinUIComm.AddProBar();
                }
            }
            // The separator is added when any goods of this type exist, whether or not a matching
            // account was shown.
            if (lsGoods.Count > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }
        /// <summary>
        /// 自有房产统计
        /// </summary>
        /// <param name="ls"></param>
        private void AddHouse(IList<AccInfo> ls, ref decimal[] invDef)
        {
            // A house account is shown as a single row, with no header or subtotal rows.
            IList<GoodsInfo> lsGoods = new GoodsSys().GetAccTypeProList(emAccType.House);
            foreach (AccInfo item in ls)
            {
                if (item.AccType == emAccType.House)
                {
                    if (!chkAccOut.Checked && item.StatBit == emAccStat.StatOut)
                    {
                        continue;
                    }
                    // At most one goods record may belong to a house account; SingleOrDefault
                    // throws if more than one matches, and accounts with none add no row.
                    GoodsInfo pro = lsGoods.SingleOrDefault(a1 => a1.AccId == item.Id);
                    if (pro != null)
                    {                       
                        string moneyName = item.MoneyName;
                        InvProStatInfo statInfo = StatSys.GetInvGoodStatDate(cmsDate.SelectDate, pro.AccId, pro.ProId);
                        // Uses the same profit rule as other investments: valuation plus income
                        // minus fees minus cost.
                        decimal cwy = pro.Valuation + pro.Income - pro.Fees - pro.Cost;
                        int index = dvUser.Rows.Add(pro.Name + "(" + moneyName + ")", null, statInfo.InMoney, null, statInfo.OutMoney, statInfo.BonusMoney, statInfo.Fees,
                                        pro.Sum, pro.Sum == 0 ? 0 : pro.Cost, pro.Valuation, cwy, pro.ProId, pro.AccId);
                        dvUser.Rows[index].DefaultCellStyle = _rowWsSty;
                        if (cwy < 0)
                        {
                            WinUIComm.SetDvCellFontRed(dvUser, index, 10);
                        }
                        catIn.Series[0].Points.AddXY(pro.Name, statInfo.InMoney);
                        catIn.Series[1].Points.AddXY(pro.Name, statInfo.OutMoney);
                        catIn.Series[2].Points.AddXY(pro.Name, cwy);
                        invDef[0] += MoneySys.GetDefConvert(moneyName, statInfo.InMoney);
                        invDef[1] += MoneySys.GetDefConvert(moneyName, statInfo.OutMoney);
                        invDef[2] += MoneySys.GetDefConvert(moneyName, statInfo.BonusMoney);
                        invDef[3] += MoneySys.GetDefConvert(moneyName, statInfo.Fees);
                        // Each figure is converted to the default currency one by one before it is
                        // added to the totals.
                        invDef[4] += MoneySys.GetDefConvert(moneyName, pro.Sum == 0 ? 0 : pro.Cost);
                        invDef[5] += MoneySys.GetDefConvert(moneyName, pro.Valuation);
                        invDef[6] += MoneySys.GetDefConvert(moneyName, cwy);
                        WinUIComm.AddProBar();
                    }
                }
            }
            // As in AddOtherInv, the separator depends on the goods list, not on the rows shown.
            if (lsGoods.Count > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }
        /// <summary>
        /// 按账户增加几条盈亏记录
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="lsInv"></param>
        /// <param name="t"></param>
        private void AddInvAcc(IList<AccInfo> ls, IList<InvProInfo> lsInv, emAccType t, ref decimal[] invDef)
        {
            // Called once for each product-based type t: fund, stock, bonds, bank financing and
            // gold.
            IEnumerable<AccInfo> invAccs = ls.Where(a2 => a2.AccType == t);
            foreach (AccInfo item in invAccs)
            {
                // Accounts marked StatOut are left out unless the off-report box is checked.
                if (!chkAccOut.Checked && item.StatBit == emAccStat.StatOut)
                {
                    continue;
                }
                string moneyName = item.MoneyName;
                // A header row in the account's own currency, followed by indented product rows
                // and a subtotal row.
                AddNullRow(item.Name + "(" + moneyName + ")", _rowWsSty);                

                var product = lsInv.Where(p1 => p1.AccId == item.Id);
                decimal[] decConvert = new decimal[7];
                foreach (InvProInfo pro in product)
                {                    
                    InvProStatInfo statInfo = StatSys.GetInvProStatDate(cmsDate.SelectDate, pro.AccId, pro.ProId);
                    // Market value is unit price times quantity held; for example 10.5 × 200 gives
                    // 2,100.
                    decimal price = pro.Price * pro.Quantity;
                    // With nothing held, the product's total profit or loss is shown; otherwise
                    // only the floating profit or loss of the current holding.
                    decimal cwy = pro.Quantity == 0 ? pro.ProfitLossTotal : pro.FloatProfitLoss;
                    int index = dvUser.Rows.Add("  " + pro.Name, statInfo.InSum, statInfo.InMoney, statInfo.OutSum, statInfo.OutMoney, statInfo.BonusMoney, statInfo.Fees,
                                    pro.Quantity, pro.SurplusCost, price, cwy, pro.ProId, pro.AccId);
                    if (cwy < 0)
                    {
                        WinUIComm.SetDvCellFontRed(dvUser, index, 10);
                    }
                    catIn.Series[0].Points.AddXY(pro.Name, statInfo.InMoney);
                    catIn.Series[1].Points.AddXY(pro.Name, statInfo.OutMoney);
                    catIn.Series[2].Points.AddXY(pro.Name, cwy);
                    decConvert[0] += statInfo.InMoney;
                    decConvert[1] += statInfo.OutMoney;
                    decConvert[2] += statInfo.BonusMoney;
                    decConvert[3] += statInfo.Fees;
                    decConvert[4] += pro.SurplusCost;
                    decConvert[5] += price;
                    decConvert[6] += cwy;
                }
                // The subtotal has empty ids, so its held-quantity cell ignores clicks.
                int indexAll = dvUser.Rows.Add("合计", null, decConvert[0], null, decConvert[1], decConvert[2], decConvert[3],
                                          null, decConvert[4], decConvert[5], decConvert[6], "", "");
                if (decConvert[6] < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, indexAll, 10);
                }
                // The account subtotal is converted to the default currency before it is added to
                // the grand total.
                invDef[0] += MoneySys.GetDefConvert(moneyName, decConvert[0]);
                invDef[1] += MoneySys.GetDefConvert(moneyName, decConvert[1]);
                invDef[2] += MoneySys.GetDefConvert(moneyName, decConvert[2]);
                invDef[3] += MoneySys.GetDefConvert(moneyName, decConvert[3]);
                invDef[4] += MoneySys.GetDefConvert(moneyName, decConvert[4]);
                invDef[5] += MoneySys.GetDefConvert(moneyName, decConvert[5]);
                invDef[6] += MoneySys.GetDefConvert(moneyName, decConvert[6]);
                WinUIComm.AddProBar();
            }
            // A blank row separates this type's accounts from the next section.
            if (invAccs.Count() > 0)
            {
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }
        private void SetTitel()
        {
            // The title combines the owner and account-state texts, so handlers update those
            // buttons before calling BindData.
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnAcc.Text + " 投资盈亏表";
            // Centres the title in the title panel; Resize calls this again as the panel width
            // changes.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        private void SetLblDateToolTip()
        {
            toolTip1.SetToolTip(lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }
        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // A custom range has no fixed name, so the exact dates are shown; preset ranges show
            // the menu's own text.
            if (cmsDate.DateRange == emDateRange.Customize)
            {
                lblDate.Text = cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            }
            else
            {
                lblDate.Text = cmsDate.Text;
            }
            lblSDate.Text = "统计时段：" + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            SetLblDateToolTip();
            BindData();
        }
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            // The text is set before BindData so the rebuilt title shows the new owner.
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
            panChart.Size = new Size(panTable.Width, this.Height - 80);
        }
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Switching views also hides the record list.
            stc.Panel2Collapsed = true;
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            // The title underline appears only in chart mode; in table mode the grid sits directly
            // under the title.
            lblLn.Visible = rbtnChart.Checked;
        }
        //导出用
        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            // Builds an HTML heading, title centred and then a row with the period on the left and
            // the print date on the right, which Print and DoOut place above the grid.
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='10' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="s"></param>
        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Printing and exporting both use the grid and the same HTML heading; chart mode is
            // not printed.
            Print(dvUser, GetTitle(), "", "投资盈亏表");
        }
        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // Exports in the format held by cmsOut.SelectType.
            DoOut(dvUser, GetTitle(), "", "投资盈亏表", cmsOut.SelectType);
        }
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
        //显示分录用
        public override void CloseList()
        {
            // Called from outside this form to hide the record list panel.
            stc.Panel2Collapsed = true;
        }
        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 7 is the held-quantity link column; a negative row index is the header row.
            if (e.ColumnIndex != 7 || e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow curRow = dvUser.Rows[e.RowIndex];
            // Header, subtotal, total and blank rows carry an empty proId, so only product, house
            // and foreign currency rows open a list.
            if (curRow.Cells[colProId.Name].Value.ToString() == string.Empty)
            {
                return;
            }
            // Trimming removes the two-space indent that product rows add to their names.
            BindList(curRow.Cells[colAccId.Name].Value.ToString(), curRow.Cells[colProId.Name].Value.ToString(), curRow.Cells[0].Value.ToString().Trim());
        }
        private void BindList(string accId, string proId, string proName)
        {
            // An account id missing from the cache leaves the panel as it was.
            AccBrief acc = AccSys.AccBriefCache[accId];
            if (acc == null) return;
            // Only one record list is shown at a time; the previous one is removed first.
            stc.Panel2.Controls.Clear();
            UcStatRecListBase uc ;
            // Bank financing shares the bond list, house shares the other-investment goods list,
            // and fund, stock, gold and any other type use the general list.
            switch (acc.AccType)
            {
                case emAccType.BankFinancing:
                case emAccType.Bonds:
                    uc = new UcStatInvBondsRecList();
                    break;
                case emAccType.House:
                case emAccType.OtherInvest:
                    uc = new UcStatGoodsRecList();
                    break;
                case emAccType.ForeignCurrency:
                    uc = new UcStatForCurrRecList();
                    break;
                default:
                    uc = new UcStatInvRecList();
                    break;
            }
            stc.Panel2.Controls.Add(uc);
            // All inputs are set before uc.BindList, which reads them; the list gets the same
            // period and off-report setting as the report.
            uc.FrmStat = this;
            uc.Dock = DockStyle.Fill;
            uc.Acc = acc;
            uc.ProId = proId;
            uc.ProName = proName;
            uc.SelectDate = cmsDate.SelectDate;
            uc.IncAccOut = chkAccOut.Checked;
            uc.BindList();
            // The panel is expanded only when collapsed; an open panel simply shows the new list.
            if (!stc.Panel2Collapsed)
            {
                return;
            }
            stc.Panel2Collapsed = false;
        }
    }
}

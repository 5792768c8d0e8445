/*
 * Builds a balance sheet for one owner, or for every owner, as grid rows and two charts, one for
 * assets and one for liabilities. BindData clears the grid and both chart series, then calls the
 * Add* helpers in a fixed order. Each helper inserts a subtotal header through AddNullRow, adds
 * one row per matching account, and returns the group sum converted to the default currency. It
 * writes that sum into the header's column 4, or removes the header when no account matched.
 * BindData adds the returned sums into an asset total and a liability total. The load, owner-menu,
 * off-balance checkbox and refresh handlers all rebuild through BindData, and printing and export
 * reuse the grid with the HTML header from GetTitle.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;

#endregion

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 资产负债表
    /// </summary>
    public sealed partial class FrmBalanceStat : FrmStat
    {
        /// <summary>
        /// Style for subtotal header rows. It is created in the Load handler, so it stays null
        /// until Load runs, and AddNullRow applies it to every header.
        /// </summary>
        private DataGridViewCellStyle _rowWsSty;    //统计行格式
        /// <summary>
        /// Style for the asset total, liability total and net-asset rows. It replaces the header
        /// style on those three rows.
        /// </summary>
        private DataGridViewCellStyle _rowCountSty; //合计行格式

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBalanceStat()
        {
            // InitializeComponent has already set the owner menu's SelectId to "all". BindItem
            // then fills the menu, so this constructor reports on every owner.
            InitializeComponent();
            //初始化发生人员菜单
            cmsFinance.BindItem();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="perId">指定统计财务人员</param>
        public FrmBalanceStat(string perId)
        {
            InitializeComponent();
            //指定发生人员
            cmsFinance.BindItem();
            // The id is applied after BindItem has filled the menu.
            cmsFinance.SelectId = perId;
            // The toolbar label copies the menu text, and SetTitel later builds the report title
            // from this label.
            tsbtnPer.Text = cmsFinance.Text;
        }
        #region 相应事件

        //窗体Load事件
        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // Both styles must exist before BindData runs, because every Add* helper passes them
            // to AddNullRow.
            _rowWsSty = new DataGridViewCellStyle {BackColor = Color.WhiteSmoke, ForeColor = Color.DarkCyan};
            _rowCountSty = new DataGridViewCellStyle {BackColor = Color.Cornsilk};
            // Same sizing rule as the Resize handler: the table's width and the form height minus
            // 80.
            panChart.Size = new Size(panTable.Width, Height - 80);

            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Columns 1 and 2 (owner and currency) get centered headers.
            dvUser.Columns[1].HeaderCell.Style.Alignment = dvUser.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 4 holds each amount converted to the default currency, so its header carries
            // that currency's name. Column 3 keeps the amount in the account's own currency, and
            // hidden column 5 holds the account id.
            dvUser.Columns[4].HeaderText = MoneySys.MoneyDef.Name + "资产总值/余额";
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            BindData();
        }
        #endregion

        #region 统计

        /// <summary>
        /// 统计数据
        /// </summary>
        public override void BindData()
        {
            // Wait cursor and status text are set first, and DoEvents lets them repaint before the
            // long synchronous build.
            Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            Application.DoEvents();
            lblSDate.Text = "统计时间:" + DateTime.Now;
            // The title is refreshed first so it matches the owner currently selected.
            SetTitel();

            // The grid and both series are cleared so that repeated calls do not duplicate rows or
            // chart points.
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            catIn.Series[0].Points.Clear();
            catOut.Series[0].Points.Clear();

            // dtax sums assets and dtbx sums liabilities, both in the default currency.
            decimal dtax = 0; //资产总计
            decimal dtbx = 0; //债务总计

            //读取账户信息
            bool isAdd;
            // All accounts for the selected owner with the "using" filter. Every AddTypeAcc,
            // AddCreditCardAcc and AddInvAcc call scans this same list.
            IList<AccInfo> ls = AccSys.GetList(cmsFinance.SelectId, "using");
           //账户下投资品种
            IList<InvProInfo> lsinv = InvSys.GetProForAcc(cmsFinance.SelectId, "using");
            // The bar's maximum is ls.Count, although insurance rows and investment-fund rows also
            // step the bar.
            WinUIComm.InitProbar(ls.Count);

            //资产
            dtax += AddTypeAcc(ls, "现金", emAccType.Money, out isAdd);
            //总现金  
            int nType = AddNullRow("银行存款(合计)", null,_rowWsSty);
            //总现金是否添加
            int n = 0;
            // dHb collects current deposits, credit cards with positive balances and fixed
            // deposits. n counts how many of these three sub-groups produced rows.
            decimal dHb = 0;
            //银行存款
            dHb += AddTypeAcc(ls, "  活期存款", emAccType.DepositCurr, out isAdd);
            // Each sub-group removes its own header when empty. Every removal happens after nType,
            // so the outer header's index stays valid.
            if (isAdd) n++;
            //信用卡
            dHb += AddCreditCardAcc(ls, "  信用卡(有存款)", false, out isAdd);
            // Only cards with a positive converted balance land here. Cards at zero or below are
            // listed later as liabilities.
            if (isAdd) n++;
            //定期存款
            dHb += AddTypeAcc(ls, "  定期存款", emAccType.DepositFixed, out isAdd);
            if (isAdd) n++;
            //银行存款是否为0
            dtax += dHb;
            // With no deposit sub-group rows, the "银行存款(合计)" header is dropped. Its amount is
            // still added to dtax, and that amount is zero.
            if (n == 0) dvUser.Rows.RemoveAt(nType);
            else
            {
                // The outer header gets the combined sum. No chart point is added here, because
                // each sub-group helper already added its own.
                dvUser.Rows[nType].Cells[4].Value = dHb;
                if (dHb < 0) WinUIComm.SetDvCellFontRed(dvUser, nType, 4);
            }

            //现金及等价物
            dtax += AddTypeAcc(ls, "其它资金", emAccType.OtherFunds, out isAdd);

            //投资账户余额
            dtax += AddInvMoneyAcc("投资账户作为资金账户", out isAdd);
            //固定资产
            dtax += AddTypeAcc(ls, "固定资产(估值)", emAccType.GoodsAssets, out isAdd);

            // n is reused to count the investment sub-groups.
            n = 0;
            //投资
            nType = AddNullRow("投资市值(合计)", null, _rowWsSty);

            //股票
            decimal dAmt = AddInvAcc(ls, lsinv, "  股票证券(市值)", emAccType.Stock, out isAdd);
            // Stock, fund, bank product, bond and precious-metal rows are valued from holdings, as
            // quantity times price. Foreign currency uses the raw balance.
            if (isAdd) n++;
            //基金
            dAmt += AddInvAcc(ls, lsinv, "  开放基金(市值)", emAccType.Fund, out isAdd);
            if (isAdd) n++;
            //银行理财产品
            dAmt += AddInvAcc(ls, lsinv, "  银行理财产品(购买金额)", emAccType.BankFinancing, out isAdd);
            if (isAdd) n++;
            //债券
            dAmt += AddInvAcc(ls, lsinv, "  债券(票面金额)", emAccType.Bonds, out isAdd);
            if (isAdd) n++;
            //外汇
            dAmt += AddInvForCurrAcc(ls, "  外汇(持有货币折算)", emAccType.ForeignCurrency, out isAdd);
            if (isAdd) n++;
            dAmt += AddInvAcc(ls, lsinv, "  贵金属(市值)", emAccType.Gold, out isAdd);
            if (isAdd) n++;
            // House and other investment go through AddTypeAcc, which skips the chart for these
            // two types. They appear only inside the single "投资" point below.
            dAmt += AddTypeAcc(ls, "  房地产投资(估值)", emAccType.House, out isAdd);
            if (isAdd) n++;
            dAmt += AddTypeAcc(ls, "  其他投资(估值)", emAccType.OtherInvest, out isAdd);
            if (isAdd) n++;
            // The whole investment group counts as one asset sum.
            dtax += dAmt;
            //投资是否为0
            if (n == 0) dvUser.Rows.RemoveAt(nType);
            else
            {
                dvUser.Rows[nType].Cells[4].Value = dAmt;
                if (dAmt < 0) WinUIComm.SetDvCellFontRed(dvUser, nType, 4);
                // One chart point covers all investment kinds together.
                catIn.Series[0].Points.AddXY("投资", decimal.Round(dAmt, 2));
            }

            // Claims are listed as assets.
            dtax += AddTypeAcc(ls, "债权(本金余额)", emAccType.Claims, out isAdd);

            //保险
            dtax += AddInsureAcc("保险(现金价值)");

            //总计
            dvUser.Rows.Add("");
            // The asset total row is first given the header style and then the total style.
            nType = AddNullRow("资产总计", dtax, _rowWsSty);
            dvUser.Rows[nType].DefaultCellStyle = _rowCountSty;
            if (dtax < 0) WinUIComm.SetDvCellFontRed(dvUser, nType, 4);


            // An empty row separates the asset section from the liability section.
            dvUser.Rows.Add("");
            //信用卡
            dtbx += AddCreditCardAcc(ls, "信用卡负债", true, out isAdd);
            //债务
            dtbx += AddTypeAcc(ls, "债务(本金余额)", emAccType.Debt, out isAdd);

            //总计负债
            dvUser.Rows.Add("");
            nType = AddNullRow("负债总计", dtbx, _rowWsSty);
            dvUser.Rows[nType].DefaultCellStyle = _rowCountSty;
            if (dtbx < 0) WinUIComm.SetDvCellFontRed(dvUser, nType, 4);


            // Net assets are found by adding, not subtracting: credit-card liabilities carry their
            // own negative sign. For example, dtax 10000 and dtbx -2500 give 7500.
            nType = AddNullRow("净资产", dtax + dtbx, _rowWsSty);
            if (dtax + dtbx < 0) WinUIComm.SetDvCellFontRed(dvUser, nType, 4);
            dvUser.Rows[nType].DefaultCellStyle = _rowCountSty;

            // Clearing CurrentCell after focusing leaves no row highlighted when the grid first
            // shows.
            dvUser.ResumeLayout();
            dvUser.Focus();
            dvUser.CurrentCell = null;

            // Points are sorted largest first by value, so the biggest items lead each chart.
            catIn.Series[0].Sort(PointSortOrder.Descending,"Y");
            catOut.Series[0].Sort(PointSortOrder.Descending, "Y");

            // Closing the progress bar and resetting the status and cursor undoes the setup done
            // at the start of BindData.
            WinUIComm.CloseProBar();
            //处理完毕
            WinUIComm.SetStatus("就绪");
            Cursor = Cursors.Default;
        }

        //添加统计行
        private int AddNullRow(string name, decimal? count,DataGridViewCellStyle sty)
        {
            // Column 5 holds the marker "acc" instead of an account id, which sets header rows
            // apart from account rows. The count may be null, which leaves column 4 blank until
            // the caller fills it.
            int num = dvUser.Rows.Add(new object[] { name, null, null, null, count, "acc"});
            dvUser.Rows[num].DefaultCellStyle = sty;
            return num;    
        }
        //添加保险
        private decimal AddInsureAcc(string name)
        {
            // Insurance accounts come from their own list, filtered by the same owner and "using"
            // value.
            IList<AccInsureInfo> ls = AccInsureSys.GetList(cmsFinance.SelectId, "using");
            int nType = AddNullRow(name + "(合计)", null, _rowWsSty);
            int ncount = 0;//统计账户数量
            decimal dAmt = 0;
            decimal bAmt;
            
            foreach (AccInsureInfo acc in ls)
            {
                // Only top-level entries are handled here. Entries with a parent are picked up
                // through AddInsureTwoLev.
                if (acc.ParentId != "") continue;
                if(chkAccOut.Checked == false && acc.StatBit == emAccStat.StatOut)continue;
                // ncount counts top-level entries, including directories. A directory with no
                // children therefore still keeps the group header.
                ncount++;
                //两级目录
                if (acc.IsDir)
                {
                    // A directory contributes the sum of its children. Children are added for
                    // every matching ParentId, without the off-balance test used at this level.
                    dAmt = dAmt + AddInsureTwoLev(ls,acc);
                    continue;
                }
                
                // MoneyValue is converted to the default currency. The raw value stays in column 3
                // and the converted value goes in column 4.
                bAmt = MoneySys.GetDefConvert(acc.MoneyName, acc.MoneyValue);
                dAmt = dAmt + bAmt;
                int nn = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId),
                                        acc.MoneyName, acc.MoneyValue, bAmt, acc.Id);
                // A negative value turns both amount columns red.
                if (acc.MoneyValue < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 4);
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 3);         
                }
                WinUIComm.AddProBar();   
            }

            if (ncount == 0) dvUser.Rows.RemoveAt(nType);
            else
            {
                dvUser.Rows[nType].Cells[4].Value = dAmt;
                if (dAmt < 0) WinUIComm.SetDvCellFontRed(dvUser, nType, 4);
                // The chart label is the trimmed name without the "(合计)" suffix.
                catIn.Series[0].Points.AddXY(name.Trim(), decimal.Round(dAmt, 2));
            }

            return dAmt;
        }

       /// <summary>
       /// Writes a directory row with no amounts and the "acc" marker, then one indented row per
       /// child whose ParentId equals the directory's Id. Returns the children's converted sum.
       /// </summary>
       private decimal AddInsureTwoLev(IList<AccInsureInfo> ls,AccInfo acc)
        {
            dvUser.Rows.Add("    " + acc.Name, null, null, null, null, "acc");
            decimal dt = 0;
            foreach (AccInsureInfo acctwo in ls)
            {
                if (acctwo.ParentId != acc.Id ) continue;
                decimal bAmt = MoneySys.GetDefConvert(acctwo.MoneyName, acctwo.MoneyValue);
                dt += bAmt;
                int nn = dvUser.Rows.Add("      " + acctwo.Name,
                                         PerOrgSys.GetFinanceName(acctwo.OwnerId),
                                         acctwo.MoneyName, acctwo.MoneyValue, bAmt, acctwo.Id);
                if (acctwo.MoneyValue < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 4);
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 3);
                }
                WinUIComm.AddProBar();  
            }

            return dt;
        }

        //添加统计账户
        private decimal AddTypeAcc(IList<AccInfo> ls, string name, emAccType t, out bool hasAcc)
        {
            // The header is inserted before any account row, so the rows that follow sit below it.
            int nType = AddNullRow(name + "(合计)", null, _rowWsSty);
            hasAcc = false;
            decimal dAmt = 0;

            foreach (AccInfo acc in ls)
            {
                if (acc.AccType != t) continue;
                if (chkAccOut.Checked == false && acc.StatBit == emAccStat.StatOut) continue;
                // Converting each balance before adding means mixed currencies sum correctly in
                // dAmt.
                decimal bAmt = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
                dAmt = dAmt + bAmt;
                int nn = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId),
                                        acc.MoneyName, acc.Balance, bAmt, acc.Id);
                if (acc.Balance < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 4);
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 3);
                }
                WinUIComm.AddProBar();   
                hasAcc = true;
            }

            // An empty group leaves no header row behind and returns 0.
            if (hasAcc == false)
            {
                dvUser.Rows.RemoveAt(nType);
                return dAmt;
            }
            dvUser.Rows[nType].Cells[4].Value = dAmt;
            if (dAmt < 0)
                WinUIComm.SetDvCellFontRed(dvUser, nType, 4);

            // These two types are covered by the single investment chart point in BindData.
            if(t == emAccType.House || t == emAccType.OtherInvest ) return  dAmt;

            // Types whose numeric value is below 151 go to the asset chart, and all others go to
            // the liability chart.
            if ((int) t < 151) //应收类
                catIn.Series[0].Points.AddXY(name.Trim(), decimal.Round(dAmt, 2));
            else
                catOut.Series[0].Points.AddXY(name.Trim(), decimal.Round(dAmt, 2));

            return dAmt;
        }

        //添加统计信用卡
        private decimal AddCreditCardAcc(IList<AccInfo> ls, string name, bool isDebt, out bool hasAcc)
        {
            // The same method serves both sides of the sheet, and isDebt chooses the side.
            int nType = AddNullRow(name + "(合计)", null, _rowWsSty);
            hasAcc = false;
            decimal dAmt = 0;

            foreach (AccInfo acc in ls)
            {
                //只统计信用卡
                if (acc.AccType != emAccType.CreditCard) continue;
                if (chkAccOut.Checked == false && acc.StatBit == emAccStat.StatOut) continue;
                // The sign test below uses the converted amount. The red-font test further down
                // uses the raw Balance.
                decimal bAmt = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
                //信用卡是否为负余额
                if (isDebt && bAmt > 0) continue;
                // A zero balance falls on the liability side. For example, balances 500, 0 and
                // -300 give 500 as assets, and -300 as liabilities from two rows.
                if (isDebt == false && bAmt <= 0) continue;

                dAmt = dAmt + bAmt;
                int nn = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), 
                    acc.MoneyName, acc.Balance, bAmt, acc.Id);
                if (acc.Balance < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 4);
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 3);
                }
                WinUIComm.AddProBar();  
                hasAcc = true;
            }
            if (hasAcc == false)
            {
                dvUser.Rows.RemoveAt(nType);
                return dAmt;
            }
            dvUser.Rows[nType].Cells[4].Value = dAmt;
            if (dAmt < 0)
                WinUIComm.SetDvCellFontRed(dvUser, nType, 4);

            //债权
            if (!isDebt)
                catIn.Series[0].Points.AddXY(name.Trim(), decimal.Round(dAmt, 2));
            else
                catOut.Series[0].Points.AddXY(name.Trim(), decimal.Round(dAmt, 2));
            // Returns the sum even when charting takes the liability branch, and BindData adds it
            // to dtbx.
            return dAmt;
        }

        //添加投资账户
        private decimal AddInvMoneyAcc(string name, out bool hasAcc)
        {
            int nType = AddNullRow(name + "(合计)", null, _rowWsSty);
            // A separate list of investment accounts, filtered by the same owner and "using"
            // value. Its own balances are listed, not holdings.
            IList<AccInvInfo> ls = new AccInvSys().GetListAll(cmsFinance.SelectId, "using");
            dvUser.Rows[nType].DefaultCellStyle = _rowWsSty;
            hasAcc = false;
            decimal dAmt = 0;

            foreach (AccInvInfo acc in ls)
            {
                //金额
                if (acc.Balance == 0) continue;
                //排除外汇账户、其他投资、房地产投资账户
                if (acc.AccType == emAccType.OtherInvest || acc.AccType == emAccType.ForeignCurrency ||
                     acc.AccType == emAccType.House)
                    continue;
                if (chkAccOut.Checked == false && acc.StatBit == emAccStat.StatOut) continue;
                decimal bAmt = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
                dAmt = dAmt + bAmt;
                int nn = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), 
                    acc.MoneyName, acc.Balance, bAmt, acc.Id);
                if (acc.Balance < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 4);
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 3);
                }
                WinUIComm.AddProBar();   
                hasAcc = true;
            }
            if (hasAcc == false)
                dvUser.Rows.RemoveAt(nType);
            else
            {
                dvUser.Rows[nType].Cells[4].Value = dAmt;
                if (dAmt < 0)
                    WinUIComm.SetDvCellFontRed(dvUser, nType, 4);
                // The chart label is fixed text and does not come from the name parameter.
                catIn.Series[0].Points.AddXY("投资账户资金", decimal.Round(dAmt, 2));
            }
            return dAmt;
        }

        //添加外汇账户
        private decimal AddInvForCurrAcc(IList<AccInfo> ls, string name, emAccType t, out bool hasAcc)
        {
            // Unlike AddTypeAcc, the header text is used as given, without the "(合计)" suffix.
            int nType = AddNullRow(name, null, _rowWsSty);
            hasAcc = false;
            decimal dAmt = 0;
            foreach (AccInfo acc in ls)
            {
                if (acc.AccType != t) continue;
                if (chkAccOut.Checked == false && acc.StatBit == emAccStat.StatOut) continue;
                // The balance is summed and shown as is, without GetDefConvert, and the
                // original-amount column is left null.
                dAmt = dAmt + acc.Balance;
                int nn = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId),
                                         acc.MoneyName, null, acc.Balance, acc.Id);
                if (acc.Balance < 0)
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 4);
                WinUIComm.AddProBar();   
                hasAcc = true;
            }
            if (hasAcc == false)
                dvUser.Rows.RemoveAt(nType);
            else
            {
                // No chart point is added here. The enclosing investment group charts the total.
                dvUser.Rows[nType].Cells[4].Value = dAmt;
                if (dAmt < 0)
                    WinUIComm.SetDvCellFontRed(dvUser, nType, 4);
            }
            return dAmt;
        }

        //添加统计投资品种
        private decimal AddInvAcc(IList<AccInfo> ls, IList<InvProInfo> lsInv, string name, emAccType t, out bool hasAcc)
        {
            int nType = AddNullRow(name, null, _rowWsSty);
            hasAcc = false;
            decimal dAmt = 0;
            foreach (AccInfo acc in ls)
            {
                if (acc.AccType != t) continue;
                if (chkAccOut.Checked == false && acc.StatBit == emAccStat.StatOut) continue;
                //统计账户下投资品种数量
                IEnumerable<InvProInfo> ienum = lsInv.Where(p => p.AccId == acc.Id);
                // Holdings of 100 at 3.5 and 20 at 10 give 550. An account without holdings gives
                // 0 but still gets a row.
                decimal amt = ienum.Aggregate<InvProInfo, decimal>(0, (current, info) => current + (info.Quantity * info.Price));
                // The market value is converted from the account's currency to the default
                // currency.
                decimal bAmt = MoneySys.GetDefConvert(acc.MoneyName, amt);
                dAmt = dAmt + bAmt;

                int nn = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), 
                    acc.MoneyName, amt,bAmt, acc.Id);
                // The red-font test uses the value before conversion.
                if (amt < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 4);
                    WinUIComm.SetDvCellFontRed(dvUser, nn, 3);
                }
                WinUIComm.AddProBar();   
                hasAcc = true;
            }
            if (hasAcc == false)
                dvUser.Rows.RemoveAt(nType);
            else
            {
                // No chart point is added here. BindData adds one for the whole investment group.
                dvUser.Rows[nType].Cells[4].Value = dAmt;
                if (dAmt < 0)
                    WinUIComm.SetDvCellFontRed(dvUser, nType, 4);
            }
            return dAmt;
        }

        //设置标题
        private void SetTitel()
        {
            // The title shows the current toolbar owner text.
            lblTitle.Text = tsbtnPer.Text + " 资产负债表 ";
            // Centering uses the label's width after the text change, because the label sizes
            // itself. Resize calls this method again to keep the title centered.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        #endregion

        #region 相应菜单

        //工具栏选择改变
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            // The label is copied before BindData so the rebuilt title names the new owner.
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }
        //表外账户
        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox changes the off-balance filter in every helper, so the whole
            // sheet is rebuilt.
            BindData();
        }
        //改变窗体大小
        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();

            // Keeps the chart panel in step with the table width and the form height.
            panChart.Size = new Size(panTable.Width, Height - 80);
        }

        /// <summary>
        /// Only the table radio button is wired to this handler. The two buttons share a container,
        /// so switching either one toggles this button and fires the handler.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            // The bottom line under the title shows only in chart mode.
            lblLn.Visible = rbtnChart.Checked;
        }
        #endregion

        #region 打印导出
        //返回标题
            private string GetTitle()
        {
            // Label texts are concatenated straight into the HTML header used by printing and
            // export.
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='4' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }
        #endregion

        public override void DisMsg(string s)
        {
            // The message goes to the hidden notice label in the top bar.
            lblMsg.DisMsg(s);
        }
        #region 按钮事件

        //打印
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The toolbar print button and the context-menu print item both call this handler.
            Print(dvUser, GetTitle(), "", "资产负债表");
        }

        //导出
        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // The export format is whatever cmsOut currently has selected.
            DoOut(dvUser, GetTitle(), "", "资产负债表", cmsOut.SelectType);
        }
        /// <summary>
        /// The context-menu refresh rebuilds the whole sheet with the current owner and checkbox
        /// state.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion


    }
}

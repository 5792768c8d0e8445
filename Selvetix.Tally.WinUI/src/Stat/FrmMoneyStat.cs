/*
 * Builds an available-funds statement for the owner chosen in cmsFinance, as grid rows with
 * per-type subtotals and as points in the chart series named "Ser". BindData is the single rebuild
 * path: load, owner change, the off-balance checkbox and the refresh menu all call it. It clears
 * the grid and chart, then calls AddTypeAcc for five account types, then AddInvMoneyAcc, then
 * AddCard, adding each returned amount to one running total. Each helper first inserts an empty
 * subtotal row through AddNullRow and removes it again if no account qualifies. Print and export
 * pass the finished grid plus the HTML header from GetTitle to base-class methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    public sealed partial class FrmMoneyStat : FrmStat
    {
        public FrmMoneyStat()
        {
            InitializeComponent();

            cmsFinance.BindItem();
        }

        /// <summary>
        /// Opens the statement preset to one owner; SelectId is assigned only after BindItem has
        /// filled the menu, and the button caption is copied from the menu text.
        /// </summary>
        public FrmMoneyStat(string perId)
        {
            InitializeComponent();

            cmsFinance.BindItem();

            cmsFinance.SelectId = perId;
            tsbtnPer.Text = cmsFinance.Text;
        }

        #region 页面程序
        /// <summary>
        /// The chart panel takes the table's width and the form height minus 80 so it occupies the
        /// same area when the view is switched.
        /// </summary>
        private void FrmInOut_Load(object sender, EventArgs e)
        {
            panChart.Size = new Size(panTable.Width, this.Height - 80);

            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvUser.Columns[1].HeaderCell.Style.Alignment = dvUser.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 4 holds the converted amount, so its header is renamed after the default
            // currency.
            dvUser.Columns[4].HeaderText = Selvetix.Tally.Business.MoneySys.MoneyDef.Name + "余额";
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");

            BindData();
        }

        /// <summary>
        /// Row values are positional: account, owner, currency, balance (column 3), converted
        /// amount (column 4), and a hidden id that marker rows set to "acc".
        /// </summary>
        public override void BindData()
        {
            this.Cursor = Cursors.WaitCursor;

            WinUIComm.SetStatus("正在统计数据...");
            // Lets the status text paint before the synchronous statistics work blocks the UI
            // thread.
            Application.DoEvents();

            lblSDate.Text = "统计时间:" + DateTime.Now.ToString();

            SetTitel();

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            // Grid and chart are both cleared here because every helper appends to them; skipping
            // either would duplicate data on each refresh.
            catIn.Series["Ser"].Points.Clear();

            decimal total = 0;
            bool hasType;
            int accCount = 0;

            IList<AccInfo> ls = Selvetix.Tally.Business.AccSys.GetList(cmsFinance.SelectId, "using");

            //进度条
            WinUIComm.InitProbar(ls.Count);

            total += AddTypeAcc(ls, "现金", emAccType.Money, out hasType);
            if (hasType) accCount++;

            total += AddTypeAcc(ls, "活期存款", emAccType.DepositCurr, out hasType);
            if (hasType) accCount++;

            total += AddTypeAcc(ls, "定期存款", emAccType.DepositFixed, out hasType);
            if (hasType) accCount++;

            total += AddTypeAcc(ls, "其它资金", emAccType.OtherFunds, out hasType);
            if (hasType) accCount++;

            total += AddTypeAcc(ls, "信用卡(余额)", emAccType.CreditCard, out hasType);
            if (hasType) accCount++;

            // The subtotal covers the first five types only, and is shown only if at least one of
            // them had a qualifying account.
            if (accCount != 0)
            {
                int rowIndex = dvUser.Rows.Add("以上总计", null, null, null, total, "acc");
                dvUser.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Cornsilk;
                if (total < 0) WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 4);
                dvUser.Rows.Add("", null, null, null, null, null);
            }

            // The second subtotal row is cumulative: with cash 100 and deposits 200 the first row
            // shows 300, and investment cash of 50 makes this one show 350.
            total += AddInvMoneyAcc("投资账户作为资金账户", out hasType);
            if (hasType)
            {
                int rowIndex = dvUser.Rows.Add("以上总计", null, null, null, total, "acc");
                dvUser.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Cornsilk;
                if (total < 0) WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 4);
                dvUser.Rows.Add("", null, null, null, null, null);
            }

            // Credit card limits are added to the running total with no intermediate subtotal, so
            // with a 1000 limit the final row above shows 1350.
            total += AddCard("信用卡(透支限额)", out hasType);
            int totRowIndex = dvUser.Rows.Add("可用资金总计", null, null, null, total, "acc");
            dvUser.Rows[totRowIndex].DefaultCellStyle.ForeColor = Color.DarkCyan;
            if (total < 0) WinUIComm.SetDvCellFontRed(dvUser, totRowIndex, 4);

            dvUser.ResumeLayout();

            //另外,清除datagridview的选中项
            dvUser.Focus();
            // Nulling CurrentCell after focusing leaves no row highlighted after a rebuild.
            dvUser.CurrentCell = null;

            // Set chart sorting
            catIn.Series["Ser"].Sort(PointSortOrder.Descending, "Y");

            // Sorting descending by Y puts the largest category first in the chart.
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds a highlighted placeholder row with no amounts and returns its index so the caller
        /// can fill in or remove the subtotal afterwards.
        /// </summary>
        private int AddNullRow(string name)
        {
            int rowIndex = dvUser.Rows.Add(name, null, null, null, null, "acc");
            dvUser.Rows[rowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dvUser.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.DarkCyan;
            return rowIndex;
        }

        /// <summary>
        /// 增加类型账户
        /// </summary>
        /// <param name="name">类型名</param>
        /// <param name="t">账户类型</param>
        private decimal AddTypeAcc(IList<AccInfo> ls, string name, emAccType t,out bool hasAcc)
        {
            // The subtotal row is added before the account rows so it appears above them; its
            // index stays valid because later rows are only appended.
            int typeRowIndex = AddNullRow(name + "(合计)");

            hasAcc = false;
            decimal typeMoney = 0;
            foreach (AccInfo acc in ls)
            {
                if (acc.AccType == t)
                {       //显示表外账户
                    // Off-balance accounts are included only while chkAccOut is checked; all other
                    // accounts always qualify.
                    if (chkAccOut.Checked || acc.StatBit != emAccStat.StatOut)
                    {
                        // Each balance is converted into the default currency before summing, so
                        // subtotals mix currencies correctly.
                        decimal m = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
                        typeMoney += m;
                        int rowIndex = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId),
                            acc.MoneyName, acc.Balance, m, acc.Id);
                        // A negative balance turns both the original and converted amounts red.
                        if (acc.Balance < 0)
                        {
                            WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 4);
                            WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 3);
                        }
                        WinUIComm.AddProBar();
                        hasAcc = true;
                    }
                }
            }

            // With no qualifying account the placeholder row is removed, no chart point is added,
            // and 0 is returned.
            if (!hasAcc)
            {
                dvUser.Rows.RemoveAt(typeRowIndex);    //类型合计
                return typeMoney;
            }

            //增加显示统计信息
            dvUser.Rows[typeRowIndex].Cells[4].Value = typeMoney;
            if (typeMoney < 0)
                WinUIComm.SetDvCellFontRed(dvUser, typeRowIndex, 4);

            // The chart point uses the trimmed type name and the subtotal rounded to two decimals,
            // e.g. 1234.567 becomes 1234.57.
            catIn.Series["Ser"].Points.AddXY(name.Trim(), new object[] { Decimal.Round(typeMoney, 2) });
            return typeMoney;
        }

        /// <summary>
        /// 增加投资账户统计数据
        /// </summary>
        /// <param name="name"></param>
        /// <param name="hasAcc"></param>
        /// <returns></returns>
        private decimal AddInvMoneyAcc(string name,out bool hasAcc)
        {
            int typeRowIndex = AddNullRow(name + "(合计)");

            AccInvSys accSys = new AccInvSys();
            // Investment accounts are fetched separately from the list BindData passes to
            // AddTypeAcc, using the same owner and "using" filter.
            IList<AccInvInfo> ls = accSys.GetListAll(cmsFinance.SelectId, "using");
            hasAcc = false;

            //取得账户余额
            decimal invTotalMoney = 0;
            foreach (AccInvInfo acc in ls)
            {
                // Only non-zero balances of investment accounts that are not stock, fund or bond
                // accounts count, so this block covers their cash portion alone.
                if (acc.Balance != 0 && acc.AccType != emAccType.Stock &&
                    acc.AccType != emAccType.Fund && acc.AccType != emAccType.Bonds)
                {
                    if (chkAccOut.Checked || acc.StatBit != emAccStat.StatOut)
                    {
                        decimal m = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
                        invTotalMoney += m;
                        int rowIndex = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId),
                            acc.MoneyName, acc.Balance, m, acc.Id);
                        if (acc.Balance < 0)
                        {
                            WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 4);
                            WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 3);
                        }

                        WinUIComm.AddProBar();
                        hasAcc = true;
                    }
                }
            }

            if (!hasAcc)
            {
                dvUser.Rows.RemoveAt(typeRowIndex);    //类型合计
            }
            else
            {   //增加显示统计信息
                dvUser.Rows[typeRowIndex].Cells[4].Value = invTotalMoney;
                if (invTotalMoney < 0)
                    WinUIComm.SetDvCellFontRed(dvUser, typeRowIndex, 4);

                // The chart label is fixed rather than taken from the name argument.
                catIn.Series["Ser"].Points.AddXY("投资账户", new object[] { Decimal.Round(invTotalMoney, 2) });
            }

            return invTotalMoney;
        }

        /// <summary>
        /// 增加信用卡透支统计数据
        /// </summary>
        /// <param name="name"></param>
        /// <param name="hasAcc"></param>
        /// <returns></returns>
        private decimal AddCard(string name, out bool hasAcc)
        {
            hasAcc = false;

            int typeRowIndex = AddNullRow(name + "(合计)");

            AccCreditCardSys accSys = new AccCreditCardSys();
            IList<AccCreditCardInfo> ls = accSys.GetList(cmsFinance.SelectId, "using");

            //取得账户余额
            decimal totalMoney = 0;
            foreach (AccCreditCardInfo acc in ls)
            {
                if (chkAccOut.Checked || acc.StatBit != emAccStat.StatOut)
                {
                    // The credit limit, not the balance, is what this block counts, and there is
                    // no zero filter, so a zero-limit card still gets a row.
                    decimal m = acc.LimitMoney;
                    decimal defm = MoneySys.GetDefConvert(acc.MoneyName, m);
                    totalMoney += defm;
                    int rowIndex = dvUser.Rows.Add("    " + acc.Name + "(透支限额)", PerOrgSys.GetFinanceName(acc.OwnerId),
                        acc.MoneyName, m, defm, acc.Id);
                    // The red marking depends on the limit being negative, not on the balance.
                    if (m < 0)
                    {
                        WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 4);
                        WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 3);
                    }

                    WinUIComm.AddProBar();
                    hasAcc = true;
                }
            }

            if (!hasAcc)
            {
                dvUser.Rows.RemoveAt(typeRowIndex);    //类型合计
            }
            else
            {   //增加显示统计信息
                dvUser.Rows[typeRowIndex].Cells[4].Value = totalMoney;
                if (totalMoney < 0)
                    WinUIComm.SetDvCellFontRed(dvUser, typeRowIndex, 4);
                catIn.Series["Ser"].Points.AddXY("信用卡(透支限额)", new object[] { Decimal.Round(totalMoney, 2) });
            }

            return totalMoney;
        }

        /// <summary>
        /// 设置标题等字样
        /// </summary>
        private void SetTitel()
        {
            // Centers the title in its panel: with a panel width of 633 and a label width of 129,
            // Left becomes (633 - 129) / 2 = 252.
            lblTitle.Text = tsbtnPer.Text + " 可用资金表";
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        /// <summary>
        /// The button caption is updated before BindData because SetTitel builds the heading from
        /// that caption.
        /// </summary>
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        #region 其他
        /// <summary>
        /// Recenters the title and keeps the chart panel matched to the table width and form
        /// height.
        /// </summary>
        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
            panChart.Size = new Size(panTable.Width, this.Height - 80);
        }

        /// <summary>
        /// 切换显示和表格
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Wired only to rbtnTable, yet it still runs on every switch because checking either
            // radio button changes rbtnTable. The underline shows only in chart mode.
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }
        #endregion

        #region 打印
        private string GetTitle()
        {
            // Produces an HTML header containing the title, the statistics time and the creation
            // date, which are read from the labels as they currently read.
            StringBuilder sbReplaceTitle = new StringBuilder();
            sbReplaceTitle.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sbReplaceTitle.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sbReplaceTitle.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='4' align='right'>" + lblStatDate.Text + "</td></tr></table>");

            return sbReplaceTitle.ToString();
        }

        /// <summary>
        /// 显示面板提示消息
        /// </summary>
        /// <param name="s"></param>
        public override void DisMsg(string s)
        {
            // Forwards the message to the hidden message label in the top bar.
            lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Prints whatever the grid currently holds, so it reflects the last BindData.
            Print(dvUser, GetTitle(), "", "可用资金表");
        }
        #endregion

        #region 导出
        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // Wired to the export menu's ItemClick; the chosen format is read from
            // cmsOut.SelectType at click time.
            DoOut(dvUser, GetTitle(), "", "可用资金表", cmsOut.SelectType);
        }
        #endregion

        #region 右键菜单
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
    }
}

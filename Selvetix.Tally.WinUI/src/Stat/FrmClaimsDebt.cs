/*
 * Claims and debt table. BindData clears the grid and calls AddRows. AddRows loads the in-use debt
 * accounts of the person chosen in cmsFinance and adds a claims group and a debt group, each with
 * a subtotal row above its accounts, then a net total row. Amounts are converted to the default
 * currency. Column 7 holds converted amounts and hidden column 8 holds the account id, or "acc" on
 * summary rows. Print and export reuse the grid under an HTML header built from the title labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 债权债务表：使用中的债权、债务账户及其本金余额，合计折算为默认币种。
    /// 按所属人列出账户的表（保险一览表）由此派生，只换列和行。
    /// </summary>
    public partial class FrmClaimsDebt : FrmStat
    {
        public FrmClaimsDebt()
        {
            InitializeComponent();
            cmsFinance.BindItem();
            // The converted-amount header carries the default currency's name, so it follows
            // whatever MoneySys.MoneyDef is at construction.
            colDefBalance.HeaderText = MoneySys.MoneyDef.Name + "本金";
        }

        /// <param name="perId">指定账户所属人</param>
        public FrmClaimsDebt(string perId)
            : this()
        {
            // The items were bound by this() first, so the id can be selected. The selection is
            // set before Load, so the first BindData already filters by this person.
            cmsFinance.SelectId = perId;
            tsbtnPer.Text = cmsFinance.Text;
        }

        /// <summary>
        /// 表名：标题、打印和导出用
        /// </summary>
        protected string TableName
        {
            get { return lblAllTitle.TextTitle; }
            set { lblAllTitle.TextTitle = value; }
        }

        private void FrmClaimsDebt_Load(object sender, EventArgs e)
        {
            // Only the header cell of the account column is left aligned. The header style default
            // stays centred.
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            BindData();
        }

        public override void BindData()
        {
            Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            // Lets the wait cursor and status text paint before the data is loaded.
            Application.DoEvents();
            lblSDate.Text = "统计时间:" + DateTime.Now.ToString();
            SetTitel();

            dvUser.SuspendLayout();
            // Cleared on every bind, so switching person or refreshing does not append duplicate
            // rows.
            dvUser.Rows.Clear();
            AddRows();
            dvUser.ResumeLayout();

            dvUser.Focus();
            // Focus followed by clearing CurrentCell leaves no row highlighted.
            dvUser.CurrentCell = null;
            // Closes the progress bar that AddRows opened with the account count.
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 加入表的各行，按账户数起进度条
        /// </summary>
        protected virtual void AddRows()
        {
            IList<AccDebtInfo> ls = new AccDebtSys().GetList(cmsFinance.SelectId, "using");
            // Sized to the whole list. AddTypeAcc advances it once per account it adds.
            WinUIComm.InitProbar(ls.Count);
            // 债务账户的余额为负，总计即为净债权。
            decimal total = AddTypeAcc(ls, "债权(待收本金)", emAccType.Claims) + AddTypeAcc(ls, "债务(待还本金)", emAccType.Debt);
            // Example: claims 5000 plus debts -3000 gives 2000. Debts of -6000 would give -1000,
            // shown in red.
            int r = dvUser.Rows.Add("净债权总计", null, null, null, null, null, null, total, "acc");
            dvUser.Rows[r].DefaultCellStyle.ForeColor = Color.DarkCyan;
            if (total < 0) WinUIComm.SetDvCellFontRed(dvUser, r, 7);
        }

        /// <summary>
        /// 增加一类账户及其合计行，返回折算为默认币种的合计
        /// </summary>
        private decimal AddTypeAcc(IList<AccDebtInfo> ls, string name, emAccType t)
        {
            // The subtotal row is added empty before its accounts, so it sits above them. Its
            // amount is filled in once the loop has summed them.
            int typeRow = dvUser.Rows.Add(name + "(合计)", null, null, null, null, null, null, null, "acc");
            dvUser.Rows[typeRow].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            decimal typeMoney = 0;
            foreach (AccDebtInfo acc in ls)
            {
                if (acc.AccType != t)
                    continue;
                // Each balance is converted before summing, so accounts in different currencies
                // add up in the default currency. The raw balance stays in column 6.
                decimal m = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
                typeMoney += m;
                int r = dvUser.Rows.Add("    " + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), acc.OrgName,
                    acc.IoMode.ToString(), acc.BeginDate, acc.MoneyName, acc.Balance, m, acc.Id);
                // A negative balance is marked red in both the original and the converted column.
                if (acc.Balance < 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, r, 6);
                    WinUIComm.SetDvCellFontRed(dvUser, r, 7);
                }
                WinUIComm.AddProBar();
            }
            dvUser.Rows[typeRow].Cells[7].Value = typeMoney;
            if (typeMoney < 0) WinUIComm.SetDvCellFontRed(dvUser, typeRow, 7);
            return typeMoney;
        }

        private void SetTitel()
        {
            lblTitle.Text = tsbtnPer.Text + " " + TableName;
            // Re-centred whenever the text changes or the form resizes. Integer division may leave
            // the label one pixel off-centre.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void FrmClaimsDebt_Resize(object sender, EventArgs e)
        {
            SetTitel();
        }

        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            // Built from lblTitle.Text, so the printed heading names the currently selected
            // person.
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            // colspan is the column count less 3: 6 here, 8 in the insurance table.
            sb.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='" + (dvUser.Columns.Count - 3) + "' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", TableName);
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // Exports in the format chosen in the menu, with the same header as printing.
            DoOut(dvUser, GetTitle(), "", TableName, cmsOut.SelectType);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
    }
}

/*
 * Lists debt or receivable accounts for the selected person, status and account type in dvUser. It
 * totals their outstanding principal in the default currency. The constructor registers dvUser as
 * DvMain for the base list. BindList rebuilds every row on each call and relabels the party and
 * balance columns when the type is Debt.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    internal partial class FrmAccListDebt : FrmAccList
    {
        public FrmAccListDebt()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates dvUser.
            DvMain = this.dvUser;
            this.lblMoney.Text = "合计（按" + MoneySys.MoneyDef.Name + ")";
        }

        public override void BindList()
        {
            base.BindList ();

            emAccType accType = DisAccType.AccType;

            IList<AccDebtInfo> infoList = new AccDebtSys().GetList(DisPerId, DisAccStatu, accType);

            decimal balan = 0.0M;
            string moneyName = MoneySys.MoneyDef.Name;

            this.dvUser.SuspendLayout();
            // Clearing first makes each call replace the previous rows rather than append to them.
            dvUser.Rows.Clear();
            int rowindex;
            foreach (AccDebtInfo info in infoList)
            {
                // Values must follow the designer's column order; the cell and column indexes
                // below rely on it.
                // The row is filled before it is added: adding may select it (Mono), and the
                // selection handler reads its colId.
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dvUser, new object[]{   GetStateImg(info.State),
                            info.Name,                                 info.BeginDate,                               info.MoneyName,
                            PerOrgSys.GetFinanceName(info.OwnerId),    info.OrgName,  info.IoMode.ToString(),        info.Balance,
                            info.Id,info.SortNO});
                rowindex = dvUser.Rows.Add(row);
                // Closed accounts get a tooltip on the state image cell and the name cell.
                if (info.State == emAccState.Logout)
                {
                    this.dvUser.Rows[rowindex].Cells[0].ToolTipText = this.dvUser.Rows[rowindex].Cells[1].ToolTipText = "已销户";
                }

                // Zero or negative balances are drawn in red in column 7, the principal column.
                if (info.Balance <= 0)
                {
                    SetDvMainCellFontColorRed(rowindex, 7);
                }

                //余额合计
                if (info.MoneyName != moneyName)
                {
                    // Balances in other currencies are converted to the default currency before
                    // summing, so the total never mixes currencies.
                    balan += MoneySys.GetDefConvert(info.MoneyName, info.Balance);
                }
                else
                {
                    balan += info.Balance;
                }
            }
            this.dvUser.ResumeLayout();

            // Debt accounts are labelled as principal to repay and other types as principal to
            // collect. N2 gives two decimals with culture grouping, e.g. balances 100 and 250.5
            // total 350.50.
            this.lblBalan.Text = (accType == emAccType.Debt ? "待还" : "待收") + "本金合计：" + balan.ToString("N2");

            // For Debt, the headers of columns 4 and 5 swap creditor and debtor, and columns 6 and
            // 7 take repayment wording.
            if (accType == emAccType.Debt)
            {
                this.dvUser.Columns[4].HeaderText = "债务人";
                this.dvUser.Columns[5].HeaderText = "债权人";

                this.dvUser.Columns[6].HeaderText = "还款方式";
                this.dvUser.Columns[7].HeaderText = "待还本金";
            }
        }
    }
}

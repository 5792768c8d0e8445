/*
 * Shows a debt account's details in a tabbed form. Load fetches the account record for the
 * inherited Acc, fills the info tab through BindMsg and hands Acc to the record list, plan,
 * schedule and monthly chart controls. The chart binds at once, while the schedule binds only when
 * its tab is selected. For the 不定 and 一次性 modes the schedule tab is removed and the period group
 * is disabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Finance;

namespace Selvetix.Tally.WinUI.Acc
{
    internal sealed partial class FrmAccInfoDebt : FrmAccInfo
    {
        /// <summary>
        /// Set in Load. BindMsg reads it, so BindMsg must run only after the null check there.
        /// </summary>
        private AccDebtInfo debtAcc;

        public FrmAccInfoDebt()
        {
            InitializeComponent();
        }

        private void FrmAccInfoMoney_Load(object sender, EventArgs e)
        {
            // With no account, or no debt record for it, the labels keep the text set by the
            // designer.
            if (this.Acc == null) return;

            debtAcc = new AccDebtSys().GetOne(Acc.Id);

            if (debtAcc == null) return;

            // Removing the tab means ftbMain_SelectedIndexChanged can never match tpIO for these
            // modes.
            if (debtAcc.IoMode == emDebtIOMode.不定 ||
                debtAcc.IoMode == emDebtIOMode.一次性)
            {
                ftbMain.TabPages.Remove(this.tpIO);
            }

            BindMsg();

            ucRec.Acc = Acc;
            // Shows one year of records, measured from the current time.
            ucRec.SelectDate = DateTimeExt.GetStart_End(emDateRange.OneYear, DateTime.Now);
            ucAccPlan.Acc = Acc;
            ucAccDebtIO.Acc = Acc;

            this.ucAccMonthFlowColumn.DateRange = emDateRange.OneYear;
            this.ucAccMonthFlowColumn.Acc = this.Acc;
            this.ucAccMonthFlowColumn.BindData();
        }

        private void BindMsg()
        {
            bool isFinancing = debtAcc.AccType == emAccType.Debt;

            lblBalance.Text = debtAcc.Balance.ToString("N2");
            lblBeginDate.Text = debtAcc.BeginDate.ToString("yyyy-MM-dd");
            // Appends the date to the caption set by the designer, so calling BindMsg a second
            // time would add the date again.
            lblCreate.Text += debtAcc.CreateTime.ToString("yyyy-MM-dd");
            lblUpdata.Text += debtAcc.UpdateTime.ToString("yyyy-MM-dd");
            lblMoney.Text = debtAcc.MoneyName;
            lblName.Text = debtAcc.Name;

            // An empty OrganId gives an empty name without a lookup.
            string orgName = debtAcc.OrganId == "" ? "" : new PerOrgSys().GetOne(debtAcc.OrganId).Name;
            // For Debt accounts the two parties are swapped, so the owner label shows the
            // organisation and the organisation label shows the owner.
            lblOwnerPer.Text = isFinancing ? orgName : PerOrgSys.GetFinanceName(debtAcc.OwnerId);
            lblOrgName.Text = isFinancing ? PerOrgSys.GetFinanceName(debtAcc.OwnerId) : orgName;

            lblRemark.Text = debtAcc.Remark;
            lblState.Text = debtAcc.State == emAccState.Logout ? "已注销" : "正常";

            // A zero balance is shown in red as well.
            if (debtAcc.Balance <= 0)
            {
                lblBalance.ForeColor = Color.Red;
            }
            if (debtAcc.State == emAccState.Logout)
            {
                lblState.ForeColor = Color.Red;
            }

            lblIOMode.Text = debtAcc.IoMode.ToString();
            lblRate.Text = debtAcc.Rates.ToString() + "%";
            lblPrnp.Text = debtAcc.PrnpCount.ToString("N");

            if (debtAcc.IoMode == emDebtIOMode.不定 || debtAcc.IoMode == emDebtIOMode.一次性)
            {
                gboxSk.Enabled = false;
                gboxSk.BackColor = Color.WhiteSmoke;

                lblPeriod.Text = "";
                lblCly.Text = "";
                lblPer.Text = "";
                lblAlready.Text = "";

                if (debtAcc.IoMode == emDebtIOMode.一次性)
                {
                    this.lblNSkDate.Visible = this.lblSkDate.Visible = true;
                    this.lblSkDate.Text = debtAcc.FirstDate.ToString("yyyy-MM-dd");
                }
            }
            else
            {
                lblPeriod.Text = debtAcc.Period.ToString() + " " + FinanceHelper.GetPeriodTypeName(debtAcc.PeriodType);
                lblCly.Text = debtAcc.IoCycle.ToString() + " " + FinanceHelper.GetPeriodTypeName(debtAcc.IoCycleType);
                lblPer.Text = debtAcc.PeriodTotle.ToString();
                lblAlready.Text = debtAcc.PeriodAlready.ToString();
            }

            // Debt accounts change the collection captions to repayment wording, and the captions
            // left unchanged keep the designer text.
            if (isFinancing)
            {
                lblNBalance.Text = "待还本金:";
                lblNPrnp.Text = "债务总额:";
                lblNIOMode.Text = "还款方式:";
                lblNDate.Text = "借入日期:";

                gboxSk.Text = "还款";
                lblNCly.Text = "还款频率:";
                lblNAlready.Text = "已还期数:";
            }
        }

        /// <summary>
        /// Rebinds the schedule each time its tab is selected, not only the first time.
        /// </summary>
        private void ftbMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ftbMain.SelectedTab == this.tpIO)
            {
                ucAccDebtIO.BindData();
            }
        }
    }
}

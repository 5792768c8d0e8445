/*
 * Fills the house-asset account view. On load, it reads the account's investment record and the
 * first goods record tied to it, writes their figures into the info-tab labels, then gives the
 * same account to the records list (with a ThisFnMonth date range around now) and to the plan
 * control. If the account, its record or its goods list is missing, the labels keep their designer
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;


namespace Selvetix.Tally.WinUI.Acc
{
    internal sealed partial class FrmAccInfoHouse : FrmAccInfo
    {
        public FrmAccInfoHouse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BindMsg returning early stops only the label filling; the list and plan controls still
        /// receive the account.
        /// </summary>
        private void FrmAccInfoMoney_Load(object sender, EventArgs e)
        {
            BindMsg();
            ucRec.SelectDate = Selvetix.Comm.SysComm.DateTimeExt.GetStart_End(Selvetix.Comm.SysComm.emDateRange.ThisFnMonth, System.DateTime.Now);
            ucRec.Acc = Acc;
            ucAccPlan.Acc = Acc;
        }

        private void BindMsg()
        {
            if (this.Acc == null)
                return;
            DataInfo.AccInvInfo aii = new Business.AccInvSys().GetOne(this.Acc.Id);
            if (aii == null)
                return;
            System.Collections.Generic.IList<DataInfo.GoodsInfo> gs = new Business.GoodsSys().GetGoodsByAcc(aii.Id);
            if (gs.Count < 1)
                return;
            DataInfo.GoodsInfo g = gs[0];
            // Both dates are appended to the designer caption text instead of replacing it.
            lblCreate.Text += aii.CreateTime.ToString("yyyy-MM-dd");
            lblUpdata.Text += aii.UpdateTime.ToString("yyyy-MM-dd");
            lblMoney.Text = aii.MoneyName;
            lblName.Text = aii.Name;
            lblOwnerPer.Text = Admin.PerOrg.PerOrgHelper.GetFinanceName(aii.OwnerId);
            lblRemark.Text = aii.Remark;
            lblAccStatu.Text = aii.State == DataInfo.emAccState.Logout ? "已注销" : "正常";

            if (aii.Balance <= 0)
                lblBalance.ForeColor = System.Drawing.Color.Red;
            if (aii.State == DataInfo.emAccState.Logout)
                lblAccStatu.ForeColor = System.Drawing.Color.Red;

            lblType.Text = Business.AccSys.GetAccTypeByType(Acc.AccType, AccUIType.All).Name;
            lblBalance.Text = aii.Balance.ToString("N2");
            lblBeginDate.Text = aii.BeginDate.ToString("yyyy-MM-dd");
            lblCost.Text = g.Cost.ToString("N2");
            lblIncome.Text = g.Income.ToString("N2");
            lblFees.Text = g.Fees.ToString("N2");

            // Floating gain: valuation 120, income 10, fees 5 and cost 100 give 25, which the next
            // lines show as 25.00 and 25.00%.
            decimal tmp = g.Valuation + g.Income - g.Fees - g.Cost;
            lblFIncome.Text = tmp.ToString("N2");
            // A zero cost leaves the rate blank rather than dividing by zero.
            lblLv.Text = g.Cost == 0 ? "" : (tmp / g.Cost * 100).ToString("N2") + "%";
            lblHouseStatu.Text = g.State;

            lblDebtAcc.Text =aii.MoneyAccId==string.Empty?"": Business.AccSys.AccBriefCache[aii.MoneyAccId].Name;
        }
    }
}

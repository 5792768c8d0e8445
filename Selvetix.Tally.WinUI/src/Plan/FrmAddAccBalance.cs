/*
 * A dialog that adds or edits a reminder for when an account balance goes below or above an
 * amount, with PlanType deciding which. The parameterless constructor leaves the form in add mode,
 * and the planId constructor loads the stored plan and switches to edit mode. Load fills the
 * controls from that plan. Choosing an account proposes a name. Save either builds a new plan
 * through PlanSys or writes the edited fields back into the loaded plan, then hands it to the
 * shared Save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改账户余额高于、低于提醒
    /// </summary>
    public sealed class FrmAddAccBalance : FrmPlanAddDlg
    {
        public FrmAddAccBalance()
        {
            InitializeComponent();
        }

        public FrmAddAccBalance(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            // The plan is loaded here, before the form loads, so the Load handler can fill the
            // controls from it.
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddAccBalance_Load(object sender, EventArgs e)
        {
            // This is set before anything else because cbxAcc_SelectedChange reuses this label
            // text inside the name it proposes.
            lblAmount.Text = PlanType == emPlanType.AccMinBalaAwake ? "余额低于" : "余额高于";
            if (_isAdd) return;
            AccBrief acc;
            // If the account is not in the cache, the combo stays empty and saving stops at the
            // selection check.
            if (AccSys.AccBriefCache.TryGetValue(_planInfoEdit.AccMainId, out acc)) cbxAcc.SelectedAcc = acc;
            txtName.Text = _planInfoEdit.Name;
            // N2 shows two decimals with group separators, for example 1,234.50.
            ctxtMoney.NumText = _planInfoEdit.Amount.ToString("N2");
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            // With no account selected, the default currency name is shown.
            lblMoneyName.Text = acc == null ? MoneySys.MoneyDef.Name : acc.MoneyName;
            // This runs only in add mode, so an edited plan keeps its stored name. For example, an
            // account named Cash with the below wording gives "Cash余额低于 提醒".
            if (acc != null && _isAdd) txtName.Text = acc.Name + lblAmount.Text + " 提醒";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each check returns on its first failure, before any plan is built.
            if (!ValidName("请填写提醒名称！")) return;
            if (cbxAcc.ValidIsNull()) return;
            if (!ctxtMoney.ValidNumText()) return;
            PlanInfo plan;
            if (_isAdd)
            {
                plan = new PlanSys().BuildAccBalanInfo(txtName.Text.Trim(), cbxAcc.SelectedAcc.Id, ctxtMoney.Value, PlanType, txtRemark.Text.Trim(), false);
            }
            else
            {
                // Edit mode changes the loaded object in place, and its PlanType and other stored
                // fields are left as they were.
                plan = _planInfoEdit;
                plan.Name = txtName.Text.Trim();
                plan.Remark = txtRemark.Text.Trim();
                plan.AccMainId = cbxAcc.SelectedAcc.Id;
                plan.Amount = ctxtMoney.Value;
            }
            Save(plan);
        }

        #region 窗体设计器生成的代码

        private ComboBoxAcc cbxAcc;
        private CalcEdit ctxtMoney;
        private Label lblAmount;
        private Label lblMoneyName;

        /// <summary>
        /// SetDlg gets height 0 because the account row and the amount row fit in the base gap
        /// between the name and the remark.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxAcc = new ComboBoxAcc();
            this.ctxtMoney = new CalcEdit();
            this.lblAmount = new Label();
            this.lblMoneyName = new Label();
            Label lblAcc = new Label();
            lblAcc.AutoSize = true;
            lblAcc.Location = new Point(12, 76);
            lblAcc.Text = "账    户";
            this.cbxAcc.Location = new Point(79, 73);
            this.cbxAcc.Size = new Size(200, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new EventHandler(this.cbxAcc_SelectedChange);
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new Point(12, 111);
            this.ctxtMoney.Location = new Point(79, 108);
            this.ctxtMoney.Size = new Size(120, 21);
            this.ctxtMoney.TabIndex = 2;
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new Point(205, 111);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Load += new EventHandler(this.FrmAddAccBalance_Load);
            SetDlg("FrmAddAccBalance", 3, 5, 0, lblAcc, this.cbxAcc, this.lblAmount, this.ctxtMoney, this.lblMoneyName);
        }

        #endregion
    }
}

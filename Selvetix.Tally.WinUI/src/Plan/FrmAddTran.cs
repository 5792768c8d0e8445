/*
 * Creates or edits a scheduled transfer plan that moves an amount from an outgoing account to an
 * incoming one. The constructor that takes planId loads the plan into _planInfoEdit and clears
 * _isAdd, and Load then fills the controls from it through BindEdit. Save checks the name, that
 * both accounts are chosen and differ, and the amount. Add or Edit then copies the controls into a
 * PlanInfo, stores it through PlanSys, logs it, refreshes AdminFrm's plan list and closes. Picking
 * an outgoing account rewrites its name inside the plan name and warns when the two accounts'
 * currencies differ.
 */
using System;
using System.Windows.Forms;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Acc;

namespace Selvetix.Tally.WinUI.Plan
{
    public sealed partial class FrmAddTran : FromPlanAddBase
    {
        /// <summary>
        /// Outgoing-account name currently inside txtName. When it is empty, the next pick is
        /// prefixed: "转账计划" plus account "A" gives "A转账计划". After that, picks substitute: switching
        /// to "B" gives "B转账计划".
        /// </summary>
        string _oldAccName = "";
        public FrmAddTran()
        {
            InitializeComponent();
            txtName.Text = "转账计划";
        }

        public FrmAddTran(string planId)
        {
            InitializeComponent();

            _planInfoEdit = new PlanSys().GetOne(planId);
            _isAdd = false;
            this.Text=lblTitle.Text = "修改转账计划";
        }

        private void FrmAddTran_Load(object sender, EventArgs e)
        {
            
            // The default cycle is set first so that, in edit mode, BindEdit's SetCycleByCode
            // overwrites it.
            ucPlanFreq.SetCycleDefault();
            if (!_isAdd)
                BindEdit();
        }

        private void BindEdit()
        {
            // _oldAccName and txtName are filled before cbxAccOut is assigned. A SelectedChange
            // raised by that assignment then replaces the name with itself instead of prefixing it
            // a second time.
            AccBrief outAcc = AccSys.AccBriefCache[_planInfoEdit.AccOutId];
            _oldAccName = outAcc.Name;
            txtName.Text = _planInfoEdit.Name;

            ucPlanFreq.SetCycleByCode(_planInfoEdit.FreqCode,PlanSys.GetTimeRangeCode(_planInfoEdit));
            txtRemark.Text = _planInfoEdit.Remark;
                        
            cbxAccIn.SelectedAcc = AccSys.AccBriefCache[_planInfoEdit.AccMainId];
            cbxAccOut.SelectedAcc = outAcc;
            // "N2" gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50" in a
            // culture that uses commas.
            ctxtMoney.NumText = _planInfoEdit.Amount.ToString("N2");
            chkboxAuto.Checked = _planInfoEdit.AutoDo;
            // Only rbtnRecType11 is set here. For any other type, rbtnRecType0 keeps the Checked
            // state the designer gave it.
            rbtnRecType11.Checked = (_planInfoEdit.RecType == emRecType.Chance);
            // The restart option is offered only when editing and is passed to PlanSys.Edit.
            chkReDo.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写计划名称！");
                txtName.Focus();
                return;
            }
            // The validators show their own messages. Both null checks run before the Id
            // comparison, so SelectedAcc is non-null there.
            if (cbxAccOut.ValidIsNull()) return;
            if (cbxAccIn.ValidIsNull()) return;
            if (cbxAccIn.SelectedAcc.Id == cbxAccOut.SelectedAcc.Id)
            {
                lblMsg.DisMsg("账户不能相同，请重新选择");
                return;
            }
            if (!ctxtMoney.ValidNumText()) return;
            
            if (_isAdd)
            {
                Add();
                return;
            }
            Edit();
        }

        private void Add()
        {
            PlanSys planSys = new PlanSys();
            PlanInfo plan = new PlanInfo();
            plan.Name = txtName.Text.Trim();
            plan.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            plan.Remark = txtRemark.Text.Trim();
            plan.AccMainId = cbxAccIn.SelectedAcc.Id;
            // The occupying person is taken from the owner of the outgoing account, not the
            // incoming one.
            plan.OccuPerId = cbxAccOut.SelectedAcc.OwnerPerId;
            plan.AccOutId = cbxAccOut.SelectedAcc.Id;
            plan.CateId = "-22"; 
            plan.PlanType = emPlanType.TranPlan;
            plan.Amount= ctxtMoney.Value;

            plan.FreqCode = ucPlanFreq.FreqCode;
            // The plan is passed by ref, so the date fields set here and anything Add writes back
            // are what the log and ReBindPlan receive.
            planSys.SetInfoByDateCode(ucPlanFreq.TimeRangeCode,ref plan);

            plan.AutoDo = chkboxAuto.Checked;
            
            
            if (!planSys.Add(ref plan))
            {
                lblMsg.DisMsg("添加失败！");
                return;
            }
            string msg = "添加转账计划：" + plan.Name;
            LogSys.Add(msg, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(plan);
            WinUIComm.SetStatus(msg);
            this.Close();
        }

        private void Edit()
        {
            PlanSys planSys = new PlanSys();
            _planInfoEdit.Name = txtName.Text.Trim();
            _planInfoEdit.RecType = rbtnRecType0.Checked  ? emRecType.General : emRecType.Chance;
            _planInfoEdit.Remark = txtRemark.Text.Trim();
            _planInfoEdit.AccMainId = cbxAccIn.SelectedAcc.Id;
            _planInfoEdit.OccuPerId = cbxAccOut.SelectedAcc.OwnerPerId;
            _planInfoEdit.AccOutId = cbxAccOut.SelectedAcc.Id;
            _planInfoEdit.CateId = "-22"; 
            _planInfoEdit.Amount = ctxtMoney.Value;
            _planInfoEdit.FreqCode = ucPlanFreq.FreqCode;
            // _planInfoEdit is changed in place before saving. If Edit fails, the dialog stays
            // open and a second Save sends these values again.
            planSys.SetInfoByDateCode(ucPlanFreq.TimeRangeCode, ref _planInfoEdit);
            _planInfoEdit.AutoDo = chkboxAuto.Checked;
            if (!planSys.Edit(_planInfoEdit,chkReDo.Checked))
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            string msg = "修改转账计划：" + _planInfoEdit.Name;
            LogSys.Add(msg, WinUIConfig.UserName);

            AdminFrm.ReBindPlan(_planInfoEdit);
            WinUIComm.SetStatus(msg);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAccOut.SelectedAcc;
            // With no account chosen, the default currency's name is shown.
            lblMoneyName.Text = (acc == null) ? MoneySys.MoneyDef.Name : acc.MoneyName;
            string curAccName = (acc == null) ? "" : acc.Name;
            if (_oldAccName == "")
                txtName.Text = curAccName + txtName.Text;
            else
                txtName.Text = txtName.Text.Replace(_oldAccName, curAccName);
            _oldAccName = curAccName;
            CheckMoneyName();
        }

        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            CheckMoneyName();
        }

        private void CheckMoneyName()
        {
            // The currency check needs both accounts. When one is missing, the message is cleared
            // instead.
            if (cbxAccIn.SelectedAcc == null || cbxAccOut.SelectedAcc == null)
            {
                lblMsg.DisMsg("");
                return;
            }

            if (cbxAccOut.SelectedAcc.MoneyName != cbxAccIn.SelectedAcc.MoneyName)
                lblMsg.DisMsg("账户币种不同，将按照系统存储汇率自动换算！");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}

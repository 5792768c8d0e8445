/*
 * Dialog for adding or editing an income or expense plan, with captions, account label and
 * category type chosen from PlanType. In edit mode the plan is loaded in the constructor and
 * copied into the controls on Load. On save the input is checked, copied into a PlanInfo, stored
 * through PlanSys, logged, pushed to AdminFrm, and then the form closes. The account and category
 * handlers keep the plan name in step with the current selections, using _oldAccName and
 * _oldCateName to track what they last wrote into it.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    public sealed partial class FrmAddIn : FromPlanAddBase
    {
        public FrmAddIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode: the plan is loaded here because BindEdit reads _planInfoEdit when the form
        /// loads.
        /// </summary>
        public FrmAddIn(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddIn_Load(object sender, EventArgs e)
        {
            // Any plan type other than OutPlan is shown as income.
            bool isPayType = PlanType == emPlanType.OutPlan;
            Text = lblTitle.Text = (_isAdd ? "添加" : "修改") + (isPayType ? "支出" : "收入") + "计划";
            lblInName.Text = (isPayType ? "支出" : "收入") + "账户";
            txtName.Text = (isPayType ? "支出" : "收入") + "计划";
            cbxCate.SelectType = isPayType ? emCateDisType.Out : emCateDisType.In;
            // The default cycle is set first so that BindEdit can replace it with the plan's
            // stored codes.
            ucPlanFreq.SetCycleDefault();

            if (!_isAdd)
            {//修改
                BindEdit();
            }
            else
            {
                cbxPer.Text = WinUIConfig.UserName;
            }
        }

        //绑定编辑
        private void BindEdit()
        {
            AccBrief accBrief = AccSys.AccBriefCache[_planInfoEdit.AccMainId];
            CateInfo cateInfo = CateSys.GetCateCache(CateSys.Cate, _planInfoEdit.CateId).Info;

            // Both fragments are recorded before the combo boxes are set. If setting a selection
            // raises SelectedChange, the handler then swaps a fragment for the same text and does
            // not prefix or insert it a second time.
            _oldCateName = "(" + cateInfo.Name + ")";
            _oldAccName = accBrief.Name;

            txtName.Text = _planInfoEdit.Name;
            ucPlanFreq.SetCycleByCode(_planInfoEdit.FreqCode, PlanSys.GetTimeRangeCode(_planInfoEdit));
            txtRemark.Text = _planInfoEdit.Remark;

            cbxAcc.SelectedAcc = accBrief;
            cbxCate.SelectedCate = cateInfo;

            cbxPer.Text = PerOrgSys.GetFinanceName(_planInfoEdit.OccuPerId);
            // Uses two decimal places, so 1234.5 shows as "1,234.50" under a culture that uses a
            // comma as the group separator.
            ctxtMoney.NumText = _planInfoEdit.Amount.ToString("N2");
            chkboxAuto.Checked = _planInfoEdit.AutoDo;
            // Only Chance changes the radio pair; otherwise the designer default rbtnRecType0
            // stays checked.
            rbtnRecType11.Checked = _planInfoEdit.RecType == emRecType.Chance;

            // Only edit mode allows restarting, and its value is passed to PlanSys.Edit.
            chkReDo.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: name, account, category, amount. The first failure stops
            // the save, and a name of only spaces counts as empty.
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写计划名称！");
                txtName.Focus();
                return;
            }
            if (cbxAcc.ValidIsNull()) return;
            
            // A missing category opens its list instead of showing a message.
            if (cbxCate.SelectedCate == null)
            {
                cbxCate.ShowDropDown();
                return;
            }

            if (!ctxtMoney.ValidNumText()) return;

            if (_isAdd)
            {
                Add();
            }
            else
            {
                Edit();
            }


        }

        private void Add()
        {
            PlanSys planSys = new PlanSys();
            PlanInfo planInfo = new PlanInfo();
            planInfo.Name = txtName.Text.Trim();
            planInfo.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            planInfo.Remark = txtRemark.Text.Trim();
            planInfo.AccMainId = cbxAcc.SelectedAcc.Id;
            planInfo.OccuPerId = cbxPer.SelectedID;
            planInfo.PlanType = PlanType;
            planInfo.CateId = cbxCate.SelectedCate.Id;
            planInfo.Amount = ctxtMoney.Value;
            planInfo.FreqCode = ucPlanFreq.FreqCode;
            // The time-range code is turned into the plan's date fields on the same object, which
            // is passed by ref.
            planSys.SetInfoByDateCode(ucPlanFreq.TimeRangeCode, ref planInfo);
            planInfo.AutoDo = chkboxAuto.Checked;

            // On failure the form stays open so the user can retry.
            if (!planSys.Add(ref planInfo))
            {
                lblMsg.DisMsg("添加失败！");
                return;
            }
            string logMsg = "添加" + (PlanType == emPlanType.OutPlan ? "支出" : "收入") + "计划：" + planInfo.Name;
            LogSys.Add(logMsg, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(planInfo);
            WinUIComm.SetStatus(logMsg);
            Close();
        }

        private void Edit()
        {
            PlanSys planSys = new PlanSys();
            _planInfoEdit.Name = txtName.Text.Trim();
            _planInfoEdit.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            _planInfoEdit.Remark = txtRemark.Text.Trim();
            _planInfoEdit.AccMainId = cbxAcc.SelectedAcc.Id;
            _planInfoEdit.OccuPerId = cbxPer.SelectedID;
            _planInfoEdit.CateId = cbxCate.SelectedCate.Id;
            _planInfoEdit.Amount = ctxtMoney.Value;
            _planInfoEdit.FreqCode = ucPlanFreq.FreqCode;
            planSys.SetInfoByDateCode(ucPlanFreq.TimeRangeCode, ref _planInfoEdit);
            _planInfoEdit.AutoDo = chkboxAuto.Checked;

            // The second argument is whether the restart box is checked.
            if (!planSys.Edit(_planInfoEdit, chkReDo.Checked))
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            var logMsg = "修改" + (PlanType == emPlanType.OutPlan ? "支出" : "收入") + "计划：" + _planInfoEdit.Name;
            LogSys.Add(logMsg,WinUIConfig.UserName);
            AdminFrm.ReBindPlan(_planInfoEdit);
            WinUIComm.SetStatus(logMsg);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// These hold the account name and the "(category)" text that were last written into
        /// txtName, so the next change can find and replace them.
        /// </summary>
        string _oldAccName = "", _oldCateName = "";

        //账户改变
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            var accInfo = cbxAcc.SelectedAcc;
            // With no account selected, the label falls back to the default currency name.
            lblMoneyName.Text = (accInfo == null) ? Business.MoneySys.MoneyDef.Name : accInfo.MoneyName;

            var newName= (accInfo==null)?"":accInfo.Name;

            // Example: "支出计划" with account 现金 becomes "现金支出计划", and switching to 银行卡 replaces
            // every 现金 to give "银行卡支出计划".
            if (_oldAccName == "")
                txtName.Text = newName + txtName.Text;
            else
                txtName.Text = txtName.Text.Replace(_oldAccName, newName);
            _oldAccName = newName;
        }

        //分类改变
        private void cbxCate_SelectedChange(object sender, EventArgs e)
        {
            var newName = (cbxCate.SelectedCate == null) ? "" : "(" + cbxCate.SelectedCate.Name + ")";
            
            // The category fragment goes right after the account name, or at the end of a text
            // shorter than that name. For example, "现金支出计划" with category 餐饮 becomes
            // "现金(餐饮)支出计划".
            if (_oldCateName == "")
                txtName.Text = txtName.Text.Insert(Math.Min(_oldAccName.Length, txtName.Text.Length), newName);
            else
                txtName.Text = txtName.Text.Replace(_oldCateName, newName);
            // Clearing the category replaces the old fragment with "" and resets this field, so
            // the next selection is inserted again.
            _oldCateName = newName;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}

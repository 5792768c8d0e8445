/*
 * Creates or edits an insurance account, with the first constructor for a new record and the
 * second for an existing one. The Load handler either fills defaults or calls EditBind, which
 * copies the stored account into the controls and loads its current plans. btnSave_Click reads the
 * controls back into an AccInsureInfo, encodes the payment schedule as a frequency code, and
 * builds the matching plans with GetPlanLs. It then hands everything to AccInsureSys Add or Edit,
 * and only a return of 1 refreshes the caller through ReBindAcc, logs the action and closes the
 * form. The other handlers keep dependent controls consistent: the insurance type swaps the
 * insured-party input, and the currency restricts both account pickers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddInsureBus : Form
    {
        /// <summary>
        /// Set by the constructor and later changed by cbxType_SelectedIndexChanged; it decides
        /// whether the insured party is free text or a picked person.
        /// </summary>
        private emInsureType _iseType;
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// Only set in edit mode; btnSave_Click writes into this same object when editing.
        /// </summary>
        private AccInsureInfo _acc;
        /// <summary>
        /// Filled by EditBind and passed to Edit together with the newly built plans.
        /// </summary>
        private IList<PlanInfo> _oldPlanLs;
        private bool _isEdit;

        /// <summary>
        /// New-record mode: _isEdit stays false and _acc stays null.
        /// </summary>
        public FrmAddInsureBus(IAccAddOrEdit from, emInsureType iseType) {
            InitializeComponent();
            _fromFrm = from; 
            _iseType = iseType;
        }

        /// <summary>
        /// Edit mode: a must not be null, since its IseType is read at once.
        /// </summary>
        public FrmAddInsureBus(IAccAddOrEdit from, AccInsureInfo a) {
            InitializeComponent();
            _fromFrm = from;
            _acc = a;
            _iseType = a.IseType;
            _isEdit = true;
        }

        private void FrmAddInsureBus_Load(object sender, EventArgs e) {
            // Each cbxType item must match an emInsureType name exactly, because setting the text
            // selects the item and the change handler parses it back with Enum.Parse.
            cbxType.Text = _iseType.ToString();
            txtName.Text = "保险";
            cbxAccPay.SetNullAsText("<不考虑资金来源>");
            cbxAccPlan.SetNullAsText("<不考虑资金来源>");
            if (_isEdit) {
                EditBind();
            } else {
                // A new account starts with both account pickers limited to the default currency.
                cbxAccPlan.AllowMoney = cbxAccPay.AllowMoney = MoneySys.MoneyDef.Name;
                dtpEndDate.Value = DateTime.Now.AddYears(1);
                SetIseType();
                // Index 1 is monthly payment; setting it also runs
                // cbxPayMode_SelectedIndexChanged, which enables the year count and the end date.
                cbxPayMode.SelectedIndex = 1;
                dtpPlanStart.Value = DateTime.Now.AddDays(1);
                dtpPlanEnd.Value = dtpPlanStart.Value.AddYears(1);
                cbxFinance.Text = WinUIConfig.UserName;
                lblRemark.Text = "新建保险账户";
            }
        }

        /// <summary>
        /// Type, currency and payment account are disabled here, so in edit mode they keep their
        /// stored values.
        /// </summary>
        private void EditBind() {
            lblRemark.Text = "编辑保险账户。将删除并重新生成此账户的计划";
            cbxType.Enabled = cbxMoney.Enabled = cbxAccPay.Enabled = false;
            txtName.Text = _acc.Name;
            txtNO.Text = _acc.AccNO;
            txtRemark.Text = _acc.Remark;
            cbxOrg.SelectedID = _acc.OrganId;
            cbxMoney.Text = _acc.MoneyName;
            cbxAccPlan.AllowMoney = _acc.MoneyName;
            cbxFinance.SelectedID = _acc.IsePerId;
            if (_iseType == emInsureType.财产保险) {
                txtWas.Text = _acc.WasIsePerName;
            } else {
                cbxWasIsePer.SelectedID = _acc.WasIsePerId;
            }

            dtpStartDate.Value = _acc.StartDate;
            // A null EndDate means the policy is lifelong; the end picker still gets start plus
            // one year as a placeholder.
            if (_acc.EndDate == null) {
                chkAll.Checked = true;
                dtpEndDate.Value = dtpStartDate.Value.AddYears(1);
            } else {
                dtpEndDate.Value = _acc.EndDate.Value;
            }
            ctxtIseMoney.NumText = _acc.IseAmount.ToString("N2");
            ctxtMoneyValue.NumText = _acc.MoneyValue.ToString("N2");
            // This runs after the type handler triggered in Load, so the stored flag replaces the
            // default that SetIseType chose.
            chkInv.Checked = _acc.IsInv;

            // Changing this value runs numPayYear_ValueChanged, which recomputes dtpPlanEnd; the
            // stored start and end dates are assigned afterwards, so the stored end date wins.
            numPayYear.Value = _acc.PayYear;
            dtpPlanStart.Value = _acc.PayDateStart;
            dtpPlanEnd.Value = _acc.PayDateEnd;
            // Only the first two characters of the code decide the mode, for example "Y1.3.15"
            // gives "Y1" and index 3, while "C1" or any other code gives index 0. The code must be
            // at least two characters long.
            switch (_acc.PayMode.Substring(0, 2)) {
                case "M1":
                    cbxPayMode.SelectedIndex = 1;
                    break;
                case "M3":
                    cbxPayMode.SelectedIndex = 2;
                    break;
                case "Y1":
                    cbxPayMode.SelectedIndex = 3;
                    break;
                default:
                    cbxPayMode.SelectedIndex = 0;
                    break;
            }

            // An empty PayAccId means no payment account; any other id is looked up in the account
            // cache.
            cbxAccPlan.SelectedAcc = _acc.PayAccId == "" ? null : AccSys.AccBriefCache[_acc.PayAccId];
            ctxtPaidMoney.NumText = _acc.PaidMoney.ToString("N2");
            ctxtReturnMoney.NumText = _acc.ReturnMoney.ToString("N2");
            ctxtEveryMoney.NumText = _acc.EveryMoney.ToString("N2");
            // Cleared first so that only an existing Awake plan turns it back on; an InsurePay
            // plan turns on chkPlanTally instead.
            chkAwake.Checked = false;

            _oldPlanLs = new PlanSys().GetAccPlan(_acc.Id, true);
            foreach (PlanInfo p in _oldPlanLs) {
                if (p.PlanType == emPlanType.InsurePay) {
                    chkPlanTally.Checked = true;
                } else if (p.PlanType == emPlanType.Awake) {
                    chkAwake.Checked = true;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            string accName = txtName.Text.Trim();
            if (accName == string.Empty) {
                lblMsg.DisMsg("请填写名称");
                txtName.Focus();
                return;
            }

            // Captured before a.Name is overwritten, because in edit mode a is _acc itself.
            string oldName = _isEdit ? _acc.Name : "";
            AccInsureInfo a = _isEdit ? _acc : new AccInsureInfo();
            a.Name = accName;
            a.AccNO = txtNO.Text.Trim();
            a.Remark = txtRemark.Text.Trim();
            a.IseType = _iseType;
            a.OrganId = cbxOrg.SelectedID;
            a.MoneyName = cbxMoney.Text;
            // The policy holder picked in cbxFinance also becomes the account owner.
            a.IsePerId = a.OwnerId = cbxFinance.SelectedID;
            a.IsePerName = cbxFinance.SelectedName;

            // For property insurance the insured item is stored only as text, with an empty id.
            if (_iseType == emInsureType.财产保险) {
                a.WasIsePerId = "";
                a.WasIsePerName = txtWas.Text.Trim();
            } else {
                a.WasIsePerId = cbxWasIsePer.SelectedID;
                a.WasIsePerName = cbxWasIsePer.SelectedName;
            }
            a.BeginDate = a.StartDate = dtpStartDate.Value;
            if (!chkAll.Checked) {
                a.EndDate = dtpEndDate.Value;
            } else {
                a.EndDate = null;
            }
            a.IseAmount = ctxtIseMoney.Value;
            a.MoneyValue = ctxtMoneyValue.Value;
            a.MoneyValueDate = DateTime.Now;
            a.MoneyValueRemark = "开户设立";
            a.IsInv = chkInv.Checked;

            a.PayDateStart = dtpPlanStart.Value;
            a.PayDateEnd = dtpPlanEnd.Value;
            // Example: a pay start on the 15th of month 3 gives "Y1.3.15" for yearly, "M3.15" for
            // quarterly and "M1.15" for monthly; a lump sum gives "C1" with no day.
            string day = "." + a.PayDateStart.Day.ToString();
            switch (cbxPayMode.Text) {
                case "年缴":
                    a.PayMode = "Y1." + a.PayDateStart.Month.ToString() + day;
                    break;
                case "季缴":
                    a.PayMode = "M3" + day;
                    break;
                case "月缴":
                    a.PayMode = "M1" + day;
                    break;
                default:
                    a.PayMode = "C1";
                    break;
            }
            // The control's maximum is 1000, so the cast to int cannot overflow.
            a.PayYear = (int)numPayYear.Value;
            a.PayAccId = cbxAccPlan.SelectedAcc == null ? "" : cbxAccPlan.SelectedAcc.Id;
            a.PaidMoney = ctxtPaidMoney.Value;
            a.ReturnMoney = ctxtReturnMoney.Value;
            a.EveryMoney = ctxtEveryMoney.Value;

            // This payment record is passed only to Add, not to Edit.
            RecInsureInfo recIse = new RecInsureInfo();
            recIse.Remark = "开户记录已交保费";
            string strRet;
            int ret = _isEdit ?
                new AccInsureSys().Edit(_oldPlanLs, a, oldName, GetPlanLs(a), out strRet) :
                new AccInsureSys().Add(ref a, recIse, GetPlanLs(a), cbxAccPay.SelectedAcc, out strRet);
            // Only 1 counts as success; -2 and every other code show the same failure message with
            // the returned text.
            switch (ret) {
                case -2: lblMsg.DisMsg("保存失败" + strRet); break;
                case 1:
                    _fromFrm.ReBindAcc(a);
                    LogSys.Add((_isEdit ? "修改" : "添加") + "保险账户：" + a.Name, WinUIConfig.UserName);
                    Close();
                    break;
                default: lblMsg.DisMsg("保存失败" + strRet); break;
            }
        }

        /// <summary>
        /// Builds zero, one or two system plans from the two checkboxes, using values already
        /// stored in a, so it must be called after a is filled in.
        /// </summary>
        private List<PlanInfo> GetPlanLs(AccInsureInfo a) {
            List<PlanInfo> ls = new List<PlanInfo>();
            if (chkAwake.Checked) {
                PlanInfo p = new PlanInfo();
                p.Name = a.Name + "到期缴费提醒";
                p.AccMainId = a.Id;
                p.Amount = a.EveryMoney;
                // The reminder plan gets 3 here, while the auto-entry plan below gets 0.
                p.AwakeDay = 3;
                p.BeginDate = a.PayDateStart;
                // A lump-sum schedule ("C1") leaves EndDate unset, so the plan has no end.
                if (a.PayMode != "C1") {
                    p.EndDate = a.PayDateEnd;
                }
                p.FreqCode = a.PayMode;
                p.IsSys = true;
                p.PlanType = emPlanType.Awake;
                p.Remark = p.Name + " " + a.PayDateStart.Day.ToString() + "日到缴费期\r\n账户自动创建的固定计划";
                ls.Add(p);
            }

            if (chkPlanTally.Checked) {
                PlanInfo p = new PlanInfo();
                p.Name = a.Name + "缴费自动记账计划";
                p.AccMainId = a.Id;
                p.Amount = a.EveryMoney;
                p.AwakeDay = 0;
                p.BeginDate = a.PayDateStart;
                if (a.PayMode != "C1") {
                    p.EndDate = a.PayDateEnd;
                }
                p.FreqCode = a.PayMode;
                p.IsSys = true;
                p.PlanType = emPlanType.InsurePay;
                p.OccuPerId = a.OwnerId;
                p.AccOutId = a.PayAccId;
                p.AutoDo = true;
                // Investment accounts record each payment as an Invest entry, and all other
                // accounts record it as a General entry.
                p.RecType = a.IsInv ? emRecType.Invest : emRecType.General;
                p.Remark = p.Name + " 到期缴费自动记账。\r\n账户自动创建的固定计划";
                ls.Add(p);
            }
            return ls;
        }

        private void SetIseType() {
            if (_iseType == emInsureType.财产保险) {
                txtWas.Visible = true;
                cbxWasIsePer.Visible = false;
                lblWas.Text = "投保物品";
            } else {
                txtWas.Visible = false;
                cbxWasIsePer.Visible = true;
                lblWas.Text = "被保险人";
            }
            // The investment checkbox is turned on by default only for the investment-dividend
            // type.
            chkInv.Checked = _iseType == emInsureType.投资分红保险;
        }

        private void cbxType_SelectedIndexChanged(object sender, EventArgs e) {
            _iseType = (emInsureType)Enum.Parse(typeof(emInsureType), cbxType.Text);
            SetIseType();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e) {
            dtpEndDate.Enabled = !chkAll.Checked;
        }

        private void cbxPayMode_SelectedIndexChanged(object sender, EventArgs e) {
            // A lump sum has no payment years or end date, so both controls are disabled.
            numPayYear.Enabled = dtpPlanEnd.Enabled = cbxPayMode.Text != "一次性缴清";
        }

        private void numPayYear_ValueChanged(object sender, EventArgs e) {
            // For example, 5 years gives an end date exactly five years after the pay start date.
            dtpPlanEnd.Value = dtpPlanStart.Value.AddYears((int)numPayYear.Value);
        }

        private void cbxMoney_SelectedChange(object sender, EventArgs e) {
            // Both selections are cleared because accounts in the old currency no longer match the
            // new filter.
            cbxAccPlan.SelectedAcc = cbxAccPay.SelectedAcc = null;
            cbxAccPlan.AllowMoney = cbxAccPay.AllowMoney = cbxMoney.Text;
        }

        /// <summary>
        /// Shared by both account pickers; when a picker is cleared, it shows the placeholder text
        /// again.
        /// </summary>
        private void cbxAccPlan_SelectedChange(object sender, EventArgs e) {
            ComboBoxAcc cbx = (ComboBoxAcc)sender;
            if (cbx.SelectedAcc == null) {
                cbx.SetNullAsText("<不考虑资金来源>");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            WinUIComm.OpenHelp("Acc.Insure");
        }
    }
}

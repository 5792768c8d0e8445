/*
 * Creates a current-deposit account, or edits one, depending on which constructor is used. On
 * load, edit mode fills the fields and balance-alert thresholds from the stored account; add mode
 * proposes a unique default name. Save checks the name and thresholds, builds an AccInfo and a
 * list of alert plans, and hands both to AccDepositCurrSys. On success it calls ReBindAcc on the
 * caller, writes a log entry and closes. Changing currency, owner or organization rewrites the
 * account name through AccHelper.GetAccName, using the _old*Name fields to know which text to
 * replace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddDepositCurr : Form
    {
        /// <summary>
        /// Caller that gets ReBindAcc with the saved account after a successful add or edit.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        private string _accId;//存活期的账户编号
        private AccInfo _oldAcc;//原存活期的账户
        private bool _isEdit;//是否编辑

        /// <summary>
        /// Alert plans read in edit mode; Edit receives them alongside the rebuilt list so the
        /// stored plans can be replaced.
        /// </summary>
        private IList<PlanInfo> _oldPlanLs;

        /// <summary>
        /// Starts as the default currency, which is also part of the default name, so the first
        /// currency change knows which text to swap. It also serves as the comparison currency for
        /// the transfer account.
        /// </summary>
        private string _oldMoneyName = MoneySys.MoneyDef.Name;
        /// <summary>
        /// Starts as the user name, matching both the owner text set on load and the start of the
        /// default name.
        /// </summary>
        private string _oldFinanceName = WinUIConfig.UserName;
        private string _oldOrgName = "";

        public FrmAddDepositCurr(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        /// <summary>
        /// Edit-mode constructor; the account is read later in EditBind, not here.
        /// </summary>
        public FrmAddDepositCurr(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        #region 窗体加载事件
        private void FrmAddDepositCurr_Load(object sender, EventArgs e)
        {            
            lblRemark.Text = AccUIType.GetRemark(emAccType.DepositCurr);
            cbxMoreAccCard.BindData();
            // Set before EditBind, which then overrides the owner in edit mode.
            cbxFinance.Text = WinUIConfig.UserName;
            if (_isEdit)
            {
                EditBind();
            }
            else
            {
                cbxAccTran.SetNullAsText("<不考虑资金来源>");//加载账户
                // The default name is the user name, then the default currency name, then a fixed
                // suffix, which lines up with _oldFinanceName and _oldMoneyName. GetValidName is
                // applied to it before display.
                txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + MoneySys.MoneyDef.Name + "活期存款");
                txtName.Select(); txtName.SelectionStart = int.MaxValue;
            }
        }

        private void EditBind()
        {            
            _oldAcc = new AccSys().GetOne(_accId);
            // The account may have been removed since the list was shown; the form reports this
            // and closes instead of binding.
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close(); return;
            }
            Text = "编辑活期存款账户";
            txtName.Text = _oldAcc.Name; txtRemark.Text = _oldAcc.Remark; txtNO.Text = _oldAcc.AccNO;

            cbxMoney.Text = _oldAcc.MoneyName;
            // Updated before SelectedID is set. If setting SelectedID raises SelectedChange, the
            // handler sees equal names and leaves txtName alone.
            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
            cbxFinance.SelectedID = _oldAcc.OwnerId;
            // An empty OrganId means no organization, so no lookup is made.
            _oldOrgName = _oldAcc.OrganId == "" ? "" : new PerOrgSys().GetOne(_oldAcc.OrganId).Name;
            cbxOrg.SelectedID = _oldAcc.OrganId;

            dtpStartDate.Value = _oldAcc.BeginDate;
            // Currency, opening amount and source account are fixed once the account exists; Edit
            // never sends them.
            cbxMoney.Enabled = ctxtMoney.Enabled = cbxAccTran.Enabled = false;
            // An empty ParentId means the account is in no group; otherwise the group comes from
            // AccBriefCache.
            cbxMoreAccCard.SelectedAcc = _oldAcc.ParentId == "" ? null : AccSys.AccBriefCache[_oldAcc.ParentId];

            _oldPlanLs = new PlanSys().GetAccPlan(_accId, true);
            // Only the max and min balance plans fill the threshold boxes. If several plans share
            // a type, the last one wins.
            foreach (PlanInfo p in _oldPlanLs)
            {
                if (p.PlanType == emPlanType.AccMaxBalaAwake)
                {
                    txtThan.Text = p.Amount.ToString();
                }
                else if (p.PlanType == emPlanType.AccMinBalaAwake)
                {
                    txtLess.Text = p.Amount.ToString();
                }
            }
            txtName.Select(); txtName.SelectionStart = int.MaxValue;
        }
        #endregion

        #region 保存添加活期账户
        #region 单击取消按钮
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 单击保存按钮
        private void btnSave_Click(object sender, EventArgs e)
        {
            string accName = txtName.Text.Trim();
            if (accName == string.Empty)
            {
                lblMsg.DisMsg("请填写账户名称。"); txtName.Select(); return;
            }
            decimal alertAmt;
            // Blank thresholds are allowed and create no alert. Non-blank ones must parse, which
            // keeps decimal.Parse in GetPlanLs from throwing. alertAmt itself is discarded.
            if (txtLess.Text.Trim() != string.Empty && !decimal.TryParse(txtLess.Text.Trim(), out alertAmt)) { lblMsg.DisMsg("请填写正确的金额。"); txtLess.Select(); return; }
            if (txtThan.Text.Trim() != string.Empty && !decimal.TryParse(txtThan.Text.Trim(), out alertAmt)) { lblMsg.DisMsg("请填写正确的金额。"); txtThan.Select(); return; }
            // Edit and Add share the checks above; the opening amount is checked only in Add.
            if (_isEdit)
            {
                Edit(accName); return;
            }
            Add(accName);
        }
        #endregion

        #region 得到计划（根据账户设置的输入）
        /// <summary>
        /// 得到计划（根据账户设置的输入）
        /// </summary>
        /// <returns>余额提醒计划，未设置阈值则为空列表</returns>
        private List<PlanInfo> GetPlanLs(AccInfo acc)
        {
            // Builds zero to two plans, min first and then max. For example, a "less" value of 100
            // gives a plan named from acc.Name plus 100, with amount 100. Call it only after
            // acc.Name is set.
            List<PlanInfo> ls = new List<PlanInfo>();
            PlanSys b_p = new PlanSys();
            string less = txtLess.Text.Trim();
            if (less != string.Empty)
            {
                ls.Add(b_p.BuildAccBalanInfo(acc.Name + "余额低于：" + less + " 提醒", "", decimal.Parse(less), emPlanType.AccMinBalaAwake, acc.Name + "余额已等于或低于：" + less + "\r\n账户自动创建的固定计划", true));
            }
            string than = txtThan.Text.Trim();
            if (than != string.Empty)
            {
                ls.Add(b_p.BuildAccBalanInfo(acc.Name + "余额高于：" + than + " 提醒", "", decimal.Parse(than), emPlanType.AccMaxBalaAwake, acc.Name + "余额已等于或高于：" + than + "\r\n账户自动创建的固定计划", true));
            }
            return ls;
        }
        #endregion

        #region 添加
        private void Add(string name)
        {
            decimal beginMoney;
            // An empty NumText fails TryParse, so a new account needs an explicit amount, though 0
            // is accepted.
            if (!decimal.TryParse(ctxtMoney.NumText, out beginMoney)) { lblMsg.DisMsg("请填写正确的金额。"); ctxtMoney.ShowNumBar(); return; }
            AccInfo acc = new AccInfo();
            acc.Name = name;
            acc.Remark = txtRemark.Text.Trim();
            acc.MoneyName = cbxMoney.Text;
            acc.AccNO = txtNO.Text.Trim();
            acc.OwnerId = cbxFinance.SelectedID;
            acc.OrganId = cbxOrg.SelectedID;
            acc.ParentId = cbxMoreAccCard.SelectedAcc == null ? "" : cbxMoreAccCard.SelectedAcc.Id;
            acc.Balance = beginMoney;            
            acc.BeginDate = dtpStartDate.Value;

            string errMess;
            // cbxAccTran.SelectedAcc is null when no source is chosen. A return of -2 means a
            // duplicate name and 1 means success; any other value is reported as a failure.
            int ret = new AccDepositCurrSys().Add(ref acc, cbxAccTran.SelectedAcc, acc.Name + " 开户", GetPlanLs(acc), out errMess);
            if (ret == -2) { SetHaveNameMsg(); return; }
            else if (ret == 1)
            {
                _fromFrm.ReBindAcc(acc);
                LogSys.Add("添加活期存款账户：" + acc.Name, WinUIConfig.UserName);
                Close();
            }
            else lblMsg.DisMsg("添加失败");
        }
        #endregion

        #region 编辑
        private void Edit(string name)
        {
            // Only the editable fields are filled, and MoneyName and Balance stay unset. The old
            // plans and old name go along for the business layer to work from.
            AccInfo acc = new AccInfo();
            acc.Id = _accId;
            acc.Name = name;
            acc.AccNO = txtNO.Text.Trim();
            acc.Remark = txtRemark.Text.Trim();
            acc.OwnerId = cbxFinance.SelectedID;
            acc.BeginDate = dtpStartDate.Value;            
            acc.OrganId = cbxOrg.SelectedID;
            acc.ParentId = cbxMoreAccCard.SelectedAcc == null ? "" : cbxMoreAccCard.SelectedAcc.Id;
            int ret = new AccDepositCurrSys().Edit(ref acc, GetPlanLs(acc), _oldPlanLs, _oldAcc.Name);
            if (ret == -2) { SetHaveNameMsg(); return; }
            else if (ret == 1)
            {               
                _fromFrm.ReBindAcc(acc);
                LogSys.Add("修改活期存款账户：" + acc.Name, WinUIConfig.UserName);
                Close();
            }
            else lblMsg.DisMsg("保存失败");
        }
        #endregion
        #endregion

        #region 币种发生变化时
        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            string curMoney = cbxMoney.Text;
            // In edit mode the currency box is disabled, so the name is never rewritten here.
            if (_isEdit || _oldMoneyName == curMoney) return;
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldMoneyName, curMoney, -1);
            _oldMoneyName = curMoney;

            // Runs after _oldMoneyName is updated, so the transfer account is compared with the
            // newly chosen currency.
            ChkTransAccMoneyType();
        }
        #endregion

        #region 帐户所有者发生变化的事件
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string curFinanceName = cbxFinance.SelectedName;
            if (_oldFinanceName == curFinanceName) return;
            // 0 is passed when there was no previous owner text, which is where the owner text
            // starts in the default name.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldFinanceName, curFinanceName, _oldFinanceName == string.Empty ? 0 : -1);
            _oldFinanceName = curFinanceName;
        }
        #endregion

        #region 开户机构发生变化的事件
        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string curOrgName = cbxOrg.SelectedName;
            if (_oldOrgName == curOrgName) return;
            // With no previous organization, the position given is the length of the owner name,
            // just after the owner text.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldOrgName, curOrgName, _oldOrgName == string.Empty ? _oldFinanceName.Length : -1);
            _oldOrgName = curOrgName;
        }
        #endregion

        #region 账户名称失去焦点时，判断有无重复
        private void txtName_Leave(object sender, EventArgs e)
        {
            // Skipped when focus moved to a button, so pressing Cancel shows no duplicate warning;
            // Save still catches duplicates through the -2 return.
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused) return;
            string strName = txtName.Text.Trim();
            if (strName == string.Empty) return;
            // Keeping its own unchanged name is not counted as a duplicate.
            if (_isEdit && strName == _oldAcc.Name) return;
            if (new AccSys().HaveName(strName)) SetHaveNameMsg();
        }
        #endregion

        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！"); txtName.Select();
        }

        #region 转账账户发生变化的事件
        private void cbxAccTran_SelectedChange(object sender, EventArgs e)
        {
            ChkTransAccMoneyType();
            // Clearing the selection brings back the placeholder text.
            if (cbxAccTran.SelectedAcc == null) cbxAccTran.SetNullAsText("<不考虑资金来源>");
        }
        #endregion

        #region 检查 转账账户与原货币是否类型币种
        private void ChkTransAccMoneyType()
        {
            // This only warns and never blocks saving; with no transfer account there is nothing
            // to compare.
            if (cbxAccTran.SelectedAcc == null) return;
            if (cbxAccTran.SelectedAcc.MoneyName != _oldMoneyName)
            {
                lblMsg.DisMsg("注意：转款账户币种不同，将按系统保存汇率计算转账！");
            }
        }
        #endregion
    }
}

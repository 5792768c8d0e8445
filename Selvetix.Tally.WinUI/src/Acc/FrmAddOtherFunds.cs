/*
 * Creates, edits or converts an "other funds" account, depending on which constructor built the
 * form: the constructor sets _isEdit or _isTran, the Load handler either fills defaults or calls
 * EditBind, and btnSave_Click checks the name and alert amounts before handing off to Tran, Edit
 * or Add. Each of those builds an AccInfo, adds balance alert plans from GetPlanLs and calls the
 * business layer. A result of -2 means a duplicate name and 1 means success, after which the
 * caller is told through ReBindAcc, a log entry is written and the form closes. _oldMoneyName and
 * _oldFinanceName record the last currency and owner names so the account name can be rewritten
 * when either combo box changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加其他资金账
    /// </summary>
    public partial class FrmAddOtherFunds : Form
    {
        private IAccAddOrEdit _fromFrm;//调用此新增的窗体
        private AccInfo _acc; //编辑的账户
        string _accId;//编辑的账户Id
        private bool _isEdit;//是否为编辑
        /// <summary>
        /// Starts as the default currency name, the same value Load puts into cbxMoney for a new
        /// account, so the first comparison in cbxMoney_SelectedChange matches.
        /// </summary>
        string _oldMoneyName = MoneySys.MoneyDef.Name;//原币种
        /// <summary>
        /// Starts as the current user name to match the owner Load selects; EditBind replaces it
        /// with the loaded account's owner name.
        /// </summary>
        string _oldFinanceName = WinUIConfig.UserName;//原责任人
        /// <summary>
        /// Filled only by EditBind; Edit passes it to AccMoneySys.Edit along with the new plans.
        /// </summary>
        private IList<PlanInfo> _oldPlanLs;//原计划提醒
        private bool _isTran;
        /// <summary>
        /// Source account in convert mode; its Id is used to load the data and it seeds the AccInfo
        /// built in Tran.
        /// </summary>
        private AccBrief _tranAcc;
        //账户类型、名称和新账户名的结尾，同样添加的现金账户窗体改之
        protected emAccType _accType = emAccType.OtherFunds;
        protected string _typeName = "其他资金账户";
        protected string _nameEnd = "账户";

        public FrmAddOtherFunds(IAccAddOrEdit from)
        {
            InitializeComponent();
            this._fromFrm = from;
        }

        /// <summary>
        /// Edit mode: the account is loaded by accId in EditBind.
        /// </summary>
        public FrmAddOtherFunds(IAccAddOrEdit from, string accId)
        {
            this.InitializeComponent();
            this._accId = accId;
            this._fromFrm = from;
            this._isEdit = true;
        }


        /// <summary>
        /// 转换为其他资金账户
        /// </summary>
        public FrmAddOtherFunds(IAccAddOrEdit from, AccBrief oldAcc)
        {
            this.InitializeComponent();
            this._tranAcc = oldAcc;
            this._fromFrm = from;
            _isTran = true;
        }




        /// <summary>
        /// Edit and convert modes skip the defaults below, because EditBind fills every field from
        /// the stored account.
        /// </summary>
        private void FrmMoneyAdd_Load(object sender, EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(_accType);
            if (this._isEdit||_isTran)
            {
                this.EditBind();
                return;
            }
            cbxMoney.Text = MoneySys.MoneyDef.Name;
            cbxFinance.Text = WinUIConfig.UserName;
            // The user name, default currency name and _nameEnd are joined and passed through
            // AccSys.GetValidName before being shown.
            this.txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + MoneySys.MoneyDef.Name + _nameEnd);
            // Puts the caret at the end of the text, since a TextBox limits SelectionStart to the
            // text length.
            txtName.SelectionStart = int.MaxValue;
            cbxAccTran.SetNullAsText("<不考虑资金来源>");
        }


        /// <summary>
        /// 取得账户绑定。
        /// </summary>
        private void EditBind()
        {
            // In convert mode the account is read by the source account's Id, otherwise by _accId.
            _acc = new AccSys().GetOne(_isTran?_tranAcc.Id:_accId);
            if (_acc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                this.Close();
                return;
            }
            Text = this._isTran ? "转换为其他资金账户" : "编辑" + _typeName;
            this.txtName.Text = _acc.Name;
            this.txtRemark.Text = _acc.Remark;
            this.cbxMoney.Text = _acc.MoneyName;
            // Set before SelectedID so that, if setting it raises SelectedChange,
            // cbxFinance_SelectedChange finds the names equal and leaves txtName alone.
            this._oldFinanceName = PerOrgSys.GetFinanceName(_acc.OwnerId);
            this.cbxFinance.SelectedID = _acc.OwnerId;
            this.dtpStartDate.Value = _acc.BeginDate;
            // Currency, opening amount and source account are locked, because only Add reads them.
            this.cbxMoney.Enabled = ctxtMoney.Enabled = cbxAccTran.Enabled = false;
            // Each existing alert plan fills the matching box; if a type appears more than once,
            // the last one wins.
            _oldPlanLs = new PlanSys().GetAccPlan( _acc.Id,true);
            foreach (PlanInfo pInfo in _oldPlanLs)
            {
                if (pInfo.PlanType == emPlanType.AccMaxBalaAwake)
                {
                    txtThan.Text = pInfo.Amount.ToString();
                }
                else if (pInfo.PlanType == emPlanType.AccMinBalaAwake)
                {
                    txtLess.Text = pInfo.Amount.ToString();
                }
            }
            txtName.Select();
            txtName.SelectionStart = int.MaxValue;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
             string name = this.txtName.Text.Trim();
            if (name == String.Empty)
            {
                this.lblMsg.DisMsg("请填写账户名称。");
                this.txtName.Select();
                return;
            }
            decimal planAmount;
            // An empty alert box means no alert, but non-empty text must parse, so the
            // decimal.Parse calls in GetPlanLs cannot throw; the parsed value is discarded.
            if ((txtLess.Text.Trim() != string.Empty && !decimal.TryParse(txtLess.Text.Trim(), out planAmount))
                || (txtThan.Text.Trim() != string.Empty && !decimal.TryParse(txtThan.Text.Trim(), out planAmount)))
            {
                this.lblMsg.DisMsg("请填写正确的金额。");
                return;
            }
            // Each constructor sets at most one of the two flags, so at most one branch applies
            // and Add is the fallback.
            if (_isTran)
            {
                this.Tran(name);
                return;
            }
            if (_isEdit)
            {
                this.Edit(name);
                return;
            }
            this.Add(name);
        }

        /// <summary>
        /// 转换为其他资金账户。
        /// </summary>
        /// <param name="name"></param>
        private void Tran(string name)
        {
            // The new record starts from the source account's data; only name, remark, owner,
            // start date and type are taken from the form.
            AccInfo acc = new AccInfo(_tranAcc);
            acc.Name = name;
            acc.Remark = txtRemark.Text.Trim();
            acc.OwnerId = this.cbxFinance.SelectedID;
            acc.BeginDate = dtpStartDate.Value;
            acc.AccType = emAccType.OtherFunds;
            // Same result codes as Add and Edit: -2 for a duplicate name, 1 for success, anything
            // else shows a failure message.
            int m = new AccSys().TranAcc(acc, GetPlanLs(acc), _tranAcc.Name);
            if (m==-2)
            {
                this.SetHaveNameMsg();
                return;
            }
            if (m== 1)
            {
                _fromFrm.ReBindAcc(acc);
                LogSys.Add("转换为他资金账户：" + acc.Name, WinUIConfig.UserName);Close();
                return;
            }

            this.lblMsg.DisMsg("保存失败");
        }

        /// <summary>
        /// 创建账户。
        /// </summary>
        /// <param name="name">名称</param>
        private void Add(string name)
        {
            decimal money;
            // Empty NumText fails TryParse, so a new account needs an explicit opening amount,
            // even 0.
            if (!decimal.TryParse(this.ctxtMoney.NumText, out money))
            {
                this.lblMsg.DisMsg("请填写正确的金额。");
                ctxtMoney.ShowNumBar();
                return;
            }
            AccInfo acc = new AccInfo();
            acc.Name = name;
            acc.Remark = this.txtRemark.Text.Trim();
            acc.MoneyName = this.cbxMoney.Text;
            acc.OwnerId = this.cbxFinance.SelectedID;
            acc.Balance = money;
            acc.BeginDate = dtpStartDate.Value;

            //新建账户
            string staId;
            // SelectedAcc is null when no source account was picked; acc is passed by ref and the
            // updated object is what ReBindAcc receives.
            int m = new AccMoneySys().Add(ref acc, cbxAccTran.SelectedAcc, acc.Name + " 开户",
            GetPlanLs(acc), _accType, out staId);
            if (m==-2)
            {
                this.SetHaveNameMsg();
                return;
            }
            if (m == 1)
            {
                _fromFrm.ReBindAcc(acc);
                LogSys.Add("添加" + _typeName + "：" + acc.Name, WinUIConfig.UserName);
                Close();
                return;
            }

            this.lblMsg.DisMsg("添加失败");
        }
        /// <summary>
        /// 取得计划提醒。
        /// </summary>
        /// <param name="acc"></param>
        /// <returns></returns>
        private List<PlanInfo> GetPlanLs(AccInfo acc)
        {
            // Builds zero, one or two plans, minimum first. For example, txtLess "100" gives a
            // plan of type AccMinBalaAwake with amount 100 and a title made of the account name,
            // "余额低于：100" and " 提醒".
            List<PlanInfo> ls = new List<PlanInfo>();
            PlanSys planSys = new PlanSys();
            string less = txtLess.Text.Trim();
            if (less != string.Empty)
            {
                ls.Add(planSys.BuildAccBalanInfo(acc.Name + "余额低于：" + less + " 提醒",
                    "", decimal.Parse(less), emPlanType.AccMinBalaAwake,
                    acc.Name + "余额已等于或低于：" + less + "\r\n账户自动创建的固定计划", true));
            }
            string than = txtThan.Text.Trim();
            if (than != string.Empty)
            {
                ls.Add(planSys.BuildAccBalanInfo(acc.Name + "余额高于：" + than + " 提醒",
                    "", decimal.Parse(than), emPlanType.AccMaxBalaAwake,
                    acc.Name + "余额已等于或高于：" + than + "\r\n账户自动创建的固定计划", true));
            }
            return ls;
        }

        /// <summary>
        /// 修改账户。
        /// </summary>
        /// <param name="name">名称</param>
        private void Edit(string name)
        {
            // Only the id and the editable fields are set; currency and balance are left to the
            // business layer. The old name is passed so the change can be recognised.
            AccInfo acc = new AccInfo();
            acc.Id = this._accId;
            acc.Name = name;
            acc.Remark = this.txtRemark.Text.Trim();
            acc.OwnerId = this.cbxFinance.SelectedID;
            acc.BeginDate = dtpStartDate.Value;
            int m = new AccMoneySys().Edit(ref acc, GetPlanLs(acc), _oldPlanLs, _acc.Name);
            if (m ==-2)
            {
                this.SetHaveNameMsg();
                return;
            }
            if (m == 1)
            {
                _fromFrm.ReBindAcc(acc);
                LogSys.Add("修改" + _typeName + "：" + acc.Name, WinUIConfig.UserName);Close();
                return;
            }

            this.lblMsg.DisMsg("保存失败");
        }

       

        /// <summary>
        /// Replaces the old currency name inside txtName with the new one, then rechecks the source
        /// account's currency against the new choice.
        /// </summary>
        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            string newName = cbxMoney.Text;
            if (this._isEdit || this._oldMoneyName == newName)
            {
                return;
            }
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(),
                this._oldMoneyName, newName, -1);
            this._oldMoneyName = newName;
            ChkTransAccMoneyType();
        }

        /// <summary>
        /// Runs in every mode; GetAccName gets 0 instead of -1 when no previous owner name is
        /// recorded.
        /// </summary>
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string newName = cbxFinance.SelectedName;
            if (this._oldFinanceName == newName)
            {
                return;
            }
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(),
                this._oldFinanceName, newName, _oldFinanceName == string.Empty ? 0 : -1);
            this._oldFinanceName = newName;
        }

        /// <summary>
        /// Skipped when focus went to a button, so clicking Cancel triggers no lookup; a duplicate
        /// is still caught by the -2 result on save.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            if (this.btnCancel.Focused||this.btnSave.Focused||this.btnHelp.Focused)
            {
                return;
            }
            string name = this.txtName.Text.Trim();
            if (name == String.Empty)
            {
                return;
            }
            // An unchanged name in edit or convert mode would match its own record, so it is not
            // checked.
            if ((_isEdit && name == this._acc.Name)||(_isTran && name == _tranAcc.Name))
            {
                return;
            }
            if (new AccSys().HaveName(name))
            {
                this.SetHaveNameMsg();
                return;
            }
        }

        private void SetHaveNameMsg()
        {
            this.lblMsg.DisMsg("已有此名称账户，请更换！");
            this.txtName.Select();
        }

        /// <summary>
        /// When the selection is cleared, the placeholder text is shown again.
        /// </summary>
        private void cbxAccTran_SelectedChange(object sender, EventArgs e)
        {
            ChkTransAccMoneyType();
            if (cbxAccTran.SelectedAcc == null)
            {  
                cbxAccTran.SetNullAsText("<不考虑资金来源>");
            }
        }

        /// <summary>
        /// _oldMoneyName follows the current cbxMoney choice, so this compares the source account's
        /// currency with the new account's; a mismatch only warns and does not block saving.
        /// </summary>
        private void ChkTransAccMoneyType()
        {
            if (cbxAccTran.SelectedAcc == null)
            {
                return;
            }
            if (cbxAccTran.SelectedAcc.MoneyName != _oldMoneyName)
            {
                lblMsg.DisMsg("注意：转款账户币种不同，将按系统保存汇率计算转账！");
            }
        }

    }
}

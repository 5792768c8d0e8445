/*
 * Creates a new bank financing account or edits an existing one, chosen by which constructor is
 * used. On load, edit mode fills the fields from the stored account through EditBind; add mode
 * defaults the owner to the current user and proposes a name. Changing the owner or organ rewrites
 * the account name by swapping the old name fragment for the new one, and _oldFinanceName and
 * _oldOrgName track the fragment currently in the name. Save builds an AccInvInfo, then calls Edit
 * or Add. On result 1 it notifies the calling form, logs and closes; on -2 it reports a duplicate
 * name.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.WinControlComm;
using static Selvetix.Tally.Business.MoneySys;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Admin.PerOrg;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary> 添加 银行理财账户 </summary>
    public sealed partial class FrmAddBankFinancing : Form
    {
        /// <summary>
        /// Receives ReBindAcc with the saved account after a successful save.
        /// </summary>
        private IAccAddOrEdit _fromFrm;

        private string _accId;//编辑使用
        private AccInvInfo _oldAcc;
        private bool _isEdit = false;

        /// <summary>
        /// Starts as the current user name because add mode sets cbxFinance to that user and builds
        /// the default name from it, so the first owner change knows which fragment to replace.
        /// </summary>
        private string _oldFinanceName = WinUIConfig.UserName;
        private string _oldOrgName = "";


        public FrmAddBankFinancing(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;

        }

        /// <summary>
        /// Edit mode: the account for accId is read in EditBind during Load, not here.
        /// </summary>
        public FrmAddBankFinancing(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;

            _accId = accId;
            _isEdit = true;
        }

        private void FrmAddStock_Load(object sender, EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(emAccType.BankFinancing);
            // Until a currency is chosen, the other-account list is limited to accounts in
            // MoneyDef.Name.
            cbxAccOther.SetNullAsText("<无>");
            cbxAccOther.AllowMoney = MoneyDef.Name;
            if (_isEdit)
            {
                EditBind();
            }
            else
            {
                cbxFinance.Text = WinUIConfig.UserName;
                // The proposed name is the user name plus a suffix, passed through GetValidName
                // before display.
                txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + "银行理财账户");

                txtName.Select();
                // An index past the end puts the caret after the last character.
                txtName.SelectionStart = int.MaxValue;
            }
        }

        private void EditBind()
        {
            _oldAcc = new AccInvSys().GetOne(_accId);
            // A missing account closes the form without binding any fields.
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                this.Close();
                return;
            }

            this.Text = "修改银行理财账户";

            txtName.Text = _oldAcc.Name;
            txtNO.Text = _oldAcc.AccNO;
            txtRemark.Text = _oldAcc.Remark;

            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);

            cbxFinance.SelectedID = _oldAcc.OwnerId;
            // An empty OrganId gives an empty old organ name, which cbxOrg_SelectedChange treats
            // as no organ fragment in the name.
            _oldOrgName = _oldAcc.OrganId == "" ? "" : new PerOrgSys().GetOne(_oldAcc.OrganId).Name;
            cbxOrg.SelectedID = _oldAcc.OrganId;

            dtpStartDate.Value = _oldAcc.BeginDate;

            cbxMoney.Text = _oldAcc.MoneyName;
            cbxAccOther.AllowMoney = _oldAcc.MoneyName;

            // Currency and opening balance cannot be changed on an existing account.
            cbxMoney.Enabled = false;
            ctxtMoney.Enabled = false;

            // A MoneyAccId different from the account's own Id means the account is funded from
            // another account. Checking rbtnOther raises rbtnOwner_CheckedChanged, which shows
            // cbxAccOther.
            if (_oldAcc.MoneyAccId != _oldAcc.Id)
            {
                rbtnOther.Checked = true;
                cbxAccOther.SelectedAcc = AccSys.AccBriefCache[_oldAcc.MoneyAccId];
            }

            ctxtMoney.NumText = _oldAcc.Balance.ToString("N2");

            txtName.Select();
            txtName.SelectionStart = int.MaxValue;
        }

        #region 控件操作处理
        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            // The chosen currency is echoed next to the balance. The other-account selection is
            // cleared because it may hold a different currency.
            lblOwnerMoneyName.Text = cbxMoney.Text;

            cbxAccOther.SelectedAcc = null;
            cbxAccOther.AllowMoney = cbxMoney.Text;
        }

        private void cbxAccOther_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccOther.SelectedAcc == null)
            {
                cbxAccOther.SetNullAsText("<无>");
            }
        }

        private void rbtnOwner_CheckedChanged(object sender, EventArgs e)
        {
            lblOwnerMoneyName.Visible = lblOwnerYe.Visible = ctxtMoney.Visible = rbtnOwner.Checked;
            cbxAccOther.Visible = rbtnOther.Checked;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string newFinanceName = cbxFinance.SelectedName;
            if (_oldFinanceName == newFinanceName)
            {
                return;
            }

            // The last argument is 0 when there was no owner name, and -1 otherwise.
            this.txtName.Text = new AccHelper().GetAccName(
                txtName.Text.Trim(), _oldFinanceName, newFinanceName, _oldFinanceName == string.Empty ? 0 : -1);

            _oldFinanceName = newFinanceName;

        }

        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string newOrgName = cbxOrg.SelectedName;
            if (_oldOrgName == newOrgName)
            {
                return;
            }

            // With no previous organ, the argument is the owner name's length. For example, an
            // owner name of 5 characters passes 5; otherwise it passes -1.
            this.txtName.Text = new AccHelper().GetAccName(
                txtName.Text.Trim(), _oldOrgName, newOrgName, _oldOrgName == string.Empty ? _oldFinanceName.Length : -1);

            _oldOrgName = newOrgName;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Leaving the name box toward a button skips the check, so Cancel shows no message.
            // Save still catches duplicates through result -2.
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused)
            {
                return;
            }

            string newName = txtName.Text.Trim();
            if (newName == string.Empty)
            {
                return;
            }

            // An unchanged name in edit mode is not checked, so the account does not clash with
            // itself.
            if (_isEdit && newName == _oldAcc.Name)
            {
                return;
            }

            if (new AccSys().HaveName(newName))
            {
                SetHaveNameMsg();
                return;
            }
        }

        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写账户名称");
                txtName.Select();
                return;
            }
            // Stops the save when another account is the funding source and
            // cbxAccOther.ValidIsNull() reports true.
            if (rbtnOther.Checked && cbxAccOther.ValidIsNull())
            {
                return;
            }

            AccInvInfo acc = new AccInvInfo();
            if (_isEdit)
            {
                acc.Id = _oldAcc.Id;
            }

            acc.Name = txtName.Text.Trim();
            acc.AccNO = txtNO.Text.Trim();
            acc.Remark = txtRemark.Text.Trim();
            acc.OwnerId = this.cbxFinance.SelectedID;
            acc.OrganId = this.cbxOrg.SelectedID;
            acc.MoneyName = cbxMoney.Text;
            // Only own funding carries an opening balance; funding from another account stores 0.
            acc.Balance = rbtnOwner.Checked ? decimal.Parse(ctxtMoney.NumText) : 0;
            acc.BeginDate = dtpStartDate.Value;
            acc.AccType = emAccType.BankFinancing;
            acc.InvType = emAccInvType.BankFinancing;
            // Own funding stores an empty MoneyAccId; the account id for that case is left to
            // AccInvSys.
            acc.MoneyAccId = rbtnOwner.Checked ? "" : cbxAccOther.SelectedAcc == null ? "" : cbxAccOther.SelectedAcc.Id;

            int result;
            if (_isEdit)
            {
                result = new AccInvSys().Edit(acc, _oldAcc.Name);
            }
            else
            {
                string failReason;
                result = new AccInvSys().Add(ref acc, null, acc.Name + " 开户", null, out failReason);
            }
            // 1 is success, -2 is a duplicate name, and any other value is shown as a generic
            // failure.
            switch (result)
            {
                case 1:
                    _fromFrm.ReBindAcc(acc);
                    LogSys.Add((_isEdit ? "修改" : "添加") + "银行理财账户：" + acc.Name, WinUIConfig.UserName);
                    this.Close();
                    break;
                case -2:
                    SetHaveNameMsg();
                    break;
                default:
                    lblMsg.DisMsg((_isEdit ? "保存" : "添加") + "失败");
                    break;
            }
        }
        #endregion
    }
}

/*
 * Collects the details of a credit-card account and saves it in one of three modes chosen by the
 * constructor: add, edit an existing card by id, or convert another account into a card. The Load
 * handler fills the controls for the chosen mode, and the selection handlers keep the account name
 * and the allowed repayment currencies in step as the owner, organisation and currency change. On
 * save, Vaild checks the input, GetAcc builds the account from the controls, GetPlan builds its
 * reminder plans, and the result goes to the business layer before the caller is told to rebind.
 * In add mode a two-currency card is saved as two separate accounts.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Comm.WinControlComm;
using static Selvetix.Tally.Business.MoneySys;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using System.Collections.Generic;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddCreditCard : Form
    {
        IAccAddOrEdit _fromFrm;
        string _accId;
        AccCreditCardInfo _oldAcc;
        bool _isEdit;
        /// <summary>
        /// The previous owner, organisation and currency names are remembered so the matching part
        /// of the account name can be swapped when a selection changes. Their starting values match
        /// the default name built in Load from the user name and the default currency.
        /// </summary>
        private string _oldFinanceName = WinUIConfig.UserName;
        private string _oldOrgName = "";
        AccBrief _tranAcc;
        bool _isTran;
        private string _oldMoneyName = MoneyDef.Name;

        public FrmAddCreditCard(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        public FrmAddCreditCard(IAccAddOrEdit from, string accId)
        {
           
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        public FrmAddCreditCard(IAccAddOrEdit from, AccBrief oldAcc)
        {
            InitializeComponent();
            _fromFrm = from;
            _tranAcc = oldAcc;
            _isTran = true;
        }

        /// <summary>
        /// Tran mode is checked before edit mode, and each returns early. Only add mode runs the
        /// code after them, which sets the default owner and a unique default name.
        /// </summary>
        private void FrmAddCreditCard_Load(object sender, EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(emAccType.CreditCard);

            cbxAccTran1.SetNullAsText("<无>");
            cbxAccTran2.SetNullAsText("<无>");
            // Both repayment pickers start limited to the default currency.
            // cbxMoney1_SelectedChange and cbxMoney2_SelectedChange narrow them again when a
            // currency changes.
            cbxAccTran1.AllowMoney = cbxAccTran2.AllowMoney = MoneyDef.Name;
            string tipBalanStr = "注意：当前余额为目前尚未还款的消费额，一般为0或负数";
            ctxtMoney1.SetToolTip(tipBalanStr);
            ctxtMoney2.SetToolTip(tipBalanStr);

            if (_isTran)
            {
                TranBind();
                return;
            }
            if (_isEdit)
            {
                EditBind();
                return;
            }
            SetTwo();
            cbxFinance.Text = WinUIConfig.UserName;
            txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + MoneyDef.Name + "信用卡");

            //文本框的光标定位到末尾
            txtName.Select();
            txtName.SelectionStart = int.MaxValue;
        }

        /// <summary>
        /// Loads the stored card and copies it into the controls. If it can no longer be found, the
        /// form shows an error and closes.
        /// </summary>
        private void EditBind()
        {
            _oldAcc = new AccCreditCardSys().GetOne(_accId);
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            Text = "编辑信用卡账户";
            txtName.Text = _oldAcc.Name;
            txtRemark.Text = _oldAcc.Remark;
            txtNO.Text = _oldAcc.AccNO;
            cbxMoney1.Text = _oldAcc.MoneyName;
            ctxtMoney1.NumText = _oldAcc.Balance.ToString("N2");
            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
            cbxFinance.SelectedID = _oldAcc.OwnerId;
            dtpStartDate.Value = _oldAcc.BeginDate;
            ctxtLimitMoney1.NumText = _oldAcc.LimitMoney.ToString("N2");
            // Currency, balance and the two-currency option stay fixed while editing, so GetAcc
            // always builds a single account here.
            cbxMoney1.Enabled = ctxtMoney1.Enabled = chkIsTwo.Enabled = false;
            _oldOrgName = _oldAcc.OrganId == "" ? "" : new PerOrgSys().GetOne(_oldAcc.OrganId).Name;
            cbxOrg.SelectedID = _oldAcc.OrganId;
            dtpStartDate.Value = _oldAcc.BeginDate;
            cbxAccTran1.SelectedAcc = _oldAcc.AccDeopsitId == "" ? null : AccSys.AccBriefCache[_oldAcc.AccDeopsitId];
            if (_oldAcc.IsAutoTran)
            {
                chkAutoTran.Checked = true;
            }
            // The designer checks the fixed bill date option by default, so only the last-day case
            // needs setting here.
            if (!_oldAcc.IsFixBillDate)
            {
                rbtnLastDayBill.Checked = true;
                numFixBillDate.Enabled = false;
            }
            else
            {
                numFixBillDate.Value = _oldAcc.BillDate;
            }
            // The fixed payment day box starts disabled in the designer, so it is enabled only
            // when the stored card uses a fixed day. PaymentDate holds either the day of the month
            // or the number of days after the bill date.
            if (_oldAcc.IsFixPaymentDate)
            {
                rbtnFixPaymnet.Checked = true;
                numPaymentAfter.Enabled = false;
                numFixPaymentDay.Enabled = true;
                numFixPaymentDay.Value = _oldAcc.PaymentDate;
            }
            else
            {
                numPaymentAfter.Value = _oldAcc.PaymentDate;
            }
            SetTwo();
            //文本框的光标定位到末尾
            txtName.Select();
            txtName.SelectionStart = int.MaxValue;
            lblMsg.DisMsg("修改账户将删除、并重新生成账户的计划提醒。");
        }

        /// <summary>
        /// Fills the form from the account being converted. The card-only fields keep their
        /// designer defaults, and the currency and balance are locked as in edit mode.
        /// </summary>
        private void TranBind()
        {
            AccInfo acc = new AccSys().GetOne(_tranAcc.Id);
            Text = "转换为信用卡账户";
            txtName.Text = acc.Name;
            txtRemark.Text = acc.Remark;
            txtNO.Text = acc.AccNO;
            cbxMoney1.Text = acc.MoneyName;
            ctxtMoney1.NumText = acc.Balance.ToString("N2");
            _oldFinanceName = PerOrgSys.GetFinanceName(acc.OwnerId);
            cbxFinance.SelectedID = acc.OwnerId;
            dtpStartDate.Value = acc.BeginDate;
            cbxMoney1.Enabled = ctxtMoney1.Enabled = chkIsTwo.Enabled = false;
            _oldOrgName = acc.OrganId == "" ? "" : new PerOrgSys().GetOne(acc.OrganId).Name;
            cbxOrg.SelectedID = acc.OrganId;
            dtpStartDate.Value = acc.BeginDate;
            SetTwo();
            //文本框的光标定位到末尾
            txtName.Select();
            txtName.SelectionStart = int.MaxValue;
            lblMsg.DisMsg("将‘" + acc.Name + "’转换为信用卡账户");
        }

        private void chkIsTwo_CheckedChanged(object sender, EventArgs e)
        {
            SetTwo();
        }

        /// <summary>
        /// Shows or hides the second-currency panel and resizes the form to fit. The two heights
        /// differ by 67 pixels, which is the panMoney2 height, so the plan panel moves from y 394
        /// to y 327 when it is hidden.
        /// </summary>
        private void SetTwo()
        {
            panMoney2.Visible = chkIsTwo.Checked;
            if (chkIsTwo.Checked)
            {
                this.Height = 525;
                panMain.Height = 450;
                panPlan.Location = new System.Drawing.Point(4, 394);
                lblMoney1.Text = "币种一";
            }
            else
            {
                this.Height = 458;
                panMain.Height = 383;
                panPlan.Location = new System.Drawing.Point(4, 327);
                lblMoney1.Text = "币种";
            }
        }

        private void cbxAccTran_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccTran1.SelectedAcc == null)
                cbxAccTran1.SetNullAsText("<无>");
        }
        private void cbxAccTarn2_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccTran2.SelectedAcc == null)
                cbxAccTran2.SetNullAsText("<无>");
           
        }

        /// <summary>
        /// Replaces the old owner name inside the account name with the new one. The offset is 0
        /// when there was no previous owner, and -1 otherwise.
        /// </summary>
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string finName = cbxFinance.SelectedName;
            if (_oldFinanceName == finName)
                return;
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldFinanceName, finName, _oldFinanceName == string.Empty ? 0 : -1);
            _oldFinanceName = finName;
        }

        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string perOrgName = cbxOrg.SelectedName;
            if (_oldOrgName == perOrgName)
                return;
            // When there was no previous organisation, the offset passed is the length of the
            // owner name, which matches the default name that begins with the owner name.
            // Otherwise it is -1, as for the owner.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldOrgName, perOrgName, _oldOrgName == string.Empty ? _oldFinanceName.Length : -1);
            _oldOrgName = perOrgName;
        }

        private void cbxMoney1_SelectedChange(object sender, EventArgs e)
        {
            string money = cbxMoney1.Text;
            if (_oldMoneyName == money)
                return;
            // The chosen repayment account is cleared because it may be in the old currency, and
            // the picker is then limited to the new currency.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldMoneyName, money, -1);
            cbxAccTran1.SelectedAcc = null;
            cbxAccTran1.AllowMoney = money;
            _oldMoneyName = money;
        }

        private void cbxMoney2_SelectedChange(object sender, EventArgs e)
        {
            cbxAccTran2.SelectedAcc = null;
            cbxAccTran2.AllowMoney = cbxMoney2.Text;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // No duplicate-name warning is shown when focus moves to a button. Saving still checks
            // the name in Vaild.
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused)
                return;
            string name = txtName.Text.Trim();
            if (name == string.Empty)
                return;
            // In edit and convert modes, keeping the account's own current name is not reported as
            // a duplicate.
            if ((_isEdit && name == _oldAcc.Name) ||
                (_isTran && name == _tranAcc.Name)
                )
                return;
            if (new AccSys().HaveName(name))
                SetHaveNameMsg();
        }

        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }

        private void rbtnFixBillDate_CheckedChanged(object sender, EventArgs e)
        {
            numFixBillDate.Enabled = rbtnFixBillDate.Checked;
        }

        private void rbtnPaymentAfter_CheckedChanged(object sender, EventArgs e)
        {
            numPaymentAfter.Enabled = rbtnPaymentAfter.Checked;
            numFixPaymentDay.Enabled = !numPaymentAfter.Enabled;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Vaild runs first. The mode is then chosen in the same order as in Load: convert, then
        /// edit, then add.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Vaild())
                return;
            if (_isTran)
            {
                Tran();
                return;
            }
            if (_isEdit)
            {
                Edit();
                return;
            }
            Add();
        }

        private void Tran()
        {
            AccCreditCardInfo acc = GetAcc(true);
            acc.Id = _tranAcc.Id;
            // The business call returns 1 on success and -2 when the name is already taken. Any
            // other value shows a generic save failure.
            switch (new AccCreditCardSys().Tran(acc, GetPlan(acc), _tranAcc.Name))
            {
                case 1:
                    _fromFrm.ReBindAcc(acc);
                    LogSys.Add("转换为信用卡账户：" + acc.Name, WinUIConfig.UserName);
                    Close();
                    return;
                case -2:
                    SetHaveNameMsg();
                    return;
                default:
                    break;
            }
            lblMsg.DisMsg("保存失败");
        }

        /// <summary>
        /// The second-currency account is added only if the first one succeeded. If the second add
        /// fails, the first account stays saved and the form stays open showing the failure
        /// message. On full success the caller is given the last account added.
        /// </summary>
        private void Add()
        {
            AccCreditCardInfo acc = GetAcc(true);
            string cmdtxt;
            int r= new AccCreditCardSys().Add(ref acc, acc.Name+" 开户", GetPlan(acc), out cmdtxt);
            AfterAddOneAccDo(r, acc.Name);
            if(r==1 && chkIsTwo.Checked)
            {
                acc = GetAcc(false);
                r = new AccCreditCardSys().Add(ref acc, acc.Name + " 开户", GetPlan(acc), out cmdtxt);
                AfterAddOneAccDo(r, acc.Name);
            }
            if (r == 1)
            {
                _fromFrm.ReBindAcc(acc);
                this.Close();
            }
        }

        private void Edit()
        {
            AccCreditCardInfo acc = GetAcc(true);
            acc.Id = _oldAcc.Id;
            // Uses the same return codes as Tran, and the stored name is passed along with the new
            // data.
            switch (new AccCreditCardSys().Edit(acc, GetPlan(acc), _oldAcc.Name))
            {
                case 1:
                    _fromFrm.ReBindAcc(acc);
                    LogSys.Add("修改信用卡账户：" + acc.Name, WinUIConfig.UserName);
                    Close();
                    return;
                case -2:
                    SetHaveNameMsg();
                    return;
                default:
                    break;
            }
            lblMsg.DisMsg("保存失败");
        }

        private void AfterAddOneAccDo(int r,string name)
        {
            if (r == 1 )
            {
                LogSys.Add("添加信用卡账户：" + name, WinUIConfig.UserName);
               
                return ;
            }
            else
            {
                lblMsg.DisMsg("添加失败");
            }
        }
        /// <summary>
        /// Builds an account from the controls. isOne selects the first-currency fields, and false
        /// selects the second-currency ones. It returns null for the second currency when the
        /// two-currency option is off.
        /// </summary>
        private AccCreditCardInfo GetAcc(bool isOne)
        {
            if (!isOne && !chkIsTwo.Checked)
                return null;
            AccCreditCardInfo i = new AccCreditCardInfo();
            i.Name = txtName.Text.Trim();
            if (!isOne)
                i.Name = new AccSys().GetValidName(i.Name.Replace(_oldMoneyName, cbxMoney2.Text));
            i.Remark = txtRemark.Text.Trim();
            i.MoneyName = isOne ? cbxMoney1.Text : cbxMoney2.Text;
            i.AccNO = txtNO.Text.Trim();
            i.OwnerId = cbxFinance.SelectedID;
            i.OrganId = cbxOrg.SelectedID;
            i.Balance = decimal.Parse(isOne ? ctxtMoney1.NumText : ctxtMoney2.NumText);
            i.BeginDate = dtpStartDate.Value;
            i.BillDate =(byte) numFixBillDate.Value;
            i.IsFixBillDate = rbtnFixBillDate.Checked;
            i.IsFixPaymentDate = rbtnFixPaymnet.Checked;
            // Only the value box that belongs to the checked payment option is read.
            i.PaymentDate = (byte)(rbtnFixPaymnet.Checked ? numFixPaymentDay.Value : numPaymentAfter.Value);
            i.LimitMoney = decimal.Parse(isOne ? ctxtLimitMoney1.NumText : ctxtLimitMoney2.NumText);
            i.IsAutoTran = chkAutoTran.Checked;
            i.AccDeopsitId = isOne ? (cbxAccTran1.SelectedAcc == null ? "" : cbxAccTran1.SelectedAcc.Id) : (cbxAccTran2.SelectedAcc == null ? "" : cbxAccTran2.SelectedAcc.Id);
            return i;
        }

        /// <summary>
        /// Every card gets a balance reminder and a payment-day reminder. The balance reminder's
        /// threshold is the negative of the limit, so a limit of 5000 gives -5000. The automatic
        /// repayment plan is added only when automatic repayment is checked, and it uses the
        /// account chosen in the repayment picker.
        /// </summary>
        private List<PlanInfo> GetPlan(AccCreditCardInfo acc)
        {
            List<PlanInfo> res = new List<PlanInfo>();
            PlanSys pSys = new PlanSys();
            res.Add(pSys.BuildAccBalanInfo(acc.Name + " 透支限额提醒", acc.Id, -acc.LimitMoney, emPlanType.AccMinBalaAwake, "透支限额：" + acc.LimitMoney.ToString("N2") + "\r\n账户自动创建的固定计划", true));
            res.Add(pSys.BuildCreditPaymentDate(acc.Name + " 还款日提醒", acc.Id, "\r\n账户自动创建的固定计划"));
            if(acc.IsAutoTran)
                res.Add(pSys.BuildCreditCardPayPlan(acc.Name + " 自动还款记账计划", acc.Id, acc.AccDeopsitId, "还款日自动还款记账至还款日（包括）透支金额。\r\n账户自动创建的固定计划"));
            return res;
        }

        /// <summary>
        /// Returns false and shows the reason at the first failed check. The order is: empty name,
        /// duplicate name, limit amounts, then the repayment accounts.
        /// </summary>
        private bool Vaild()
        {
            string reName = txtName.Text.Trim();
            if (reName.Length < 1)
            {
                txtName.Select();
                lblMsg.DisMsg("请填写账户名称");
                return false;
            }
            // In edit and convert modes the account's current name is passed so that it is not
            // treated as taken.
            bool isHaveName = _isEdit || _isTran ? new AccSys().HaveName(reName, _isTran ? _tranAcc.Name : _oldAcc.Name) : new AccSys().HaveName(reName);
            if (isHaveName)
            {
                SetHaveNameMsg();
                return false;
            }
            if (!ctxtLimitMoney1.ValidNumText())
                return false;
            if (chkIsTwo.Checked && !ctxtLimitMoney2.ValidNumText())
                return false;
            // A repayment account is required only when automatic repayment is checked, and the
            // second one only for a two-currency card.
            if (chkAutoTran.Checked)
            {
                if (cbxAccTran1.ValidIsNull())
                    return false;
                if (chkIsTwo.Checked && cbxAccTran2.ValidIsNull())
                    return false;
            }
            return true;
        }
    }
}

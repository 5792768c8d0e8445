/*
 * Records a purchase into a bank financing product: the user picks a financing account, a product,
 * a linked funding account, an amount, a date and a remark, and confirming builds an investment
 * record that InvSys.BankFnIn saves. The form has two modes, and the record constructor selects
 * edit mode. In add mode the three statistics panels on the left are rebound whenever the
 * selections or the date change. In edit mode those panels are hidden, and BindEdit fills the
 * inputs in the Shown handler, which runs after Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 银行理财-购入（记账）
    /// </summary>
    public sealed partial class FrmTallyBankFinancIn : FrmTallyBase
    {
        #region 变量定义

        /// <summary>
        /// Set only by the record constructor and null in add mode.
        /// </summary>
        private DataInfo.RecInfo _oldRec = null;
        /// <summary>
        /// Set only by the record constructor; handlers below return early when it is true, so the
        /// statistics panels are never bound in edit mode.
        /// </summary>
        private bool _isEdit = false;
        /// <summary>
        /// Filled by BindEdit and otherwise left null, so BankFnIn gets null when adding.
        /// </summary>
        private IList<DataInfo.RecInfo> _oldRecLs = null;

        #endregion

        #region 构造函数
        public FrmTallyBankFinancIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用记录构造，这时用于修改记录使用
        /// </summary>
        public FrmTallyBankFinancIn(DataInfo.RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            // Hides the statistics column and moves panMain to column 0 spanning both columns, so
            // the input panel fills the form.
            tbpanLeft.Visible = false;  //统计区域不显示
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            this.ucToolStripTally.AllowDropDown = false;
            this.btnOk.Text = " 保 存";
        }
        #endregion

        /// <summary>
        /// In add mode the tally-type strip gets focus; in edit mode it leaves the tab order and
        /// the amount box comes first.
        /// </summary>
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
                this.ucToolStripTally.Focus();
            else
            {
                this.ucToolStripTally.TabStop = false;
                this.ctxtMoney.TabIndex = 0;
            }
        }

        /// <summary>
        /// 绑定需修改的数据内容
        /// </summary>
        private void BindEdit()
        {
            // Expects at least two related records: index 0 is the investment record and index 1
            // is the funding-account record whose Out holds the amount.
            _oldRecLs = (new Business.RecSys()).GetAboutByID(_oldRec.Id);
            this.dtpDateCurr.Value = _oldRec.OccuDate;
            this.lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;

            // With fewer than two records the inputs cannot be restored, so saving is disabled and
            // BindEdit returns.
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            var rd = new Business.InvSys();
            // The investment record supplies AccId and ProId, which restore the financing account
            // and product.
            var oneRec = rd.GetOne(_oldRecLs[0].Id);
            this.cbxAcc.SelectedAcc = Business.AccSys.AccBriefCache[oneRec.AccId];
            this.cbxFinance.SelectFinance = rd.GetBondsOne(oneRec.AccId, oneRec.ProId);
            
            this.ctxtMoney.NumText = _oldRecLs[1].Out.ToString();
            this.cbxAccMoney.SelectedAcc = Business.AccSys.AccBriefCache[_oldRecLs[1].AccId];
            this.txtRemark.TextRemark = _oldRec.Remark;

            ctxtMoney.Focus();
        }

        /// <summary>
        /// 理财账户的下拉选改变时
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            var acc = this.cbxAcc.SelectedAcc;

            // Passes the account to the product combo; when it is not null, the linked funding
            // account and its allowed money name are looked up through AccInvSys, and the product
            // selection is cleared because it belonged to the previous account.
            this.cbxFinance.SelectedAcc = acc;

            if (acc == null)
                this.cbxAccMoney.SelectedAcc = null;
            else
            {
                var rds = new Business.AccInvSys();
                var accInv = rds.GetOne(cbxAcc.SelectedAcc.Id);
                
                this.cbxAccMoney.SelectedAcc = Business.AccSys.AccBriefCache[accInv.MoneyAccId];
                this.cbxAccMoney.AllowMoney = accInv.MoneyName;

                this.cbxFinance.SelectFinance = null;
            }
            if (_isEdit) return;

            this.ucAccStatFund.Acc = acc;
            ucAccStatFund.BindData();
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            // The credit-limit tip runs in both modes; the statistics panel is rebound only in add
            // mode.
            SetCreditCardLimitTips(this.cbxAccMoney.SelectedAcc, lblTitle);
            if (_isEdit) return;
            ucAccStatMoney.Acc = this.cbxAccMoney.SelectedAcc;
            this.ucAccStatMoney.BindData();
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            // Returns when the product is cleared, for example by ClearInput.
            if (this.cbxFinance.SelectFinance == null) return;
            SetRemark();
            this.ctxtMoney.Focus();
            if (_isEdit) return;
            this.ucInvBankFnStat.Acc = cbxAcc.SelectedAcc;
            this.ucInvBankFnStat.ProInfo = cbxFinance.SelectFinance;
            this.ucInvBankFnStat.BindData();

        }

        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
             SetRemark();
        }

        /// <summary>
        /// Overwrites any typed remark whenever the product or amount changes; product "A" with
        /// amount "1000" gives "购入：A 金额:1000".
        /// </summary>
        private void SetRemark()
        {
            this.txtRemark.TextRemark = "购入：" + cbxFinance.Text + " 金额:" + ctxtMoney.NumText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
                return;

            var oneRec = new DataInfo.RecInvInfo();
            oneRec.AccId = cbxAcc.SelectedAcc.Id;
            oneRec.Quantity = ctxtMoney.Value;
            // Quantity and Ratio both take the amount, so 1000 gives 1000 for each.
            oneRec.Ratio = oneRec.Quantity;

            oneRec.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;   //使用者
            oneRec.OccuDate = this.dtpDateCurr.Value;
            oneRec.ProId = this.cbxFinance.SelectFinance.ProId;
            oneRec.Remark = this.txtRemark.TextRemark;

            var rd = new Business.InvSys();
            string msg;
            bool rs = rd.BankFnIn(_oldRecLs, oneRec, this.cbxAccMoney.SelectedAcc, cbxFinance.SelectFinance, out msg);
            // On failure the message is shown and the inputs are kept for another try.
            if (!rs) //失败
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            Business.LogSys.Add((_isEdit ? "修改银行理财产品购入记录：" : "银行理财产品购入：") + cbxAcc.Text + "：" + cbxFinance.Text + "。金额：" + ctxtMoney.NumText, Comm.WinUIConfig.UserName);

            ReSet();

            // In edit mode the hosting top-level form closes. In add mode the FrmAdmin counter
            // goes up, all three panels are rebound, and only the amount, remark and product are
            // cleared, while the accounts and date stay for the next entry.
            if (_isEdit)
            {
                ((Form)this.TopLevelControl).Close();
            }
            else
            {
                this.SetMsg(lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount) + " 笔", false);

                this.ucAccStatMoney.BindData();
                this.ucAccStatFund.BindData();
                this.ucInvBankFnStat.BindData();
                this.ClearInput();
            }
        }

        //输入数据清空
        private void ClearInput()
        {
            // The chained assignment empties both the amount and the remark.
            this.ctxtMoney.NumText = this.txtRemark.TextRemark = "";
            this.cbxFinance.SelectFinance = null;
            this.btnOk.Focus();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure; the amount must pass ValidNumText.
        /// </summary>
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull())
                return false;
            if (cbxAccMoney.ValidIsNull())
                return false;
            if (cbxFinance.ValidIsNull())
                return false;

            if (!ctxtMoney.ValidNumText())
                return false;

            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // The date reaches the tally host and the three panels only in add mode.
            if (_isEdit) return;

            this.FormTally.OccuDateChange(dtpDateCurr.Value);
            this.ucInvBankFnStat.DateChange(dtpDateCurr.Value);
            this.ucAccStatMoney.DateChange(dtpDateCurr.Value);
            this.ucAccStatFund.DateChange(dtpDateCurr.Value);
        }

        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            // BindEdit runs here, after Load, once the form is displayed.
            if (_isEdit)
                this.BindEdit();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}

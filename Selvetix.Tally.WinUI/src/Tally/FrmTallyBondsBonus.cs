/*
 * Records bond interest income, either as a new entry or as an edit of an existing record. The
 * edit constructor stores the record and switches the layout to edit mode, and the Shown handler
 * then loads its related records and fills the inputs. Choosing a bond account sets the account
 * used by the product list and the linked cash account. Choosing a product or changing the amount
 * rebuilds the remark. Saving validates the inputs, builds a RecInvInfo and hands it to
 * InvSys.MoneyBonus. In add mode the three statistics panels are refreshed after selections and
 * saves; edit mode skips them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;



namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary> 
    /// 债券利息记账
    /// </summary>
    public sealed partial class FrmTallyBondsBonus : FrmTallyBase
    {
        /// <summary>
        /// The record being edited; only the edit constructor sets it.
        /// </summary>
        private RecInfo _oldRec;
        private bool _isEdit;
        /// <summary>
        /// Filled by BindEdit: item 0 is read back as the investment record and item 1 supplies the
        /// cash account. It stays null in add mode and is passed as-is to MoneyBonus.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        #region 构造函数
        public FrmTallyBondsBonus()
        {
            InitializeComponent();
        }
        /// <summary> 修改记录 </summary>
        public FrmTallyBondsBonus(RecInfo r)
        {
            this.InitializeComponent();
            this._oldRec = r;
            _isEdit = true;
            // Edit mode hides the statistics column, and panMain then spans both columns so the
            // entry panel fills the form.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }
        #endregion
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            if (!this._isEdit)
            {
                ucToolStripTally.Focus();
                return;
            }
            // Takes the tally-type strip out of tab order in edit mode, so the amount field leads.
            ucToolStripTally.TabStop = false;
            ctxtMoney.TabIndex = 0;
        }
        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                BindEdit();
            }
        }
        #region 绑定/变化事件
        private void BindEdit()
        {
            _oldRecLs = new Business.RecSys().GetAboutByID(_oldRec.Id);//得到相关记录
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            // Fewer than two related records means the paired record is gone. For example, a Count
            // of 1 shows the message and disables saving.
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }
            Business.InvSys bllInv = new Selvetix.Tally.Business.InvSys();
            RecInvInfo r = bllInv.GetOne(_oldRecLs[0].Id);
            // The product and cash account are assigned after the bond account, so any reset done
            // by cbxAcc_SelectedChange is overwritten.
            cbxAcc.SelectedAcc = Business.AccSys.AccBriefCache[r.AccId];
            cbxFinance.SelectFinance = bllInv.GetBondsOne(r.AccId, r.ProId);
            // "N2" gives two decimals with group separators, for example 1234.5 becomes "1,234.50"
            // under an invariant-style culture.
            ctxtMoney.NumText = r.In.Value.ToString("N2");
            cbxAccMoney.SelectedAcc = Business.AccSys.AccBriefCache[_oldRecLs[1].AccId];
            txtRemark.TextRemark = _oldRec.Remark;
            ctxtMoney.Focus();
        }
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            cbxFinance.SelectedAcc = acc;
            if (acc == null)
            {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                // Reads the investment account's linked money account and currency. It limits the
                // cash combo to that currency and clears the product, since the product belonged
                // to the previous account.
                AccInvInfo stock = new Business.AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                cbxAccMoney.SelectedAcc = Selvetix.Tally.Business.AccSys.AccBriefCache[stock.MoneyAccId];
                cbxAccMoney.AllowMoney = stock.MoneyName; //设置单币种
                cbxFinance.SelectFinance = null;
            }
            // Statistics panels are hidden in edit mode, so they are not rebound.
            if (_isEdit) return;
            ucAccStatFund.Acc = acc;
            ucAccStatFund.BindData();
        }
        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);
            if (_isEdit) return;
            ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            ucAccStatMoney.BindData();
        }
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            // A cleared product, as done by ClearInput, is ignored so that the remark is not
            // rebuilt.
            if (cbxFinance.SelectFinance == null) return;
            SetRemark();
            ctxtMoney.Focus();//自动设置焦点
            if (_isEdit) return;
            ucInvBankFnStat.Acc = cbxAcc.SelectedAcc;
            ucInvBankFnStat.ProInfo = cbxFinance.SelectFinance;
            ucInvBankFnStat.BindData();
        }
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }
        /// <summary>
        /// Overwrites any typed remark. For example, product "A" with amount "100" gives "利息：A
        /// 金额:100".
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark = "利息：" + cbxFinance.Text + " 金额:" + ctxtMoney.NumText;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput()) return;
            RecInvInfo rec = new RecInvInfo();
            rec.AccId = cbxAcc.SelectedAcc.Id;
            rec.In = ctxtMoney.Value;
            rec.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            rec.OccuDate = dtpDateCurr.Value;
            rec.ProId = cbxFinance.SelectFinance.ProId;
            rec.Remark = txtRemark.TextRemark;
            string msg;
            // Receives the old related records, which are null when adding; on failure msg carries
            // the reason.
            bool isSus = new Business.InvSys().MoneyBonus(_oldRecLs, rec, cbxAccMoney.SelectedAcc, TallyType, out msg);
            if (!isSus)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true); return;
            }
            Business.LogSys.Add((_isEdit ? "修改债券利息记录：" : "债券利息：") + cbxAcc.Text + "：" + cbxFinance.Text + "。金额：" + ctxtMoney.NumText, Comm.WinUIConfig.UserName);
            ReSet();
            // ReSet has already run; edit mode then closes the hosting form instead of preparing
            // another entry.
            if (_isEdit)
            {
                ((Form)this.TopLevelControl).Close();
                return;
            }
            // The count is a shared static on FrmAdmin, incremented once per successful add.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            ucAccStatMoney.BindData();
            ucAccStatFund.BindData();
            ucInvBankFnStat.BindData();
            ClearInput();
        }
        private void ClearInput()
        {
            // Keeps the bond account, cash account and date so the next entry can reuse them.
            ctxtMoney.NumText = txtRemark.TextRemark = "";
            cbxFinance.SelectFinance = null;
            btnOk.Focus();
        }
        private bool ValidInput()
        {
            // Stops at the first invalid input, in field order.
            if (cbxAcc.ValidIsNull()) return false;
            if (cbxAccMoney.ValidIsNull()) return false;
            if (cbxFinance.ValidIsNull()) return false;
            if (!ctxtMoney.ValidNumText()) return false;
            return true;
        }
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // Only add mode passes the date to FormTally and the statistics panels.
            if (_isEdit) return;
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvBankFnStat.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatFund.DateChange(dtpDateCurr.Value);
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
        #endregion
    }
}

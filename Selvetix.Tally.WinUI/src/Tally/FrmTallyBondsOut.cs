/*
 * Records a bond sale, or edits one that was already saved. Choosing a bond account fills in its
 * linked money account and resets the product. Choosing a product fills in the face-value quantity
 * and the remark. The OK button validates the inputs, builds a RecInvInfo and hands it to
 * InvSys.BondsOut together with the money account and _oldRecLs. In edit mode the form is built by
 * the RecInfo constructor and filled by BindEdit once shown, and the left statistics panels are
 * hidden and never rebound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 债券卖出
    /// </summary>
    public sealed partial class FrmTallyBondsOut : FrmTallyBase
    { 
        /// <summary>
        /// 修改的旧记录
        /// </summary>
        private readonly RecInfo _oldRec;

        /// <summary>
        /// 是否修改
        /// </summary>
        private readonly bool _isEdit;

        /// <summary>
        /// Records related to the edited record, filled only in BindEdit; index 0 is read as the
        /// bond investment record and index 1 as the money-account record. When adding, it stays
        /// null and is passed to BondsOut as null.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        #region 初始化
        public FrmTallyBondsOut()
        { 
            InitializeComponent();
        }

        //修改
        public FrmTallyBondsOut(RecInfo r)
        { 
            InitializeComponent();

            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        #endregion

        #region 事件处理 + void FrmTallyFundPurchase_Load(object sender, EventArgs e)


        /// <summary>
        /// When adding, focus starts on the tally-type strip. When editing, the strip leaves the
        /// tab order and the quantity box is first.
        /// </summary>
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
                return;
            }

            ucToolStripTally.TabStop = false;
            ctxtMoney.TabIndex = 0;
        }

        #endregion

        #region void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        /// <summary>
        /// Only edit mode needs filling; an add form keeps its designer defaults.
        /// </summary>
        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                //绑定修改
                BindEdit();
            }
        }

        #endregion

        /// <summary>
        /// 绑定修改
        /// </summary>
        private void BindEdit()
        {
            RecSys recSys = new RecSys();
            _oldRecLs = recSys.GetAboutByID(_oldRec.Id);

            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = @"录入/修改：" + _oldRec.UpdateTime;

            // Fewer than two related records means one side of the sale is gone. OK is disabled,
            // so BondsOut never receives an incomplete list.
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            InvSys invSys = new InvSys();
            //出账-记账方式：可提高效率
            RecInvInfo recBonds = invSys.GetOne(_oldRecLs[0].Id);

            // The bond account is set before the product and the money account. If this assignment
            // raises SelectedChange, cbxAcc_SelectedChange clears SelectFinance and picks the
            // default money account, and the two lines below then overwrite that.
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[recBonds.AccId];
            cbxFinance.SelectFinance = invSys.GetBondsOne(recBonds.AccId, recBonds.ProId);

            ctxtMoney.NumText = recBonds.Quantity.ToString();
            // Ratio holds the actual amount received (btnOk_Click stores ctxtMoneyIn.Value there)
            // and is shown with two decimals.
            ctxtMoneyIn.NumText = recBonds.Ratio.ToString("N2");
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId]; 
            txtRemark.TextRemark = _oldRec.Remark;

            ctxtMoney.Focus();
        }

        #region 事件处理

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            // The money account is not chosen freely; it is the one linked to the bond account in
            // its AccInvInfo. The product is reset because it belongs to the previous account.
            AccBrief acc = cbxAcc.SelectedAcc;

            cbxFinance.SelectedAcc = acc;

            //set money acc
            if (acc == null)
            {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                AccInvSys invSys = new AccInvSys();
                //接收回数据
                AccInvInfo a = invSys.GetOne(cbxAcc.SelectedAcc.Id);
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[a.MoneyAccId];
                cbxAccMoney.AllowMoney = a.MoneyName;
                cbxFinance.SelectFinance = null; 
            }

            // The statistics panels are hidden in edit mode, so they are not bound.
            if (_isEdit)
            {
                return;
            }

            //个人流水
            ucAccStatFund.Acc = acc;
            ucAccStatFund.BindData();           
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            // Refreshes the credit-limit tip for the chosen money account before the edit-mode
            // check, so it runs in both modes.
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);

            if (_isEdit)
            {
                return;
            }

            //个人流水
            ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            ucAccStatMoney.BindData();
        }

        #region Stock

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            //产品变化
            FinanceBondsInfo b = cbxFinance.SelectFinance;
            if (cbxFinance.SelectFinance == null)
            {
                return;
            }

            // Pre-fills the quantity with the product's held quantity, so by default the whole
            // holding is sold.
            ctxtMoney.NumText = b.Quantity == 0 ? "0" : b.Quantity.ToString();

            SetRemark();

            ctxtMoney.Focus();


            if (_isEdit)
            {
                return;
            }

            //投资银行账户 月度统计
            ucInvBankFnStat.Acc = cbxAcc.SelectedAcc;
            ucInvBankFnStat.ProInfo = b;
            ucInvBankFnStat.BindData();
        }

        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        /// <summary>
        /// Rebuilds the remark whenever the product or quantity changes, overwriting typed text.
        /// For example, product "X" with quantity 100 gives "卖出：X 面值:100".
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark = "卖出：" + cbxFinance.Text +
                                   " 面值:" + ctxtMoney.NumText;
        }

        #endregion

        #endregion

        #region 确定

        private void btnOk_Click(object sender, EventArgs e)
        { 
            // ValidInput must pass first; the lines below dereference cbxAcc.SelectedAcc and
            // cbxFinance.SelectFinance without null checks.
            if (!ValidInput())
            {
                return;
            }

            RecInvInfo r = new RecInvInfo();

            r.AccId = cbxAcc.SelectedAcc.Id;
            r.Quantity = ctxtMoney.Value; 
            r.Ratio = ctxtMoneyIn.Value;
            r.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            r.OccuDate = dtpDateCurr.Value;
            r.ProId = cbxFinance.SelectFinance.ProId;
            r.Remark = txtRemark.TextRemark;

            string strError;
            bool isOk = new InvSys().BondsOut(_oldRecLs, r, cbxAccMoney.SelectedAcc, out strError);

            if (!isOk)
            {
                SetMsg(lblTitle, "保存失败。"+strError, true);
                return;
            }

            LogSys.Add((_isEdit ? "修改债券卖出记录：" : "债券卖出：") + cbxAcc.Name + "：" + cbxFinance.Text + 
                "。面值：" + ctxtMoney.NumText,
                       WinUIConfig.UserName);

            // After a save, an edit closes its host window, while an add stays open for the next
            // entry.
            ReSet();

            if (_isEdit)
            {
                ((Form)TopLevelControl).Close();
                return;
            }

            // Each successful add increments the shared FrmAdmin.TallyCount; the third add shows
            // "添加成功 3 笔".
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);

            ucAccStatMoney.BindData();
            ucAccStatFund.BindData();
            ucInvBankFnStat.BindData();

            ClearInput();
        }

        /// <summary>
        /// Keeps both accounts and the date so further sales on the same account are quick to
        /// enter. Quantity, amount, remark and product are cleared, and cbxFinance.ReDate is
        /// called.
        /// </summary>
        private void ClearInput()
        {
            // The chained assignment sets all three to the empty string.
            ctxtMoney.NumText = ctxtMoneyIn.NumText = txtRemark.TextRemark = "";            
            cbxFinance.SelectFinance = null;
            cbxFinance.ReDate(); 

            btnOk.Focus();
        }

        private bool ValidInput()
        { 
            // Checks run in order and stop at the first failure: bond account, money account,
            // product, quantity, then amount received.
            if (cbxAcc.ValidIsNull())
            {
                return false;
            }

            if (cbxAccMoney.ValidIsNull())
            {
                return false;
            }

            if (cbxFinance.ValidIsNull())
            {
                return false;
            }

            if (!ctxtMoney.ValidNumText())
            {
                return false;
            }

            if (!ctxtMoneyIn.ValidNumText())
            {
                return false;
            }

            return true;
        }

        #endregion
        
        /// <summary>
        /// 发生日期变化
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // Editing leaves the rest of the program alone; adding pushes the new date to
            // FormTally and to all three statistics panels.
            if (_isEdit)
            {
                return;
            }

            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvBankFnStat.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatFund.DateChange(dtpDateCurr.Value);
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help with an empty topic.
            OpenHelp(string.Empty);
        }
    }
}

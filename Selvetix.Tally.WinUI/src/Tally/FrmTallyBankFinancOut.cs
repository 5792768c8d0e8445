/*
 * Records the redemption of a bank wealth-management product: the user picks a financing account,
 * which fills in its linked money account and narrows the product list, then enters the redeemed
 * principal, the amount actually received, a date and a remark. On save, btnOk_Click validates the
 * input, builds a RecInvInfo and hands it to InvSys.BankFnOut together with the previous records
 * and the money account. The RecInfo constructor switches to edit mode, and BindEdit reloads the
 * stored records when the form is shown. The _isEdit flag skips every refresh of the left-hand
 * stat panels and makes a successful save close the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;


using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 银行理财产品赎回
    /// </summary>
    public sealed partial class FrmTallyBankFinancOut : FrmTallyBase
    {
        public FrmTallyBankFinancOut()
        {
            InitializeComponent();
        }

        RecInfo _oldRec;
        bool _isEdit;
        /// <summary>
        /// 转账编辑修改
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyBankFinancOut(RecInfo r)
            :this()
        {
            // Only this constructor sets these two fields, so a form built with the parameterless
            // constructor is always in add mode.
            _oldRec = r;
            _isEdit = true;

            // The stat column is hidden, so panMain is moved to column 0 and spans both columns to
            // fill the width.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            ucToolStripTally.AllowDropDown = false;

            btnOk.Text = " 保 存";
        }

        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            // In add mode the tally-type strip takes focus; in edit mode it leaves the tab order
            // and the principal field comes first.
            if (!_isEdit)
            {
                ucToolStripTally.Focus(); return;
            }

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

        IList<RecInfo> _oldRecLs;
        void BindEdit()
        {
            // The code expects index 0 to be the investment record (its Id looks up the
            // RecInvInfo) and index 1 to be the money-account record.
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            #region 验证 账户和记录
            // With fewer than two related records the saved pair cannot be rebuilt, so saving is
            // disabled.
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }
            #endregion

            InvSys invSys = new InvSys();
            RecInvInfo rInv = invSys.GetOne(_oldRecLs[0].Id);

            cbxAcc.SelectedAcc = AccSys.AccBriefCache[rInv.AccId];

            cbxFinance.SelectFinance = invSys.GetBondsOne(rInv.AccId, rInv.ProId);

            // Quantity holds the redeemed principal and Ratio the amount received, matching how
            // btnOk_Click stores them.
            ctxtMoney.NumText = rInv.Quantity.ToString();
            ctxtMoneyIn.NumText = rInv.Ratio.ToString("N2");
            
            
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            txtRemark.TextRemark = _oldRec.Remark;
            SetSy();
            
            ctxtMoney.Focus();
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            cbxFinance.SelectedAcc = acc;
            if (acc == null) {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                // The financing account's AccInvInfo supplies the money account that pairs with
                // it, so the user does not choose it.
                AccInvInfo invInfo = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);

                AccBrief a = AccSys.AccBriefCache[invInfo.MoneyAccId];
                

                cbxAccMoney.SelectedAcc = a;
                cbxAccMoney.AllowMoney = invInfo.MoneyName;


                // A new account makes any earlier product choice invalid, so the product is
                // cleared.
                cbxFinance.SelectFinance = null;
            }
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
            FinanceBondsInfo f = cbxFinance.SelectFinance;
            // A cleared product leaves the amount fields untouched.
            if (cbxFinance.SelectFinance == null) return;


            // The principal defaults to the product's stored quantity.
            ctxtMoney.NumText = f.Quantity == 0 ? "0" : f.Quantity.ToString();
            SetRemark();
            SetSy();
            ctxtMoney.Focus();
            //计划和详情
            if (_isEdit) return;

            ucInvBankFnStat.Acc = cbxAcc.SelectedAcc;
            ucInvBankFnStat.ProInfo = f;
            ucInvBankFnStat.BindData();            
        }

        /// <summary>
        /// 赎回本金
        /// </summary>
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
            SetSy();
        }

        private void ctxtMoneyIn_ValueChanged(object sender, EventArgs e)
        {
            SetSy();
        }
        /// <summary>
        /// Profit is received minus principal; for example 10,250.00 received on 10,000 principal
        /// shows 250.00. If either field is blank, only the caption is shown.
        /// </summary>
        private void SetSy()
        {
            if (ctxtMoney.NumText == string.Empty || ctxtMoneyIn.NumText == string.Empty)
            { lblSy.Text = "赎回损益："; return; }

            lblSy.Text = "赎回损益：" + (ctxtMoneyIn.Value - ctxtMoney.Value).ToString("N2");
        }
        /// <summary>
        /// Rebuilt whenever the product is picked or the principal changes, so it overwrites any
        /// remark typed before then.
        /// </summary>
        private void SetRemark()
        { txtRemark.TextRemark = "赎回：" + cbxFinance.Text + " 金额:" + ctxtMoney.NumText; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput()) return;

            //新值
            RecInvInfo invInfo = new RecInvInfo();

            invInfo.AccId = cbxAcc.SelectedAcc.Id;
            invInfo.Quantity = ctxtMoney.Value;
            invInfo.Ratio = ctxtMoneyIn.Value;
            invInfo.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            invInfo.OccuDate = dtpDateCurr.Value;            
            invInfo.ProId = cbxFinance.SelectFinance.ProId;
            invInfo.Remark = txtRemark.TextRemark;


            string msg;
            //移除原来的，添加新的
            bool succ = new InvSys().BankFnOut(_oldRecLs, invInfo, cbxAccMoney.SelectedAcc, out msg);
            if (!succ) { SetMsg(lblTitle, "保存失败。" + msg, true); return; }

            LogSys.Add((_isEdit ? "修改银行理财产品赎回记录：" : "银行理财产品赎回：") + cbxAcc.Text + "：" + cbxFinance.Text + "。金额：" + ctxtMoney.NumText, WinUIConfig.UserName);

            ReSet();
            //编辑保存
            if (_isEdit)
            {
                ((Form)this.TopLevelControl).Close();
                return;
            }

            // FrmAdmin.TallyCount is incremented before it is shown, so the first add reads 1 if
            // it started at zero.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            
            ucAccStatMoney.BindData();
            ucAccStatFund.BindData();
            ucInvBankFnStat.BindData();

            ClearInput();
        }

        private void ClearInput()
        {
            // The chained assignment clears both amounts and the remark in one statement.
            ctxtMoney.NumText = ctxtMoneyIn.NumText = txtRemark.TextRemark = "";  
            lblSy.Text = "赎回损益：";
            cbxFinance.SelectFinance = null;
            cbxFinance.ReDate();            
            btnOk.Focus();
        }

        /// <summary>
        /// Checks run in on-screen order and stop at the first failed control; both amounts must
        /// pass ValidNumText.
        /// </summary>
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull()) return false;
            if (cbxAccMoney.ValidIsNull()) return false;
            if (cbxFinance.ValidIsNull()) return false;
            if (!ctxtMoney.ValidNumText()) return false;
            if (!ctxtMoneyIn.ValidNumText()) return false;


            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode the stat panels are hidden, so a date change is not passed on.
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
    }
}

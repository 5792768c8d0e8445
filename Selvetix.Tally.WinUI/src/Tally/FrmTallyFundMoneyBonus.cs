/*
 * Records or edits one cash bonus on a fund holding. Picking a fund account fills in its linked
 * money account and limits the fund list to that account, and changing the fund or the after-tax
 * amount rewrites the remark. Add mode keeps three statistic panels on the left, which are rebound
 * on every selection, date change and save. Edit mode hides them, widens the form and skips every
 * panel refresh. Edit data is loaded in Shown by BindEdit, which also keeps the related records
 * that btnOk_Click hands to InvSys.MoneyBonus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using  Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally {
    /// <summary>
    /// 现金红利
    /// </summary>
    public sealed partial class FrmTallyFundMoneyBonus : FrmTallyBase 
    {
        public FrmTallyFundMoneyBonus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public FrmTallyFundMoneyBonus(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;

            // With the left statistic column hidden, panMain moves to column 0 and spans both
            // columns so it fills the whole width.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        private RecInfo _oldRec;//修改记录
        private bool _isEdit;//修改记录
        /// <summary>
        /// Related records loaded by BindEdit; stays null in add mode, and is passed as-is to
        /// MoneyBonus.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        private void FrmTallyStockIn_Load(object sender, EventArgs e) {
            if (!_isEdit) {
                ucToolStripTally.Focus();
            }
            else {
                ucToolStripTally.TabStop = false;
                // When editing, the amount field takes the first tab stop instead of the
                // tally-type strip.
                ctxtPrice.TabIndex = 0;
            }
        }


        private void FrmTallyStockIn_Shown(object sender, EventArgs e) {
            if (_isEdit) {
                BindEdit();
            }
        }
        //编辑
        private void BindEdit() {
            var ls = new RecSys().GetAboutByID(_oldRec.Id);//获取相关记录，少于两条则禁止修改
            _oldRecLs = ls;
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;
            // Entry ls[0] supplies the fund account and product through its investment row, and
            // ls[1] supplies the money account.
            if (ls.Count < 2) {
                SetMsg(lblTitle, "相关账户已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            var invSys = new InvSys();
            var sinfoB = invSys.GetOne(ls[0].Id);
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[sinfoB.AccId];
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[ls[1].AccId];
            cbxFund.SelectFinance = invSys.GetTransPro(sinfoB.AccId, sinfoB.ProId);
            // The stored remark is set after the amount, so it is what stays shown even if the
            // amount change regenerates the remark.
            ctxtPrice.NumText = sinfoB.In.ToString();
            txtRemark.TextRemark = _oldRec.Remark;
            ctxtPrice.Focus();
        }
        private void cbxAcc_SelectedChange(object sender, EventArgs e) {
            var info = cbxAcc.SelectedAcc;

            // The previous fund choice is cleared because it may not belong to the newly chosen
            // account.
            cbxFund.SelectedAcc = info;
            if (info != null) {
                var accinv = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[accinv.MoneyAccId];
                cbxAccMoney.AllowMoney = accinv.MoneyName;
                cbxFund.SelectFinance = null;
            }
            else {
                cbxAccMoney.SelectedAcc = null;
            }
            // The statistic panels are hidden when editing, so they are not rebound.
            if (_isEdit) { return; }
            ucAccStatStock.Acc = info;
            ucAccStatStock.BindData();
        }
        //资金账户变化
        private void cbxAccMoney_SelectedChange(object sender, EventArgs e) {
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);//变化时，计算信用卡额度和可用，且提示
            if (_isEdit) { return; }
            ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            ucAccStatMoney.BindData();
        }
        private void cbxStock_SelectedChange(object sender, EventArgs e) {
            // Returns early when no fund is chosen, e.g. after ClearInput, so the remark is not
            // rebuilt.
            if (cbxFund.SelectFinance is null) {
                return;
            }
            ctxtPrice_ValueChanged(sender, e);

            ctxtPrice.Focus();
            if (_isEdit) { return; }
            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxFund.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }
        private void ctxtPrice_ValueChanged(object sender, EventArgs e) {
            // Overwrites any typed remark: fund text "A" and amount "120.5" give "现金红利：A
            // 税后金额:120.5".
            txtRemark.TextRemark = "现金红利：" + cbxFund.Text + "  税后金额:" + ctxtPrice.NumText;
        }
        private void btnOk_Click(object sender, EventArgs e) {
            if (!ValidInput()) { return; }

            // The amount goes into In, and the person on the record is the fund account's owner.
            var sinfo = new RecInvInfo {
                AccId = cbxAcc.SelectedAcc.Id,
                OccuDate = dtpDateCurr.Value,
                OccuPerId = cbxAcc.SelectedAcc.OwnerPerId,
                In = ctxtPrice.Value,
                ProId = cbxFund.SelectFinance.ProId,
                Remark = txtRemark.TextRemark,
            };

            string err;
            // MoneyBonus gets the money account separately and reports the failure reason through
            // err.
            var succ = new InvSys().MoneyBonus(_oldRecLs, sinfo, cbxAccMoney.SelectedAcc, TallyType, out err);

            if (!succ) {
                SetMsg(lblTitle, "保存失败。" + err, true);
                return;
            }
            LogSys.Add((_isEdit ? "修改现金红利记录：" : "现金红利：") + cbxAcc.Text + "：" + cbxFund.Text + "。金额：" + ctxtPrice.NumText, WinUIConfig.UserName);
            ReSet();
            if (_isEdit) {
                ((Form)TopLevelControl).Close();
            }
            else {
                // FrmAdmin.TallyCount is shared and incremented before display, so a count of 2
                // shows 3.
                SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
                ucAccStatMoney.BindData();
                ucAccStatStock.BindData();
                ucInvInOutStatFrame.BindData();
                ClearInput();
            }
        }
        private void ClearInput() {
            // Accounts and date are kept, so the next bonus can reuse them.
            txtRemark.TextRemark = ctxtPrice.NumText = "";
            cbxFund.SelectFinance = null;
            ucToolStripTally.Focus();
        }
        private bool ValidInput() {
            // Checks run in field order and stop at the first invalid input.
            if (cbxAcc.ValidIsNull()) { return false; }
            if (cbxAccMoney.ValidIsNull()) { return false; }
            if (cbxFund.ValidIsNull()) { return false; }
            if (!ctxtPrice.ValidNumText()) { return false; }
            return true;
        }
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e) {
            // When editing, the date change is not passed on to FormTally or the panels.
            if (_isEdit) { return; }
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatStock.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            OpenHelp("");
        }
    }
}

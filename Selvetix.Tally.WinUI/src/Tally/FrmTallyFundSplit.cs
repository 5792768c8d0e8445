/*
 * Records a fund split. The user picks a fund account, then a fund held in it, and enters a split
 * ratio; the new share count is computed from the ratio and the old share count and is copied into
 * a generated remark. Changing the account clears the fund choice and rebinds the account
 * statistics panel, and choosing a fund fills the ratio and old-share boxes from that fund's data
 * and rebinds the fund statistics panel. Saving validates the input, stores the change in shares
 * through InvSys.FundSplit with the new net value, logs it and clears the fields for the next
 * entry.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.DataInfo ;
using Selvetix.Tally.Business ;
using Selvetix.Tally.WinUI.Tally.Stock;
namespace Selvetix.Tally.WinUI.Tally {
    public sealed partial class FrmTallyFundSplit : FrmTallyBase {
        public FrmTallyFundSplit() {
            InitializeComponent();
        }
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e) {
            ucToolStripTally.Focus();
        }
        // 账户改变
        private void cbxAcc_SelectedChange(object sender, EventArgs e) {
            this.cbxFund.SelectedAcc = this.cbxAcc.SelectedAcc;
            // Clear the fund so that a fund from the previously chosen account cannot stay
            // selected.
            this.cbxFund.SelectFinance = null;

            this.ucAccStatFund.Acc = this.cbxAcc.SelectedAcc;
            this.ucAccStatFund.BindData();
        }
        // 改变基金
        private void cbxFund_SelectedChange(object sender, EventArgs e) {
            // With no fund selected, nothing is filled in or rebound.
            if (cbxFund.SelectFinance == null)
                return;
            FinanceInfo proInfo = cbxFund.SelectFinance;
            ctxtRaito .NumText = proInfo.Price.ToString ();
            ctxtNumOld.NumText = proInfo.Quantity .ToString ();
            // SetNum runs before SetRemark because the remark includes the new share count that
            // SetNum computes.
            SetNum();
            SetRemark();
            ctxtRaito.Focus(); 
            // 基金统计
            this.ucInvInOutStatFrame.Acc = this.cbxAcc.SelectedAcc;
            this.ucInvInOutStatFrame.ProInfo = proInfo;
            this.ucInvInOutStatFrame.BindData();
        }
        private void ctxtRaito_ValueChanged(object sender, EventArgs e) {
            SetNum();
            SetRemark();
        }
        private void ctxtNumNew_ValueChanged(object sender, EventArgs e) {
            SetRemark();
        }
        // 设置份额 计算份额
        private void SetNum() {
            // If either input is empty, the new share count is left blank instead of being
            // computed from a missing value.
            if (ctxtRaito.NumText == string.Empty || ctxtNumOld.NumText == string.Empty) {
                ctxtNumNew.NumText = "";
                return;
            }
            // For example, ratio 1.5 and 1000 old shares give 1500; Math.Round keeps two decimals
            // and by default rounds midpoints to even.
            ctxtNumNew.NumText = (Math.Round((ctxtRaito.Value * ctxtNumOld.Value), 2).ToString ());
        }
        // 摘要
        private void SetRemark() {
            this.txtRemark.TextRemark = "基金拆分：" + this.cbxFund.Text + " (比例:" + this.ctxtRaito.NumText + " 拆后份额:" + this.ctxtNumNew .NumText + ")";
        }
        // 保存
        private void btnOk_Click(object sender, EventArgs e) {
            if (!ValidInput())
                return;
            // 保存记录
            RecInvInfo recInfo = new RecInvInfo();
            recInfo.AccId = cbxAcc.SelectedAcc.Id ;
            // The record holds the change in shares, not the new total: 1000 old shares and 1500
            // new shares give a quantity of 500.
            recInfo.Quantity = this.ctxtNumNew .Value -  this.ctxtNumOld.Value ;
            recInfo.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId ;
            recInfo.OccuDate = this.dtpDateCurr.Value;
            recInfo.ProId = cbxFund.SelectFinance.ProId;
            recInfo.Remark = this.txtRemark.TextRemark;

            string errMsg; 
            InvSys invSys  = new InvSys();
            bool result = invSys.FundSplit(recInfo, this.ctxtPriceNew.Value, out errMsg);
            if (!result) {
                // On failure the inputs are kept so the user can correct them and save again.
                SetMsg(this.lblTitle , "保存失败。" + errMsg, true);
                return;
            }
            LogSys.Add("基金拆分：" + this.cbxAcc.Text + "：" + this.cbxFund.Text + "。拆分后份额：" + this.ctxtNumNew .NumText, WinUIConfig.UserName);
            ReSet();
            // Increments the shared counter on the owning admin form through ITallyChanged and
            // shows the running total.
            SetMsg(this.lblTitle, "添加成功 " + (++((ITallyChanged)this.FrmAdmin).TallyCount).ToString() + " 笔", false);
            this.ucAccStatFund.BindData();
            this.ucInvInOutStatFrame.BindData();
            ClearInput();
           
        }
        private void ClearInput() {
            // A chained assignment empties all four fields at once.
            this.ctxtRaito.NumText = this.txtRemark.TextRemark = this.ctxtNumNew .NumText = this.ctxtNumOld.NumText = "";
            this.ctxtPriceNew.NumText = "1.00";
            this.cbxFund.SelectFinance = null;
            this.btnOk.Focus();
        }
        private bool ValidInput() {
            // Checks stop at the first failure; the ratio and old shares are checked only through
            // the new share count derived from them.
            if (cbxAcc.ValidIsNull()) {
                return false;
            }
            if (cbxFund.ValidIsNull ())
                return false;
            if (!ctxtPriceNew.ValidNumText()) {
                return false;
            }
            if (!ctxtNumNew.ValidNumText()) {
                return false;
            }
            return true;

        }
        // 发生日期改变
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e) {
            // The new date is passed to the host tally form and to both statistics panels.
            this.FormTally.OccuDateChange(this.dtpDateCurr.Value);
            this.ucInvInOutStatFrame.DateChange(this.dtpDateCurr.Value);
            this.ucAccStatFund.DateChange(this.dtpDateCurr.Value );
        }
        private void btnHelp_Click(object sender, EventArgs e) {
            OpenHelp("");
        }
    }
}

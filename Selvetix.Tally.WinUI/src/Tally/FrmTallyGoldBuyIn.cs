/*
 * Records a precious-metal purchase or, when TallyType is anything other than GoldBuyIn, a sale.
 * Choosing the metal account fills in the linked money account and currency, and choosing a
 * product fills in the price. Price, quantity and fee then give the total and the remark. The OK
 * button builds a RecInvInfo and passes it to InvSys.GoldBuyIn or GoldBuyOut. The RecInfo
 * constructor switches to edit mode: Shown loads the stored record, and a successful save closes
 * the top-level form. In add mode the three statistics panels on the left follow the selections
 * and the date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally {
    /// <summary>
    /// 贵金属买入
    /// </summary>
    public sealed partial class FrmTallyGoldBuyIn : FrmTallyBase {
        /// <summary>
        /// Edit-mode state: the record being edited and the records linked to it. In add mode
        /// _oldRecLs stays null, and that null is what InvSys receives.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the RecInfo constructor. It stops statistics panel updates and makes a
        /// successful save close the form.
        /// </summary>
        private bool _isEdit;
        private IList<RecInfo> _oldRecLs;


        /// <summary>
        /// Overwritten in Load from TallyType. Any type other than GoldBuyIn is treated as a sale.
        /// </summary>
        private bool _isIn = true;
        public FrmTallyGoldBuyIn() { InitializeComponent(); }

        /// <summary>
        /// Hides the statistics column and makes panMain span both columns, so the entry panel uses
        /// the full width. The tally-type drop-down is locked.
        /// </summary>
        public FrmTallyGoldBuyIn(RecInfo r) {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(this.panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            this.ucToolStripTally.AllowDropDown = false;
            btnOk.Text =" 保 存";
        }

        private void FrmTallyStockIn_Load(object sender, EventArgs e) {
            // Load runs before Shown, so BindEdit and later handlers already see the correct
            // buy/sell direction.
            _isIn = TallyType == emTallyType.GoldBuyIn;
            if (!_isEdit) ucToolStripTally.Focus(); else {
                ucToolStripTally.TabStop = false;
               ctxtPrice.TabIndex = 0;
                }
            // For a sale, no new product may be added. The product list is rebound after AllowAdd
            // changes, and the arrow and total label are swapped.
            if (_isIn) return;
            cbxStock.AllowAdd = false;
            cbxStock.BindData();
            picArrow.Image=global::Selvetix.Tally.WinUI.Properties.Resources.r3;
            lblMoneyCount.Text="收回金额";
        }

        private void FrmTallyStockIn_Shown(object sender, EventArgs e) {
            if (_isEdit) BindEdit();

        }

        private void BindEdit() {
            // The investment detail is read through element 0, and element 1 supplies the money
            // account. Fewer than two records means linked data is gone, so saving is disabled.
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);

            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();


            if (_oldRecLs.Count < 2) {
                SetMsg(lblTitle, "相关账户/证券/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            InvSys recinv = new InvSys();
            RecInvInfo rinfo = recinv.GetOne(_oldRecLs[0].Id);
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[rinfo.AccId];
            cbxStock.SelectFinance = recinv.GetTransPro(rinfo.AccId, rinfo.ProId); ;
            ctxtFee.NumText = rinfo.Fees.ToString("N2");
            ctxtPrice.NumText = rinfo.Price.ToString("N2");
            ctxtNum.NumText = rinfo.Quantity.ToString();
            // This total always adds the fee; SetAllCount below recomputes it by direction. For
            // price 300, quantity 10 and fee 5, this line gives 3,005.00, and a sale ends at
            // 2,995.00.
            txtMoney.Text = (rinfo.Price * rinfo.Quantity + rinfo.Fees).ToString("N2");
            // Set after cbxAcc, so the stored money account is what remains shown, whatever the
            // cbxAcc handler picked.
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];

            SetAllCount();
            txtRemark.TextRemark = _oldRec.Remark;
            ctxtPrice.Focus();
        }

        /// <summary>
        /// For a sale, the product list is limited to the chosen metal account through
        /// cbxStock.SelectedAcc. A null account clears the money account.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e) {
            AccBrief acc = cbxAcc.SelectedAcc;
            if (acc == null) {
                cbxAccMoney.SelectedAcc = null;
            } else {
                AccInvInfo ainfo = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                lblMoneyName.Text = ainfo.MoneyName;
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[ainfo.MoneyAccId];
                cbxAccMoney.AllowMoney = ainfo.MoneyName;
            }
            if (!_isIn) {
                cbxStock.SelectedAcc = acc;
            }
            if (_isEdit) return;

            ucAccStatStock.Acc = acc;
            ucAccStatStock.BindData();
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e) {
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);
            if (_isEdit) return;
            ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            ucAccStatMoney.BindData();
        }

        private void cbxStock_SelectedChange(object sender, EventArgs e) {
            if (cbxStock.SelectFinance == null) return;
            ctxtPrice.NumText = cbxStock.SelectFinance.Price.ToString("N2");
            // On a sale, the quantity defaults to the product's full quantity.
            if (!_isIn) { ctxtNum.NumText = cbxStock.SelectFinance.Quantity.ToString(); }
            SetAllCount();
            SetRemark();
            ctxtPrice.Focus();
            if (_isEdit) return;
            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }

        //计算合计 
        private void SetAllCount() {
            if (ctxtNum.NumText == string.Empty || ctxtPrice.NumText == string.Empty) {
                txtMoney.Text = "0";
                return;
            }
            decimal m = ctxtPrice.Value * ctxtNum.Value;
            txtMoney.Text = _isIn ? (m + ctxtFee.Value).ToString("N2") : (m - ctxtFee.Value).ToString("N2");
        }

        /// <summary>
        /// Shared by the price, quantity and fee controls.
        /// </summary>
        private void ctxtPrice_ValueChanged(object sender, EventArgs e) {
            SetAllCount();
            SetRemark();
        }

        private void SetRemark() {
            // Rebuilt on every value or product change, replacing any text typed into the remark.
            txtRemark.TextRemark = (_isIn ? "买入：" : "卖出：") + cbxStock.Text + " (数量:" + ctxtNum.NumText + " 单价:" + ctxtPrice.NumText + ")";
        }

        private void btnOk_Click(object sender, EventArgs e) {
            if (!ValidInput()) return;
            RecInvInfo rinfo = new RecInvInfo();
            rinfo.AccId = cbxAcc.SelectedAcc.Id;
            rinfo.Fees = ctxtFee.Value;
            rinfo.OccuDate = dtpDateCurr.Value;
            rinfo.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            rinfo.Price = ctxtPrice.Value;
            rinfo.ProId = cbxStock.SelectFinance.ProId;
            rinfo.Quantity = ctxtNum.Value;
            rinfo.Remark = txtRemark.TextRemark;
            rinfo.Fees = ctxtFee.Value;
            string msg;
            // msg carries the failure reason shown in the title label.
            bool b = _isIn ? new InvSys().GoldBuyIn(_oldRecLs, rinfo, cbxAccMoney.SelectedAcc, cbxStock.SelectFinance, out msg)
                           : new InvSys().GoldBuyOut(_oldRecLs, rinfo, cbxAccMoney.SelectedAcc, cbxStock.SelectFinance, out msg);
            if (!b) SetMsg(lblTitle, "保存失败。" + msg, true); else {
                LogSys.Add((_isEdit ? "修改贵金属买" + (_isIn ? "入" : "出") + "记录：" :"贵金属买" + (_isIn ? "入" : "出") + "：")
                    + cbxAcc.Text + "：" + cbxStock.Text + "。数量：" + ctxtNum.NumText + " 总金额：" + txtMoney.Text, WinUIConfig.UserName);
                ReSet();
                // Edit mode closes here, before the statistics refresh, because those panels were
                // never bound while editing.
                if (_isEdit) { ((Form)TopLevelControl).Close(); return; } 
                // FrmAdmin.TallyCount is incremented before it is shown, giving a running count of
                // additions.
                SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
                ucAccStatMoney.BindData();
                ucAccStatStock.BindData();
                ucInvInOutStatFrame.BindData();
                ClearInput();
            }
        }

        /// <summary>
        /// Accounts and date are kept, so consecutive entries reuse them; only product, amounts and
        /// remark reset.
        /// </summary>
        private void ClearInput() {
            ctxtNum.NumText = txtRemark.TextRemark = txtMoney.Text = ctxtPrice.NumText = "";
            ctxtFee.NumText = "0";
            cbxStock.SelectFinance = null;
            btnOk.Focus();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The fee is not checked here.
        /// </summary>
        private bool ValidInput() {
            if (cbxAcc.ValidIsNull()) return false;
            if (cbxAccMoney.ValidIsNull()) return false;
            if (cbxStock.ValidIsNull()) return false;
            if (!ctxtPrice.ValidNumText()) return false;

            if (!ctxtNum.ValidNumText()) return false;
            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e) {
            // In add mode, the date is pushed to the shared tally date and all three statistics
            // panels.
            if (_isEdit) return;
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

/*
 * Records the exercise of a warrant: the warrant chosen in cbxRight is turned into shares of the
 * stock chosen in cbxStock, with the cash leg booked to the money account in cbxAccMoney. The
 * parameterless constructor opens an add form and the RecInfo constructor opens an edit form; in
 * edit mode the Shown handler calls BindEdit, which loads the related records into _oldRecLs and
 * fills the controls. Each edit of price, quantity, ratio or fee recomputes the amount and the
 * remark, and selection changes scope the stock boxes and refresh the statistics panels in add
 * mode. On save, ValidInput gates two RecInvInfo objects, one for the warrant and one for the
 * stock, and InvSys.RightDo receives them together with _oldRecLs, which stays null in add mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally.Stock;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally {
    /// <summary>
    /// 权证行权记账窗口
    /// </summary>
    public sealed partial class FrmTallyRightDo : FrmTallyBase {
        /// <summary>
        /// 非null则以修改模式打开窗口
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// True only when the RecInfo constructor was used; it switches off statistics refreshes,
        /// the holding limits in ValidInput and the post-save clearing.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// 关联记录，充当ID用
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        public FrmTallyRightDo() {
            InitializeComponent();
        }

        /// <summary>
        /// 以修改模式初始化
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyRightDo(RecInfo r) {
            InitializeComponent();
            this._oldRec = r;
            this._isEdit = true;

            //修改界面下隐藏统计栏
            this.tbpanLeft.Visible = false;
            // With the left statistics column hidden, the main panel is moved to column 0 and
            // spans both columns so the entry area fills the form.
            this.tbpMain.SetColumn(this.panMain, 0);
            this.tbpMain.SetColumnSpan(this.panMain, 2);
            //搜索字符串
            this.ucToolStripTally.AllowDropDown = false;
            this.btnOk.Text = " 保 存";
        }

        private void FrmTallyStockIn_Load(object sender, EventArgs e) {
            if (!this._isEdit) { //添加记账窗口
                this.ucToolStripTally.Focus();
            } else {//修改记账窗口
                this.ucToolStripTally.TabStop = false;
                // In edit mode the tool strip is not a tab stop, so the tab order starts at the
                // price field instead.
                this.ctxtPrice.TabIndex = 0;
            }

            this.cbxRight.AllowAdd = false;
        }

        private void FrmTallyStockIn_Shown(object sender, EventArgs e) {
            //绑定修改窗口值
            if (this._isEdit) {
                this.BindEdit();
            }
        }

        /// <summary>
        /// 绑定编辑数据
        /// </summary>
        private void BindEdit() {
            // The edit form is filled only once it has been shown; this loads every record related
            // to the edited one, and the same list is later passed to RightDo.
            this._oldRecLs = new RecSys().GetAboutByID(this._oldRec.Id);

            this.dtpDateCurr.Value = this._oldRec.OccuDate;
            this.lblUpdate.Text = "录入/修改：" + this._oldRec.UpdateTime.ToString();

            // An edit needs at least three related records: the main one, the one that fills the
            // warrant box and the money-account one. With fewer, saving is disabled and a message
            // is shown.
            if (this._oldRecLs.Count < 3) {
                this.SetMsg(this.lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            InvSys sysInv;
            RecInvInfo recInv, pair;
            foreach (RecInfo rec in this._oldRecLs) {
                if (rec.IsMain) {
                    this.rbtnRgu.Checked = !rec.In.HasValue;

                    this.cbxAcc.SelectedAcc = AccSys.AccBriefCache[rec.AccId];

                    sysInv = new InvSys();
                    recInv = sysInv.GetOne(rec.Id);
                    this.cbxStock.SelectFinance = sysInv.GetTransPro(recInv.AccId, recInv.ProId);
                    this.rbtnRgu.Checked = !recInv.In.HasValue;

                    this.ctxtOtherFee.NumText = recInv.Fees.ToString("N2");
                    this.ctxtPrice.NumText = recInv.Price.ToString("N2");
                    this.ctxtRatio.NumText = recInv.Ratio.ToString();
                } else if (rec.CateId == "-105") {//行权对象
                    pair = new InvSys().GetOne(rec.Id);
                    this.cbxRight.SelectFinance = FinanceInfoSys.GetStackFormCache(pair.ProId);

                    this.ctxtNum.NumText = pair.Quantity.ToString();
                } else if (rec.CateId == "-101" || rec.CateId == "-103") {//资金账户
                    this.cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[rec.AccId];

                    this.txtMoney.Text = this.rbtnRgu.Checked ? rec.In.ToString() : rec.Out.ToString();
                }
            }

            this.txtRemark.TextRemark = this._oldRec.Remark;
            // The securities account and the warrant cannot be changed while editing.
            cbxAcc.Enabled = cbxRight.Enabled = false;
            this.ctxtPrice.Focus();
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e) {
            var acc = cbxAcc.SelectedAcc;
            if (acc == null) {
                this.cbxAccMoney.SelectedAcc = null;
            } else {
                // The money account follows from the investment account's linked MoneyAccId, and
                // the money box is limited to that account's currency.
                AccInvInfo invAcc = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                this.cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[invAcc.MoneyAccId];
                this.cbxAccMoney.AllowMoney = invAcc.MoneyName;

                cbxRight.SelectFinance = null;
            }
            // Any account change clears both warrant and stock selections and scopes both boxes to
            // the new account, so a holding from another account cannot stay selected.
            this.cbxStock.SelectFinance = this.cbxRight.SelectFinance = null;
            cbxRight.SelectedAcc = acc;
            cbxStock.SelectedAcc = acc;

            if (this._isEdit) { return; }
            this.ucAccStatStock.Acc = acc;
            this.ucAccStatStock.BindData();
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e) {
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, this.lblTitle);

            if (this._isEdit) { return; }
            this.ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            this.ucAccStatMoney.BindData();
        }

        private void cbxRight_SelectedChange(object sender, EventArgs e) {
            if (this.cbxRight.SelectFinance == null) {
                ctxtNum.NumText = ""; return;
            }
            // The quantity defaults to the full warrant holding; ValidInput rejects any larger
            // amount in add mode.
            this.ctxtNum.NumText = this.cbxRight.SelectFinance.Quantity.ToString();

            this.SetRemark();
        }

        private void cbxStock_SelectedChange_1(object sender, EventArgs e) {
            if (this.cbxStock.SelectFinance == null) { return; }

            this.SetRemark();
            this.ctxtPrice.Focus();

            if (this._isEdit) {
                return;
            }
            this.ucInvInOutStatFrame.Acc = this.cbxAcc.SelectedAcc;
            this.ucInvInOutStatFrame.ProInfo = this.cbxStock.SelectFinance;
            this.ucInvInOutStatFrame.BindData();
        }

        /// <summary>
        /// Only rbtnRgu is wired, but it raises CheckedChanged both when it is checked and when it
        /// is unchecked, so switching either way runs this. For a call the stock box allows new
        /// entries and lists all stocks; for a put it is limited to the account's holdings and its
        /// selection is cleared.
        /// </summary>
        private void rbtnRgu_CheckedChanged(object sender, EventArgs e) {
            this.cbxStock.AllowAdd = this.rbtnRgou.Checked;

            this.cbxStock.SelectedAcc = this.rbtnRgou.Checked ? null : this.cbxAcc.SelectedAcc;
            if (this.rbtnRgu.Checked) { this.cbxStock.SelectFinance = null; }

            this.lblMoneyInOut.Text = this.rbtnRgou.Checked ? "支出金额" : "入账金额";
            this.picArrow.Image = this.rbtnRgou.Checked ? global::Selvetix.Tally.WinUI.Properties.Resources.l3 : global::Selvetix.Tally.WinUI.Properties.Resources.r3;
            this.SetMoneyAll();
        }

        private void ctxtPrice_ValueChanged(object sender, EventArgs e) {
            this.SetMoneyAll();
            this.SetRemark();
        }

        /// <summary>
        /// Gives a blank amount while any of quantity, price or ratio is empty. Example: price 5,
        /// quantity 100, ratio 2 and fee 10 give 1000, so a call shows 1,010.00 paid out and a put
        /// shows 990.00 received.
        /// </summary>
        private void SetMoneyAll() {
            if (this.ctxtNum.NumText == "" || this.ctxtPrice.NumText == "" || this.ctxtRatio.NumText == "") {
                this.txtMoney.Text = ""; return;
            }
            decimal tmp = ctxtPrice.Value * ctxtNum.Value * ctxtRatio.Value;
            this.txtMoney.Text = (this.rbtnRgou.Checked ?
                tmp + ctxtOtherFee.Value : tmp - ctxtOtherFee.Value).ToString("N2");
        }

        private void SetRemark() {
            this.txtRemark.TextRemark = "权证行权：" + this.cbxRight.Text + " -> " + this.cbxStock.Text +
                " (数量:" + this.ctxtNum.NumText + " 单价:" + this.ctxtPrice.NumText + ")";
        }

        private void btnOk_Click(object sender, EventArgs e) {
            if (!this.ValidInput()) { return; }
            RecInvInfo recInv = new RecInvInfo(), recInv_pair = new RecInvInfo();
            recInv.AccId = recInv_pair.AccId = this.cbxAcc.SelectedAcc.Id;

            recInv.OccuDate = recInv_pair.OccuDate = this.dtpDateCurr.Value;
            recInv.OccuPerId = recInv_pair.OccuPerId = this.cbxAcc.SelectedAcc.OwnerPerId;
            recInv.Remark = recInv_pair.Remark = txtRemark.TextRemark;
            recInv.Ratio = recInv_pair.Ratio = this.ctxtRatio.Value;

            // The warrant record carries the warrant quantity; the stock record below carries the
            // share quantity, which is quantity times ratio (100 warrants at 1:2 make 200 shares),
            // together with the price and fees.
            recInv.ProId = this.cbxRight.SelectFinance.ProId;
            recInv.Quantity = ctxtNum.Value;

            recInv_pair.ProId = cbxStock.SelectFinance.ProId;
            recInv_pair.Price = this.ctxtPrice.Value; 
            recInv_pair.Quantity = ctxtNum.Value * ctxtRatio.Value;
            recInv_pair.Fees = this.ctxtOtherFee.Value;

            // A zero In marks the stock record as a call, where shares come in; a zero Out marks
            // it as a put, where shares go out.
            if (this.rbtnRgou.Checked) { recInv_pair.In = 0; } else { recInv_pair.Out = 0; }

            string msg;
            var r = new InvSys().RightDo(
                this._oldRecLs, 
                recInv,
                recInv_pair,
                this.cbxAccMoney.SelectedAcc,
                this.cbxStock.SelectFinance,
                out msg);

            if (!r) {
                this.SetMsg(this.lblTitle, "保存失败。" + msg, true);
                return;
            }

            LogSys.Add(this._isEdit ? ("修改行权记录：" +
                this.cbxAcc.Text + "：" + this.cbxRight.Text + "。数量：" +
                this.ctxtNum.NumText) : "权证行权：" + this.cbxAcc.Text + "：" + this.cbxRight.Text +
                "。数量：" + this.ctxtNum.NumText, WinUIConfig.UserName);
            this.ReSet();
            // In edit mode the hosting top-level form is closed; in add mode the running count is
            // increased, the three statistics panels are rebound and the form is made ready for
            // the next entry.
            if (this._isEdit) {
                ((Form)this.TopLevelControl).Close();
            } else {
                this.SetMsg(this.lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount).ToString() + " 笔", false);
                this.ucAccStatMoney.BindData();
                this.ucAccStatStock.BindData();
                this.ucInvInOutStatFrame.BindData();
                this.ClearInput();
            }
        }

        private void ClearInput() {
            // Ratio and fee return to 1 and 0, the same values the designer starts them with, so
            // SetMoneyAll has a valid ratio as soon as a price and quantity are entered.
            this.ctxtNum.NumText = ctxtPrice.NumText = this.txtRemark.TextRemark = this.txtMoney.Text = "";

            this.cbxRight.SelectFinance = null;
            this.cbxRight.BindData();

            this.ctxtRatio.NumText = "1";
            this.ctxtOtherFee.NumText = "0";

            // After a call the chosen stock stays selected; after a put it is cleared and the
            // holdings list is reloaded, because the quantities held have changed.
            if (this.rbtnRgu.Checked) { // 保留筛选项是认购权证
                this.cbxStock.SelectFinance = null;
                this.cbxStock.ReData();
            }
            this.ucToolStripTally.Focus();
        }

        private bool ValidInput() {
            if (cbxAcc.ValidIsNull()) { return false; }
            if (cbxAccMoney.ValidIsNull()) { return false; }
            if (cbxRight.ValidIsNull()) { return false; }
            if (cbxStock.ValidIsNull()) { return false; }
            // Checks run in order and stop at the first failure; each ValidIsNull call comes
            // before this line, so both SelectFinance values are non-null here.
            if (cbxRight.SelectFinance.ProId == cbxStock.SelectFinance.ProId) {
                SetMsg(lblTitle, "行权对象不能是自己", true);
                return false;
            }

            if (!ctxtPrice.ValidNumText()) { return false; }
            if (!ctxtNum.ValidNumText()) { return false; }
            if (!ctxtRatio.ValidNumText()) { return false; }

            // A ratio of zero would make the share quantity and the amount zero, so only positive
            // ratios pass.
            if (ctxtRatio.Value <= 0) {
                SetMsg(lblTitle, "行权比例不能小于 0", true);
                ctxtRatio.ShowNumBar();
                return false;
            }

            if (!this._isEdit && ctxtNum.Value > this.cbxRight.SelectFinance.Quantity) {
                SetMsg(lblTitle, "行权数量不能超过权证持有数量：" + cbxRight.SelectFinance.Quantity, true);
                ctxtNum.ShowNumBar();
                return false;
            }

            // For a put the shares to be sold are quantity times ratio, and they must not exceed
            // the stock holding; edit mode skips this because the current holdings already include
            // the record being edited.
            if (!this._isEdit && rbtnRgu.Checked && ctxtNum.Value * ctxtRatio.Value > this.cbxStock.SelectFinance.Quantity) {
                SetMsg(lblTitle, "认沽行权卖出股票数量不能超过行权对象持有数量："
                    + cbxStock.SelectFinance.Quantity, true);
                ctxtNum.ShowNumBar();
                return false;
            }


            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e) {
            // Date changes reach the shared tally date and the statistics panels only in add mode.
            if (this._isEdit) { return; }
            this.FormTally.OccuDateChange(this.dtpDateCurr.Value);
            this.ucInvInOutStatFrame.DateChange(this.dtpDateCurr.Value);
            this.ucAccStatMoney.DateChange(this.dtpDateCurr.Value);
            this.ucAccStatStock.DateChange(this.dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            this.OpenHelp("");
        }
    }
}

/*
 * Records a fund share transfer into or out of an account, or edits an existing one: the user
 * picks direction, account and fund, enters share count and total cost, and btnOk_Click saves it
 * through InvSys.StockInOut. The constructor taking a record switches the form into edit mode,
 * which hides the statistics column and fills the controls once the form is shown. In add mode,
 * the statistics panels are rebound whenever the account, fund or date changes. SetRemark rebuilds
 * the remark from the current selections, so editing any of them replaces a hand-typed remark.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyFundInOut : FrmTallyBase
    {
        public FrmTallyFundInOut()
        {
            InitializeComponent();
        }

        RecInfo _oldRec;
        bool _isEdit = false;
        /// <summary>
        /// Edit mode hides the statistics column, lets panMain span both table columns, locks the
        /// tool strip drop-down and relabels the button as save.
        /// </summary>
        public FrmTallyFundInOut(RecInfo r)
            : this()
        {
            _oldRec = r;
            _isEdit = true;
            this.tbpanLeft.Visible = false;
            this.tbpMain.SetColumn(panMain, 0);
            this.tbpMain.SetColumnSpan(panMain, 2);
            this.ucToolStripTally.AllowDropDown = false;
            this.btnOk.Text = " 保 存";
        }

        #region Event
        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                this.ucToolStripTally.TabStop = false;
                this.ctxtPrice.TabIndex = 0;
            }
            else
                this.ucToolStripTally.Focus();
        }

        /// <summary>
        /// Binding runs on Shown, so it happens after the Load handler has set up tab order and
        /// focus.
        /// </summary>
        private void FrmTallyStockInOut_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
                this.BindEdit();
        }
        #endregion

        /// <summary>
        /// Direction comes from the stored record: a null In means an outward transfer. Total cost
        /// is shown as Price × Quantity, so 1.25 × 800 displays as 1,000.00. The fund must be set
        /// after rbtnOut.Checked, because a change in that radio fires rbtnOut_CheckedChanged,
        /// which clears the fund selection.
        /// </summary>
        void BindEdit()
        {
            this.dtpDateCurr.Value = _oldRec.OccuDate;
            this.lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            InvSys s = new InvSys();
            RecInvInfo r = s.GetOne(_oldRec.Id);

            this.cbxAcc.SelectedAcc = AccSys.AccBriefCache[r.AccId];
            this.rbtnOut.Checked = r.In == null;
            this.cbxStock.SelectFinance = s.GetTransPro(r.AccId, r.ProId);
            this.ctxtNum.NumText = r.Quantity.ToString();
            this.ctxtPrice.NumText = ((decimal)(r.Price * r.Quantity)).ToString("N2");
            this.txtRemark.TextRemark = _oldRec.Remark;
            // Repeated here because CheckedChanged does not fire when an inward record leaves
            // rbtnOut unchecked.
            this.lblMainAcc.Text = rbntIn.Checked ? "划入账户" : "划出账户";
            this.ctxtPrice.Focus();
        }

        #region 控件事件
        /// <summary>
        /// A new account narrows the fund picker to that account and drops any fund chosen earlier.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = this.cbxAcc.SelectedAcc;
            this.cbxStock.SelectedAcc = acc;
            this.cbxStock.SelectFinance = null;
            if (!_isEdit)
            {
                this.ucAccStatStock.Acc = acc;
                this.ucAccStatStock.BindData();
            }
        }

        /// <summary>
        /// With either selection missing, both number fields are cleared. Otherwise the remark is
        /// rebuilt and focus moves to the share count, and in add mode the fund flow panel is
        /// rebound.
        /// </summary>
        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            if (this.cbxAcc.SelectedAcc == null || this.cbxStock.SelectFinance == null)
                this.ctxtNum.NumText = this.ctxtPrice.NumText = "";
            else
            {
                this.SetRemark();
                this.ctxtNum.Focus();
                if (_isEdit)
                    return;
                this.ucInvInOutStatFrame.Acc = this.cbxAcc.SelectedAcc;
                this.ucInvInOutStatFrame.ProInfo = this.cbxStock.SelectFinance;
                this.ucInvInOutStatFrame.BindData();
            }
        }

        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            this.SetRemark();
        }

        /// <summary>
        /// Only rbtnOut has this handler, but the two radios toggle together, so it runs on every
        /// direction change. Adding new funds is allowed only for inward transfers.
        /// </summary>
        private void rbtnOut_CheckedChanged(object sender, EventArgs e)
        {
            this.lblMainAcc.Text = rbntIn.Checked ? "划入账户" : "划出账户";
            this.cbxStock.SelectFinance = null;
            this.cbxStock.AllowAdd = rbntIn.Checked;
            this.cbxStock.ReData();
            this.SetRemark();
        }

        private void SetRemark()
        {
            this.txtRemark.TextRemark = "基金划" + (rbntIn.Checked ? "入" : "出") + "："
                + this.cbxStock.Text + " 份额："
                + this.ctxtNum.NumText + " 总成本："
                + this.ctxtPrice.NumText;
        }

        /// <summary>
        /// Setting In or Out to 0 marks the direction and leaves the other null, which BindEdit
        /// reads back. Unit price is total cost ÷ shares: 1000 ÷ 800 = 1.25. ValidInput has already
        /// rejected a zero quantity before this division.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!this.ValidInput())
                return;
            RecInvInfo r = new RecInvInfo();
            r.AccId = this.cbxAcc.SelectedAcc.Id;
            r.OccuDate = this.dtpDateCurr.Value;
            r.OccuPerId = this.cbxAcc.SelectedAcc.OwnerPerId;
            if (this.rbntIn.Checked)
                r.In = 0;
            else
                r.Out = 0;
            r.Quantity = this.ctxtNum.Value;
            r.Price = this.ctxtPrice.Value / r.Quantity;
            r.Remark = this.txtRemark.TextRemark;

            string m;
            // _oldRec is null in add mode and holds the edited record in edit mode.
            bool success = new InvSys().StockInOut(_oldRec, r, this.cbxStock.SelectFinance, TallyType, out m);
            if (!success)
                SetMsg(this.lblTitle, "保存失败。" + m, true);
            else
            {
                LogSys.Add((_isEdit ? "修改基金划入划出记录" : "基金划" + (rbntIn.Checked ? "入" : "出"))
                    + "："
                    + this.cbxAcc.Text + "："
                    + this.cbxStock.Text + "。数量："
                    + this.ctxtNum.NumText + " 总价："
                    + this.ctxtPrice.NumText + "",
                    WinUIConfig.UserName);
                this.ReSet();
                // After a save, edit mode closes the host form. Add mode increments the shared
                // FrmAdmin.TallyCount for the message, rebinds both panels and clears the input.
                if (_isEdit)
                    ((Form)this.TopLevelControl).Close();
                else
                {
                    this.SetMsg(lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount).ToString() + " 笔", false);
                    this.ucAccStatStock.BindData();
                    this.ucInvInOutStatFrame.BindData();
                    this.ClearInput();
                }
            }
        }

        /// <summary>
        /// 清空输入
        /// </summary>
        void ClearInput()
        {
            this.ctxtNum.NumText = this.txtRemark.TextRemark =
                 this.ctxtPrice.NumText = "";
            this.cbxStock.SelectFinance = null;
            if (this.rbtnOut.Checked)
                this.cbxStock.ReData();
            this.ucToolStripTally.Focus();
        }


        /// <summary>
        /// Checks run in order and stop at the first failure. A zero share count gets its own
        /// message and reopens the number bar.
        /// </summary>
        private bool ValidInput()
        {
            if (this.cbxAcc.ValidIsNull()) return false;
            if (this.cbxStock.ValidIsNull()) return false;
            if (!this.ctxtNum.ValidNumText()) return false;
            if (this.ctxtNum.Value == 0)
            {
                this.SetMsg(this.lblTitle, "数量不能为 0！", true);
                this.ctxtNum.ShowNumBar();
                return false;
            }
            if (!this.ctxtPrice.ValidNumText()) return false;
            return true;
        }

        /// <summary>
        /// In edit mode, date changes go nowhere. In add mode they reach the parent tally form and
        /// both statistics panels.
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
                return;
            this.FormTally.OccuDateChange(this.dtpDateCurr.Value);
            this.ucInvInOutStatFrame.DateChange(this.dtpDateCurr.Value);
            this.ucAccStatStock.DateChange(this.dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.OpenHelp("");
        }

        #endregion
    }
}

/*
 * Records a cash dividend on a stock holding. The user picks a stock account, which fills in its
 * linked money account, then picks a security and enters the after-tax amount, and btnOk_Click
 * passes the record to InvSys.MoneyBonus. The same form both adds and edits: the constructor
 * taking a record sets _isEdit, and Shown loads that record through BindEdit. In add mode the left
 * statistics panels are rebound on every selection or date change and after each save. In edit
 * mode those refreshes are skipped and a successful save closes the top-level form.
 */
using System;
using System.Collections.Generic;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyMoneyBonus : FrmTallyBase
    {
        /// <summary>
        /// Record being edited; stays null when adding.
        /// </summary>
        DataInfo.RecInfo _oldRec;
        bool _isEdit = false;
        /// <summary>
        /// Related records loaded by BindEdit; null in add mode and passed that way to MoneyBonus.
        /// </summary>
        IList<DataInfo.RecInfo> _oldRecLs;

        /// <summary>
        /// 新增
        /// </summary>
        public FrmTallyMoneyBonus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public FrmTallyMoneyBonus(DataInfo.RecInfo r)
            :this()
        {
            _oldRec = r;
            _isEdit = true;

            // Hides the statistics column and moves panMain to column 0 spanning both columns, so
            // the entry panel fills the width.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        #region 【事件】

        /// <summary>
        /// In add mode the tally-type strip takes focus; in edit mode it leaves the tab order and
        /// the amount box gets the first tab index.
        /// </summary>
        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
                return;
            }

            ucToolStripTally.TabStop = false;
            ctxtPrice.TabIndex = 0;
        }

        private void FrmTallyStockIn_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
                BindEdit();
        }

        /// <summary>
        /// 绑定待编辑的数据【编辑状态才调用】
        /// </summary>
        void BindEdit()
        {
            // The code reads index 0 as the investment record and index 1 as the money-side
            // record, so fewer than two means a linked account is gone and saving is disabled.
            _oldRecLs = new Business.RecSys().GetAboutByID(_oldRec.Id);
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }
            
            Business.InvSys inv = new Business.InvSys();
            DataInfo.RecInvInfo recInv = inv.GetOne(_oldRecLs[0].Id);

            // Accounts are set before SelectFinance because cbxAcc_SelectedChange resets
            // SelectFinance to null and overwrites cbxAccMoney.
            cbxAcc.SelectedAcc = Business.AccSys.AccBriefCache[recInv.AccId];
            cbxAccMoney.SelectedAcc = Business.AccSys.AccBriefCache[_oldRecLs[1].AccId];
            cbxStock.SelectFinance = inv.GetTransPro(recInv.AccId, recInv.ProId);
            // The dividend amount is stored in the In field.
            ctxtPrice.NumText = recInv.In.ToString();
            txtRemark.TextRemark = _oldRec.Remark;
            ctxtPrice.Focus();
        }

        /// <summary>
        /// The stock list follows the chosen account, and the money account and its allowed
        /// currency come from that account's AccInvSys record. Clearing the account also clears the
        /// money account.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            DataInfo.AccBrief acc = cbxAcc.SelectedAcc;
            cbxStock.SelectedAcc = acc;

            if (acc == null)
            {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                DataInfo.AccInvInfo a0 = new Business.AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                cbxAccMoney.SelectedAcc = Business.AccSys.AccBriefCache[a0.MoneyAccId];
                cbxAccMoney.AllowMoney = a0.MoneyName;
                cbxStock.SelectFinance = null;
            }

            if (_isEdit)
                return;

            ucAccStatStock.Acc = acc;
            ucAccStatStock.BindData();
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);

            if (_isEdit)
                return;

            ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            ucAccStatMoney.BindData();
        }

        /// <summary>
        /// Returns early when the selection is cleared, for example by ClearInput, so the remark is
        /// not rebuilt. Otherwise it refreshes the remark and moves focus to the amount.
        /// </summary>
        private void cbxStock_SelectedChange(object sender, EventArgs e)
        {
            if (cbxStock.SelectFinance == null)
                return;
            
            ctxtPrice_ValueChanged(sender, e);
            ctxtPrice.Focus();

            if (_isEdit)
                return;

            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }

        private void ctxtPrice_ValueChanged(object sender, EventArgs e)
        {
            // Overwrites any typed remark; stock text "X" and amount "12.5" give "现金红利：X
            // 税后金额:12.5".
            txtRemark.TextRemark = "现金红利：" + cbxStock.Text + "  税后金额:"+ ctxtPrice.NumText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
                return;

            DataInfo.RecInvInfo recInv = new DataInfo.RecInvInfo();
            recInv.AccId = cbxAcc.SelectedAcc.Id;
            recInv.OccuDate = dtpDateCurr.Value;
            recInv.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            recInv.In = ctxtPrice.Value;
            recInv.ProId = cbxStock.SelectFinance.ProId;
            recInv.Remark = txtRemark.TextRemark;

            string err;
            // On failure the error is shown and all input is kept, so the user can correct it and
            // retry.
            bool b = new Business.InvSys().MoneyBonus(_oldRecLs, recInv, cbxAccMoney.SelectedAcc, TallyType, out err);

            if (!b)
            {
                SetMsg(lblTitle, "保存失败。" + err, true);
                return;
            }

            //写记账日志
            Business.LogSys.Add((_isEdit ? "修改现金红利记录：" : "现金红利：") + cbxAcc.Text + "：" + cbxStock.Text + "。金额："
                + ctxtPrice.NumText, Comm.WinUIConfig.UserName);

            ReSet();

            if (_isEdit)
            {
                ((System.Windows.Forms.Form)TopLevelControl).Close();
                return;
            }

            // Increments the shared FrmAdmin.TallyCount before showing it, then rebinds all three
            // statistics panels.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            ucAccStatMoney.BindData();
            ucAccStatStock.BindData();
            ucInvInOutStatFrame.BindData();
            ClearInput();
        }

        void ClearInput()
        {
            // Chained assignment clears both the remark and the amount.
            txtRemark.TextRemark = ctxtPrice.NumText = "";
            cbxStock.SelectFinance = null;
            ucToolStripTally.Focus();
        }
        #endregion

        #region 【验证】
        /// <summary>
        /// Checks run in order and stop at the first failure.
        /// </summary>
        bool ValidInput()
        {
            if (cbxAcc.ValidIsNull())
                return false;

            if (cbxAccMoney.ValidIsNull())
                return false;

            if (cbxStock.ValidIsNull())
                return false;

            if (!ctxtPrice.ValidNumText())
                return false;

            return true;
        }
        #endregion

        /// <summary>
        /// Edits ignore date changes. When adding, the new date goes to FormTally and all three
        /// statistics panels.
        /// </summary>
        void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
                return;

            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatStock.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }

}

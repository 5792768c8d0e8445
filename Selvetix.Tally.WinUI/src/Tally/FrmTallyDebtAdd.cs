/*
 * Records an addition to an existing debt, or edits one such record. The user picks a debt
 * account, an optional receiving account, an amount, a date, a record type and a remark. On OK,
 * Vaild checks the input, a RecDebtInfo is built from the fields, and DebtSys.DebtAdd receives it
 * together with _oldRecLs. _oldRecLs stays null when adding and holds the loaded related records
 * when editing. In edit mode the constructor hides the statistics column and Load fills the fields
 * through BindEdit; after a save the form closes, while in add mode it clears the amount and
 * remark, refreshes the statistics and stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 追加债务界面
    /// </summary>
    public sealed partial class FrmTallyDebtAdd : FrmTallyBase
    {
        /// <summary>
        /// Set only by the editing constructor; BindEdit reads its Id and UpdateTime.
        /// </summary>
        private Selvetix.Tally.DataInfo.RecInfo _oldRec = null;
        private bool _isEdit;
        /// <summary>
        /// Null in add mode and passed as is to DebtAdd; when editing it holds the records related
        /// to _oldRec.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        public FrmTallyDebtAdd()
        {
            InitializeComponent();
        }

        public FrmTallyDebtAdd(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;
            // Moves panMain into column 0 and spans both columns so it fills the width left by the
            // hidden statistics panel.
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        private void FrmTally_Load(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                BindEdit();
            }
        }

        private void FrmTally_Shown(object sender, EventArgs e)
        {
            ctxtMoney.SelectAll();
        }

        private void BindEdit()
        {
            // Element 0 fills the debt account, amount, type, date and remark; element 1, when
            // present, fills the receiving account.
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            rbtnRecType11.Checked = _oldRecLs[0].RecType == emRecType.Chance;
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;

            // In this case the debt account and amount stay empty and saving is disabled, but the
            // receiving account and remark are still shown.
            if (!_oldRecLs[0].IsMain)//指向无效，已删除的情况
            {
                btnOk.Enabled = false;
                SetMsg(lblTitle, "主记录已删除，禁止修改，可以删除此记录后重新添加！", true);
            }
            else
            {
                cbxAccClaims.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[0].AccId];
                // The debt record's In is negated for display, so an In of -500 shows as 500.
                ctxtMoney.NumText = (-_oldRecLs[0].In).ToString();
            }
            if (_oldRecLs.Count > 1)
            {
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            }
            txtRemark.TextRemark = _oldRecLs[0].Remark;
        }

        private void cbxAccDebt_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAccClaims.SelectedAcc;
            // The receiving account is cleared first because AllowMoney then limits it to the debt
            // account's currency.
            cbxAccOut.SelectedAcc = null;
            if (acc != null)
            {
                lblMoneyName.Text = acc.MoneyName;
                cbxAccOut.AllowMoney = acc.MoneyName;
            }
            SetRemark();

            //流水统计
            if (_isEdit) return;
            ucAccFlowStatDebt.Acc = acc;
            ucAccFlowStatDebt.BindData();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, lblTitle);
            SetRemark();

            //流水统计
            if (_isEdit) return;
            ucAccFlowStatOut.Acc = cbxAccOut.SelectedAcc;
            ucAccFlowStatOut.BindData();
        }

        private void SetRemark()
        {
            // Overwrites the remark on every account change, replacing any text typed before.
            txtRemark.TextRemark = "债务追加：" + cbxAccClaims.Text + " --> " + cbxAccOut.Text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild()) return;

            RecDebtInfo rc = new RecDebtInfo();
            rc.OccuDate = dtpDateCurr.Value;
            rc.In = ctxtMoney.Value;
            rc.Remark = txtRemark.TextRemark;
            rc.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;

            string msg;
            DebtSys ds = new DebtSys();
            // The receiving account may be null, because Vaild only checks it when one is chosen.
            if (!ds.DebtAdd(_oldRecLs, new AccDebtSys().GetOne(cbxAccClaims.SelectedAcc.Id), cbxAccOut.SelectedAcc, rc, out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            //后续
            LogSys.Add((_isEdit ? "修改债务追加记录：" : "债务追加：") + cbxAccClaims.Text + "。金额：" + ctxtMoney.NumText, Comm.WinUIConfig.UserName);
            if (_isEdit) Edit();
            else Add();
        }

        /// <summary>
        /// 添加后的操作
        /// </summary>
        private void Add()
        {
            // Pre-increments the shared count on the admin form, so the message shows the new
            // running total.
            SetMsg(lblTitle, "添加成功 " + ++((ITallyChanged)FrmAdmin).TallyCount + " 笔", false);
            ctxtMoney.NumText = "";
            txtRemark.TextRemark = "";

            ctxtMoney.Focus();

            ucAccFlowStatDebt.BindData();
            ucAccFlowStatOut.BindData();

            ReSet();
        }

        /// <summary>
        /// 编辑后的操作
        /// </summary>
        private void Edit()
        {
            ReSet();
            ((Form)TopLevelControl).Close();
        }

        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);
            if (cbxAccClaims.ValidIsNull())
            {
                return false;
            }

            // The receiving account is optional, so it is compared only when one is selected.
            if (cbxAccOut.SelectedAcc != null && (cbxAccClaims.SelectedAcc.Id == cbxAccOut.SelectedAcc.Id))
            {
                SetMsg(lblTitle, "账户不能相同，请重新选择！", true);
                return false;
            }

            if (!ctxtMoney.ValidNumText())
            {
                return false;
            }

            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // When editing, the date is neither pushed to other windows nor used to rescope the
            // statistics.
            if (_isEdit) return;

            FormTally.OccuDateChange(dtpDateCurr.Value);//其他窗口同步
            ucAccFlowStatDebt.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("Tally.Debt");
        }
    }
}

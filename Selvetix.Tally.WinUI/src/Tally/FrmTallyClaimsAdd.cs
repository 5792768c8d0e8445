/*
 * Records an increase to a claims account, optionally funded from a fund account, or edits such a
 * record. In add mode the two left-hand stat panels follow the selected accounts and the date. The
 * edit constructor hides those panels, and Load fills the fields from the stored records. On save,
 * Vaild runs first; then a RecDebtInfo is built and passed with the loaded records to
 * DebtSys.ClaimsAdd. Success either clears the amount for the next entry or closes the hosting
 * form when editing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyClaimsAdd : FrmTallyBase
    {
        private RecInfo _oldRec;
        private bool _isEdit;
        /// <summary>
        /// Stays null in add mode and is passed to ClaimsAdd as-is; in edit mode BindEdit reads
        /// index 0 for the claims side and index 1, when present, for the outgoing account.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        #region 初始化

        public FrmTallyClaimsAdd()
        {
            InitializeComponent();
        }

        public FrmTallyClaimsAdd(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;

            // With the stat column hidden, panMain moves to column 0 and spans both columns so the
            // entry panel fills the form width.
            tbpanLeft.Visible = false;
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
            // Pre-selects the amount so typing replaces it.
            ctxtMoney.SelectAll();
        }

        private void BindEdit()
        {
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);

            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;

            rbtnRecType11.Checked = _oldRecLs[0].RecType == emRecType.Chance;

            dtpDateCurr.Value = _oldRecLs[0].OccuDate;

            // If the first related record is not the main one, saving is disabled and the account
            // and amount are left unbound.
            if (!_oldRecLs[0].IsMain)
            {
                btnOk.Enabled = false;
                SetMsg(lblTitle, "主记录已删除，禁止修改，可以删除此记录后重新添加！", true);
            }
            else
            {
                cbxAccClaims.SelectedAcc = AccSys.AccBriefCache[(_oldRecLs[0].AccId)];

                ctxtMoney.NumText = _oldRecLs[0].In.ToString();
            }

            if (_oldRecLs.Count > 1)
            {
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            }

            txtRemark.TextRemark = _oldRecLs[0].Remark;
        }

        #endregion

        #region 操作事件

        private void cbxAccDebt_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAccClaims.SelectedAcc;

            // The outgoing account is cleared because the claims account's currency, set below
            // through AllowMoney, restricts which accounts cbxAccOut may offer.
            cbxAccOut.SelectedAcc = null;

            if (acc != null)
            {
                lblMoneyName.Text = acc.MoneyName;

                cbxAccOut.AllowMoney = acc.MoneyName;
            }

            SetRemark();

            // The stat panels are hidden while editing, so they are not rebound.
            if (_isEdit)
            {
                return;
            }
            ucAccFlowStatDebt.Acc = acc;
            ucAccFlowStatDebt.BindData();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, lblTitle);
            SetRemark();

            if (_isEdit)
            {
                return;
            }
            ucAccFlowStatOut.Acc = cbxAccOut.SelectedAcc;
            ucAccFlowStatOut.BindData();
        }

        private void SetRemark()
        {
            // For claims account A and outgoing account B this gives "债权追加：A <-- B", replacing any
            // typed remark.
            txtRemark.TextRemark = "债权追加：" + cbxAccClaims.Text + " <-- " + cbxAccOut.Text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }
            string res;
            RecDebtInfo r = new RecDebtInfo();
            r.OccuDate = dtpDateCurr.Value;
            r.In = ctxtMoney.Value;
            r.Remark = txtRemark.TextRemark;
            r.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;


            // The claims account is reloaded in full through AccDebtSys; the outgoing account may
            // be null because Vaild does not require it, and res carries the failure reason.
            if (new DebtSys().ClaimsAdd(_oldRecLs, new AccDebtSys().GetOne(cbxAccClaims.SelectedAcc.Id), cbxAccOut.SelectedAcc, r, out res))
            {
                LogSys.Add((_isEdit ? "修改债权追加记录：" : "债权追加：") + cbxAccClaims.Text + "。金额：" + ctxtMoney.NumText, WinUIConfig.UserName);
                if (_isEdit)
                {
                    Edit();
                }
                else
                {
                    Add();
                }
            }
            else
            {
                SetMsg(lblTitle, "保存失败。" + res, true);
            }
        }

        private void Add()
        {
            // The shared FrmAdmin.TallyCount is incremented before display, so the first success
            // shows 1.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount) + " 笔", false);

            // Accounts and date stay selected for the next entry; only the amount and remark are
            // cleared, and both panels are rebound to show the new record.
            ctxtMoney.NumText = "";
            txtRemark.TextRemark = "";
            ctxtMoney.Focus();

            ucAccFlowStatDebt.BindData();
            ucAccFlowStatOut.BindData();

            ReSet();
        }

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

            // The same-account check applies only when an outgoing account is chosen, since that
            // account is optional.
            if (cbxAccOut.SelectedAcc != null && cbxAccClaims.SelectedAcc.Id == cbxAccOut.SelectedAcc.Id)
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
            if (_isEdit)
            {
                return;
            }
            // The date is pushed to the shared tally form and both stat panels only in add mode.
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatDebt.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
        }

        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("Tally.Debt");
        }
    }
}

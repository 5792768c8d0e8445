/*
 * Records a repayment of a debt account, either as a new entry or as an edit of an existing
 * record. Picking a debt account loads its AccDebtInfo into _debtAcc, restricts the paying account
 * to the same currency, and fills in the principal, interest and date. Changing an amount
 * recomputes the total label and rewrites the remark. On save, Vaild checks the input, a
 * RecDebtInfo is built, and DebtSys.DebtRepay writes it. On success the form is either reset for
 * the next entry or closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyDebtRepay : FrmTallyBase
    {
        /// <summary>
        /// 上次删改的记录
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the RecInfo constructor. It decides whether BindEdit runs, whether the stat
        /// panels and the shared date follow the input, and whether Add or Edit runs after saving.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// Records returned by GetAboutByID for the edited record. Index 0 is read as the debt-side
        /// record and index 1, when present, as the paying account. Stays null when adding, and is
        /// passed as is to DebtRepay.
        /// </summary>
        private IList<RecInfo> _oldRecLs;
        private AccDebtInfo _debtAcc;//当前的债务

        public FrmTallyDebtRepay()
        {
            InitializeComponent();
        }

        public FrmTallyDebtRepay(RecInfo r)
        {
            InitializeComponent();

            // Edit layout: hides the left stat column, stretches panMain over both columns and
            // disables the toolstrip drop-down.
            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        #region 事件

        private void FrmTally_Load(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                BindEdit();
            }
        }

        private void FrmTally_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                // In edit mode the principal is pre-selected so typing replaces it.
                ctxtPrnp.SelectAll();
            }
            else
            {
                ucToolStripTally.Focus();
            }
        }

        private void BindEdit()
        {
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;
            rbtnRecType11.Checked = _oldRecLs[0].RecType == emRecType.Chance;
            // When the first related record is not the main one, saving is disabled and no
            // accounts or amounts are loaded.
            if (!_oldRecLs[0].IsMain)
            {
                btnOk.Enabled = false;
                SetMsg(lblTitle, "主记录已删除，禁止修改，可以删除此记录后重新添加！", true);
            }
            else
            {
                var acc = AccSys.AccBriefCache[_oldRecLs[0].AccId];
                _debtAcc = new AccDebtSys().GetOne(acc.Id);
                cbxAccClaims.SelectedAcc = acc;

                RecDebtInfo recDebt = new DebtSys().GetRecOne(_oldRecLs[0].Id);
                // The stored Out is negated for display, so an Out of -500 shows as 500.00.
                ctxtPrnp.NumText = (-recDebt.Out.Value).ToString("N2");
                ctxtIst.NumText = recDebt.Interest.Value.ToString("N2");
                // Paying in full and closing the account are hidden while editing.
                chkAll.Visible = chkClose.Visible = false;
            }
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            SetMoneyCount();

            if (_oldRecLs.Count > 1)
            {
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            }
            txtRemark.TextRemark = _oldRecLs[0].Remark;
        }

        private void cbxAccDebt_SelectedChange(object sender, EventArgs e)
        {
            // Every debt-account change clears the paying account. The paying account is then
            // limited to the debt's currency.
            var acc = cbxAccClaims.SelectedAcc;
            cbxAccOut.SelectedAcc = null;
            chkClose.Visible = acc != null;
            if (acc != null)
            {
                cbxAccOut.AllowMoney = acc.MoneyName;
                _debtAcc = new AccDebtSys().GetOne(acc.Id);
                SetAccMoney();
            }
            SetRemark();

            if (!_isEdit)
            {
                ucAccFlowStatDebt.Acc = acc;
                ucAccFlowStatDebt.BindData();
            }
        }

        /// <summary>
        /// With chkAll set, principal is the negated balance and interest comes from CompInterest
        /// on it. For example, a balance of -1000 gives a principal of 1000.00, and the date stays
        /// DateTime.Now. Otherwise GetDebtDoPrnpIst returns [principal, interest] plus a date. Both
        /// branches end by writing the date, which in add mode propagates through
        /// dtpDateCurr_ValueChanged.
        /// </summary>
        private void SetAccMoney()
        {
            if (_debtAcc == null)
            {
                return;
            }
            //全部还清
            DateTime d = DateTime.Now; ;
            if (chkAll.Checked)
            {
                ctxtPrnp.NumText = (-_debtAcc.Balance).ToString("N2");
                ctxtIst.NumText = DebtSys.CompInterest(_debtAcc.IoMode
                    , -_debtAcc.Balance
                    , _debtAcc.Rates
                    , _debtAcc.IoCycle
                    , _debtAcc.IoCycleType).ToString("N2");
            }
            else
            {
                decimal[] ms= DebtSys.GetDebtDoPrnpIst(_debtAcc, out d);
                ctxtPrnp.NumText = ms[0].ToString("N2");
                ctxtIst.NumText = ms[1].ToString("N2");
            }

            dtpDateCurr.Value = d;
            SetMoneyCount();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            //欠款
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, lblTitle);
            SetRemark();

            if (!_isEdit)
            {
                ucAccFlowStatOut.Acc = cbxAccOut.SelectedAcc;
                ucAccFlowStatOut.BindData();
            }
        }

        private void SetRemark()
        {
            // Overwrites any typed remark. It reads lblCount, so SetMoneyCount must run first.
            txtRemark.TextRemark = "债务偿还：" + cbxAccClaims.Text + " <-- " + cbxAccOut.Text + " 总额：" + lblCount.Text;
        }

        void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // The shared tally date and both stat panels follow the date only when adding.
            if (!_isEdit)
            {
                FormTally.OccuDateChange(dtpDateCurr.Value);
                ucAccFlowStatDebt.DateChange(dtpDateCurr.Value);
                ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            SetAccMoney();
            // SetAccMoney runs before SetRemark so the remark shows the new total. Paying in full
            // also ticks closing the account.
            chkClose.Checked = chkAll.Checked;
            SetRemark();
        }

        private void ctxtPrnp_ValueChanged(object sender, EventArgs e)
        {
            SetMoneyCount();
            SetRemark();
        }

        private void SetMoneyCount()
        {
            // An empty principal shows 0. Otherwise principal plus interest is shown, e.g. 1000 +
            // 35.5 gives 1,035.50 under comma grouping.
            lblCount.Text = ctxtPrnp.NumText == string.Empty ? "0" : (ctxtPrnp.Value + ctxtIst.Value).ToString("N2");
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }

            RecDebtInfo r = new RecDebtInfo();
            r.OccuDate = dtpDateCurr.Value;//偿还日期
            r.Out = ctxtPrnp.Value;//偿还金额 本金
            r.Interest = ctxtIst.Value;
            r.Remark = txtRemark.TextRemark;
            r.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            string msg;
            // The paying account may be null. On failure the message is shown and every input is
            // kept.
            if (!new DebtSys().DebtRepay(
                _oldRecLs
                , _debtAcc
                , cbxAccOut.SelectedAcc
                , r
                , chkClose.Checked
                , out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            // Logged only after DebtRepay succeeds.
            LogSys.Add((_isEdit ? "修改债务偿还记录：" : "债务偿还：") + cbxAccClaims.SelectedAcc.Name + "。金额：" + ctxtPrnp.NumText + "，利息：" + ctxtIst.NumText, WinUIConfig.UserName);

            if (_isEdit)
            {
                Edit();
            }
            else
            {
                Add();
            }
        }

        private void Add()
        {
            // FrmAdmin.TallyCount is a shared counter, raised once per added record. When the
            // account was closed, the debt selection is cleared so it is not picked again.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount) + " 笔", false);
            ctxtPrnp.NumText = "";
            ctxtIst.NumText = "0";
            txtRemark.TextRemark = "";
            if (chkClose.Checked)
            {
                cbxAccClaims.SelectedAcc = null;
                chkClose.Checked = chkClose.Visible = false;
            }
            chkAll.Checked = chkClose.Checked = false;
            lblCount.Text = "0";
            ctxtPrnp.Focus();
            ucAccFlowStatDebt.BindData();
            ucAccFlowStatOut.BindData();
            ReSet();
        }

        private void Edit()
        {
            // Closes the top-level form that hosts this one.
            ReSet();
            ((Form)TopLevelControl).Close();
        }

        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);
            // Checks run in order: debt account present, accounts differ, date after account
            // opening, principal valid. The paying account is optional. The date check uses
            // _debtAcc, which was loaded when the debt account was selected.
            if (cbxAccClaims.ValidIsNull())
            {
                return false;
            }
            if (cbxAccOut.SelectedAcc != null && cbxAccClaims.SelectedAcc.Id == cbxAccOut.SelectedAcc.Id)
            {
                SetMsg(lblTitle, "账户不能相同，请重新选择！", true);
                return false;
            }

            DateTime d = dtpDateCurr.Value;

            // Equal calendar days are rejected: the repayment date must be strictly later than
            // BeginDate.
            if (d.Date <= _debtAcc.BeginDate.Date)
            {
                SetMsg(lblTitle, "收款日期必须大于开户日期", true);
                dtpDateCurr.Focus();
                return false;
            }

            if (!ctxtPrnp.ValidNumText())
            {
                return false;
            }

            return true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("Tally.Debt");
        }

        #endregion
    }
}

/*
 * Records or edits a foreign-currency inflow: the user picks a foreign-currency account, currency,
 * amount, date and an optional outgoing account, and the form shows the amount's cost in the
 * default currency. In add mode, the left statistics panels refresh whenever the account, currency
 * or date changes. In edit mode those panels are hidden and every handler skips them. Saving
 * passes the old record list (null when adding) and the new info to ForCurrSys.ForCurrIn, then
 * logs the entry. After saving, an edit closes the hosting form, and an add clears the inputs for
 * the next entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyForCurrIn : FrmTallyBase
    {
        public FrmTallyForCurrIn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Edit mode hides the statistics column and widens panMain over both columns. The field
        /// values are loaded later by BindEdit when the form is shown.
        /// </summary>
        public FrmTallyForCurrIn(RecInfo r)
            : this()
        {
            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }
        private void FrmTallyOut_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
                BindEdit();
            else
                cbxMoney.Focus();
        }

        private void BindEdit()
        {
            // Element 0 of the related records supplies the incoming account and currency data. An
            // optional element 1 supplies the outgoing account.
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            txtRemark.TextRemark = _oldRec.Remark;
            cbxAccIn.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[0].AccId];
            dtpDateCurr.Value = _oldRec.OccuDate;
            var curr = new ForCurrSys().GetOne(_oldRecLs[0]);
            // Selecting the currency can raise cbxMoney_SelectedIndexChanged, which clears
            // cbxAccOut. That is why the outgoing account is restored only further down.
            cbxMoney.Text = curr.InMoney;
            ctxtMoney.NumText = curr.In.Value.ToString("N2");
            // Shows the stored converted cost rather than recalculating it from the current rate.
            lblCost.Text = curr.InDef.Value.ToString("N2") + "(" + MoneySys.MoneyDef.Name + ")";
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;
            if (_oldRecLs.Count > 1)
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            ctxtMoney.SelectAll();
        }



        private RecInfo _oldRec;
        private IList<RecInfo> _oldRecLs;
        private bool _isEdit;

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!VolidInOrOut())
                return;
            var info = GetInfo();

            string msg;
            // _oldRecLs is still null when adding, so the call receives null for a new entry. On
            // failure, msg holds the reason shown in the title.
            if (!(new ForCurrSys()).ForCurrIn(_oldRecLs, info, cbxAccOut.SelectedAcc, out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            LogSys.Add((_isEdit ? "修改" : "") + "外汇投资转入：" + cbxAccIn.SelectedAcc.Name + "  " + ctxtMoney.NumText + " " + cbxMoney.Text, Comm.WinUIConfig.UserName);

            if (_isEdit)
            {
                ReSet();
                ((Form)TopLevelControl).Close();
            }
            else
            {
                // The shared counter is incremented before it is shown. For example, a count of 2
                // becomes 3 and the title reads "添加成功 3 笔".
                SetMsg(lblTitle,
                       "添加成功 " + (FrmAdmin.TallyCount += 1) + " 笔",
                       false);

                // Rebinds the incoming account's statistics so they include the entry just saved.
                cbxAcc_SelectedChange(this, EventArgs.Empty);

                ClearInput();
                ReSet();
            }

        }

        private RecForCurrInfo GetInfo()
        {
            var info = new RecForCurrInfo();

            var acc = cbxAccIn.SelectedAcc;
            info.AccId = acc.Id;
            info.OccuDate = dtpDateCurr.Value;
            info.Remark = txtRemark.TextRemark;
            info.OccuPerId = acc.OwnerPerId;
            info.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerPerId);

            info.In = ctxtMoney.Value;
            info.InMoney = cbxMoney.Text;
            return info;
        }

        /// <summary>
        /// Leaves the incoming account, currency and date in place, so consecutive entries need
        /// only a new amount.
        /// </summary>
        private void ClearInput()
        {
            cbxAccOut.SelectedAcc = null;
            ctxtMoney.NumText = "";
            txtRemark.TextRemark = "";
            lblCost.Text = "";

            ctxtMoney.Focus();
        }

        /// <summary>
        /// Checks the account, then the currency, then the amount, and stops at the first failure.
        /// An empty currency opens its drop-down for the user.
        /// </summary>
        private bool VolidInOrOut()
        {
            if (cbxAccIn.ValidIsNull())
                return false;
            if (cbxMoney.Text == string.Empty)
            {
                cbxMoney.DroppedDown = true;
                return false;
            }
            if (!ctxtMoney.ValidNumText())
                return false;
            return true;
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            if (_isEdit)
                return;
            var acc = cbxAccIn.SelectedAcc;

            ucAccFlowStatFm.Acc = acc;
            ucAccFlowStatFm.BindData();
            ucMoneyStat.Acc = acc;
            ucMoneyStat.BindData();
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
                return;
            FormTally.OccuDateChange(dtpDateCurr.Value);

            ucAccFlowStatFm.DateChange(dtpDateCurr.Value);
            ucMoneyStat.DateChange(dtpDateCurr.Value);
            ucAccStat.DateChange(dtpDateCurr.Value);
        }

        private void cbxMoney_SelectedIndexChanged(object sender, EventArgs e)
        {
            var txt = cbxMoney.Text;

            // Any currency change drops the outgoing account and limits cbxAccOut to the new
            // currency. This runs in edit mode too, before the early return.
            cbxAccOut.SelectedAcc = null;
            cbxAccOut.AllowMoney = txt;
            SetCost();

            if (_isEdit)
                return;
            ucMoneyStat.MoneyName = txt;
            ucMoneyStat.BindData();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            if (_isEdit)
                return;
            ucAccStat.Acc = cbxAccOut.SelectedAcc;
            ucAccStat.BindData();
        }

        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetCost();
        }
        private void SetCost()
        {
            // The cost needs both an amount and a currency; if either is missing, the label is
            // blanked instead.
            if (ctxtMoney.NumText == string.Empty || cbxMoney.Text == string.Empty)
            {
                lblCost.Text = "";
                return;
            }
            lblCost.Text = MoneySys.GetDefConvert(cbxMoney.Text, ctxtMoney.Value).ToString("N2") + "(" + MoneySys.MoneyDef.Name + ")";
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        private void lnkRate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            (new Admin.Money.FrmSet()).ShowDialog();
            // Recomputes the cost after the rate dialog closes, so a changed rate shows
            // immediately.
            SetCost();
        }

    }
}

/*
 * Records a bad-debt entry against a claims or debt account, either as a new entry or as an edit
 * of an existing record. The parameterless constructor is for adding. The RecInfo constructor
 * switches to edit mode, hides the left statistics column and leaves Load to fill the fields
 * through BindEdit. On OK, Vaild checks the account and amount, then a RecDebtInfo built from the
 * inputs goes to DebtSys.Bad together with the old record and the loaded account. On success a log
 * line is written, after which Add clears the fields for the next entry while Edit closes the
 * top-level form.
 */
using System;
using System.Windows.Forms;

using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 记账登记：坏账
    /// </summary>
    public sealed partial class FrmTallyDebtBad : FrmTallyBase
    {
        /// <summary>
        /// 旧记录
        /// </summary>
        private RecInfo _oldRec;

        /// <summary>
        /// 是否处于编辑状态
        /// </summary>
        private bool _isEdit;

        #region 窗体维护
        public FrmTallyDebtBad(){ InitializeComponent(); }

        /// <summary>
        /// 修改登记
        /// </summary>
        public FrmTallyDebtBad(RecInfo r)
        {
            InitializeComponent();

            _oldRec = r;
            _isEdit = true;

            // With the left statistics column hidden, panMain moves to column 0 and spans both
            // columns so it fills the form.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            #region 基本界面设置

            ucToolStripTally.AllowDropDown = false;

            btnOk.Text = " 保 存";

            #endregion
        }

        private void FrmTally_Load(object sender, EventArgs e)
        {
            if (_isEdit) BindEdit();
        }

        private void FrmTally_Shown(object sender, EventArgs e)
        {
            ctxtMoney.SelectAll();
        }
        #endregion

        #region 初始化数据
        private void BindEdit()
        {
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            rbtnRecType11.Checked = _oldRec.RecType == emRecType.Chance;
            dtpDateCurr.Value = _oldRec.OccuDate;
            cbxAccClaims.SelectedAcc = AccSys.AccBriefCache[_oldRec.AccId];
            // The stored Out value is shown as its absolute value, so -150 displays as 150.
            ctxtMoney.NumText = Math.Abs(_oldRec.Out.Value).ToString();
            txtRemark.TextRemark = _oldRec.Remark;
        }

        private void cbxAccDebt_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAccClaims.SelectedAcc;
            if (acc != null) lblMoneyName.Text = acc.MoneyName;

            // The remark is regenerated on every account change, replacing any text the user
            // typed.
            SetRemark();

            // In edit mode the statistics panel is hidden, so it is not rebound.
            if (_isEdit) return;
            ucAccFlowStatDebt.Acc = acc;
            ucAccFlowStatDebt.BindData();
        }

        private void SetRemark()
        {
            txtRemark.TextRemark = "坏账：" + cbxAccClaims.Text
                + " 金额：" + ctxtMoney.NumText;
        }
        #endregion

        #region 命令
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild()) return;

            RecDebtInfo r = new RecDebtInfo();
            r.OccuDate = dtpDateCurr.Value;
            r.Out = ctxtMoney.Value;
            r.Remark = txtRemark.TextRemark;
            // Any state other than 常规 being checked is saved as Chance.
            r.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;

            string msg;
            if (!new DebtSys().Bad(_oldRec, new AccDebtSys().GetOne(cbxAccClaims.SelectedAcc.Id),
                r, out msg))
            {
                // On failure the message from DebtSys is shown in the title, and nothing is logged
                // or cleared.
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            LogSys.Add((_isEdit ? "修改坏账记录：" : "坏账：") + cbxAccClaims.SelectedAcc.Name + "。金额：" + ctxtMoney.NumText, WinUIConfig.UserName);

            if (_isEdit) Edit();
            else Add();
        }

        private void Add()
        {
            // TallyCount is incremented before it is shown, so a count of 0 displays as 1.
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
            ctxtMoney.NumText = "";
            txtRemark.TextRemark = "";
            ctxtMoney.Focus();

            ucAccFlowStatDebt.BindData();
            ReSet();
        }

        private void Edit()
        {
            ReSet();
            ((Form)this.TopLevelControl).Close();
        }

        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);
            if (cbxAccClaims.ValidIsNull()) return false;
            if (!ctxtMoney.ValidNumText()) return false;
            return true;
        }
        #endregion

        #region 简化处理的事件

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode, date changes reach neither the shared tally date nor the hidden
            // statistics panel.
            if (_isEdit) return;
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatDebt.DateChange(dtpDateCurr.Value);
        }

        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the generated remark in step with the amount and overwrites any typed text.
            SetRemark();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("Tally.Debt");
        }
        #endregion
    }
}

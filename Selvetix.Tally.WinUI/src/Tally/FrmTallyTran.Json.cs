/*
 * Records a transfer between two accounts, either as a new entry or as an edit of an existing one.
 * The edit constructor stores the old record and widens the entry panel over the hidden statistics
 * column, and Load then binds the related records into the controls. Each account change rewrites
 * the remark, refreshes credit-card tips and decides whether the exchange-rate strip is shown.
 * Saving validates the fields and calls TallySys.Trans, passing the old records only when editing.
 * After a successful save it logs the transfer, then either clears the fields for the next entry
 * or closes the host form.
 */
using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyTran : FrmTallyBase
    {
        /// <summary>
        /// Set only by the edit constructor; its Id is used to fetch the pair of related records in
        /// BindEdit.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Gates edit-only behaviour: BindEdit on load, skipping statistics refresh and date
        /// propagation, and passing _oldRecLs to TallySys.Trans.
        /// </summary>
        private bool _isEdit;


        public FrmTallyTran()
        {
            InitializeComponent();
            

        }
        public FrmTallyTran(RecInfo r)
        {
            InitializeComponent();
            

            _oldRec = r;
            _isEdit = true;

            // The statistics column is hidden, so panMain moves to column 0 and spans both columns
            // to fill the form's width.
            tbpanLeft.Visible = false;
            this.tbpMain.SetColumn(panMain, 0);
            this.tbpMain.SetColumnSpan(panMain, 2);

            ucToolStripTally.AllowDropDown = false;
            
            btnOk.Text = " 保 存";

        }

        private void FrmTallyTran_Load(object sender, EventArgs e)
        {

            if (_isEdit)
            {
                BindEdit();
            }
        }


        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            ctxtMoney.SelectAll();
        }

        private void BindEdit()
        {

            // Index 0 is bound as the incoming side (cbxAccIn and its In amount) and index 1 as
            // the outgoing side. Type and date are read from index 0 before the count check below.
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            rbtnRecType11.Checked = _oldRecLs[0].RecType == emRecType.Chance;
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            
            if (_oldRecLs.Count<2)
            {
                SetMsg(lblTitle, "相关账户已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            cbxAccIn.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[0].AccId];
            cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            
            ctxtMoney.NumText = _oldRecLs[0].In.ToString();
            txtRemark.TextRemark = _oldRecLs[0].Remark;

        }

        private IList<RecInfo> _oldRecLs;

        #region 所有记帐中需要的方法，如转账、支出、还信用卡、结算等


        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            DoAccChanged(cbxAccIn.SelectedAcc);
            // With no account selected, the label falls back to the default currency name.
            lblMoneyName.Text = cbxAccIn.SelectedAcc == null ? MoneySys.MoneyDef.Name : cbxAccIn.SelectedAcc.MoneyName;

            SetStat(cbxAccIn, ucAccFlowStatIn);
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            DoAccChanged(cbxAccOut.SelectedAcc);
            SetStat(cbxAccOut, ucAccFlowStatOut);
        }

        private void DoAccChanged(AccBrief acc)
        {
            SetCreditCardLimitTips(acc, lblTitle);

            // Overwrites any typed remark on every account change, for example "Cash <-- Bank".
            txtRemark.TextRemark = cbxAccIn.Text + " <-- " + cbxAccOut.Text;

            SetRate();
        }

        
        private void SetStat(Acc.ComboBoxAcc acc, Stat.UcAccFlowStatLineFrame ucStat)
        {
            // In edit mode the statistics frames are hidden, so binding them is skipped.
            if (_isEdit) return;
            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }

        #endregion
        

       

        #region 转账

        private void SetRate()
        {
            // The rate strip appears only when both accounts are chosen and their currency names
            // differ.
            if (cbxAccIn.SelectedAcc == null || cbxAccOut.SelectedAcc == null) { panelRate.Visible = false; return; }

            string intMoneyName = cbxAccIn.SelectedAcc.MoneyName, outMoneyName = cbxAccOut.SelectedAcc.MoneyName;
            if (intMoneyName == outMoneyName) { panelRate.Visible = false; return; }

            // The rate is quoted per 100 units of the incoming currency: the label reads "100"
            // plus the in-currency name and "=", the rate box comes next, then the out-currency
            // label.
            lblRateMoneyIn.Text = "100" + intMoneyName + "=";
            lblRateMoneyOut.Text = outMoneyName;

            txtRate.Text = MoneySys.GetRate(intMoneyName, outMoneyName).ToString("F4");
            panelRate.Visible = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild()) return;

            string msgSave;
            // If the rate box fails validation, "100" is used. That is 1:1 under the per-100
            // convention. Vaild already rejects an invalid rate whenever the strip is visible.
            string rate = txtRate.ValidText() ? txtRate.Text : "100";

            if (!TallySys.Trans(_isEdit?_oldRecLs:null,cbxAccIn.SelectedAcc, cbxAccOut.SelectedAcc, decimal.Parse(ctxtMoney.NumText),
                decimal.Parse(rate),
                dtpDateCurr.Value, rbtnRecType0.Checked ? emRecType.General : emRecType.Chance,
                txtRemark.TextRemark, out msgSave))
            {

                SetMsg(lblTitle, "保存失败。" + msgSave, true);
                return;
            }

            LogSys.Add((_isEdit ? "修改转账记录：" : "转账：")
                + cbxAccOut.SelectedAcc.Name + " 至 " 
                + cbxAccIn.SelectedAcc.Name + "。金额：" 
                + ctxtMoney.NumText + " " + cbxAccIn.SelectedAcc.MoneyName,
                WinUIConfig.UserName);


            if (_isEdit)
            {
                Edit(); return;
            }

            Add();



        }

        private void Add()
        {
            // Pre-increments the shared FrmAdmin.TallyCount, so the first successful add reports
            // 1.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount) + " 笔", false);

            ctxtMoney.NumText = "";
            txtRemark.TextRemark = "";
            SetStat(cbxAccIn, ucAccFlowStatIn);
            SetStat(cbxAccOut, ucAccFlowStatOut);


            ctxtMoney.Focus();

            ReSet();
        }


        private void Edit()
        {
            // Closes the top-level form, since this form may be hosted inside another.
            ReSet();
            ((Form)this.TopLevelControl).Close();
        }


        private bool Vaild()
        {
            // Clears the previous message, then checks in order: in account, out account, distinct
            // accounts, rate when shown, and amount. The first failure stops validation.
            SetMsg(lblTitle, "", false);

            if (cbxAccIn.ValidIsNull()) return false;
            if (cbxAccOut.ValidIsNull()) return false;

            if (cbxAccIn.SelectedAcc.Id == cbxAccOut.SelectedAcc.Id)
            {
                SetMsg(lblTitle, "转账账户不能相同，请重新选择！", true);
                return false;
            }

            if (panelRate.Visible && !txtRate.ValidText())
            {
                SetMsg(lblTitle, "请设置兑换汇率！", true);
                txtRate.Select();
                return false;
            }

            if (!ctxtMoney.ValidNumText()) return false;
            return true;
        }






        #endregion

        #region 其他方法事件

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // Only in add mode is the date pushed to FormTally and both statistics frames.
            if (_isEdit) return;
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatIn.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
        }




        #region 帮助

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        #endregion
        #endregion
    }
}

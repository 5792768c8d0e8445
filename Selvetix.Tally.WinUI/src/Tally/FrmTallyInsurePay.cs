/*
 * Records an insurance premium payment, or edits one, against an insurance account and an optional
 * paying account. The parameterless constructor opens the form for adding. The RecInfo constructor
 * opens it for editing and has Load fill the fields through BindEdit. Choosing the insurance
 * account loads `_iseAcc`, whose `IseType` decides whether the amount is one figure or is split
 * into employer and personal parts. Saving builds a `RecInsureInfo` and passes it, with the old
 * related records, to `InsureSys.InsurePay`.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyInsurePay : FrmTallyBase
    {
        /// <summary>
        /// Only assigned in cbxAccDebt_SelectedChange; BindEdit and btnOk_Click read it without a
        /// null check.
        /// </summary>
        AccInsureInfo _iseAcc;
        RecInfo _oldRec;
        bool _isEdit = false; //编辑状态
        /// <summary>
        /// Records related to the edited one, loaded in BindEdit; index 0 is read as the main
        /// record and index 1, if present, as the paying account's record. Stays null when adding.
        /// </summary>
        System.Collections.Generic.IList<RecInfo> _oldRecLs;

        public FrmTallyInsurePay()
        {
            InitializeComponent();
        }

        public FrmTallyInsurePay(RecInfo r)
        {
            InitializeComponent();

            _oldRec = r;
            _isEdit = true;
            //将左侧统计工具栏移除
            tbpanLeft.Visible = false;
            // With the left column hidden, panMain is moved to column 0 and spans both columns so
            // it fills the form.
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        private void FrmTally_Load(object sender, EventArgs e)
        {
            if (_isEdit)
                BindEdit();
        }

        private void FrmTally_Shown(object sender, EventArgs e)
        {
            ctxtMoney.SelectAll();
        }

        void BindEdit()
        {
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);

            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;

            dtpDateCurr.Value = _oldRecLs[0].OccuDate;

            // If the first related record is not the main one, saving is disabled and loading
            // stops, so the account and amount fields stay empty.
            if (!_oldRecLs[0].IsMain)
            {
                btnOk.Enabled = false;
                SetMsg(lblTitle, "主记录已删除，禁止修改，可以删除此记录后重新添加！", true);
                return;
            }

            cbxAccInsure.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[0].AccId];


            // Types ordered before 人身保险 split the payment: the stored OrgIn and PerIn fill the two
            // amount boxes. Otherwise the record's total In is shown.
            if (_iseAcc.IseType < emInsureType.人身保险)
            {
                RecInsureInfo ri = new InsureSys().GetRecOne(_oldRecLs[0]);
                ctxtMoney.NumText = ri.OrgIn.ToString("N2");
                ctxtPer.NumText = ri.PerIn.ToString("N2");
            }
            else
            {
                ctxtMoney.NumText =_oldRecLs[0].In.Value.ToString("N2");
            }

            // Set after the insurance account, because the insurance account's SelectedChange
            // handler clears cbxAccOut.
            if (_oldRecLs.Count > 1)
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];

            txtRemark.TextRemark = _oldRecLs[0].Remark;
        }

        private void cbxAccDebt_SelectedChange(object sender, EventArgs e)
        {
            AccBrief a = cbxAccInsure.SelectedAcc;
            // Changing the insurance account drops any chosen paying account; the handler also
            // limits that combo to the insurance account's currency.
            cbxAccOut.SelectedAcc = null;
            SetRemark();

            if (a != null)
            {
                cbxAccOut.AllowMoney = a.MoneyName;
                _iseAcc = new AccInsureSys().GetOne(a.Id);

                lblPer.Visible =ctxtPer.Visible= _iseAcc.IseType < emInsureType.人身保险;
                if (lblPer.Visible)
                    lblMoney.Text = "单位缴费";
                else
                {
                    lblMoney.Text = "缴费金额";
                    // The personal box is hidden for these types, so it is zeroed to keep it out
                    // of any later total.
                    ctxtPer.NumText = "0";
                }
            }

            if (!_isEdit)
            {
                ucAccStatInsure.Acc = cbxAccInsure.SelectedAcc;
                ucAccStatInsure.BindData();
            }
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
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
            // For example, accounts A and B give "保险缴费：A <-- B"; with no paying account the arrow
            // part is omitted.
            txtRemark.TextRemark = "保险缴费：" + cbxAccInsure.Text + (cbxAccOut.SelectedAcc == null ? "" : " <-- " + cbxAccOut.Text);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild()) return;

            RecInsureInfo ri = new RecInsureInfo();
            ri.OccuDate = dtpDateCurr.Value;
            if (_iseAcc.IseType < emInsureType.人身保险)
            {
                ri.PerIn =ctxtPer.Value;
                ri.OrgIn  = ctxtMoney.Value;
                // Split types store the total as personal plus employer, e.g. PerIn 100 and OrgIn
                // 300 give In 400.
                ri.In =ri.PerIn+ ri.OrgIn;
            }
            else
            {
                ri.In = ctxtMoney.Value;
            }
           
            ri.Remark = txtRemark.TextRemark;

            string msg;
            // `_oldRecLs` is null when adding, so the same call serves both adding and editing.
            bool ok = new InsureSys().InsurePay(_oldRecLs, _iseAcc, ri, cbxAccOut.SelectedAcc, out msg);
            if (!ok)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            //写自定义日志
            LogSys.Add
                (
                    (_isEdit ? "修改保险缴费记录：" : "保险缴费：") + cbxAccInsure.Text + "。金额：" + ri.In
                    , WinUIConfig.UserName
                );

            if (_isEdit)
            {
                // In edit mode a successful save closes the top-level form; in add mode the form
                // stays open for the next entry.
                ReSet();
                ((Form)TopLevelControl).Close();
            }
            else
                AddAfter();
        }

        private void AddAfter()
        {
            // The shared FrmAdmin.TallyCount is incremented before display, e.g. 5 becomes "添加成功 6
            // 笔".
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);

            ctxtMoney.NumText = "";
            ctxtPer.NumText = "0";
            txtRemark.TextRemark = "";
            ctxtMoney.Focus();
            ucAccStatInsure.BindData();
            ucAccFlowStatOut.BindData();
            ReSet();
        }

        /// <summary>
        /// Requires an insurance account, a paying account different from it, and a valid amount
        /// text.
        /// </summary>
        bool Vaild()
        {
            SetMsg(lblTitle, "", false);

            if (cbxAccInsure.ValidIsNull())
                return false;

            if (cbxAccOut.SelectedAcc != null)
            {
                if (cbxAccInsure.SelectedAcc.Id == cbxAccOut.SelectedAcc.Id)
                {
                    SetMsg(lblTitle, "账户不能相同，请重新选择！", true);
                    return false;
                }
            }

            if (!ctxtMoney.ValidNumText())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 发生日期改变时
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // Edit mode keeps the shared date and the stats panels unchanged, since those panels
            // are hidden.
            if (_isEdit) return;

            FormTally.OccuDateChange(dtpDateCurr.Value);

            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            ucAccStatInsure.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("Tally.Insure");
        }
    }
}

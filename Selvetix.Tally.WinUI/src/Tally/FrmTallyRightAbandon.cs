/*
 * Records the abandonment of a warrant exercise against a stock account, either as a new entry
 * (parameterless constructor) or as an edit of an existing record (constructor taking a RecInfo).
 * Choosing an account resets the warrant picker. Choosing a warrant fills in the quantity and
 * remark. Changing the quantity rebuilds the remark. On OK the input is validated, a RecInvInfo is
 * built and passed to InvSys.RightAbandon together with _oldRec. After a successful save the form
 * closes in edit mode, or refreshes its statistics and clears the input in add mode. _isEdit
 * decides which of the two paths each handler takes.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally.Stock;
using Selvetix.Comm.SysComm;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyRightAbandon : FrmTallyBase
    {
        /// <summary>
        /// The record being edited; null in add mode, and handed as-is to RightAbandon, so that
        /// call also serves new entries.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the edit constructor; it turns off statistic refreshes, date propagation and
        /// the holding-quantity limit.
        /// </summary>
        private bool _isEdit;
        
        public FrmTallyRightAbandon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit layout: the statistics column is hidden and panMain is moved to column 0 spanning
        /// both columns, so it fills the form.
        /// </summary>
        public FrmTallyRightAbandon(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
            }
            else
            {
                ucToolStripTally.TabStop = false;
                ctxtNum.TabIndex = 0;
            }
            cbxRight.AllowAdd = false;
        }

        private void FrmTallyStockIn_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                // In edit mode the controls are filled from the stored record once the form is
                // displayed.
                BindEdit();
            }
        }

        private void BindEdit()
        {
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            InvSys sys = new InvSys();
            RecInvInfo info = sys.GetOne(_oldRec.Id);
            // The account is set before the warrant because cbxAcc_SelectedChange clears
            // cbxRight.SelectFinance if it fires.
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[info.AccId];
            cbxRight.SelectFinance = sys.GetTransPro(info.AccId, info.ProId);
            ctxtNum.NumText = info.Quantity.ToString();

            // Assigned after the quantity so the stored remark replaces any text SetRemark built
            // from the field changes above.
            txtRemark.TextRemark = _oldRec.Remark;
            // Account and warrant stay locked while editing; only quantity, date and remark can
            // change.
            cbxAcc.Enabled = cbxRight.Enabled = false;
            ctxtNum.Focus();
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            cbxRight.SelectedAcc = acc;
            // Clears the warrant so one belonging to the previous account is not kept.
            cbxRight.SelectFinance = null;
            if (_isEdit)
            {
                return;
            }
            ucAccStatStock.Acc = acc;
            ucAccStatStock.BindData();
        }

        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            if (cbxRight.SelectFinance == null)
            {
                ctxtNum.NumText = "";
                return;
            }
            // Defaults the abandoned quantity to the whole held quantity of the chosen warrant.
            ctxtNum.NumText = cbxRight.SelectFinance.Quantity.ToString();
           
            SetRemark();
            ctxtNum.Focus();
            if (_isEdit)
            {
                return;
            }
            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxRight.SelectFinance;
            ucInvInOutStatFrame.BindData();   
        }

        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        private void SetRemark()
        {
            // Rebuilt on every warrant or quantity change, so manual edits to the remark are
            // overwritten whenever either changes.
            txtRemark.TextRemark = "放弃行权：" + cbxRight.Text + " (数量:" + ctxtNum.NumText + ")";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
            {
                return;
            }
            RecInvInfo info = new RecInvInfo();
            info.AccId = cbxAcc.SelectedAcc.Id;
            info.ProId = cbxRight.SelectFinance.ProId;
            info.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            info.OccuDate = dtpDateCurr.Value;
            info.Quantity = ctxtNum.Value;
            info.Remark = txtRemark.TextRemark;
            string msg;
            bool ret;
            ret = (new InvSys()).RightAbandon(_oldRec, info, out msg);
            if (!ret)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            LogSys.Add((_isEdit ? "修改放弃行权记录：" : "放弃行权：") + cbxAcc.Text + "：" + cbxRight.Text + "。数量：" + ctxtNum.NumText, WinUIConfig.UserName);
            ReSet();
            if (_isEdit)
            {
                ((Form)TopLevelControl).Close();
                return;
            }
            else
            {
                // FrmAdmin.TallyCount is shared, so the shown number is incremented before it is
                // displayed.
                SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount) + " 笔", false);
                ucAccStatStock.BindData();
                ucInvInOutStatFrame.BindData();
            }
            ClearInput();
        }

        private void ClearInput()
        {
            // Clears the quantity and remark, then clears the warrant selection and reloads the
            // warrant list.
            ctxtNum.NumText = txtRemark.TextRemark = "";
            cbxRight.SelectFinance = null;
            cbxRight.ReData();
            ucToolStripTally.Focus();
        }

        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull())
            {
                return false;
            }
            if (cbxRight.ValidIsNull())
            {
                return false;
            }
            if (!ctxtNum.ValidNumText())
            {
                return false;
            }
           
            // Applies in add mode only, e.g. with 1000 held, 1000 passes and 1200 is rejected with
            // the held amount shown.
            if (!_isEdit && ctxtNum.Value > cbxRight.SelectFinance.Quantity)
            {
                SetMsg(lblTitle, "数量不能超过权证持有数量：" + cbxRight.SelectFinance.Quantity, true);
                ctxtNum.ShowNumBar();
                return false;
            }
            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode a date change is not pushed to the shared tally date or the statistics
            // panels.
            if (_isEdit)
            {
                return;
            }
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatStock.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}

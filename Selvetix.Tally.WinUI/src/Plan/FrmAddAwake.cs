/*
 * A dialog that adds or edits a periodic reminder: a name, a frequency and time range taken from
 * UcPlanFreq, and a remark. Add mode only proposes a default name. Edit mode loads the plan in the
 * constructor, and Load restores the frequency control from the stored FreqCode plus a time-range
 * code that PlanSys rebuilds from the plan. Save builds a new reminder or writes the values back
 * into the loaded plan.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm.Plan;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改定期提醒
    /// </summary>
    public sealed class FrmAddAwake : FrmPlanAddDlg
    {
        public FrmAddAwake()
        {
            InitializeComponent();
        }

        public FrmAddAwake(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddAwake_Load(object sender, EventArgs e)
        {
            if (_isAdd)
            {
                txtName.Text = "定期提醒";
                return;
            }
            txtName.Text = _planInfoEdit.Name;
            // The frequency control needs both codes. The time-range code is not stored, so it is
            // derived from the plan's stored fields.
            ucPlanFreq.SetCycleByCode(_planInfoEdit.FreqCode, PlanSys.GetTimeRangeCode(_planInfoEdit));
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidName("请填写提醒名称！")) return;
            PlanSys planSys = new PlanSys();
            PlanInfo plan;
            if (_isAdd)
            {
                // The empty second argument is passed as it stands.
                plan = planSys.BuildAwake(txtName.Text.Trim(), "", ucPlanFreq.FreqCode, ucPlanFreq.TimeRangeCode, txtRemark.Text.Trim(), false);
            }
            else
            {
                plan = _planInfoEdit;
                plan.Name = txtName.Text.Trim();
                plan.Remark = txtRemark.Text.Trim();
                plan.FreqCode = ucPlanFreq.FreqCode;
                // The plan is passed by ref, so whatever SetInfoByDateCode leaves in plan is what
                // Save receives.
                planSys.SetInfoByDateCode(ucPlanFreq.TimeRangeCode, ref plan);
            }
            Save(plan);
        }

        #region 窗体设计器生成的代码

        private UcPlanFreq ucPlanFreq;

        private void InitializeComponent()
        {
            this.ucPlanFreq = new UcPlanFreq();
            this.ucPlanFreq.Location = new Point(7, 68);
            this.ucPlanFreq.TabIndex = 1;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Load += new EventHandler(this.FrmAddAwake_Load);
            SetDlg("FrmAddAwake", 2, 3, 0, this.ucPlanFreq);
        }

        #endregion
    }
}

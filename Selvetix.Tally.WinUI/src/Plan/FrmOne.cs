/*
 * Shows one plan in a topmost popup. Loading hands the stored plan id to the embedded control,
 * which binds the data. The form closes when it loses focus or when Esc reaches the hidden 1x1
 * cancel button. The edit link rereads the plan, refuses system plans with a short message, and
 * otherwise opens the matching add/edit form modally.
 */
using System;
using Selvetix.Comm.WinControlComm;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 显示计划或提醒
    /// </summary>
    public sealed partial class FrmOne : FormSimplexColor
    {
        private string _planId;
        /// <summary>
        /// Passed on to the edit form as AdminFrm and not used otherwise here.
        /// </summary>
        private IPlanAddOrEdit _frmMain;
        public FrmOne(string planId, IPlanAddOrEdit frmAdmin)
        {
            InitializeComponent();
            _planId = planId;
            _frmMain = frmAdmin;
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOne_Load(object sender, EventArgs e)
        {
            // PlanId must be set before BindData, which loads that plan.
            this.ucPlanOne.PlanId = this._planId;
            ucPlanOne.BindData();
        }
        /// <summary>
        /// 失去焦点，关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOne_Leave(object sender, EventArgs e)
        {
            // Also wired to Deactivate, so clicking another window closes this popup.
            this.Close();
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 修改计划，弹出修改界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataInfo.PlanInfo info = new PlanSys().GetOne(_planId);
            if (info.IsSys)
            {
                lblMsg.DisMsg("系统固定计划，禁止修改");
                return;
            }
            // The type name comes from the plan type. It must resolve to a FromPlanAddBase
            // subclass with a constructor taking the plan id, or creation or the cast throws.
            FromPlanAddBase frmadd =
                (FromPlanAddBase)Activator.CreateInstance(Type.GetType(PlanHelper.GetAddEditFrmName(info.PlanType)),
                                         info.Id);
            frmadd.AdminFrm = _frmMain;
            frmadd.PlanType = info.PlanType;
            (frmadd).ShowDialog(WinUIConfig.InnerForm);
        }
    }
}

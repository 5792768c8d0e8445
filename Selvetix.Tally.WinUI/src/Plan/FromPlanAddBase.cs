/*
 * Holds the state shared by the plan dialogs: whether the form adds or edits, the plan being
 * edited, the plan type, and the view to refresh after saving. The edit constructors clear _isAdd
 * and set _planInfoEdit. PlanType and AdminFrm are public so the code that opens the dialog can
 * set them.
 */
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 计划添加修改窗体基类
    /// </summary>
    public class FromPlanAddBase : Form
    {
        /// <summary>
        /// 是否添加；修改用构造函数置为false
        /// </summary>
        protected bool _isAdd = true;

        /// <summary>
        /// 修改的计划
        /// </summary>
        protected PlanInfo _planInfoEdit;

        /// <summary>
        /// 添加修改后重新绑定的界面
        /// </summary>
        public IPlanAddOrEdit AdminFrm { get; set; }

        /// <summary>
        /// 计划类型
        /// </summary>
        public emPlanType PlanType { get; set; }

        protected void OpenHelp(string t)
        {
            // An empty topic opens the "Plan.FrmAdmin" help page.
            WinUIComm.OpenHelp(t == string.Empty ? "Plan.FrmAdmin" : t);
        }
    }
}

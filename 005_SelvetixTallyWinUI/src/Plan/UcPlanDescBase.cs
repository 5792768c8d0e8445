using System.Windows.Forms;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 计划说明控件基类，UcPlanOne按计划类型创建其子类
    /// </summary>
    public class UcPlanDescBase : UserControl
    {
        /// <summary>
        /// 显示的计划
        /// </summary>
        protected PlanInfo _plan;
    }
}

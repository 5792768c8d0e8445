using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// Plan添加修改触发接口
    /// </summary>
    public interface IPlanAddOrEdit
    {
        /// <summary>
        /// 重新绑定一个实例
        /// </summary>
        /// <param name="p">PlanInfo</param>
        void ReBindPlan(PlanInfo p);
    }
}

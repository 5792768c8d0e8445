/*
 * Describes debt due reminders: the debt account name and the days ahead. The days are always
 * shown, so zero appears as "0 天".
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 债权债务到期提醒说明
    /// </summary>
    public sealed class UcDescDebt : UcPlanDescBase
    {
        public UcDescDebt(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            AddLine("债权债务：", AccName(_plan.AccMainId));
            AddLine("提前天数：", _plan.AwakeDay.ToString() + " 天");
        }
    }
}

/*
 * Describes insurance payment plans: the insurance account, the paying account and the amount per
 * payment. An account missing from the cache shows an empty name.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 保险缴费到期记账说明
    /// </summary>
    public sealed class UcDescInsure : UcPlanDescBase
    {
        public UcDescInsure(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            AddLine("保险账户：", AccName(_plan.AccMainId));
            AddLine("缴费账户：", AccName(_plan.AccOutId));
            AddLine("每次缴费：", _plan.Amount.ToString("N2"));
        }
    }
}

/*
 * Describes balance reminders: the account name and the threshold, formatted to two decimals. The
 * threshold is labelled as below for AccMinBalaAwake and as above for any other type.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 账户余额高于、低于提醒说明
    /// </summary>
    public sealed class UcDescBalance : UcPlanDescBase
    {
        public UcDescBalance(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            // An account missing from the cache shows an empty name.
            AddLine("账    户：", AccName(_plan.AccMainId));
            AddLine(_plan.PlanType == emPlanType.AccMinBalaAwake ? "余额低于：" : "余额高于：", _plan.Amount.ToString("N2"));
        }
    }
}

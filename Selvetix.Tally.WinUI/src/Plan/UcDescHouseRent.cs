/*
 * Describes rental plans: the property account, the account that receives rent, the rent per
 * period, and the tenant, resolved from OccuPerId through PerOrgSys. An account missing from the
 * cache shows an empty name.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 房地产出租计划说明
    /// </summary>
    public sealed class UcDescHouseRent : UcPlanDescBase
    {
        public UcDescHouseRent(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            AddLine("房 地 产：", AccName(_plan.AccMainId));
            AddLine("收款账户：", AccName(_plan.AccOutId));
            AddLine("每次租金：", _plan.Amount.ToString("N2"));
            AddLine("承 租 方：", PerOrgSys.GetFinanceName(_plan.OccuPerId));
        }
    }
}

/*
 * Describes income and expense plans. InPlan is labelled as income, and every other type is
 * labelled as expense.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 收入、支出计划说明
    /// </summary>
    public sealed class UcDescIn : UcPlanDescBase
    {
        public UcDescIn(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            string io = _plan.PlanType == emPlanType.InPlan ? "收入" : "支出";
            AddLine(io + "账户：", AccName(_plan.AccMainId));
            // The category comes from the CateSys.Cate cache. If it is not found, the category is
            // shown blank.
            CateCache c = CateSys.GetCateCache(CateSys.Cate, _plan.CateId);
            AddLine(io + "分类：", c == null ? "" : c.Name);
            AddLine("每次金额：", _plan.Amount.ToString("N2"));
            AddLine("发生人员：", PerOrgSys.GetFinanceName(_plan.OccuPerId));
        }
    }
}

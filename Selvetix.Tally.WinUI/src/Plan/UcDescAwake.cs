/*
 * Describes reminder plans. It shows the target, the days ahead and, for stock or fund price
 * reminders, a product line with the current price and the limits that are set. The target is
 * looked up in the account cache first, and otherwise resolved through PerOrgSys.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 提醒说明：定期、生日、市价、信用卡还款日及整存整取续存等提醒
    /// </summary>
    public sealed class UcDescAwake : UcPlanDescBase
    {
        public UcDescAwake(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            // AccMainId is an account, a person (birthday) or a product (price reminders).
            AccBrief a;
            // An empty id gives no target line. An id that is not in the account cache is named
            // through PerOrgSys.
            string target = string.IsNullOrEmpty(_plan.AccMainId) ? "" : AccSys.AccBriefCache.TryGetValue(_plan.AccMainId, out a) ? a.Name : PerOrgSys.GetFinanceName(_plan.AccMainId);
            if (target != "") AddLine("提醒对象：", target);
            // Zero or negative days are left out.
            if (_plan.AwakeDay > 0) AddLine("提前天数：", _plan.AwakeDay.ToString() + " 天");
            // Reminder types other than price reminders stop here.
            if (_plan.PlanType != emPlanType.StockAwake && _plan.PlanType != emPlanType.FundAwake) return;
            FinanceInfo f = new FinanceInfoSys().GetOne(_plan.AccMainId);
            // If the product is not found, the product line is skipped.
            if (f != null) AddLine("产    品：", f.Code + " " + f.Name + "  现价 " + f.Price.ToString());
            // -1 stands for no limit on that side.
            if (_plan.Amount != -1) AddLine("价格高于：", _plan.Amount.ToString());
            if (_plan.Amount1 != -1) AddLine("价格低于：", _plan.Amount1.ToString());
        }
    }
}

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 信用卡自动还款、债权债务到期记账、基金定投计划说明
    /// </summary>
    public sealed class UcDescCreditCardPay : UcPlanDescBase
    {
        public UcDescCreditCardPay(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            // The main account is the card, the debt or the fund account; AccOutId pays. A fund
            // plan keeps the fund it buys in CateId.
            AddLine("账    户：", AccName(_plan.AccMainId));
            if (_plan.PlanType == emPlanType.FundRegularIn)
            {
                FinanceInfo f = FinanceInfoSys.GetFundFormCache(_plan.CateId);
                AddLine("基    金：", f == null ? "" : f.Name);
            }
            AddLine("付款账户：", AccName(_plan.AccOutId));
            if (_plan.Amount != 0) AddLine("每次金额：", _plan.Amount.ToString("N2"));
        }
    }
}

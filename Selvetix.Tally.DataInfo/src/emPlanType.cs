/*
 * Plan kinds in a byte; members without a value take the previous value plus one, so AwakeBirth is
 * 102, OutPlan 112 and TranPlan 113, between Awake and FundRegularIn.
 */
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 提醒类型
	/// </summary>
	public enum emPlanType : byte
    {

        All = 0,
        AccMinBalaAwake = 1,
        AccMaxBalaAwake = 6,
        CreditCardPay = 11,
        CreditPaymentDate = 12,
        DebtAwake = 21,
        DebtTally = 23,
        StockAwake = 31,
        FundAwake = 32,
        DepositFixedZcZqRe = 121,

        Awake = 101,
        AwakeBirth = emPlanType.Awake + 1, 
        InPlan = 111,
        OutPlan,
        TranPlan,
        FundRegularIn = 131,
        InsurePay = 141,
        GoodsSetDeprec = 151,
        ShareIn = 156,
        ShareOut = 158,
        HouseRent = 161,

	}
}

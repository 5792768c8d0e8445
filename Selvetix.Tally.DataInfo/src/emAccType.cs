namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 账户类型
	/// </summary>
	public enum emAccType : byte
	{
		/// <summary>现金</summary>
		Money = 0,
		/// <summary>活期储蓄</summary>
		DepositCurr = 11,
		/// <summary>定期储蓄</summary>
		DepositFixed = 16,
        /// <summary>借记卡</summary>
		MoreAccCard = 21,
        /// <summary>其它资金</summary>
        OtherFunds = 31,
        /// <summary>存货与固定资产</summary>
        GoodsAssets = 36,
        /// <summary>股票</summary>
        Stock = 41,
        /// <summary>基金</summary>
        Fund = 46,
        /// <summary>债券</summary>
        Bonds = 51,
        /// <summary>银行理财</summary>
        BankFinancing = 56,
        /// <summary>外汇</summary>
        ForeignCurrency = 61,
        /// <summary>期货</summary>
        Futures = 66,
        /// <summary>贵金属</summary>
        Gold = 68,
        /// <summary>房产</summary>
        House = 72,
        /// <summary>其它投资</summary>
        OtherInvest = 73,
        /// <summary>账户保险</summary>
        Insure = 81,
        /// <summary>债权(资产)</summary>
		Claims = 91,
        /// <summary>债务(负债)</summary>
        Debt = 151,
        /// <summary>信用卡</summary>
		CreditCard = 161,
		/// <summary>应交税金</summary>
		Tax = 171,
        /// <summary>资金账户合计</summary>
        InOutRange = 245,
        /// <summary>投资账户合计</summary>
        InvMoneyRange = 246,
		/// <summary>所有账户/附加账户</summary>
		All = 255,
	}
}

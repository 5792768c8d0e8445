namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 投资类型
	/// </summary>
	public enum emAccInvType : int
    {
        //证券
        Stock_A = 0,
        /// <summary>
        /// Fund through OtherInvest share their numbers with emAccType, but Gold is 71 here and 68
        /// there, so casting between the two enums does not map Gold.
        /// </summary>
        Stock_S_B = 6,
        Stock_H_B = 8,
        Stock_H = 21,
        Stock_NASDAQ = 31,
        Stock_Other = 32,

        //基金46
        Fund = 46,

        //债券51
        Bonds = 51,

        //银行理财56
        BankFinancing = 56,

        //外汇61
        ForeignCurrency = 61,

        //贵金属71
        Gold = 71,

        //期货66
        Futures = 66,

        //房产
        House = 72,

        //其它
        OtherInvest = 73,

    }
}

namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 债务类型
	/// </summary>
	public enum emDebtType : int
	{
	    /// <summary>
	    /// 应收款、暂不支持
	    /// </summary>
        应收款 = 0,
        /// <summary>
        /// 垫款
        /// </summary>
        垫款 = 1,
        /// <summary>
        /// 借出款、暂不支持
        /// </summary>
        借出款 = 2,
        /// <summary>
        /// 预付款、暂不支持
        /// </summary>
        预付款 = 3,
        /// <summary>
        /// 待摊收入、暂不支持
        /// </summary>
        待摊收入 = 23,

        /// <summary>
        /// Codes below 101 are claims held by the owner, and codes from 101 up are debts owed; a
        /// range test on 101 depends on this split.
        /// </summary>
        借款 = 101,
        应付款 = 102,
        贷款 = 121,
        待摊费用 = 131,
	}
}

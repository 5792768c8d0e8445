namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 周期类型: 无、日、月、季、年
	/// </summary>
	public enum emPeriodType : byte
	{
		/// <summary>无周期</summary>
		NoCycle = 0,
		/// <summary>日</summary>
		Day = 11,
		/// <summary>月</summary>
		Month = 21,
		/// <summary>季</summary>
		Quarter = 31,
        /// <summary>年</summary>
		Year = 41
	}
}

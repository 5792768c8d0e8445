/*
 * Byte-sized codes for financial product kinds, grouped into separate numeric ranges.
 */
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 产品类型
	/// </summary>
	public enum emFinanceProType : byte
	{
		沪A股 = 0,
		沪B股 = 1,
		沪其他 = 5,
		深A股 = 11,
		深B股 = 12,
		深其他 = 16,
		深沪基金 = 21,
		深沪债卷 = 23,
		深沪权证 = 25,
		香港H股 = 71,
		NASDAQ股 = 81,
		其它股票 = 91,
		开放基金 = 101,
		银行理财 = 111,
		债卷 = 116,
		贵金属 = 151,
		
		/// <summary>
		/// 255 is the largest byte value and sits above every product code.
		/// </summary>
		All = 255
	}
}

/*
 * Product kinds in a byte; Gold sits at 21, apart from 0 and 1.
 */
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 理财产品类型
	/// </summary>
	public enum emFinanceProClass : byte
    {

        Stock = 0,
        Fund = 1,
        Gold = 21

    }
}

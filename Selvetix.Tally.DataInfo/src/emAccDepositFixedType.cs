/*
 * Fixed-deposit kinds, valued in order from 0 upward by one.
 */
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 储蓄定期类型
	/// </summary>
	public enum emAccDepositFixedType : int
    {
        整存整取 = 0,
        定活两便,
        存本取息,
        零存整取,
        整存零取,
        教育储蓄,
        通知存款
    }
}

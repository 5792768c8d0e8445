/*
 * Debt modes held as int values 0, 11, 21 and 31.
 */
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 债务收入方式
	/// </summary>
	public enum emDebtIOMode : int
    {
        不定 = 0,
        一次性 = 11,
        等额本息 = 21,
        等额本金 = 31,

    }
}

/*
 * Category kinds fit in a byte, spaced 0, 101 and 201.
 */
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 记录分类类型
	/// </summary>
	public enum emCateType : byte
    {
        Out = 0,
        In = 101,
        System = 201,
    }
}

namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 状态
	/// </summary>
	public enum emAccState : byte
    {
        /// <summary>
        /// Unlike emAccStat, the normal state here is 0, so the two enums must not be cast into
        /// each other.
        /// </summary>
        Normol = 0,
        Logout = 201,

    }
}

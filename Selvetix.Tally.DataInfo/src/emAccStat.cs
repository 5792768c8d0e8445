namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 账户状态
	/// </summary>
	public enum emAccStat : byte
    {
        /// <summary>
        /// Normal is 255 and StatOut is 101; a zero byte matches no member of this enum.
        /// </summary>
        Normol = 255,
        StatOut = 101,
    }
}

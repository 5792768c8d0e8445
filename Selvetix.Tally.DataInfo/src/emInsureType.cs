namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 保险类型
	/// </summary>
	public enum emInsureType : byte
	{
		/// <summary>社保</summary>
		社保 = 0,
        /// <summary>养老</summary>
        养老 = 11,
        /// <summary>工伤</summary>
        工伤 = 13,
        /// <summary>失业</summary>
        失业 = 15,
        /// <summary>医疗</summary>
        医疗 = 17,
        /// <summary>生育</summary>
        生育 = 19,
        /// <summary>住房公积金</summary>
        住房公积金 = 21,
        
        /// <summary>人身保险</summary>
        人身保险 = 51,
        /// <summary>财产保险</summary>
        财产保险 = 101,
        /// <summary>投资分红保险</summary>
        投资分红保险 = 102,


	}
}

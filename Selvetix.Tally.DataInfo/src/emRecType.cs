namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 记录种类
	/// </summary>
	public enum emRecType : byte
	{
		/// <summary>常规记录</summary>
		General	= 0,
		/// <summary>意外收获</summary>
		Chance	= 11,
		/// <summary>投资记录</summary>
		Invest =  51,
		/// <summary>无投资的记录</summary>
		NoInv =  250,
		/// <summary>所有预估收益</summary>
		All = 255

	}
}

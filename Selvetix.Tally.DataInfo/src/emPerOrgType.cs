namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 联系人/组织类型
	/// </summary>
	public enum emPerOrgType : byte
	{
		/// <summary>理财机构</summary>
		Finance = 0,
		/// <summary>其它个人/人物</summary>
		OtherPer = 51,
		/// <summary>公司/机构/组织</summary>
		Org = emPerOrgType.OtherPer + 50,
	}
}

using System;

namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// Sealed, serializable extension of RecGoodsInfo that adds display names for account, category
	/// and product. Each name is null until set.
	/// </summary>
	[Serializable]
	public sealed class RecGoodsInfoExt : RecGoodsInfo
	{
		#region 私有成员

		private string _accName;
		private string _cateName;
		private string _proName;

		#endregion

		#region Construction

		public RecGoodsInfoExt()
		{

		}

		#endregion

		#region Public Properties

		public string AccName
		{
			get
			{
				return _accName;
			}
			set
			{
				_accName=value;
			}
		}

		public string CateName
		{
			get
			{
				return _cateName;
			}
			set
			{
				_cateName=value;
			}
		}
		
	
		public string ProName
		{
			get
			{
				return _proName;
			}
			set
			{
				_proName=value;
			}
		}

		#endregion
	}
}

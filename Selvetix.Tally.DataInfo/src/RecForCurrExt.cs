/*
 * Extends RecForCurrInfo with account and category name strings. These are plain settable fields
 * that stay null until assigned.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
	[Serializable]
	public sealed class RecForCurrInfoExt : RecForCurrInfo
	{
		#region 私有成员

		private string _accName;
		private string _cateName;

		#endregion

		#region Construction

		public RecForCurrInfoExt()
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
		
		#endregion
	}
}

/*
 * Keeps process-wide configuration in static state. InitConfigInfo stores the application root,
 * and the connection strings and log path are rebuilt from it on every read, so reads only make
 * sense after that call.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 系统配置信息
	/// </summary>
	[Serializable]
	public static class SysConfigInfo
	{
		public const string DBPath = "\\data\\PearlBase.dbk";
		public const string DBOtherPath = "\\data\\FinanceInfo.mdb";
		/// <summary>
		/// 数据库所需的组文件（与字符串拼接）
		/// </summary>
		public const string DBMdwFileStr = "\\Bin\\fn.dll;User ID=appuser;Password=<DB_PASSWORD>";

		private static string _appPath;
		public static string AppPath
		{
			get
			{
				return _appPath;
			}
		}
		public static string DBConnStr
		{
			get
			{
				// Appends relative paths to the stored root, so root C:\App gives Data
				// Source=C:\App\data\PearlBase.dbk. Before InitConfigInfo the root is null and
				// only the relative path remains.
				return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
					+ _appPath + DBPath + ";Jet OLEDB:System Database=" + _appPath + DBMdwFileStr;
			}
		}
		public static string DBOtherConnStr
		{
			get
			{
				return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
					+ _appPath + DBOtherPath + ";";
			}
		}

		public static string LogPath
		{
			get
			{
				return _appPath+"\\log\\log.txt";
			}
		}

		private static int _firstDay=1;

		public static int FirstDay
		{
			get
			{
				return _firstDay;
			}
		}

		public static void InitConfigInfo(string appPath)
		{
			_appPath=appPath;
		}

		/// <summary>
		/// 设置起始日
		/// </summary>
		public static void SetFirstDay(int firstDay)
		{
			// Stores any int as given, with no range check.
			_firstDay=firstDay;
		}
	}
}

/*
 * Shared SQL helpers for the DAL classes. They set up the connections for both database helpers,
 * turn name/value pairs into INSERT and UPDATE text, escape quotes, and fix the date format
 * written into SQL.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;

namespace Selvetix.Tally.DBAccess
{
    public sealed class DALHelper
    {
        #region 初始化
        static DAHelperOther _daHelpOther;

        /// <summary>
        /// Created on first use as an Access helper from SysConfigInfo.DBOtherConnStr and reused
        /// afterwards; FinanceInfoDAL and StockTaxFreeDAL run through it.
        /// </summary>
        public static DAHelperOther DaHelpOther
        {
            get
            {
                if (_daHelpOther == null)
                {
                    _daHelpOther = new DAHelperOther(SysConfigInfo.DBOtherConnStr, DAHelperOther.emDBType.Access);
                }
                return _daHelpOther;
            }

        }
        /// <summary>
        /// Configures the static DAHelper that BudgetDAL and FinanceBondsInfoDAL call directly.
        /// </summary>
        public void InitDAL()
        {
            DAHelper.ConnStr = SysConfigInfo.DBConnStr;
            DAHelper.CurrDBType = DAHelper.emDBType.Access;
        }
        #endregion
        #region 工具方法
        /// <summary>
        /// Values go in verbatim, so callers must quote strings themselves: pairs A=1, B='x' give
        /// Insert Into t(A,B) Values(1,'x');. An empty collection makes Remove throw.
        /// </summary>
        public static string GetInsertSql(string tbName, System.Collections.Specialized.NameValueCollection list)
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();

            for (int i = 0; i < list.Count; i++)
            {
                sb1.Append(list.GetKey(i) + ",");
                sb2.Append(list.Get(i) + ",");
            }

            return "Insert Into " + tbName + "(" + sb1.Remove(sb1.Length - 1, 1).ToString() + ") Values(" + sb2.Remove(sb2.Length - 1, 1).ToString() + ");";
        }


        public static string GetUpdateSql(string tbName, System.Collections.Specialized.NameValueCollection list, string whereStr)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Update " + tbName + " set ");
            for (int i = 0; i < list.Count; i++)
            {
                sb.Append(list.GetKey(i) + "=" + list.Get(i) + ",");
            }
            // whereStr is appended after a space, so callers pass it beginning with where.
            return sb.Remove(sb.Length - 1, 1).ToString() + " " + whereStr + ";";
        }

        /// <summary>
        /// 转义 SQL 字符串字面量中的单引号
        /// </summary>
        internal static string EscStr(string s)
        {
            // Doubles each single quote, so it's becomes it''s; null becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }
        #endregion
    }

    public static class DateTimeExt
    {
        public static String ToStringAccessDB(this DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}

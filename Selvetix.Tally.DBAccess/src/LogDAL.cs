/*
 * Writes and reads two tables of an Access-style database: tbLog holds timestamped user actions,
 * and tbDelLog records which row was deleted from which table. Every method builds a SQL string
 * and runs it through the shared DAHelper. The read methods copy each row into LogInfo or
 * DelLogInfo objects. Text values go inside single-quoted literals, with their quotes doubled by
 * EscapeSql, and dates go between # marks. Neither insert supplies the time column that the reads
 * filter on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// LogDAL   20111007
    /// 用于处理日志的数据库操作
    /// </summary>
    public sealed class LogDAL
    {
        #region constant
        /// <summary>
        /// Table and column names: Add builds its insert from the tbLog names, while the queries
        /// below spell the names out inline.
        /// </summary>
        internal const string DEL_LOG_TB = "tbDelLog";
        const string D_ID_FD = "DLogID";
        const string D_TABLE_FROM_FD = "TableFrom";
        const string D_DEL_ID_FD = "DelID";
        const string D_DEL_TIME_FD = "DelTime";


        internal const string LOG_TB = "tbLog";
        const string LOG_ID_FD = "logID";
        const string CONTENT_FD = "Content";
        const string DO_TIME_FD = "DoTime";
        const string USER_NAME_FD = "UserName";
        #endregion

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="msg">日志内容</param>
        public static int Add(string msg, string userName)
        {
            NameValueCollection nvc = new NameValueCollection();
            // Every value is quoted here because the collection is turned into a literal INSERT
            // statement.
            nvc.Add(LOG_ID_FD, "'" + DAHelper.GetGuid() + "'");
            nvc.Add(CONTENT_FD, "'" + DAHelper.FilterStr(msg) + "'");
            nvc.Add(USER_NAME_FD, "'" + EscapeSql(userName) + "'");
            return DAHelper.ExecNonQuery(DALHelper.GetInsertSql(LOG_TB, nvc));
        }

        /// <summary>
        /// 获取指定时间段内的日志
        /// </summary>
        public IList<LogInfo> Get(DateTime startDate, DateTime endDate)
        {
            // Both bounds are inclusive and the newest rows come first; the column order here
            // fixes the ordinals read below.
            string sql = "select [logID],[DoTime],[UserName],[Content] from tbLog where DoTime>=#" + startDate.ToStringAccessDB() + "# and DoTime<=#" + endDate.ToStringAccessDB() + "# order by DoTime desc;";
            List<LogInfo> result = new List<LogInfo>();
            System.Data.Common.DbDataReader reader = DAHelper.GetDataReader(sql);
            while (reader.Read())
            {
                result.Add(new LogInfo(reader.GetString(0), reader.GetDateTime(1), reader.GetString(2), reader.GetString(3)));
            }
            reader.Close();
            reader.Dispose();
            return result;
        }

        /// <summary>
        /// 删除指定时间之前的日志数据
        /// 不好回滚
        /// </summary>
        /// <param name="startDate">指定的时间</param>
        public bool DelByDate(DateTime startDate)
        {
            // Uses strict less-than, so a log stamped exactly at startDate is kept.
            string sql = "delete from tbLog where DoTime<#" + startDate.ToStringAccessDB() + "#;";
            DAHelper.ExecNonQuery(sql);
            // Returns true whatever number of rows was deleted.
            return true;
        }

        /// <summary>
        /// 添加删除记录
        /// </summary>
        /// <param name="fromTable">被删除记录所在数据表</param>
        /// <param name="ID">被删除记录的ID</param>
        public int AddDelLog(string fromTable, string ID)
        {
            string sql = "insert into tbDelLog (DLogID,TableFrom,DelID) values ('" + Selvetix.Comm.DBAccessComm.DAHelper.GetGuid() + "','" + EscapeSql(fromTable) + "','" + EscapeSql(ID) + "');";
            return Selvetix.Comm.DBAccessComm.DAHelper.ExecNonQuery(sql);
        }

        /// <summary>
        /// 获取删除记录
        /// </summary>
        public IList<DelLogInfo> GetDelLogByDate(DateTime beginDate)
        {
            string sql = "select DLogID,DelTime,DelID,TableFrom from tbDelLog where DelTime>=#" + beginDate.ToStringAccessDB() + "#;";
            List<DelLogInfo> result = new List<DelLogInfo>();
            System.Data.Common.DbDataReader reader = Selvetix.Comm.DBAccessComm.DAHelper.GetDataReader(sql);
            while (reader.Read())
            {
                // Ordinals follow the select list, so the constructor receives DLogID, then
                // TableFrom (3), DelID (2) and DelTime (1) in that order.
                result.Add(new DelLogInfo(reader.GetString(0), reader.GetString(3), reader.GetString(2), reader.GetDateTime(1)));
            }
            reader.Close();
            reader.Dispose();
            return result;
        }

        /// <summary>
        /// Doubles single quotes so the value stays one literal, e.g. O'Neil becomes O''Neil; null
        /// comes back as null and concatenates as an empty literal.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

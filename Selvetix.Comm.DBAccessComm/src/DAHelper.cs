using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Selvetix.Comm.DBAccessComm
{
    /// <summary>
    /// 主数据库访问助手。使用前先设置 ConnStr 与 CurrDBType。
    /// </summary>
    public static class DAHelper
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public enum emDBType
        {
            Access
        }

        /// <summary>
        /// 连接字符串
        /// </summary>
        public static string ConnStr { get; set; }

        /// <summary>
        /// 当前数据库类型
        /// </summary>
        public static emDBType CurrDBType { get; set; }

        private static DAHelperOther Db
        {
            get { return new DAHelperOther(ConnStr, (DAHelperOther.emDBType)CurrDBType); }
        }

        /// <summary>
        /// 转义值中的单引号，用于单引号括起的 SQL 字符串；null 为空串
        /// </summary>
        public static string FilterStr(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// 新的主键 Id
        /// </summary>
        public static string GetGuid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 执行 SQL，values 依次绑定到 ? 参数，返回影响的行数
        /// </summary>
        public static int ExecNonQuery(string sql, params object[] values)
        {
            return Db.ExecNonQuery(sql, values);
        }

        /// <summary>
        /// 第一行第一列，无行时为 null
        /// </summary>
        public static object ExecScalar(string sql)
        {
            return Db.ExecScalar(sql);
        }

        /// <summary>
        /// 在一个事务中执行全部 SQL：成功返回 1；失败回滚，返回 -1，msg 为错误信息
        /// </summary>
        public static int ExecTranBySql(IList<string> sqls, out string msg)
        {
            return Db.ExecTranBySql(sqls, out msg);
        }

        /// <summary>
        /// 读取器，由调用者关闭（关闭时连接随之关闭）
        /// </summary>
        public static DbDataReader GetDataReader(string sql)
        {
            return Db.GetDataReader(sql);
        }

        /// <summary>
        /// 第一行，无行时为 null
        /// </summary>
        public static DataRowView GetRowBySql(string sql)
        {
            return Db.GetRowBySql(sql);
        }

        public static DataView GetDvBySql(string sql)
        {
            return Db.GetDvBySql(sql);
        }

        public static DataTable GetDtBySql(string sql)
        {
            return Db.GetDtBySql(sql);
        }
    }
}

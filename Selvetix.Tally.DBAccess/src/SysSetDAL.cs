/*
 * Keeps system settings as key/value rows in tbSysSet: GetAll loads every row into a
 * NameValueCollection, and Edit rewrites the value of one existing key.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Selvetix.Comm.DBAccessComm;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// SysSetDAL   20111007
    /// </summary>
    public sealed class SysSetDAL
    {
        const string Set_TB = "tbSysSet";
        const string Key_FD = "SetKey";
        const string Value_FD = "SetValue";



        /// <summary>
        /// 获取所有参数
        /// </summary>
        public NameValueCollection GetAll()
        {
            string sql = "select * from tbSysSet;";
            NameValueCollection result = new NameValueCollection();
            System.Data.Common.DbDataReader reader = Selvetix.Comm.DBAccessComm.DAHelper.GetDataReader(sql);
            while (reader.Read())
            {
                // Columns are read by name; a repeated key makes the collection join its values
                // with commas.
                result.Add(reader[Key_FD].ToString(), reader[Value_FD].ToString());
            }
            reader.Close();
            reader.Dispose();
            return result;
        }

        /// <summary>
        /// 编辑设置
        /// </summary>
        public bool Edit(string key, string value)
        {
            // This only updates rows, so an absent key inserts nothing.
            string sql = "update tbSysSet set SetValue='" + EscapeSql(value) + "' where SetKey='" + EscapeSql(key) + "';";
            // True only when exactly one row is affected, so an unknown key, or a key stored
            // twice, yields false.
            return DAHelper.ExecNonQuery(sql) == 1;
        }

        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

/*
 * Keeps the list of things in TBThing. tbRecord.Thing refers to each one by its text, not by an
 * id. Deleting or renaming a thing therefore rewrites the matching records and the list entry in
 * one ExecTranBySql batch, records first. Names pass through DAHelper.FilterStr, and added or new
 * names are cut to 50 characters, the column width AdminDAL.SetDB2_3_8 creates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;
 
namespace Selvetix.Tally.DBAccess
{
    public sealed class ThingDAL
    {
        const string THING_TB = "TBThing";
        const string THING_FD = "Thing";

        /// <summary>
        /// 是否存在这个事由
        /// </summary>
        /// <param name="thing"></param>
        /// <returns></returns>
        public bool HaveThing(string thing)
        {
            string sql = "select * from " + THING_TB + " where " + THING_FD + "='" + DAHelper.FilterStr(thing) + "';";
            // Any matching row makes ExecScalar non-null, which counts as existing.
            return !(DAHelper.ExecScalar(sql) == null);
        }

        public IList<string> GetAll()
        {
            string sql = "select * from " + THING_TB + ";";
            DbDataReader reader = DAHelper.GetDataReader(sql);
            List<string> ls = new List<string>();
            while (reader.Read())
            {
                // Reads the first column, which is the only one AdminDAL.SetDB2_3_8 creates. Rows
                // come back in no set order.
                ls.Add(reader.GetString(0));
            }
            reader.Close();
            reader.Dispose();
            return ls;
        }

        /// <summary>
        /// 增加一个事由
        /// </summary>
        /// <param name="thing"></param>
        /// <returns></returns>
        public int Add(string thing)
        {
            // Filtering happens before truncation, so the 50-character limit applies to the
            // filtered text. Returns -1 for a name already listed; otherwise it returns
            // ExecNonQuery's result, which is 1 for one inserted row.
            string temp = DAHelper.FilterStr(thing);
            if (temp.Length > 50)
                temp = temp.Substring(0, 50);
            if (HaveThing(thing))
                return -1;
                
            return DAHelper.ExecNonQuery("insert into " + THING_TB + "(" + THING_FD + ") values('" + temp + "');");
        }

        public int UsedCount(string thing)
        {
            string sql = "select count(*) from tbRecord"
                + " where Thing='" + DAHelper.FilterStr(thing) + "';";
            // ExecScalar's count is parsed through its string form.
            return int.Parse(DAHelper.ExecScalar(sql).ToString());
        }

        /// <summary>
        /// 删除一个事由
        /// </summary>
        /// <param name="thing"></param>
        /// <returns></returns>
        public int Del(string thing)
        {
            string thi = DAHelper.FilterStr(thing);
            List<String> sqls = new List<string>();
            // Records get the empty Thing, the value SetDB2_3_8 gave existing rows, before the
            // list entry is deleted. The result is ExecTranBySql's value, 1 on success.
            sqls.Add("update tbRecord set Thing='' where Thing='" + thi + "';");
            sqls.Add("delete from " + THING_TB + " where " + THING_FD + "='" + thi + "';");
            string err;
            return DAHelper.ExecTranBySql(sqls, out err);
        }

        /// <summary>
        /// 变更一个事由
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <returns></returns>
        public int Edit(string oldName, string newName)
        {
            string oldTemp = DAHelper.FilterStr(oldName);
            string newTemp  = DAHelper.FilterStr(newName);

            // Names equal after filtering return -1 and change nothing. The comparison happens
            // before the new name is cut to 50 characters.
            if (oldTemp == newTemp)
                return -1;

            if (newTemp.Length > 50)
                newTemp = newTemp.Substring(0, 50);
            List<string> sqls = new List<string>();
            // Records and the list entry are renamed in the same batch, so records keep pointing
            // at the renamed thing.
            sqls.Add("update tbRecord set Thing='" + newTemp + "' where Thing='" + oldTemp + "';");
            sqls.Add("update " + THING_TB + " set " + THING_FD + "='" + newTemp + "' where " + THING_FD + "='" + oldTemp + "';");

            string err;
            return DAHelper.ExecTranBySql(sqls, out err);
        }
    }
}

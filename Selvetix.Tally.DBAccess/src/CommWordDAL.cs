/*
 * Keeps the common word list in tbCommWord, with OrderNO as its display order; AdminDAL.SetDB2_3_6
 * adds that column. Add gives new words OrderNO 0. EditNO renumbers every listed word from its
 * place in a list. GetAll returns words ascending by OrderNO.
 */
using System;
using System.Collections.Generic;
using Selvetix.Comm.DBAccessComm;
using System.Collections;
using System.Data.Common;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    public sealed class CommWordDAL
    {
        const string Word_TB = "tbCommWord";
        const string ID_FD = "WordID";
        const string Word_FD = "Word";
        const string C_TIME_FD = "CreateTime";
        const string C_ORDER_FD = "OrderNO";

        /// <summary>
        /// 添加一个词组
        /// </summary>
        /// <param name="w"></param>
        /// <returns></returns>
        public bool Add(string w)
        {
            // Each word gets a fresh GUID as WordID. OrderNO 0 puts it among the first words until
            // EditNO renumbers the list.
            string sql = "insert into " + Word_TB + "(WordID,Word,OrderNO) values('" + DAHelper.GetGuid() + "','" + DAHelper.FilterStr(w) + "',0);";
            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// 编辑多个词组
        /// </summary>
        /// <param name="ls"></param>
        /// <returns></returns>
        public bool EditNO(IList<CommWordInfo> ls)
        {
            // Numbers words by their position in ls, starting at 0: for [a, b, c], a gets 0, b
            // gets 1 and c gets 2. All updates go in one batch, and true means ExecTranBySql
            // returned 1.
            List<string> sqls = new List<string>();
            int no = 0;
            foreach (CommWordInfo w in ls)
            {
                sqls.Add("update " + Word_TB + " set " + C_ORDER_FD + "=" + no.ToString() + " where " + ID_FD + "='" + DAHelper.FilterStr(w.Id) + "';");
                no++;
            }
            string err;
            return 1 == DAHelper.ExecTranBySql(sqls, out err);
        }

        /// <summary>
        /// 删除一个词组
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Del(string id)
        {
            string sql = "delete from " + Word_TB + " where " + ID_FD + "='" + DAHelper.FilterStr(id) + "';";
            // True only when exactly one row was deleted.
            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// 获取所有的常用词组
        /// </summary>
        /// <returns></returns>
        public static IList<CommWordInfo> GetAll()
        {
            // Unlike the other members this method is static. Columns are read by name rather than
            // position.
            string sql = "select * from " + Word_TB + " order by " + C_ORDER_FD + " asc;";

            DbDataReader reader = DAHelper.GetDataReader(sql);
            List<CommWordInfo> ls = new List<CommWordInfo>();
            while (reader.Read())
            {
                CommWordInfo w = new CommWordInfo();
                w.Id = reader[ID_FD].ToString();
                w.Text = reader[Word_FD].ToString();
                w.CreateTime = (DateTime)reader[C_TIME_FD];
                // A DBNull OrderNO is reported as 1.
                w.OrderNO = (reader[C_ORDER_FD] is DBNull) ? 1 : (int)reader[C_ORDER_FD];
                ls.Add(w);
            }
            reader.Close();
            reader.Dispose();
            return ls;
        }
    }
}

/*
 * Manages the currency table tbMoneyType: adding, renaming, deleting, changing rates and sort
 * order, choosing the default currency, and reading currencies back. MoneyName is the key for
 * every lookup, update and reference check. For that reason a rename also rewrites the name in
 * TBForCurrPro, TBRecForCurrExt, TBAccount and tbFinanceBondsInfo. Multi-statement changes go
 * through DAHelper.ExecTranBySql, and only its return of 1 counts as success. HaveName guards Add
 * and Edit against duplicate names, and IsUsing guards Del against removing a referenced currency.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;
using System.Data;
using System.Collections.Specialized;

namespace Selvetix.Tally.DBAccess
{
   public sealed class MoneyDAL
    {
       const string MONEY_TB = "tbMoneyType";
       const string NAME_FD = "MoneyName";
       const string AB_FD = "ab";
       const string RATE_FD = "Rate";
       const string DEF_FD = "IsDef";
       const string SORT_FD = "SortNO";
       const string U_TIME_FD = "UpdateTime";


        #region  Set

       /// <summary>
       /// 设置默认货币,其他全部删除
       /// </summary>
       /// <param name="defMoney"></param>
       /// <returns></returns>
        public bool EditMoneyDef(string defMoney)
        {
            List<string> sl = new List<string>();

            // Clearing every IsDef and then setting it on one row leaves at most one default,
            // which is the single row GetDef reads. The default also gets Rate 100.
            sl.Add("update tbMoneyType set IsDef=0;");
            sl.Add("update tbMoneyType set IsDef=1,Rate=100 where MoneyName='" + DAHelper.FilterStr(defMoney) + "';");

            // The deletion is skipped only when the new default is exactly the literal 人民币. For
            // any other name, every other currency row is removed in the same transaction.
            if(defMoney!="人民币")
                sl.Add("delete from tbMoneyType where MoneyName<>'"+DAHelper.FilterStr(defMoney)+"';");

            string err;
            int n=DAHelper.ExecTranBySql(sl, out err);
            return n == 1;
        }
        #endregion

        #region Add
        /// <summary>
        /// 增加枚货币,若已有同名返回-2
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public int Add(ref MoneyInfo m)
        {

            // Returns -2 before anything is written. Otherwise the new row goes after the current
            // last one and the result of DAHelper.ExecNonQuery is returned. Example: with SortNO
            // values 1, 2 and 5 present, max is 5 and the new currency gets 6.
            if (this.HaveName(m.Name))
            {
                return -2;
            }

          
            //sort
            
            object maxObj = DAHelper.ExecScalar("select max(SortNO) from tbMoneyType;");
            int max = (maxObj == null || maxObj == DBNull.Value) ? 0 : Convert.ToInt32(maxObj);
            // An empty table, where max returns DBNull, counts as 0 so numbering starts at 1.
            max++;
           

            NameValueCollection nv = new NameValueCollection();
            nv.Add(NAME_FD, "'" + DAHelper.FilterStr(m.Name) + "'");
            nv.Add(AB_FD, "'" + DAHelper.FilterStr(m.Ab) + "'");
            nv.Add(RATE_FD, m.Rate.ToString());
            nv.Add(SORT_FD, max.ToString());

            return DAHelper.ExecNonQuery(DALHelper.GetInsertSql(MONEY_TB, nv));
        }
        #endregion

        #region Edit
        /// <summary>
        /// 修改货币,成功返回1,更改重名返回-2,失败返回0
        /// </summary>
        /// <param name="oldName"></param>
        public int Edit(string oldName,MoneyInfo m)
        {
            // oldValue keeps the unfiltered name for the placeholder-based updates at the end,
            // while oldName and nowName are the filtered forms for SQL built inline. The duplicate
            // check runs only when the name changes, so saving a currency under its own name is
            // allowed.
            string oldValue = oldName;
            oldName = DAHelper.FilterStr(oldName);
            string nowName = DAHelper.FilterStr(m.Name);

            if (oldName != nowName)
            {
                if (HaveName(nowName))
                    return -2;
            }


            NameValueCollection nv = new NameValueCollection();
            nv.Add(NAME_FD, "'" + nowName + "'");
            nv.Add(AB_FD, "'" + DAHelper.FilterStr(m.Ab) + "'");
            nv.Add(RATE_FD, m.Rate.ToString());
            nv.Add(U_TIME_FD, "Now()");

            List<string> sl = new List<string>();
            sl.Add( DALHelper.GetUpdateSql(MONEY_TB, nv, "where MoneyName='" + oldName + "'"));

            // The rename is copied into the forward-currency tables in the same transaction, so
            // the currency row and these references change together or not at all.
            if (oldName != nowName)
            {
                sl.Add("Update TBForCurrPro set MoneyName='" + nowName + "' where MoneyName='" + oldName + "';");
                sl.Add("Update TBRecForCurrExt set InMoney='" + nowName + "' where InMoney='" + oldName + "';");
                sl.Add("Update TBRecForCurrExt set OutMoney='" + nowName + "' where OutMoney='" + oldName + "';");
            }


            string err;
           int n= DAHelper.ExecTranBySql(sl,out err);
            // The TBAccount and tbFinanceBondsInfo updates below run only after the transaction
            // returned 1, and each runs as its own statement outside it.
            if (n != 1)
            {
                return 0;
            }
            if (oldName != nowName)
            {
                // Accounts and bank products name their currency too.
                DAHelper.ExecNonQuery("update TBAccount set MoneyName=? where MoneyName=?", m.Name, oldValue);
                DAHelper.ExecNonQuery("update tbFinanceBondsInfo set MoneyName=? where MoneyName=?", m.Name, oldValue);
            }


            return 1;
           
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除货币,存在引用返回-2,否则返回删除的行数
        /// </summary>
        /// <param name="name"></param>
        public int Del(string name)
        {

            // IsUsing receives the raw name and filters it itself; nowName is the filtered form
            // used only for this method's delete.
            string nowName = DAHelper.FilterStr(name);
            if(IsUsing(name))
                return -2;

            string sql = "delete from tbMoneyType where MoneyName='" + nowName + "';";
            return DAHelper.ExecNonQuery(sql);
           
        }
        #endregion
        #region Get
        /// <summary>
        /// Returns true only when exactly one row was updated, so an unknown name gives false.
        /// </summary>
        public bool EditRate(string name, decimal rate)
        {
            string sql = "update tbMoneyType set Rate=" + rate.ToString() + ",UpdateTime=Now() where MoneyName='" + DAHelper.FilterStr(name) + "';";
            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// 取出全部货币
        /// </summary>
        /// <returns></returns>
        public IList<MoneyInfo> GetAll()
        {
            string sql = "select MoneyName,ab,Rate,IsDef,SortNO,UpdateTime from tbMoneyType order by SortNO asc;";

            MoneyInfo m;
            List<MoneyInfo> list = new List<MoneyInfo>();

            #region get list
            // Columns are read by position, so the ordinals must follow the select list: name,
            // abbreviation, rate, default flag, sort number, update time.
            System.Data.Common.DbDataReader dr = DAHelper.GetDataReader(sql);
            while (dr.Read())
            {
                m = new MoneyInfo(dr.GetString(0), dr.GetString(1), dr.GetDecimal(2),
                    dr.GetBoolean(3), dr.GetInt32(4), dr.GetDateTime(5));

                list.Add(m);
            }
            dr.Close(); dr.Dispose(); 
            #endregion


            return list;
        }

        /// <summary>
        /// 取出货币属性
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public MoneyInfo Get(string name)
        {
            // The returned object takes its name from the argument rather than from the row, and
            // each value is parsed back from its string form. Null means no such currency.
            string sql = "select ab,Rate,IsDef,SortNO,UpdateTime from tbMoneyType where MoneyName='" + DAHelper.FilterStr(name) + "'";
            System.Data.DataRowView row = DAHelper.GetRowBySql(sql);
            if (row == null)
                return null;

            return new MoneyInfo( name, row[AB_FD].ToString(),
                decimal.Parse(row[RATE_FD].ToString()),bool.Parse(row[DEF_FD].ToString()),
                int.Parse(row[SORT_FD].ToString()),
                DateTime.Parse(row[U_TIME_FD].ToString()));
        }

        /// <summary>
        /// Returns null when no row has IsDef set.
        /// </summary>
        public MoneyInfo GetDef()
        {
            string sql = "select MoneyName,ab,Rate,IsDef,SortNO,UpdateTime from tbMoneyType where IsDef=true;";
            System.Data.DataRowView row = DAHelper.GetRowBySql(sql);
            if (row == null)
                return null;

            return new MoneyInfo(row[NAME_FD].ToString(), row[AB_FD].ToString(),
                decimal.Parse(row[RATE_FD].ToString()), bool.Parse(row[DEF_FD].ToString()),
                int.Parse(row[SORT_FD].ToString()),
                DateTime.Parse(row[U_TIME_FD].ToString()));
        }
        #endregion
        #region Sort
        /// <summary>
        /// Both sort numbers are parsed before any SQL is built, so a value such as "x" returns
        /// false without touching the table. Example: ("A","5","B","3") leaves A at 5 and B at 3,
        /// both set in one transaction.
        /// </summary>
        public bool SetSort(string m1, string sortNo1, string m2, string sortNo2)
        {

            int s1, s2;
            if (!int.TryParse(sortNo1, out s1) || !int.TryParse(sortNo2, out s2))
                return false;

            List<string> sl = new List<string>();
            sl.Add("update tbMoneyType set SortNO=" + s1.ToString() + " where MoneyName='" + DAHelper.FilterStr(m1) + "';");
            sl.Add("update tbMoneyType set SortNO=" + s2.ToString() + "  where MoneyName='" + DAHelper.FilterStr(m2) + "';");

            string err;
            int n=DAHelper.ExecTranBySql(sl, out err);

            return n == 1;
        }
        #endregion



        #region Fun
        /// <summary>
        /// 该货币名是否已有数据
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool HaveName(string name)
        {
            // A null scalar means the query found no row; any existing row with this name counts
            // as a match.
            string sql = "select * from tbMoneyType where MoneyName='" + DAHelper.FilterStr(name) + "';";
            if (DAHelper.ExecScalar(sql) == null)
                return false;

            return true;
        }
        /// <summary>
        /// 是否被引用
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsUsing(string name)
        {
            // Checks TBAccount first and then TBForCurrPro, and returns true at the first table
            // that still names the currency.
            string nowName = DAHelper.FilterStr(name);
            string sql = "select * from TBAccount where MoneyName='" + nowName + "';";
            if (DAHelper.ExecScalar(sql) != null)
                return true;
            sql = "select * from TBForCurrPro where MoneyName='" + nowName + "';";
            if (DAHelper.ExecScalar(sql) != null)
                return true;

            return false;
        }
        #endregion

    }
}

/*
 * Builds statistics queries over the tbRecord ledger table as SQL text in the Access dialect, runs
 * them through DAHelper, and copies each result row into a small result object. Most methods join
 * records to tbCateInOut, optionally add the account join from GetAccStatSql, append the
 * conditions returned by RecDAL.GetWhereSql, and group sums of in and out amounts by category,
 * date, month, thing or person. Caller strings placed inside quotes pass through EscapeSqlValue,
 * and quoted ID lists are re-parsed by BuildQuotedIdList before going into an IN clause. The class
 * has no fields, so calls need no set order. Where a method writes the date bounds itself, index 0
 * is the inclusive lower bound and index 1 the inclusive upper bound.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// 统计数据访问对象 Data Access Layer Class
    /// </summary>
    public sealed class StatDAL
    {
        /// <summary>
        /// 获取账户统计Sql
        /// </summary>
        /// <param name="incAccOut">统计转账外所有账户</param>
        /// <returns></returns>
        public static string GetAccStatSql(bool incAccOut)
        {
            // When incAccOut is true nothing is added, so records from every account are counted.
            if (incAccOut)
            {
                return "";
            }
            else
            {
                // Otherwise the inner join keeps only records whose account has StatBit above 200.
                // Callers place this text right after the parenthesised record and category join,
                // and the leading space lets it follow that closing parenthesis directly.
                return " inner join TBAccount aa1 on (r.accId=aa1.AccID and aa1.StatBit>200) ";
            }
        }

        /// <summary>
        /// 转义Sql字符串值中的单引号
        /// </summary>
        /// <param name="value">字符串值</param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles every single quote so the value stays inside a '...' literal, e.g. O'Neil
            // becomes O''Neil; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 解析以单引号括起、逗号分隔的ID字符串集，如"'1'"或"'1','2'"，并重新生成
        /// </summary>
        /// <param name="idList">ID字符串集</param>
        /// <returns></returns>
        private static string BuildQuotedIdList(string idList)
        {
            // A null list is rejected before any SQL text is built.
            if (idList == null)
            {
                throw new ArgumentNullException("idList");
            }
            // Each quoted item is parsed out and then re-quoted with EscapeSqlValue, so only the
            // item contents reach the IN clause; e.g. " '1' , '2'" yields "'1','2'", and "'a''b'"
            // yields the item a'b, which is written back as 'a''b'.
            List<string> items = new List<string>();
            int i = 0;
            int n = idList.Length;
            while (true)
            {
                while (i < n && char.IsWhiteSpace(idList[i])) i++;
                // Each item must start with a quote after optional whitespace; an empty string, a
                // bare 1, or a trailing comma as in "'1'," all fail here.
                if (i >= n || idList[i] != '\'')
                {
                    throw new ArgumentException("idList");
                }
                i++;
                StringBuilder sb = new StringBuilder();
                while (true)
                {
                    // Reaching the end before the closing quote, as in "'1", is rejected.
                    if (i >= n)
                    {
                        throw new ArgumentException("idList");
                    }
                    if (idList[i] == '\'')
                    {
                        // A doubled quote inside an item is an escaped quote, so two characters
                        // are consumed and one quote is kept.
                        if (i + 1 < n && idList[i + 1] == '\'')
                        {
                            sb.Append('\'');
                            i += 2;
                            continue;
                        }
                        // A single quote closes the item; step past it.
                        i++;
                        break;
                    }
                    sb.Append(idList[i]);
                    i++;
                }
                items.Add("'" + EscapeSqlValue(sb.ToString()) + "'");
                while (i < n && char.IsWhiteSpace(idList[i])) i++;
                // Only whitespace may follow the last item, so reaching the end here finishes the
                // list.
                if (i == n)
                {
                    break;
                }
                // Anything other than a comma between items, as in "'1' '2'", is rejected.
                if (idList[i] != ',')
                {
                    throw new ArgumentException("idList");
                }
                i++;
            }
            // Items are joined without spaces; an input holding one item gives back one quoted
            // item.
            return string.Join(",", items.ToArray());
        }

        #region 账户统计

        /// <summary>
        /// 账户分类统计
        /// </summary>
        /// <param name="statDate">统计时间范围</param>
        /// <param name="accId">账户ID</param>
        /// <returns></returns>
        public IList<DeciDeciNullStr> AccCateStat(DateTime[] statDate, string accId)
        {
            // Sums both amount columns per category for one account. RecDAL.GetWhereSql receives
            // "all" and emRecType.All, and its text is appended directly after the AccID
            // condition. The inner join on tbCateInOut drops records whose CateID has no category
            // row.
            string sql = "select sum(RecOut) as outSum,sum(RecIn) as inSum,r.CateID from tbRecord r"
                + " inner join tbCateInOut c on c.CateID=r.CateID "
                + " where r.AccID='" + EscapeSqlValue(accId) + "'"
                + RecDAL.GetWhereSql(statDate, "all", emRecType.All) + " group by r.CateID;";
            List<DeciDeciNullStr> list = new List<DeciDeciNullStr>();
            using (DbDataReader myReader = DAHelper.GetDataReader(sql))
            {
                while (myReader.Read())
                {
                    DeciDeciNullStr d = new DeciDeciNullStr();
                    // SUM yields NULL when every value in a group is NULL, so each sum is checked
                    // before GetDecimal; a NULL leaves that property as the new object set it.
                    // Column 1 is the income sum and column 0 the expense sum, following the
                    // select order.
                    if (!(myReader[1] is System.DBNull))
                    {
                        d.InDeci = myReader.GetDecimal(1);
                    }

                    if (!(myReader[0] is System.DBNull))
                    {
                        d.OutDeci = myReader.GetDecimal(0);
                    }

                    // CateID is read with GetString, so the column must hold non-null text.
                    d.Text = myReader.GetString(2);
                    list.Add(d);
                }
            }
            return list;
        }

        /// <summary>
        /// 账户流水下方统计
        /// </summary>
        /// <param name="accId">账户ID</param>
        /// <param name="dateRange">时间范围</param>
        /// <returns></returns>
        public IList<RecInfo> AccInOutFlowDayStat(string accId,DateTime[] dateRange)
        {
            // Day totals for one account. Unlike the category statistics there is no category
            // join, so records without a category still count. Dates go between # delimiters, the
            // Access date literal form, and dateRange needs at least two elements.
            string sql = "select sum(RecOut) as outSum,sum(RecIn) as inSum, OccuDate from "
                + " tbRecord where  AccID='" + EscapeSqlValue(accId) + "' "
                + " and occuDate>=#" + dateRange[0].ToStringAccessDB()
                + "# and occuDate<=#" + dateRange[1].ToStringAccessDB()
                + "# group by OccuDate";
     

            List<RecInfo> recList = new List<RecInfo>();
            using (DbDataReader myReader = DAHelper.GetDataReader(sql))
            {
                while (myReader.Read())
                {
                    RecInfo rec = new RecInfo();
                    if (!(myReader[0] is System.DBNull))
                    {
                        rec.Out = myReader.GetDecimal(0);
                    }
                    if (!(myReader[1] is System.DBNull))
                    {
                        rec.In = myReader.GetDecimal(1);
                    }
                    // OccuDate is the group key, so each row carries a distinct date value.
                    rec.OccuDate = myReader.GetDateTime(2);
                    recList.Add(rec);
                }
            }
            return recList;
        }

        /// <summary>
        /// 获取账户财务往来列表
        /// </summary>
        /// <param name="accId">账户标识</param>
        /// <param name="dateRange">日期范围</param>
        /// <returns></returns>
        public IList<RecInfo> AccInOutDefFlowDayStat(string accId, DateTime[] dateRange)
        {
            // Same shape as AccInOutFlowDayStat, but sums the Def columns and fills OutDef and
            // InDef instead of Out and In.
            string sql = "select sum(RecOutDef) as outSum,sum(RecInDef) as inSum, OccuDate from "
                + " tbRecord where  AccID='" + EscapeSqlValue(accId) + "' "
                + " and occuDate>=#" + dateRange[0].ToStringAccessDB()
                + "# and occuDate<=#" + dateRange[1].ToStringAccessDB()
                + "# group by OccuDate";

            List<RecInfo> recList = new List<RecInfo>();
            using (DbDataReader myReader = DAHelper.GetDataReader(sql))
            {
                while (myReader.Read())
                {
                    RecInfo rec = new RecInfo();
                    if (!(myReader[0] is System.DBNull))
                    {
                        rec.OutDef = myReader.GetDecimal(0);
                    }
                    if (!(myReader[1] is System.DBNull))
                    {
                        rec.InDef = myReader.GetDecimal(1);
                    }
                    rec.OccuDate = myReader.GetDateTime(2);
                    recList.Add(rec);
                }
            }
            return recList;
        }

        /// <summary>
        /// 账户月份收支比较
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="dataRange"></param>
        /// <returns></returns>
        public IList<DeciDeciStr> AccMonthCompStat(string accId, DateTime[] dataRange)
        {
            // Groups by the stored GroupYM column rather than deriving a month from OccuDate, so
            // the month key is whatever text each record carries.
            string sql = "select sum(RecOut) as outSum,sum(RecIn) as inSum, GroupYM from tbRecord where "
                    + " AccID='" + EscapeSqlValue(accId) + "' and OccuDate>=#" + dataRange[0].ToStringAccessDB()
                    + "# and OccuDate<=#"
                    + dataRange[1].ToStringAccessDB() + "# group by  GroupYM";
            DbDataReader myReader = DAHelper.GetDataReader(sql);
            List<DeciDeciStr> list = new List<DeciDeciStr>();
            while (myReader.Read())
            {
                DeciDeciStr d = new DeciDeciStr();
                if (myReader[0] != System.DBNull.Value)
                {
                    d.OutDeci = myReader.GetDecimal(0);
                }
                if (myReader[1] != System.DBNull.Value)
                {
                    d.InDeci = myReader.GetDecimal(1);
                }
                // GroupYM is read with GetString, so it must be non-null text.
                d.Text = myReader.GetString(2);
                list.Add(d);
            }
            myReader.Close();
            myReader.Dispose();
            return list;
        }

        /// <summary>
        /// Lists every account with its in and out sums over the date range, together with its
        /// balance and begin date, ordered by SortNO descending.
        /// </summary>
        public IList<RecInfoExt> AccFlowBalanceStat(DateTime[] dataRange)
        {
            // Sums are computed per AccID in a subquery and left-joined, so accounts with no
            // records in range still appear, with NULL sums.
            string sql = "select s.outSum,s.inSum,a.AccID,a.Balance,a.BeginDate from TBAccount a left join "
                    + " (SELECT sum(RecOut) AS outSum, sum(RecIn) AS inSum,AccID  FROM "
                    + " tbRecord where  OccuDate>=#" + dataRange[0].ToStringAccessDB() + "# and "
                    + "OccuDate<=#" + dataRange[1].ToStringAccessDB() + "# GROUP BY AccID) as s" + " on a.AccID=s.AccID order by SortNO desc;";
            DbDataReader myReader = DAHelper.GetDataReader(sql);
            List<RecInfoExt> list = new List<RecInfoExt>();
            while (myReader.Read())
            {
                RecInfoExt rec = new RecInfoExt();
                // For those accounts the NULL sums leave Out and In unset.
                if (!(myReader[0] is System.DBNull))
                {
                    rec.Out = myReader.GetDecimal(0);
                }
                if (!(myReader[1] is System.DBNull))
                {
                    rec.In = myReader.GetDecimal(1);
                }
                rec.AccId = myReader.GetString(2);
                // Balance and BeginDate are read without a DBNull check, so every account row must
                // have both set; BeginDate is stored in CreateTime.
                rec.AccBalance = myReader.GetDecimal(3);
                rec.CreateTime = myReader.GetDateTime(4);
                list.Add(rec);
            }
            myReader.Close();
            myReader.Dispose();
            return list;
        }
        #endregion

        /// <summary>
        /// 分类月份收支比较
        /// </summary>
        /// <param name="statDate"></param>
        /// <param name="perId"></param>
        /// <param name="recType"></param>
        /// <param name="isIncDebt"></param>
        /// <param name="incAccOut"></param>
        /// <returns></returns>
        public IList<RecInfo> CateInOutMonthCompDefMn(DateTime[] statDate, string perId, emRecType recType, bool isIncDebt, bool incAccOut)
        {
            // Per-month, per-category sums of the Def columns. The parentheses around the first
            // join are the form Access needs before the second join from GetAccStatSql is added.
            // Categories whose CateType is not below emCateType.System are left out, and when
            // isIncDebt is false debt categories are dropped as well.
            string sql = "select sum(RecOutDef) as outSum,sum(RecInDef) as inSum,r.CateID,r.GroupYM from "
                    + "(tbRecord r inner join tbCateInOut c on c.CateID=r.CateID) " + GetAccStatSql(incAccOut)
                    + "  where c.CateType<" + ((int)emCateType.System).ToString("D") + (isIncDebt ? "" : " and c.IsDebt=false")
                    + RecDAL.GetWhereSql(statDate, perId, recType) + " group by r.GroupYM,r.CateID;";
            List<RecInfo> list = new List<RecInfo>();
            DbDataReader myReader = DAHelper.GetDataReader(sql);
            while (myReader.Read())
            {
                RecInfo rec = new RecInfo();
                if (myReader[1] != System.DBNull.Value)
                {
                    rec.InDef = myReader.GetDecimal(1);
                }
                if (myReader[0] != System.DBNull.Value)
                {
                    rec.OutDef = myReader.GetDecimal(0);
                }
                rec.CateId = myReader.GetString(2);
                // The month key GroupYM is returned in Remark, paired with CateId, giving one
                // RecInfo per month and category.
                rec.Remark = myReader.GetString(3);
                list.Add(rec);
            }
            myReader.Close();
            myReader.Dispose();
            return list;
        }

        /// <summary>
        /// 分类统计
        /// </summary>
        /// <param name="statDate"></param>
        /// <param name="perId"></param>
        /// <param name="recType"></param>
        /// <param name="isIncDebt">包括往来</param>
        /// <param name="incAccOut">包括明细账户</param>
        /// <returns></returns>
        public static IList<DeciDeciStr> CateInOutStatDefMn(DateTime[] statDate, string perId, emRecType recType, bool isIncDebt, bool incAccOut)
        {
            // Same filters as CateInOutMonthCompDefMn but grouped only by category, giving one
            // total per category over the whole range.
            string sql = "select sum(RecOutDef) as outSum,sum(RecInDef) as inSum,r.CateID from "
                    + "(tbRecord r inner join tbCateInOut c on c.CateID=r.CateID) "
                    + GetAccStatSql(incAccOut) + "  where c.CateType<" + ((int)emCateType.System).ToString("D")
                    + (isIncDebt ? "" : " and c.IsDebt=false")
                    + RecDAL.GetWhereSql(statDate, perId, recType) + " group by r.CateID;";
            List<DeciDeciStr> list = new List<DeciDeciStr>();
            DbDataReader myReader = DAHelper.GetDataReader(sql);
            while (myReader.Read())
            {
                DeciDeciStr d = new DeciDeciStr();
                // Here a NULL sum becomes 0 instead of being left unset, so both amounts are
                // always set.
                d.InDeci = myReader[1] is System.DBNull ? 0 : myReader.GetDecimal(1);
                d.OutDeci = myReader[0] is System.DBNull ? 0 : myReader.GetDecimal(0);
                d.Text = myReader.GetString(2);
                list.Add(d);
            }
            myReader.Close();
            myReader.Dispose();
            return list;
        }

        /// <summary>
        /// 根据物品名分组统计
        /// </summary>
        /// <param name="statDate"></param>
        /// <param name="perId"></param>
        /// <param name="recType"></param>
        /// <param name="isIncDebt">包括往来</param>
        /// <param name="incAccOut">包括明细账户</param>
        /// <returns></returns>
        public IList<DeciDeciNullStr> ThingInOutStatDefMn(DateTime[] statDate, string perId, emRecType recType, bool isIncDebt, bool incAccOut)
        {
            // Grouped on the free-text Thing column instead of the category; all records with a
            // NULL Thing fall into a single group.
            string sql = "select sum(RecOutDef) as outSum,sum(RecInDef) as inSum,r.Thing from "
                    + "(tbRecord r inner join tbCateInOut c on c.CateID=r.CateID) "
                    + GetAccStatSql(incAccOut) + "  where c.CateType<" + ((int)emCateType.System).ToString("D")
                    + (isIncDebt ? "" : " and c.IsDebt=false")
                    + RecDAL.GetWhereSql(statDate, perId, recType) + " group by r.Thing;";
            List<DeciDeciNullStr> list = new List<DeciDeciNullStr>();
            DbDataReader myReader = DAHelper.GetDataReader(sql);
            while (myReader.Read())
            {
                DeciDeciNullStr d = new DeciDeciNullStr();
                if (!(myReader[1] is System.DBNull))
                {
                    d.InDeci = myReader.GetDecimal(1);
                }
                if (!(myReader[0] is System.DBNull))
                {
                    d.OutDeci = myReader.GetDecimal(0);
                }
                // That NULL group is reported with empty text.
                d.Text = myReader[2] is System.DBNull ? "" : myReader.GetString(2);
                list.Add(d);
            }
            myReader.Close();
            myReader.Dispose();
            return list;
        }


        #region 下方统计



        /// <summary>
        /// 分类子分类门下统计
        /// </summary>
        /// <param name="parentCateId">父分类ID</param>
        /// <param name="statDate">统计时间范围</param>
        /// <param name="perId">个人ID</param>
        /// <param name="recType">账目类型</param>
        /// <param name="isIn">收入还是支出</param>
        /// <param name="incAccOut">是否统计转账账户</param>
        /// <returns>(分类ID)和(分类名,分类的统计额累积)的集合</returns>
        public static IList<IdNameDecimal> CateChildsInOutStatDefMn(string parentCateId, DateTime[] statDate, string perId, emRecType recType, bool isIn, bool incAccOut)
        {
            // Sums one direction, chosen by isIn, for the direct children of parentCateId only;
            // deeper descendants are not matched because only ParentID is compared. CateName is in
            // the group by because Access requires every selected non-aggregate column to be
            // grouped.
            string cmdText = "select sum(" + (isIn ? "RecInDef" : "RecOutDef") 
                + ") as sum1,r.CateID,CateName from (tbRecord r inner join tbCateInOut c on c.CateID=r.CateID)" 
                + GetAccStatSql(incAccOut) + "  where c.CateType<" + ((int)emCateType.System).ToString("D") 
                + " and c.ParentID='" + EscapeSqlValue(parentCateId) + "' " 
                + RecDAL.GetWhereSql(statDate, perId, recType)
                + " group by r.CateID,CateName;";
            List<IdNameDecimal> list = new List<IdNameDecimal>();
            using (DbDataReader myReader = DAHelper.GetDataReader(cmdText))
            {
                while (myReader.Read())
                {
                    IdNameDecimal n = new IdNameDecimal();
                    // Columns are read by index in the order sum, CateID, CateName, so the select
                    // list must keep that order.
                    n.Sum = myReader.GetDecimal(0);
                    n.Name = myReader.GetString(2);
                    n.ID = myReader.GetString(1);
                    list.Add(n);
                }
            }
            return list;
        }

        /// <summary>
        /// 分类门下某收支类型的统计
        /// </summary>
        /// <param name="cateIDStr">分类ID字符串集,如"'1'"或"'1','2'"</param>
        /// <param name="dateRange">统计时间范围</param>
        /// <param name="isIn">收入还是支出</param>
        /// <returns>和</returns>
        public static decimal CatesInOutStatDefMn(string cateIDStr, DateTime[] dateRange, bool isIn)
        {
            // One sum over the listed categories, with no person, record-type or account filter.
            // cateIDStr is re-parsed by BuildQuotedIdList, which throws ArgumentException for text
            // that is not a comma-separated list of quoted items.
            string strSql = "SELECT sum(" + (isIn ? "RecInDef" : "RecOutDef") + ") FROM tbRecord WHERE OccuDate>=#"
                + dateRange[0].ToStringAccessDB() + "# and OccuDate<=#" + dateRange[1].ToStringAccessDB() + "# and CateID in (" + BuildQuotedIdList(cateIDStr) + ");";
            string tTemp = DAHelper.ExecScalar(strSql).ToString();
            // A NULL sum comes back as DBNull, whose string form is empty, so no matching records
            // gives 0; otherwise the text is parsed back to decimal with the current culture.
            return string.IsNullOrEmpty(tTemp) ? 0 : decimal.Parse(tTemp);
        }
               

        /// <summary>
        /// 分类下，某一天的收支和
        /// </summary>
        /// <param name="cateIDStr">分类ID字符串集</param>
        /// <param name="dateRange">时间范围</param>
        /// <param name="isIn">收支</param>
        /// <returns>日期和总和</returns>
        public static IList<DateDecimal> CateInOutDayStatDefMn(string cateIDStr, DateTime[] dateRange, bool isIn)
        {
            // Same filter as CatesInOutStatDefMn, split per OccuDate and ordered ascending, so the
            // list comes back in date order.
            string strSql = "SELECT sum(" + (isIn ? "RecInDef" : "RecOutDef") + "),OccuDate FROM tbRecord WHERE OccuDate>=#"
                + dateRange[0].ToStringAccessDB() + "# and OccuDate<=#" + dateRange[1].ToStringAccessDB() + "# and CateID in (" 
                + BuildQuotedIdList(cateIDStr) + ") GROUP BY OccuDate ORDER BY OccuDate;";
            List<DateDecimal> list = new List<DateDecimal>();
            using (DbDataReader myReader = DAHelper.GetDataReader(strSql))
            {
                while (myReader.Read())
                {
                    DateDecimal d = new DateDecimal();
                    d.Date = myReader.GetDateTime(1);
                    d.Sum = myReader.GetDecimal(0);
                    list.Add(d);
                }
            }
            return list;
        }

        /// <summary>
        /// 1.0.161 个人收入收入/支出 按分类汇总统计（收入分类或支出分类）
        /// </summary>
        /// <param name="perId"></param>
        /// <param name="dateRange"></param>
        /// <param name="isIn">收入或支出类型</param>
        /// <param name="recType">账目类型</param>
        /// <param name="incDebt">包括往来</param>
        /// <param name="incAccOut">是否包括转入明细账户</param>
        /// <returns></returns>
        public static IList<IdNameDecimal> CateInOrOutStatDefMn(string perId, DateTime[] dateRange, bool isIn, emRecType recType, bool incDebt, bool incAccOut)
        {
            // Per-category totals in one direction: isIn picks both the summed column and the
            // exact CateType (In or Out), and records where that column is NULL are excluded up
            // front. IsDebt=0 is the numeric form of the false test used elsewhere.
            string cmdTxt = "select sum(" + (isIn ? "RecInDef" : "RecOutDef") + ") as sSum,r.CateID FROM (tbRecord r " +
                " inner join tbCateInOut c on c.CateID=r.CateID)"
                + GetAccStatSql(incAccOut) + "  where "
                + (isIn ? "RecInDef" : "RecOutDef") + " is not null and  c.CateType=" + (isIn ? ((int)emCateType.In).ToString("D") : ((int)emCateType.Out).ToString("D"))
                + (incDebt ? "" : " and IsDebt=0 ") + RecDAL.GetWhereSql(dateRange, perId, recType) + " group by r.CateID;";
            List<IdNameDecimal> list = new List<IdNameDecimal>();
            using (DbDataReader myReader = DAHelper.GetDataReader(cmdTxt))
            {
                while (myReader.Read())
                {
                    IdNameDecimal item = new IdNameDecimal();
                    // Only ID and Sum are filled; Name is not set here.
                    item.ID = myReader.GetString(1);
                    // NULL amounts were filtered out and every group has at least one row, so this
                    // sum is never NULL.
                    item.Sum = myReader.GetDecimal(0);
                    list.Add(item);
                }
            }
            return list;
        }
        #endregion

        #region 上方统计

        /// <summary>
        /// 按天统计以某人为执行者或涉外者的资金往来
        /// </summary>
        /// <param name="perId">个人ID</param>
        /// <param name="dateRange"></param>
        /// <param name="recType">账目类型</param>
        /// <param name="incDebt">是否统计往来账目</param>
        /// <param name="incAccOut">包括转入外部账户</param>
        /// <returns></returns>
        public static IList<RecInfo> PerInOutDayStatDefMn(string perId, DateTime[] dateRange, emRecType recType, bool incDebt, bool incAccOut)
        {
            // Daily Def sums for one person. The IsDebt condition is appended after GetWhereSql's
            // text here, so both pieces must be valid additions to the where clause in either
            // order.
            string sql = "select sum(RecOutDef) as outSum,sum(RecInDef) as inSum, OccuDate from " + 
                    " (tbRecord r inner join tbCateInOut c on r.CateID=c.CateID) " +
                    GetAccStatSql(incAccOut) + 
                    " where  c.CateType<" + ((int)emCateType.System).ToString("D") + RecDAL.GetWhereSql(dateRange, perId, recType) + 
                    (incDebt ? "" : " and IsDebt=0 ") + " group by OccuDate";
            List<RecInfo> list = new List<RecInfo>();
            using (DbDataReader myReader = DAHelper.GetDataReader(sql))
            {
                while (myReader.Read())
                {
                    RecInfo rec = new RecInfo();
                    if (!(myReader[0] is System.DBNull))
                    {
                        rec.OutDef = myReader.GetDecimal(0);
                    }
                    if (!(myReader[1] is System.DBNull))
                    {
                        rec.InDef = myReader.GetDecimal(1);
                    }
                    rec.OccuDate = myReader.GetDateTime(2);
                    list.Add(rec);
                }
            }
            return list;
        }

        /// <summary>
        /// 按经办人分组后，统计分类资金往来（排除转账）
        /// </summary>
        /// <param name="dateRange"></param>
        /// <param name="recType">账目类型</param>
        /// <param name="incDebt">是否统计往来账目</param>
        /// <param name="incAccOut">是否统计转账到外部账户</param>
        /// <returns></returns>
        public IList<RecInfo> PerGroupInOutDefMn(DateTime[] dateRange, emRecType recType, bool incDebt, bool incAccOut)
        {
            // Sums per person and category over everyone, since "all" is passed as the person;
            // each row is one OccuPerID and CateID pair.
            string cmdTxt = "select sum(RecOutDef) as outSum,sum(RecInDef) as inSum,r.CateID,r.OccuPerID from " +
                    " (tbRecord r inner join tbCateInOut c on r.CateID=c.CateID) " 
                    + GetAccStatSql(incAccOut) + 
                    " where  c.CateType<" + ((int)emCateType.System).ToString("D") + RecDAL.GetWhereSql(dateRange, "all", recType)
                    + (incDebt ? "" : " and IsDebt=0 ") + " group by r.OccuPerID,r.CateID";
            List<RecInfo> list = new List<RecInfo>();
            using (DbDataReader myReader = DAHelper.GetDataReader(cmdTxt))
            {
                while (myReader.Read())
                {
                    RecInfo rec = new RecInfo();
                    if (myReader[0] != System.DBNull.Value)
                    {
                        rec.OutDef = myReader.GetDecimal(0);
                    }
                    if (myReader[1] != System.DBNull.Value)
                    {
                        rec.InDef = myReader.GetDecimal(1);
                    }
                    // CateID and OccuPerID are read with GetString, so neither may be NULL in
                    // matching records.
                    rec.CateId = myReader.GetString(2);
                    rec.OccuPerId = myReader.GetString(3);
                    list.Add(rec);
                }
            }
            return list;
        }

        /// <summary>
        /// 个人收支统计
        /// </summary>
        /// <param name="perId">个人账户标识</param>
        /// <param name="dateRange">时间</param>
        /// <param name="recType">账目类型</param>
        /// <param name="incDebt">是否统计往来账目</param>
        /// <param name="incAccOut">是否统计转账到外部账户</param>
        /// <returns>有俩项，收入，支出</returns>
        public static decimal[] PerInOutStatDefMn(string perId, DateTime[] dateRange, emRecType recType, bool incDebt, bool incAccOut)
        {
            // With no group by the query returns one row even when nothing matches, both sums then
            // being NULL. Income is selected first here, the reverse of the other methods, so
            // td[0] is income and td[1] expense.
            string strSql = "select sum(RecInDef) as inSum,sum(RecOutDef) as outSum  from " +
                    " (tbRecord r inner join tbCateInOut c on r.CateID=c.CateID) " + GetAccStatSql(incAccOut) +
                    " where  c.CateType<" + ((int)emCateType.System).ToString("D") + RecDAL.GetWhereSql(dateRange, perId, recType)
                    + (incDebt ? "" : " and IsDebt=0 ");
            System.Data.DataRowView rowview = DAHelper.GetRowBySql(strSql);
            decimal[] td = new decimal[2];
            // A NULL cell prints as an empty string and becomes 0; otherwise the boxed value is
            // unboxed as decimal, so the provider must return a decimal. Example: 120.5 income and
            // no expense gives {120.5, 0}.
            td[0] = rowview[0].ToString() == string.Empty ? 0 : (decimal)rowview[0];
            td[1] = rowview[1].ToString() == string.Empty ? 0 : (decimal)rowview[1];
            return td;
        }
        #endregion

        #region 存货统计

        /// <summary>
        /// 以天统计某产品/存货进出统计
        /// </summary>
        /// <param name="proId">产品ID</param>
        /// <param name="dataRange">时间段</param>
        /// <returns>产品进出列表</returns>
        public IList<InvDateStatInfo> InvInOutDayStat(string accId, string proId, DateTime[] dataRange)
        {
            // Reads whole record rows joined with their inventory extension for one product,
            // adding an account filter only when accId is non-empty, then totals them per OccuDate
            // in memory.
            string sql = "select r.*,i.* from tbRecord as r inner join TBRecInvExt as i on r.RecordID=i.RecordId where " 
                + " OccuDate>=#" + dataRange[0].ToStringAccessDB() + "# and OccuDate<=#"
                + dataRange[1].ToStringAccessDB() + "# and i.ProId='" + EscapeSqlValue(proId) + "'"
                + (string.IsNullOrEmpty(accId) ? "" : " and AccID='" + EscapeSqlValue(accId) + "'")
                + " order by  OccuDate";
            // Fields are looked up by name, so the r.* and i.* columns must include RecOut,
            // OccuDate, ProId, Tax, Fees, Commission, Quantity and Price.
            DbDataReader myReader = DAHelper.GetDataReader(sql);
            Dictionary<DateTime, InvDateStatInfo> dic = new Dictionary<DateTime, InvDateStatInfo>();
            while (myReader.Read())
            {
                // isOut is true when RecOut is NULL; such rows are added to the In totals below,
                // and rows with a RecOut value to the Out totals.
                bool isOut = myReader["RecOut"] is System.DBNull; 
                DateTime date = (DateTime)myReader["OccuDate"];
                InvDateStatInfo info;
                // The dictionary key is the full OccuDate value while Date keeps only its day
                // part; ProId is taken from the first row seen for each key.
                if (dic.ContainsKey(date))
                {
                    info = dic[date];
                }
                else
                {
                    info = new InvDateStatInfo();
                    info.Date = date.Date;
                    info.ProId = myReader["ProId"].ToString();
                    dic.Add(date, info);
                }
                // Each cost field is parsed from its text form, so Tax, Fees and Commission must
                // all hold values; empty text cannot be parsed.
                decimal taxFees = decimal.Parse(myReader["Tax"].ToString()) + decimal.Parse(myReader["Fees"].ToString())
                    + decimal.Parse(myReader["Commission"].ToString());
                decimal quantity = decimal.Parse(myReader["Quantity"].ToString());
                // price is the line amount, unit Price times Quantity, e.g. 2.5 × 4 = 10.
                decimal price = decimal.Parse(myReader["Price"].ToString()) * quantity;
                if (isOut)
                {
                    info.InQuantity += quantity;
                    info.InTaxFees += taxFees;
                    info.InPrice += price;
                }
                else
                {
                    info.OutQuantity += quantity;
                    info.OutTaxFees += taxFees;
                    info.OutPrice += price;
                }
            }
            myReader.Close();
            myReader.Dispose();
            // Dictionary enumeration order is not specified, so the returned order need not follow
            // the query's ORDER BY.
            List<InvDateStatInfo> list = new List<InvDateStatInfo>();
            foreach (InvDateStatInfo i in dic.Values)
            {
                list.Add(i);
            }
            return list;
        }

        /// <summary>
        /// 1.0.1100 获取产品相关的费用按天统计
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="proId"></param>
        /// <param name="statDate"></param>
        /// <returns></returns>
        public IList<RecInfo> GoodsInFeesDayStatDefMn(string accId, string proId, DateTime[] statDate)
        {
            // Fee sums per day for one product in one account, from records whose CateID is one of
            // four fixed IDs and that are linked through TBRecGoodsExt. Unlike InvInOutDayStat,
            // both accId and proId are always filtered.
            string sql = "select sum(RecOutDef) as outSum,sum(RecInDef) as inSum, OccuDate from " +
                    " tbRecord r inner join TBRecGoodsExt g on r.RecordID=g.RecordID where "
                    + " (CateID='-178' or CateID='-179' or CateID='-205' or CateID='-203') and "
                    + "OccuDate>=#" + statDate[0].ToStringAccessDB()
                    + "# and OccuDate<=#" + statDate[1].ToStringAccessDB() + "#"
                    + "  and r.AccID='" + EscapeSqlValue(accId) + "' and g.ProId='" + EscapeSqlValue(proId) + "'"
                    + "  group by OccuDate";
            List<RecInfo> recList = new List<RecInfo>();
            using (DbDataReader myReader = DAHelper.GetDataReader(sql))
            {
                while (myReader.Read())
                {
                    RecInfo rec = new RecInfo();
                    if (!(myReader[0] is System.DBNull))
                    {
                        rec.OutDef = myReader.GetDecimal(0);
                    }

                    if (!(myReader[1] is System.DBNull))
                    {
                        rec.InDef = myReader.GetDecimal(1);
                    }
                    rec.OccuDate = myReader.GetDateTime(2);
                    recList.Add(rec);
                }
            }
            return recList;
        }
        #endregion
        #region 外币统计

        /// <summary>
        /// ForCurrMoneyInOutFlowDayStat
        /// </summary>
        /// <returns></returns>
        public IList<RecInfo> ForCurrMoneyInOutFlowDayStat(string accId, string moneyName, DateTime[] dateRange)
        {
            // First pass: expense sums per day for records whose foreign-currency extension names
            // moneyName as the out currency; an accId equal to string.Empty removes the account
            // filter.
            string sql = "select sum(RecOut) as outSum,OccuDate from "
                + " tbRecord as r inner join TBRecForCurrExt as i on r.RecordID=i.RecordID where "
                + " i.OutMoney='" + EscapeSqlValue(moneyName) + "'"
                + ((accId == string.Empty) ? "" : " and AccID='" + EscapeSqlValue(accId) + "' ")
                + " and occuDate>=#" + dateRange[0].ToStringAccessDB()
                + "# and occuDate<=#" + dateRange[1].ToStringAccessDB()
                + "# group by OccuDate";
            List<RecInfo> recList = new List<RecInfo>();
            DbDataReader myReader = DAHelper.GetDataReader(sql);
            while (myReader.Read())
            {
                RecInfo rec = new RecInfo();
                if (!(myReader[0] is System.DBNull))
                {
                    rec.Out = myReader.GetDecimal(0);
                }
                // Each out row carries only Out; In is not set.
                rec.OccuDate = myReader.GetDateTime(1);
                recList.Add(rec);
            }
            myReader.Close();
            myReader.Dispose();
            // Second pass repeats the query for InMoney and RecIn, reusing the same variables once
            // the first reader is closed.
            sql = "select sum(RecIn) as inSum, OccuDate from "
                + " tbRecord as r inner join TBRecForCurrExt as i on r.RecordID=i.RecordID where "
                + " i.InMoney='" + EscapeSqlValue(moneyName) + "'"
                + ((accId == string.Empty) ? "" : " and AccID='" + EscapeSqlValue(accId) + "' ")
                + " and occuDate>=#" + dateRange[0].ToStringAccessDB()
                + "# and occuDate<=#" + dateRange[1].ToStringAccessDB()
                + "# group by OccuDate";
            myReader = DAHelper.GetDataReader(sql);
            while (myReader.Read())
            {
                RecInfo rec = new RecInfo();
                if (!(myReader[0] is System.DBNull))
                {
                    rec.In = myReader.GetDecimal(0);
                }
                rec.OccuDate = myReader.GetDateTime(1);
                // In rows are appended after all out rows, so a date with both directions appears
                // twice in the list, once with Out and once with In; a caller needing one row per
                // date must merge them.
                recList.Add(rec);
            }
            myReader.Close();
            myReader.Dispose();
            return recList;
        }

        #endregion
    }
}

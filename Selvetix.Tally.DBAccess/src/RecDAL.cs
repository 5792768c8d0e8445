/*
 * Builds and runs SQL text for the record table of cash movements, where each row holds an
 * account, a category, an in or out amount and the account's running balance after that row. The
 * SQL uses Access-style syntax: dates in # delimiters, now(), top 1 and True/False literals. Rows
 * for an account form a chain ordered by occurrence date and then by the UTC tick stamp. Inserts
 * take the balance of the latest earlier row and add an update that shifts every later row's
 * balance. Deletes reverse the account balance, clean the category's side table and shift later
 * rows back. Query methods join records with the category and account tables and copy each reader
 * row into a RecInfoExt list.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// Holds only constants and keeps no instance state, so instance methods behave the same
    /// whether one RecDAL is shared or a new one is created per call.
    /// </summary>
    public sealed class RecDAL
    {
        /// <summary>
        /// Name of the record table; every statement in this class reads or writes it through this
        /// constant.
        /// </summary>
        internal const string REC_TB = "tbRecord";

        /// <summary>
        /// Column-name constants are spliced straight into SQL text. A few statements still spell
        /// some of these names out literally, so renaming a column means searching for both forms.
        /// </summary>
        internal const string ID_FD = "RecordID";
        internal const string ACC_ID_FD = "AccID";
        internal const string CATE_ID_FD = "CateID";
        /// <summary>
        /// A row carries either this income column or RecOut. The inserts treat a null RecIn as
        /// marking the row an outflow.
        /// </summary>
        internal const string IN_FD = "RecIn";
        internal const string OUT_FD = "RecOut";
        /// <summary>
        /// The Def columns are stored beside RecIn and RecOut. The cross-account queries select
        /// them instead of the raw amounts.
        /// </summary>
        internal const string IN_DEF_FD = "RecInDef";
        internal const string OUT_DEF_FD = "RecOutDef";
        internal const string OCCU_DATE_FD = "OccuDate";
        internal const string OCCU_PER_ID_FD = "OccuPerID";
        internal const string OCCU_PER_NANE_FD = "OccuPerName";
        /// <summary>
        /// Running balance of the account after this row, in the date-then-UtcTime order used by
        /// every balance statement.
        /// </summary>
        internal const string BALANCE_FD = "accBalance";
        internal const string REMARK_FD = "Remark";
        internal const string DO_TYPE_FD = "DoType";
        internal const string DO_ID_FD = "DoID";
        internal const string IS_MAIN_FD = "IsMain";
        internal const string REC_TYPE_FD = "RecType";
        internal const string C_TIME_FD = "CreateTime";
        internal const string U_TIME_FD = "UpdateTime";
        /// <summary>
        /// Windows file-time value used as the tiebreaker between rows of the same OccuDate, both
        /// for ordering and for the before/after comparisons in balance updates.
        /// </summary>
        internal const string UTC_TIME_FD = "UtcTime";
        internal const string GROUP_YM_FD = "GroupYM";
        internal const string FLAG_BIT_FD = "FlagBit";
        internal const string THING_FD = "Thing";

        #region 创建
        /// <summary>
        /// 获取插入一笔现金流的Sql
        /// </summary>
        /// <param name="r">现金流信息</param>
        /// <returns></returns>
        public static IList<string> GetInsertRecSql(RecInfo r)
        {
            // Fills a missing creation time with local now. r is changed in place, so the caller's
            // object keeps these generated values.
            if (r.CreateTime == DateTime.MinValue)
                r.CreateTime = DateTime.Now;

            // Derives the ordering stamp as CreateTime plus one tick, converted to UTC file time
            // (100-ns units since 1601). It is set here, before either statement is built, so the
            // insert and the later-rows update compare against the same stamp.
            if (r.UtcCreateTime == 0)
                r.UtcCreateTime = r.CreateTime.AddTicks(1).ToFileTimeUtc();

            List<string> ls = new List<string>();
            // Passing true stores a balance that already includes this row's own amount.
            ls.Add(GetInsertRecSqlNoBalance(r, true));
            // Shifts every later row of the account by the same amount. Example: the earlier row's
            // balance is 100 and a new outflow of 30 is inserted; the new row stores 70 and each
            // later row loses 30. An empty string means the category is excluded from balance
            // tracking, so nothing is appended.
            string str = GetUpdateRecBalanceSQL(r, false);
            if (str != string.Empty)
                ls.Add(str);
            // The insert comes first in the list. The update's conditions are strictly greater
            // than the new row's date and stamp, so the new row itself is never shifted twice.
            return ls;
        }
        /// <summary>
        /// Builds only the insert statement. When isSetTheRecAccBalan is false the row stores the
        /// previous balance unchanged, and no later row is touched. The previous balance is queried
        /// immediately, so it reflects the database when the SQL is built, not when it runs.
        /// </summary>
        public static string GetInsertRecSqlNoBalance(RecInfo r, bool isSetTheRecAccBalan)
        {
            if (r.CreateTime == DateTime.MinValue)
                r.CreateTime = DateTime.Now;

            if (r.UtcCreateTime == 0)
                r.UtcCreateTime = r.CreateTime.AddTicks(1).ToFileTimeUtc();

            // A missing Id gets a new GUID from DAHelper. It is written back into r, so callers
            // can use it in later statements.
            if (String.IsNullOrEmpty(r.Id))
                r.Id = DAHelper.GetGuid();

            // Direction depends only on whether In has a value. If In is null, Out must be set or
            // r.Out.Value throws InvalidOperationException. If both are set, the row is stored as
            // income and Out is written as null.
            bool isOut = !r.In.HasValue;

            // Previous balance comes from the latest row strictly earlier in the chain, or 0 for
            // the account's first row.
            decimal oldBalance = GetAccBalanceDateLast(r.AccId, r.OccuDate, r.UtcCreateTime);
            // Example: oldBalance 500 with In 120 stores 620; Out 80 stores 420; with the flag
            // false it stores 500.
            decimal balance = isSetTheRecAccBalan ? isOut ? oldBalance - r.Out.Value : oldBalance + r.In.Value : oldBalance;

            NameValueCollection nvc = new NameValueCollection();
            nvc.Add(ID_FD, "'" + r.Id + "'");
            nvc.Add(ACC_ID_FD, "'" + r.AccId + "'");
            nvc.Add(CATE_ID_FD, "'" + r.CateId + "'");
            // Invariant culture keeps '.' as the decimal separator whatever the thread culture, so
            // the literal is valid SQL.
            nvc.Add(IN_FD, isOut ? "null" : Convert.ToString(r.In, CultureInfo.InvariantCulture));
            nvc.Add(IN_DEF_FD, isOut ? "null" : Convert.ToString(r.InDef, CultureInfo.InvariantCulture));
            nvc.Add(OUT_FD, isOut ? Convert.ToString(r.Out, CultureInfo.InvariantCulture) : "null");
            nvc.Add(OUT_DEF_FD, isOut ? Convert.ToString(r.OutDef, CultureInfo.InvariantCulture) : "null");
            // Only the date part of OccuDate is stored; any time of day is dropped.
            nvc.Add(OCCU_DATE_FD, "'" + r.OccuDate.Date.ToStringAccessDB() + "'");
            nvc.Add(OCCU_PER_ID_FD, "'" + r.OccuPerId + "'");
            // Free-text person names have single quotes doubled. Remark goes through
            // DAHelper.FilterStr instead.
            nvc.Add(OCCU_PER_NANE_FD, "'" + EscapeQuote(r.OccuPerName) + "'");
            // Enums are written as their numeric value through the "D" format.
            nvc.Add(DO_TYPE_FD, r.DoType.ToString("D"));
            nvc.Add(DO_ID_FD, "'" + r.DoId + "'");
            // bool.ToString yields True or False, which the SQL reads as boolean literals.
            nvc.Add(IS_MAIN_FD, r.IsMain.ToString());
            nvc.Add(REMARK_FD, "'" + DAHelper.FilterStr(r.Remark) + "'");
            nvc.Add(BALANCE_FD, balance.ToString(CultureInfo.InvariantCulture));
            nvc.Add(REC_TYPE_FD, r.RecType.ToString("D"));
            nvc.Add(C_TIME_FD, "'" + r.CreateTime.ToStringAccessDB() + "'");
            // UpdateTime is always the build-time local clock, while CreateTime may come from the
            // caller.
            nvc.Add(U_TIME_FD, "'" + DateTime.Now.ToStringAccessDB() + "'");
            nvc.Add(UTC_TIME_FD, r.UtcCreateTime.ToString());
            nvc.Add(GROUP_YM_FD, "'" + r.Group_ym + "'");
            nvc.Add(FLAG_BIT_FD, r.FlagBit.ToString());
            nvc.Add(THING_FD, "'" + EscapeQuote(r.Thing) + "'");
            // Values are already quoted or spelled as literals above; DALHelper.GetInsertSql only
            // pairs them with column names.
            return DALHelper.GetInsertSql(REC_TB, nvc);
        }
        /// <summary>
        /// 获取插入一笔现金流的Sql
        /// </summary>
        /// <param name="r">现金流信息</param>
        /// <returns></returns>
        public string GetInsertForCurrRecSql(RecInfo r)
        {
            if (r.CreateTime == DateTime.MinValue)
                r.CreateTime = DateTime.Now;

            if (r.UtcCreateTime == 0)
                r.UtcCreateTime = r.CreateTime.AddTicks(1).ToFileTimeUtc();

            if (String.IsNullOrEmpty(r.Id))
                r.Id = DAHelper.GetGuid();

            NameValueCollection nvc = new NameValueCollection();
            nvc.Add(ID_FD, "'" + r.Id + "'");
            nvc.Add(ACC_ID_FD, "'" + r.AccId + "'");
            nvc.Add(CATE_ID_FD, "'" + r.CateId + "'");
            // Each side is nulled by its own HasValue, so a row may carry both RecIn and RecOut,
            // or neither.
            nvc.Add(IN_FD, !r.In.HasValue ? "null" : r.In.ToString());
            nvc.Add(IN_DEF_FD, !r.In.HasValue ? "null" : r.InDef.ToString());
            nvc.Add(OUT_FD, !r.Out.HasValue ? "null" : r.Out.ToString());
            nvc.Add(OUT_DEF_FD, !r.Out.HasValue ? "null" : r.OutDef.ToString());
            nvc.Add(OCCU_DATE_FD, "'" + r.OccuDate.Date.ToStringAccessDB() + "'");
            nvc.Add(OCCU_PER_ID_FD, "'" + r.OccuPerId + "'");
            nvc.Add(OCCU_PER_NANE_FD, "'" + EscapeQuote(r.OccuPerName) + "'");
            nvc.Add(DO_TYPE_FD, r.DoType.ToString("D"));
            nvc.Add(DO_ID_FD, "'" + r.DoId + "'");
            nvc.Add(IS_MAIN_FD, r.IsMain.ToString());
            nvc.Add(REMARK_FD, "'" + DAHelper.FilterStr(r.Remark) + "'");
            // Fixed zero balance; no later rows are shifted by this method.
            nvc.Add(BALANCE_FD, "0");
            nvc.Add(REC_TYPE_FD, r.RecType.ToString("D"));
            nvc.Add(C_TIME_FD, "'" + r.CreateTime.ToStringAccessDB() + "'");
            nvc.Add(UTC_TIME_FD, r.UtcCreateTime.ToString());
            nvc.Add(GROUP_YM_FD, "'" + r.Group_ym + "'");
            nvc.Add(FLAG_BIT_FD, r.FlagBit.ToString());
            nvc.Add(THING_FD, "'" + EscapeQuote(r.Thing) + "'");
            return DALHelper.GetInsertSql(REC_TB, nvc);
        }
        #endregion

        #region 转账
        /// <summary>
        /// Adds the record statements and then raises the account table's Balance by In. This
        /// relies on In being set, because the record insert would otherwise treat the row as an
        /// outflow.
        /// </summary>
        public static IList<string> GetTranInSql(RecInfo inRec)
        {
            List<string> ls = new List<string>();
            ls.AddRange(GetInsertRecSql(inRec));
            ls.Add("update TBAccount set Balance=Balance+" + Convert.ToString(inRec.In, CultureInfo.InvariantCulture)
                + ",UpdateTime=now() where AccID='"
                + inRec.AccId + "';");
            return ls;
        }
        /// <summary>
        /// Mirror of GetTranInSql: records the outflow and lowers the account table's Balance by
        /// Out.
        /// </summary>
        public static IList<string> GetTranOutSql(RecInfo outRec)
        {
            List<string> ls = new List<string>();
            ls.AddRange(GetInsertRecSql(outRec));
            ls.Add("update TBAccount set Balance=Balance-" + Convert.ToString(outRec.Out, CultureInfo.InvariantCulture)
                + ",UpdateTime=now() where AccID='"
                + outRec.AccId + "';");
            return ls;
        }
        #endregion
        
        /// <summary>
        /// 获取某账户上次的的余额
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="occuDate"></param>
        /// <param name="utcCretateTime"></param>
        /// <returns></returns>
        public static decimal GetAccBalanceDateLast(string accId, DateTime occuDate, long utcCretateTime)
        {
            string date = occuDate.ToStringAccessDB();
            string sql = "select top 1 accBalance from "
               + REC_TB + " where " + " AccID='"
               + EscapeQuote(accId) + "' and (" + OCCU_DATE_FD + "<#"
               + date + "# or (" + OCCU_DATE_FD + "=#" + date + "# and " + UTC_TIME_FD + "<"
               + utcCretateTime + ")) order by " + OCCU_DATE_FD
               + " desc," + UTC_TIME_FD + " desc;";
            object o = DAHelper.ExecScalar(sql);
            if (o == null)
                return 0;
            // The direct cast assumes the provider returns the balance column as decimal.
            return (decimal)o;
        }

        /// <summary>
        /// 获取现金流sql语句Where部分
        /// </summary>
        internal static string GetWhereSql(DateTime[] statDate,string perId, emRecType recType)
        {
            // Starts with " and ", so the caller's SQL must already have a where condition.
            // statDate needs at least two elements; both bounds are inclusive. A perId of "all"
            // drops the person filter.
            return " and "
                    + OCCU_DATE_FD + ">=#" + statDate[0].ToStringAccessDB() + "# and "
                    + OCCU_DATE_FD + "<=#" + statDate[1].ToStringAccessDB() + "# "
                    + (perId == "all" ? "" : (" and " + OCCU_PER_ID_FD + "='" + EscapeQuote(perId) + "' "))
                    + GetRecTypeWhereSql(recType);
        }

        /// <summary>
        /// 获取现金流和科目内部连接查询字符串
        /// </summary>
        internal static string GetRecInnerCateSql(DateTime[] dateRange,string perId, string accId, emRecType recType)
        {
            // Selects the raw RecIn/RecOut plus the stored balance. An accId of "all" becomes 1=1,
            // so the " and ..." from GetWhereSql still follows a valid condition.
            return "select " + "RecordID,r.CateID," + IN_FD + "," + OUT_FD + "," + IN_DEF_FD + "," + OUT_DEF_FD + ","
                + "AccID," + OCCU_DATE_FD + "," + OCCU_PER_ID_FD + ",r." + REMARK_FD + "," + OCCU_PER_NANE_FD + ","
                + BALANCE_FD + "," + UTC_TIME_FD + ",CateName," + FLAG_BIT_FD
                + " from tbCateInOut as c inner join " + REC_TB + " as r on r.CateID=c.CateID"
                + " where " + (accId == "all" ? " 1=1 " : ("AccID='" + EscapeQuote(accId) + "' "))
                + GetWhereSql(dateRange, perId,recType);
        }

        /// <summary>
        /// All adds nothing; NoInv excludes only the Invest type; any other value filters on that
        /// exact type number.
        /// </summary>
        internal static string GetRecTypeWhereSql(emRecType t)
        {
            switch (t)
            {
                case emRecType.All:
                    return "";
                case emRecType.NoInv:
                    return " and " + REC_TYPE_FD + "<>" + emRecType.Invest.ToString("D");
                default:
                    return " and " + REC_TYPE_FD + "=" + t.ToString("D");
            }
        }
        #region 列表
        /// <summary>
        /// 现金流搜索
        /// </summary>
        public IList<RecInfoExt> GetRecSearch(RecSearchSelectInfo  sea, string cateIdStr)
        {
            // With an account chosen, the query reads raw RecIn/RecOut; otherwise it reads the Def
            // columns. Either pair lands at ordinals 3 and 4, so the reader code below is the same
            // for both.
            bool isAccRec = (!object.ReferenceEquals(sea.Acc,null));
            StringBuilder sb = new StringBuilder();
            // s.* yields RecordID 0, AccID 1, CateID 2, in 3, out 4, OccuDate 5, OccuPerID 6,
            // Remark 7, OccuPerName 8, UtcTime 9, AccName 10, FlagBit 11 and Thing 12. The outer
            // c.CateName becomes 13.
            sb.Append("select s.*,c.CateName from tbCateInOut as c inner join");
            sb.Append("(select RecordID,r.AccID,CateID," + (isAccRec ? IN_FD : IN_DEF_FD) + ",");
            sb.Append((isAccRec ? OUT_FD : OUT_DEF_FD) + "," + OCCU_DATE_FD + "," + OCCU_PER_ID_FD + ",r." 
                + REMARK_FD + "," );
            sb.Append(OCCU_PER_NANE_FD + ",r." +UTC_TIME_FD + ",a.AccName,"+FLAG_BIT_FD+","+THING_FD
                +" from ");
            sb.Append(REC_TB + " r inner join TBAccount a " + " on r." + ACC_ID_FD + "=a.AccID");
            sb.Append(" where " + " " + OCCU_DATE_FD + ">=#" + sea.DateRange[0].ToStringAccessDB()
                + "# and " + OCCU_DATE_FD + "<=#" + sea.DateRange[1].ToStringAccessDB() + "# ");
            // Thing is compared with string.Empty, not tested for null, so only an exact empty
            // string skips the filter.
            if (sea.Thing != string.Empty)
                sb.Append(" and " + THING_FD + "='"+EscapeQuote(sea.Thing)+"' " );
            if (sea.PerId != "all")
                sb.Append(" and " + OCCU_PER_ID_FD + "='" + EscapeQuote(sea.PerId) + "' ");
            if(isAccRec)
                sb.Append(" and r." + ACC_ID_FD + "='" + EscapeQuote(sea.Acc.Id) + "' ");
            switch (sea.RecType)
            {
                case emRecType.All:
                    break;

                case emRecType.NoInv:
                    sb.Append(" and " + REC_TYPE_FD + "<>" + emRecType.Invest.ToString("D"));
                    break;
                default:
                    sb.Append(" and " + REC_TYPE_FD + "=" + sea.RecType.ToString("D"));
                    break;
            }
            // Remark is matched as a substring through like with % on both sides, after
            // DAHelper.FilterStr.
            if (!string.IsNullOrEmpty(sea.Remark))
                sb.Append(" and r." + REMARK_FD + " like '%" + DAHelper.FilterStr(sea.Remark) + "%' ");
            decimal minMoney;
            // MinMoney is parsed with the invariant culture; text that does not parse adds no
            // filter. The bound passes a row if either side reaches it. Example: "50" adds
            // (RecIn>=50 or RecOut>=50), or the Def pair when no account is chosen.
            if (sea.MinMoney != string.Empty
                && decimal.TryParse(sea.MinMoney, NumberStyles.Number, CultureInfo.InvariantCulture, out minMoney))
            {
                string min = minMoney.ToString(CultureInfo.InvariantCulture);
                sb.Append(" and (" + (isAccRec ? IN_FD : IN_DEF_FD) + ">=" + min + " or "
                    + (isAccRec ? OUT_FD : OUT_DEF_FD) + ">=" + min+" )");
            }
            decimal maxMoney;
            // Same rule for the upper bound: a row passes when either of its amounts is at most
            // the bound.
            if (sea.MaxMoney != string.Empty
                && decimal.TryParse(sea.MaxMoney, NumberStyles.Number, CultureInfo.InvariantCulture, out maxMoney))
            {
                string max = maxMoney.ToString(CultureInfo.InvariantCulture);
                sb.Append(" and (" + (isAccRec ? IN_FD : IN_DEF_FD) + "<=" + max + " or "
                    + (isAccRec ? OUT_FD : OUT_DEF_FD) + "<=" + max + " )");
            }
            // cateIdStr is inserted verbatim inside in(...), so the caller must pass a ready,
            // quoted list. It is used only when sea.Cate is set.
            if (sea.Cate != null)
               sb.Append(" and " + CATE_ID_FD + " in("+cateIdStr+") ");
            sb.Append(" ) as s on c.CateID=s.CateID");
            // Results follow the same date-then-stamp order as the balance chain.
            sb.Append("  order by " + OCCU_DATE_FD + " asc," + "s." + UTC_TIME_FD + " asc;");
            List<RecInfoExt> ls = new List<RecInfoExt>();
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sb.ToString());

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(13);
                // Remark is read at 7; OccuPerID at 6 and UtcTime at 9 are skipped.
                r.Remark = d.GetString(7);
                
                // The value is stored in InDef/OutDef even when the query selected the raw
                // RecIn/RecOut for a single account.
                if(!(d[3] is DBNull))
                    r.InDef = d.GetDecimal(3);
                    
                if(!(d[4] is DBNull))
                r.OutDef = d.GetDecimal(4);

                // ToString on the indexer turns DBNull into an empty string instead of throwing,
                // unlike the GetString calls.
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(10);
                // GetByte requires FlagBit to be stored as a byte column.
                r.FlagBit = d.GetByte(11);
                r.Thing = d[12] is DBNull?"":d.GetString(12);
                ls.Add(r);
            }
            // The reader is closed and disposed only after every row is copied.
            d.Close();
            d.Dispose();
            return ls;
        }

        /// <summary>
        /// 获取现金流收支记录
        /// </summary>
        public static IList<RecInfoExt> GetInOutRec(DateTime[] dateRange, string accId, 
            string perId, string cateIdStr, emRecType recType,bool incDebt,bool incAccOut)
        {
            // Here a null or empty accId means all accounts; most other methods use "all" for
            // that.
            bool isAccRec=!string.IsNullOrEmpty(accId);
            string cate = "";
            // "" and "all" add no category filter. "in" and "out" test the non-null raw column
            // when an account is given, and the category's CateType otherwise. Any other value is
            // spliced verbatim as an id list.
            switch (cateIdStr)
            {
                case "":
                case "all":
                    break;
                case "in":
                    cate=isAccRec ? " and "+ IN_FD+ " is not null "
                        :(" and CateType="+ ((int)emCateType.In).ToString("D"));
                    break;
                case "out":
                    cate = isAccRec ? " and " + OUT_FD + " is not null "
                         : (" and CateType=" + ((int)emCateType.Out).ToString("D"));
                    break;
                default:
                    cate=" and c.CateID in("+cateIdStr+")";
                    break;
            }
             // The subquery selects 11 columns (no FlagBit or Thing), so the outer CateName lands
             // at ordinal 11.
             List<RecInfoExt> ls = new List<RecInfoExt>();
            //内部连接现金流和科目查询
            string sql = "select s.*,c.CateName from tbCateInOut as c inner join"
               + "(select " + "RecordID,r.AccID,CateID,"
               + (isAccRec? IN_FD + "," + OUT_FD:IN_DEF_FD + "," + OUT_DEF_FD)
               + "," + OCCU_DATE_FD + "," + OCCU_PER_ID_FD + ",r." + REMARK_FD + ","
               + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD + ",a.AccName"+
               " from " + REC_TB + " r inner join TBAccount a " +
               " on r." + ACC_ID_FD + "=a.AccID"+
               " where " + (isAccRec ? "r." + ACC_ID_FD + "='" + EscapeQuote(accId) + "'" : "1=1")
               + (incAccOut?"":" and a.StatBit>200 ")
               + GetWhereSql(dateRange, perId, recType)
               + " ) as s on c.CateID=s.CateID  where "
               + (isAccRec ?" 1=1 ":" c.CateType<" + ((int)emCateType.System).ToString("D"))
               + (incDebt ? "" : " and IsDebt= False ") + cate
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                // CateName is read at 11 because this subquery has no FlagBit or Thing columns.
                r.CateName = d.GetString(11);
                r.Remark = d.GetString(7);
                if(!(d[3] is DBNull))
                r.InDef = d.GetDecimal(3);
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);

                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(10);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取事物现金流收支记录
        /// </summary>
        public IList<RecInfoExt> GetThingInOutRec(string thing, DateTime[] dateRange, string perId,
            string cateIdStr, emRecType recType, bool incDebt, bool incAccOut)
        {
            string cate = "";
            switch (cateIdStr)
            {
                case "":
                case "all":
                    break;
                case "in":
                    cate = " and CateType="+((int)emCateType.In).ToString("D");
                    break;
                case "out":
                    cate = " and CateType=" + ((int)emCateType.Out).ToString("D");
                    break;
            }
            List<RecInfoExt> ls = new List<RecInfoExt>();
            //内部连接现金流和科目查询
            string sql = "select s.*,c.CateName from tbCateInOut as c inner join "
               + "(select " + "RecordID,r.AccID,CateID,"
               + IN_DEF_FD + "," + OUT_DEF_FD
               + "," + OCCU_DATE_FD + "," + OCCU_PER_ID_FD + ",r." + REMARK_FD + ","
               + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD + ",a.AccName,Thing" +
               " from " + REC_TB + " r inner join TBAccount a " +
               " on r." + ACC_ID_FD + "=a.AccID" +
               " where  " + THING_FD+"='"+EscapeQuote(thing)+"' "
               + (incAccOut ? "" : " and a.StatBit>200 ")
               + GetWhereSql(dateRange, perId, recType)
               + " ) as s on c.CateID=s.CateID  where  c.CateType<"+((int)emCateType.System).ToString("D")
               + (incDebt ? "" : " and IsDebt= False ") + cate
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(12);
                r.Remark = d.GetString(7);
                if (!(d[3] is DBNull))
                    r.InDef = d.GetDecimal(3);
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(10);
                // A DBNull Thing becomes an empty string.
                r.Thing = d[11] is DBNull?"":d.GetString(11);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }

        /// <summary>
        /// 获取现金流流水账
        /// </summary>
        public IList<RecInfoExt> GetFlowRecDefMoney(DateTime[] dateRange,string perId, string accTypeStr,
            emRecType recType)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            //内部连接现金流和科目查询
            string sql = "select s.*,c.CateName from tbCateInOut as c inner join"
               + "(select " + "RecordID,r.AccID,CateID," + IN_DEF_FD + "," + OUT_DEF_FD + "," + OCCU_DATE_FD
               + "," + OCCU_PER_ID_FD + ",r." + REMARK_FD + "," + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD
               + ",a.AccName,"+FLAG_BIT_FD
               + " from " + REC_TB + " r inner join TBAccount a "
               + " on r." + ACC_ID_FD + "=a.AccID"
               + " where "+(accTypeStr=="all"?"1=1 ":"AccType in(" + accTypeStr + ")")
               + GetWhereSql(dateRange, perId,recType)
               + " ) as s on c.CateID=s.CateID  "
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(12);
                r.Remark = d.GetString(7);
                if(!(d[3] is DBNull))
                r.InDef = d.GetDecimal(3);
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(10);
                r.FlagBit = d.GetByte(11);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取现金流流水账
        /// </summary>
        public IList<RecInfoExt> GetFlowRecDefMoney(DateTime[] dateRange, string perId, emAccType accType,
            emRecType recType)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            //内部连接现金流和科目查询
            string sql = "select s.*,c.CateName from tbCateInOut as c inner join"
               + "(select " + "RecordID,r.AccID,CateID,"
               + IN_DEF_FD + "," + OUT_DEF_FD + "," + OCCU_DATE_FD
               + "," + OCCU_PER_ID_FD + ",r." + REMARK_FD + ","
               + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD + ",a.AccName," + FLAG_BIT_FD
               + " from " + REC_TB + " r inner join TBAccount a "
               + " on r." + ACC_ID_FD + "=a.AccID"
               + " where AccType=" + ((int)accType).ToString("D")
               + GetWhereSql(dateRange, perId, recType)
               + " ) as s on c.CateID=s.CateID  "
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(12);
                r.Remark = d.GetString(7);
                if(!(d[3] is DBNull))
                r.InDef = d.GetDecimal(3);
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(10);
                r.FlagBit = d.GetByte(11);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取父类账户流水现金流
        /// </summary>
        public IList<RecInfoExt> GetFlowRecChildAcc(DateTime[] dateRange, string perId, string parentAccId,
            emRecType recType)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            //内部连接现金流和科目查询
            string sql = "select s.*,c.CateName from tbCateInOut as c inner join "
               + "(select " + "RecordID,r.AccID,CateID," + IN_DEF_FD + "," + OUT_DEF_FD + "," + OCCU_DATE_FD
               + "," + OCCU_PER_ID_FD + ",r." + REMARK_FD + "," + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD
               + ",a.AccName,"+FLAG_BIT_FD
               + " from " + REC_TB + " r inner join TBAccount a "
               + " on r." + ACC_ID_FD + "=a.AccID"
               + " where ParentID='" + EscapeQuote(parentAccId) + "' "
               + GetWhereSql(dateRange, perId, recType)
               + " ) as s on c.CateID=s.CateID  "
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(12);
                r.Remark = d.GetString(7);
                if(!(d[3] is DBNull))
                r.InDef = d.GetDecimal(3);
                
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(10);
                r.FlagBit = d.GetByte(11);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取单一账户流水现金流
        /// </summary>
        public IList<RecInfoExt> GetFlowRecByAcc(DateTime[] dateRange, string perId, string accId, emRecType recType)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            string sql = GetRecInnerCateSql(dateRange, perId, accId,recType) + " order by " + OCCU_DATE_FD + " asc," + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d[ID_FD].ToString();
                r.CateName = d["CateName"].ToString();
                r.Remark = d[REMARK_FD].ToString();
                if (!(d[IN_FD] is DBNull))
                    r.In = (decimal)d[IN_FD];
                if ((!(d[OUT_FD] is DBNull)))
                    r.Out = (decimal)d[OUT_FD];
                r.OccuPerName = d[OCCU_PER_NANE_FD].ToString();
                r.OccuDate = (DateTime)d[OCCU_DATE_FD];
                // Direct casts need a non-null balance and a byte FlagBit.
                r.AccBalance = (decimal)d[BALANCE_FD];
                r.FlagBit = (byte)d[FLAG_BIT_FD];
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 根据账户和类型获取流水账
        /// </summary>
        public IList<RecInfoExt> GetFlowRecByAcc(DateTime[] dateRange, string cateIdStr, string perId
            , string accId, emRecType recType)
        {
            string cate = "";
            switch (cateIdStr)
            {
                case "all":
                    break;
                case "in":
                    cate = " and " + IN_FD + " is not null ";
                    break;
                case "out":
                    cate = " and " + OUT_FD + " is not null ";
                    break;
                default:
                    // The filter is appended after GetRecInnerCateSql's where clause, so it needs
                    // the r. prefix to pick the record table's CateID.
                    cate = " and r.CateID in ("+cateIdStr+")";
                    break;
            }
            List<RecInfoExt> ls = new List<RecInfoExt>();
            string sql = GetRecInnerCateSql(dateRange, perId, accId, recType) + cate + " order by " + OCCU_DATE_FD + " asc," + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d[ID_FD].ToString();
                r.CateName = d["CateName"].ToString();
                r.Remark = d[REMARK_FD].ToString();
                if (!(d[IN_FD] is DBNull))
                    r.In = (decimal)d[IN_FD];

                if ((!(d[OUT_FD] is DBNull)))
                    r.Out = ((decimal)d[OUT_FD]);
                r.OccuPerName = d[OCCU_PER_NANE_FD].ToString();
                r.OccuDate = (DateTime)d[OCCU_DATE_FD];
                r.AccBalance = (decimal)d[BALANCE_FD];
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取多个账户流水账
        /// </summary>
        public IList<RecInfoExt> GetFlowRecAccMoreDefMoney(DateTime[] dateRange, string perId, string accIdStr, emRecType recType)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            // A blank account list returns the empty list without touching the database. Otherwise
            // accIdStr is spliced verbatim, so ids must arrive quoted.
            if (accIdStr.Trim() == string.Empty)
                return ls;
            //内部连接现金流和科目查询
            string sql = "select s.*,c.CateName from tbCateInOut as c inner join"
               + "(select " + "RecordID,r.AccID,CateID," + IN_DEF_FD + "," + OUT_DEF_FD + "," + OCCU_DATE_FD + ","
               + OCCU_PER_ID_FD + ",r." + REMARK_FD + "," + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD
               + ",a.AccName," + FLAG_BIT_FD
               + " from " + REC_TB + " r inner join TBAccount a "
               + " on r." + ACC_ID_FD + "=a.AccID"
               + " where  r." + ACC_ID_FD + " in(" + accIdStr + ")"
               + GetWhereSql(dateRange, perId, recType)
               + " ) as s on c.CateID=s.CateID  "
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(12);
                r.Remark = d.GetString(7);
                if(!(d[3] is DBNull))
                r.InDef = d.GetDecimal(3);
                
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(10);
                r.FlagBit = d.GetByte(11);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }


        /// <summary>
        /// 获取账户收支记录
        /// </summary>
        public IList<RecInfoExt> GetInOutDefMoney(DateTime[] dateRange, string perId, emRecType recType,
            bool isIn,bool isIncDebt,bool incAccOut)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            //内部连接现金流和科目查询
            string sql = "select s.*,a.AccName from TBAccount as a inner join"
               + "(select " + "RecordID,r.AccID,r.CateID,RecInDef,RecOutDef," + OCCU_DATE_FD
               + "," + OCCU_PER_ID_FD + ",r." + REMARK_FD + "," + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD
               + ",c.CateName,"+FLAG_BIT_FD+","+THING_FD
               + " from " + REC_TB + " r inner join tbCateInOut c "
               + " on r.CateID=c.CateID"
               + " where CateType=" + (isIn ? ((int)emCateType.In).ToString("D") : ((int)emCateType.Out).ToString("D"))
               + " and " + (isIn ? IN_FD : OUT_FD) + " is not null "
               + GetWhereSql(dateRange, perId, recType)
               + (isIncDebt ?"":" and IsDebt= False ")
               + " ) as s on a.AccID=s.AccID"
               + (incAccOut ? "" : " where StatBit>200 ")
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(10);
                r.Remark = d.GetString(7);
                if(!(d[3] is DBNull))
                r.InDef = d.GetDecimal(3);
                
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(13);
                r.FlagBit = d.GetByte(11);
                r.Thing = d[12] is DBNull ? "" : d.GetString(12);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取现金流账户收支记录
        /// </summary>
        public IList<RecInfoExt> GetFlowDefMoney(DateTime[] dateRange, string perId, emRecType recType,bool isIn,bool isIncTran)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            //内部连接现金流和科目查询
            string sql = "select s.*,a.AccName from TBAccount as a inner join"
               + "(select " + "RecordID,r.AccID,r.CateID," + IN_DEF_FD + "," + OUT_DEF_FD + "," + OCCU_DATE_FD
               + "," + OCCU_PER_ID_FD + ",r.Remark," + OCCU_PER_NANE_FD + ",r." + UTC_TIME_FD
               + ",c.CateName,"+FLAG_BIT_FD+","+THING_FD
               + " from " + REC_TB + " r inner join tbCateInOut c  "
               + "on r.CateID=c.CateID "
               + " where " + (isIn ? IN_FD : OUT_FD) + " is not null  and r.CateID<>'-11' "
               + (isIncTran?"":" and r.CateID<>'-22' ")
               + GetWhereSql(dateRange, perId, recType)
               + " ) as s on a.AccID=s.AccID "
               + "  order by " + OCCU_DATE_FD + " asc,"+"s." + UTC_TIME_FD + " asc;";
            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);

            while (d.Read())
            {
                RecInfoExt r = new RecInfoExt();
                r.Id = d.GetString(0);
                r.AccId = d.GetString(1);
                r.CateName = d.GetString(10);
                r.Remark = d.GetString(7);
                if ((!(d[3] is DBNull)))
                    r.InDef = d.GetDecimal(3);
                if ((!(d[4] is DBNull)))
                    r.OutDef = d.GetDecimal(4);
                r.OccuPerName = d[8].ToString();
                r.OccuDate = d.GetDateTime(5);
                r.AccName = d.GetString(13);
                r.Thing = d[12] is DBNull?"":d.GetString(12);
                r.FlagBit= d.GetByte(11);
                ls.Add(r);
            }
            d.Close();
            d.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取账户现金流列表
        /// </summary>
        public IList<RecInfo> GetAboutByID(string recId)
        {
            string sql = "select * from " + REC_TB + " where " + DO_ID_FD + "=(select " + DO_ID_FD + " from "
                + REC_TB + " where " + ID_FD + "='" + EscapeQuote(recId) + "') order by " + IS_MAIN_FD + " asc;";
            
            System.Data.DataView dv = DAHelper.GetDvBySql(sql);
            List<RecInfo> ls = new List<RecInfo>();

            foreach (System.Data.DataRowView r in dv)
            {
                RecInfo t = GetInfo(r);
                if(t!=null)
                    ls.Add(t);
            }
            return ls;
        }
        #endregion

        #region 获取
        /// <summary>
        /// 获取单个现金记录
        /// </summary>
        /// <param name="recId"></param>
        /// <returns></returns>
        public RecInfo GetOne(string recId)
        {
            string sql = "select * from " + REC_TB + " where " + ID_FD + "='" + EscapeQuote(recId) + "';";
            System.Data.DataRowView r = DAHelper.GetRowBySql(sql);
            return GetInfo(r);
        }


        /// <summary>
        /// Converts one full record row into a RecInfo. Direct casts need the columns stored as
        /// DateTime, bool and byte where they are cast. The decimal.Parse calls round-trip through
        /// text in the current culture.
        /// </summary>
        private RecInfo GetInfo(System.Data.DataRowView r)
        {
            if (r == null)
                return null;
            RecInfo t = new RecInfo();
            t.AccBalance = decimal.Parse((r[BALANCE_FD]).ToString());
            t.AccId = r[ACC_ID_FD].ToString();
            t.CateId = r[CATE_ID_FD].ToString();
            t.CreateTime = (DateTime)r[C_TIME_FD];
            t.DoId = r[DO_ID_FD].ToString();
            t.DoType = (emTallyType)int.Parse(r[DO_TYPE_FD].ToString());
            t.Id = r[ID_FD].ToString();

            // InDef and OutDef are read only together with their raw partner, so a row with a null
            // RecIn keeps In and InDef unset.
            if (!(r[IN_FD] is DBNull))
            {
                t.In = decimal.Parse(r[IN_FD].ToString());
                t.InDef = decimal.Parse(r[IN_DEF_FD].ToString());
            }
            if (!(r[OUT_FD] is DBNull))
            {
                t.Out = decimal.Parse(r[OUT_FD].ToString());
                t.OutDef = decimal.Parse(r[OUT_DEF_FD].ToString());
            }
            t.IsMain = (bool)r[IS_MAIN_FD];
            t.OccuDate = (DateTime)r[OCCU_DATE_FD];
            t.OccuPerId = r[OCCU_PER_ID_FD].ToString();
            t.OccuPerName = r[OCCU_PER_NANE_FD].ToString();
            t.RecType = (emRecType)((byte)r[REC_TYPE_FD]);
            t.Remark = r[REMARK_FD].ToString();
            t.UpdateTime = (DateTime)r[U_TIME_FD];
            t.UtcCreateTime = long.Parse(r["UtcTime"].ToString());
            t.FlagBit = (byte)r["FlagBit"];
            t.Thing = r["Thing"].ToString();
            return t;
        }
        #endregion
        /// <summary>
        /// 删除现金记录
        /// </summary>
        /// <returns></returns>
        public bool Del(IList<RecInfo> ls, out string msg)
        {
            List<string> sqls=new List<string>();
            foreach (RecInfo r in ls)
            {
                sqls.AddRange(GetDelOneRecSql(r));
            }
            return DAHelper.ExecTranBySql(sqls, out msg) == 1;
        }
        /// <summary>
        /// 删除单个现金流
        /// </summary>
        public bool DelOne(RecInfo i,out string msg)
        {
            return DAHelper.ExecTranBySql(GetDelOneRecSql(i), out msg) == 1;
        }
        /// <summary>
        /// 获取删除单个现金流的Sql语句
        /// </summary>
        public IList<string> GetDelOneRecSql(RecInfo r)
        {
            if (object.ReferenceEquals(r, null))
                return null;

            bool isInvPro = IsInvProRec(r.CateId);
            List<string> ls = new List<string>();
            string recBalanceSql;

            // Categories matched by IsGoodsNoBalance or IsInvProRec leave TBAccount.Balance
            // untouched. For others a null Out means income, so In is subtracted; otherwise Out is
            // added back.
            if (!IsGoodsNoBalance(r.CateId) && !isInvPro)
                ls.Add("update TBAccount set Balance=Balance"
                    + (!r.Out.HasValue ? ("-" + r.In.ToString()) : ("+" + r.Out.ToString()))
                    + ",UpdateTime=now() where AccID='" + r.AccId + "';");

            // Only the first matching branch runs, so a category id listed in more than one
            // predicate gets only the earliest cleanup.
            if (isInvPro)
            {
                ls.AddRange(GetInvDelSqlExt(r));
            }
            else if (IsDebtRec(r.CateId))
            {
                ls.AddRange(GetDebtDelSqlExt(r));
            }
            else if (IsInsureRec(r.CateId))
            {
                ls.AddRange(GetInsureDelSqlExt(r));
            }
            else if (IsGoodsRec(r.CateId))
            {
                ls.AddRange(GetGoodsDelSqlExt(r));
            }
            else if (IsForCurrRec(r.CateId))
            {
                ls.AddRange(GetForCurrDelSqlExt(r));
            }
            ls.Add("delete from " + REC_TB + " where " + ID_FD + "='" + r.Id + "';");
            // isDel true inverts the signs used at insert time.
            recBalanceSql = GetUpdateRecBalanceSQL(r, true);
            if (recBalanceSql != string.Empty)
                ls.Add(recBalanceSql);
            return ls;
        }

        /// <summary>
        /// Fixed set of category ids that routes a record to the investment cleanup and skips the
        /// account balance reversal. Public, so other classes can use the same set.
        /// </summary>
        public static bool IsInvProRec(string cateId)
        {
            return cateId == "-102"
            || cateId == "-104" 
            || cateId == "-105"
            || cateId == "-106" 
            || cateId == "-107" 
            || cateId == "-108"  
            || cateId == "-110" 
            || cateId == "-111" 
            || cateId == "-112" 
            || cateId == "-122" 
            || cateId == "-124" 
            || cateId == "-125" 
            || cateId == "-126" 
            || cateId == "-127" 
            || cateId == "-132"  
            || cateId == "-134" 
            || cateId == "-142" 
            || cateId == "-144"
            || cateId == "-192"
            || cateId == "-194";
            
        }

        /// <summary>
        /// Five category ids that send a delete through GetDebtDelSqlExt.
        /// </summary>
        public static bool IsDebtRec(string cateId)
        {
            return cateId == "-155" || cateId == "-156"
                || cateId == "-158"
                || cateId == "-157"  
                || cateId == "-159";
        }
        
        /// <summary>
        /// Twelve goods category ids. Every id in IsGoodsNoBalance is also in this set.
        /// </summary>
        private bool IsGoodsRec(string cateId)
        {
            return cateId == "-179"
                || cateId == "-173"
                || cateId == "-178"
                || cateId == "-171"
                || cateId == "-176"
                || cateId == "-177"
                || cateId == "-208"
                || cateId == "-209"
                || cateId == "-205"
                || cateId == "-206"                
                || cateId == "-203"
                || cateId == "-201";
        }
        /// <summary>
        /// Goods categories whose records neither change TBAccount.Balance on delete nor shift the
        /// running balances of later rows.
        /// </summary>
        private static bool IsGoodsNoBalance(string cateId)
        {
            return cateId == "-178"
                || cateId == "-179" || cateId == "-176"
                || cateId == "-203" || cateId == "-201"
                || cateId == "-205" || cateId == "-208";
        }
        /// <summary>
        /// Two insurance category ids; GetInsureDelSqlExt treats -161 separately from -163.
        /// </summary>
        private bool IsInsureRec(string cateId)
        {
            return cateId == "-163" || cateId == "-161";
        }
        /// <summary>
        /// Four category ids whose records are excluded from running-balance updates and cleaned
        /// through GetForCurrDelSqlExt.
        /// </summary>
        private static bool IsForCurrRec(string cateId)
        {
            return cateId == "-184"
                || cateId == "-183"
                || cateId == "-182"
                || cateId == "-181";
        }

        /// <summary>
        /// Reads the record's investment extension through InvDAL before any statement runs,
        /// because the quantities to undo come from it.
        /// </summary>
        private IList<string> GetInvDelSqlExt(RecInfo r)
        {
            List<string> ls = new List<string>();
            
            RecInvInfo p = new InvDAL().GetOne(r);
            ls.Add("delete from TBRecInvExt where RecordId='" + r.Id + "';");
            
            // Moves the quantity of later extension rows for the same account and product back by
            // the deleted amount.
            ls.Add(GetUpdateRecInvQuanSQLForDel(p));
                
            // Undoes the product totals. When Out is null, Quantity and Ratio are subtracted from
            // ProQuantity and Amount; otherwise they are added back.
            ls.Add("update TBInvProduct set ProQuantity=ProQuantity"
                    + (!r.Out.HasValue ? "-" + p.Quantity.ToString() 
                    : "+" + p.Quantity.ToString()) + ",Amount=Amount"
                    + (!r.Out.HasValue ? "-" + p.Ratio.ToString() 
                    : "+" + p.Ratio.ToString())
                    + " where AccId='" + p.AccId + "' and ProId='"
                    + p.ProId + "';");
          return ls;
        }
        /// <summary>
        /// Undoes a foreign-currency record, handling each side present on it separately.
        /// </summary>
        private IList<string> GetForCurrDelSqlExt(RecInfo r)
        {
            RecForCurrInfo rec=new ForCurrDAL().GetOne(r);
            List<string> ls = new List<string>();
            ls.Add("delete from TBRecForCurrExt where RecordID='"
                + rec.Id + "';");
            
            // If other records still use the currency, its MoneyBalance is lowered by the income.
            // If this is its last record, GetIsExistForCurrRecSql returns a delete of the currency
            // row instead.
            if (rec.In.HasValue)
            {
                string sql = GetIsExistForCurrRecSql(rec.AccId,rec.InMoney);
                if (sql == string.Empty)
                    ls.Add("update TBForCurrPro set MoneyBalance"
                      + "=MoneyBalance-" + rec.In.ToString()
                      + " where AccId='" + rec.AccId + "' and MoneyName='"
                      + rec.InMoney + "';");
                else
                    ls.Add(sql);
            }
            
            // Outflow side: MoneyBalance is raised by Out, or the currency row is deleted when no
            // other record uses it.
            if (rec.Out.HasValue)
            {
                string sql = GetIsExistForCurrRecSql(rec.AccId, rec.OutMoney);
                if (sql == string.Empty)
                    ls.Add("update TBForCurrPro set MoneyBalance"
                   + "=MoneyBalance+" + rec.Out.ToString()
                   + " where AccId='" + rec.AccId + "' and MoneyName='"
                   + rec.OutMoney + "';");
                else
                    ls.Add(sql);
            }
            return ls;
        }
        /// <summary>
        /// 虚拟币是否为最后一笔，如果是返回delete Sql，否则返回空字符串
        /// </summary>
        private string GetIsExistForCurrRecSql(string accId, string moneyName)
        {
            decimal count;
            // The count runs while the SQL is being built, before the extension delete executes,
            // so it still includes the record being removed. Example: two records use currency X,
            // count is 2 and "" is returned; only one uses it, count is 1 and the delete is
            // returned.
            count = decimal.Parse((DAHelper.ExecScalar("select count(*) from "
                            + "TBRecForCurrExt as i inner join "
                            + REC_TB + " as r on r." + ID_FD + "=i."
                            + "RecordID where r." + ACC_ID_FD + "='"
                            + accId + "' and (i.InMoney='" + moneyName
                            +  "' or i.OutMoney='" + moneyName+ "');")).ToString());
            if (count > 1)
                return "";
            
             return "delete from TBForCurrPro where AccId='"
                                + accId + "' and MoneyName='" + moneyName + "';";
        }
        /// <summary>
        /// Reads the goods extension through GoodsDAL before building, then always deletes the
        /// record's extension row.
        /// </summary>
        private IList<string> GetGoodsDelSqlExt(RecInfo r)
        {
            List<string> ls = new List<string>();

            RecGoodsInfo p = new GoodsDAL().GetRecOne(r);
            ls.Add("delete from TBRecGoodsExt where RecordID='" + r.Id + "';");
            
            // -201 needs only the extension delete. -205 and -179 take Out back off Fees, and -203
            // and -178 take In back off Income. All other goods ids fall through to the stock
            // adjustment below.
            switch (r.CateId)
            {
                case "-201":
                    return ls;

                case "-205":
                case "-179":
                    ls.Add("update TBGoods set Fees=Fees-" + p.Out.ToString()
                        + " where AccId='" + p.AccId + "' and ProId='"
                        + p.ProId + "';");
                    return ls;

                case "-203":
                case "-178":
                    ls.Add("update TBGoods set Income=Income-" + p.In.ToString()
                         + " where AccId='" + p.AccId + "' and ProId='"
                         + p.ProId + "';");
                    return ls;
            }

            // isOut is true when Out is absent, and then ProSum, Cost and Valuation are reduced;
            // otherwise they are increased. Example: quantity 5, cost 100 and In 120 gives
            // ProSum-5, Cost-100 and Valuation-120.
            bool isOut = !p.Out.HasValue;
            string opSign = isOut ? "-" : "+";
            ls.Add("update TBGoods set ProSum=ProSum" + opSign + p.Quantity.ToString()
                        + ",Cost=Cost" + opSign + p.Cost.ToString() +",Valuation=Valuation"+opSign
                        + (isOut ? p.In.ToString() : p.Out.ToString())+" where AccId='"
                    + p.AccId + "' and ProId='" + p.ProId + "';");
            return ls;
        }
        /// <summary>
        /// Deletes the record's debt extension row and undoes its effect on the account's debt
        /// summary.
        /// </summary>
        private IList<string> GetDebtDelSqlExt(RecInfo r)
        {
            DebtDAL d = new DebtDAL();
            List<string> ls = new List<string>();
            d.GetRecOne(r);
            ls.Add("delete from TBRecDebtExt where RecordID='" + r.Id + "';");
            // For -155 the record's In is subtracted from PrincipalCount; for -157 the same In
            // value is added back.
            if (r.CateId == "-155"
                || r.CateId == "-157")
            {
                ls.Add("update TBAccDebtExt set PrincipalCount=PrincipalCount"
                    + (r.CateId == "-155"?"-":"+")
                    + r.In.ToString()
                    + " where AccID='" + r.AccId + "';");
            }
            else
            {
                // Other debt ids look up the matching TBDebtInOut entry. If it exists, the entry
                // is deleted and PeriodAlready drops by one; if not, only the extension row is
                // removed.
                DebtInOutInfo ddi = d.GetDebtInOutByRecId(r.Id);
                if (ddi != null)
                {
                    ls.Add("delete from TBDebtInOut where ID='" + ddi.Id + "';");
                    ls.Add("update TBAccDebtExt set PeriodAlready=PeriodAlready-1 where AccID"
                        +"='"+r.AccId+"';");
                }
            }
            return ls;
        }
        /// <summary>
        /// Loads the account's insurance summary, adjusts it in memory, and emits one update
        /// statement built from the adjusted object.
        /// </summary>
        private IList<string> GetInsureDelSqlExt(RecInfo r)
        {
            List<string> ls = new List<string>();
            ls.Add("delete from TBRecInsureExt where RecordID='" + r.Id + "';");
            AccInsureInfo t = new AccInsureDAL().GetOne(r.AccId);
            // For -161, PaidMoney loses the full payment while PaidMoneyOrg and PaidMoneyPer lose
            // their parts. MoneyValue loses the full payment when IsInv is set or the type is
            // 住房公积金, and only the PerIn part for 养老 or 医疗. Example: a 1000 payment with PerIn 300
            // on a 养老 account lowers MoneyValue by 300.
            if (r.CateId == "-161")
            {
                decimal payMoney = r.In.Value;
                RecInsureInfo p = new InsureDAL().GetRecOne(r);
                t.PaidMoney -= payMoney;
                t.PaidMoneyOrg -= p.OrgIn;
                t.PaidMoneyPer -= p.PerIn;

                if (t.IsInv || t.IseType == emInsureType.住房公积金)
                    t.MoneyValue -= payMoney;
                else if (t.IseType == emInsureType.养老 || t.IseType == emInsureType.医疗)
                    t.MoneyValue -= p.PerIn;
            }
            else
            {
                // The other insurance id needs Out set: ReturnMoney drops by Out, and MoneyValue
                // regains Out when IsInv is set or the type is 住房公积金 or 医疗.
                t.ReturnMoney -= r.Out.Value;
                if(t.IsInv || t.IseType == emInsureType.住房公积金 || t.IseType == emInsureType.医疗)
                 t.MoneyValue += r.Out.Value;
            }
            ls.Add(new AccInsureDAL().GetUpdateIseAccSql(t));
            return ls;
        }

        /// <summary>
        /// Returns "" for categories excluded from running balances; callers check for that before
        /// adding the statement. Signs: on insert, income adds In and outflow subtracts Out; on
        /// delete, both are reversed. Only rows of the same account strictly after the record's
        /// date and stamp are shifted.
        /// </summary>
        private static string GetUpdateRecBalanceSQL(RecInfo r, bool isDel)
        {
            if (IsGoodsNoBalance(r.CateId) || r.CateId=="-110"
                || IsForCurrRec(r.CateId))
                return "";
            string occuDate = r.OccuDate.ToStringAccessDB();
            return "update " + REC_TB + " set " + BALANCE_FD
                + "=" + BALANCE_FD + (!r.Out.HasValue ? ((isDel ? "-" : "+") + Convert.ToString(r.In, CultureInfo.InvariantCulture)) : ((isDel ? "+" : "-") + Convert.ToString(r.Out, CultureInfo.InvariantCulture))) + " where " + ACC_ID_FD + "='" + r.AccId + "' and ("
                + OCCU_DATE_FD + ">#" + occuDate + "# or (" + OCCU_DATE_FD + "=#" + occuDate + "#  and " + UTC_TIME_FD + ">"
                + r.UtcCreateTime.ToString() + "));";
        }

        /// <summary>
        /// Returns "" for a null extension. Otherwise it shifts ProQuantity on the same account's
        /// and product's extension rows that come after the record: minus Quantity when Out is
        /// null, plus it otherwise.
        /// </summary>
        private string GetUpdateRecInvQuanSQLForDel(RecInvInfo r)
        {
            if (object.ReferenceEquals(r, null))
                return "";
            string occuDate = r.OccuDate.ToStringAccessDB();
            return "update TBRecInvExt as i inner join "
                + REC_TB + " as r on r." + ID_FD + "=i.RecordId"
                + " set ProQuantity=ProQuantity" + (!r.Out.HasValue ? "-" + r.Quantity.ToString() : "+" + r.Quantity.ToString())
                + " where r." + ACC_ID_FD + "='" + r.AccId
                + "' and i.ProId='" + r.ProId + "' and (" + OCCU_DATE_FD + ">#" + occuDate + "# or (" + OCCU_DATE_FD
                + "=#" + occuDate + "#  and " + UTC_TIME_FD + ">" + r.UtcCreateTime.ToString() + "));";
        }
        /// <summary>
        /// 重新现金流账户余额
        /// </summary>
        /// <returns></returns>
        public bool ReSetAccRecBalance(AccBrief acc)
        {
            if (acc.IsGoods || acc.IsInv)
                return false;
            string sql = "select RecordID,RecIn,RecOut from " + REC_TB + " where " + ACC_ID_FD + "='"
                + acc.Id + "'  order by " + OCCU_DATE_FD + " asc," + UTC_TIME_FD + " asc;";

            System.Data.Common.DbDataReader d = DAHelper.GetDataReader(sql);
            decimal balance = 0;
            string sql1;
            while (d.Read())
            {
                // A null RecIn marks an outflow, matching the direction rule used by the inserts.
                if (d.IsDBNull(1))
                    balance -= d.GetDecimal(2);
                else
                    balance += d.GetDecimal(1);
                sql1 = "update " + REC_TB + " set " + BALANCE_FD + "=" + balance.ToString() + " where "+ID_FD+"='"
                    + d.GetString(0) + "';";
                // Each row is updated at once, while the reader is still open. If an update
                // affects other than one row, the method returns false, and rows already rewritten
                // keep their new balances.
                if(DAHelper.ExecNonQuery(sql1)!=1)
                {
                    d.Close();
                    return false;
                }
            }
            d.Close();
            d.Dispose();
            // The account total is written only after every row succeeded.
            sql = "update TBAccount set Balance=" + balance.ToString()
                + " where " + ACC_ID_FD + "='" + acc.Id + "';";
            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// Replaces the whole FlagBit byte of one record; returns true when at least one row
        /// changed.
        /// </summary>
        public bool SetRecFlag(string recId,byte flag)
        {
            return DAHelper.ExecNonQuery("update "+REC_TB+" set "+FLAG_BIT_FD+"="+flag.ToString()
                +" where " + ID_FD + "='"+ EscapeQuote(recId)+"';")>0;
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, for example it's
        /// becomes it''s. Null stays null, and string concatenation then treats it as empty.
        /// </summary>
        private static string EscapeQuote(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
    }
}

/*
 * Reads and writes account rows in TBAccount by building SQL text from the field-name constants
 * and running it through DAHelper, either as single statements or as statement lists handed to
 * DAHelper.ExecTranBySql. Read methods map rows into AccInfo or AccBrief objects, and the list
 * queries share GetWhereStr and Get_SelectStr to assemble their filter and ordering. Add and the
 * edit methods gather the account statement together with record and plan statements so they
 * commit as one transaction, while Open and Close switch account and plan states in matching
 * pairs. Unite moves dependent rows from one account to another, recomputes the target's running
 * balances, then removes the source through Del.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Selvetix.Tally.DataInfo;
using System.Data;
using System.Data.Common;
using Selvetix.Comm.DBAccessComm;
using System.Collections.Specialized;
namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// Data access for account rows; it keeps no instance state, so every call works only on the
    /// database.
    /// </summary>
    public class AccDAL
    {
        /// <summary>
        /// Table and column names used both to build SQL text and to index DataRowView and
        /// DbDataReader columns in the mapping methods, so renaming one affects writing and reading
        /// alike.
        /// </summary>
        internal const string ACC_TB = "TBAccount";
        internal const string ID_FD = "AccID";
        internal const string PARENT_ID_FD = "ParentID";
        internal const string NAME_FD = "AccName";
        internal const string TYPE_FD = "AccType";
        protected const string ACC_NO_FD = "AccNO";
        internal const string OWNER_ID_FD = "OwnerID";
        internal const string ORGAN_ID_FD = "OrganID";
        internal const string MONEY_FD = "MoneyName";
        internal const string REMARK_FD = "Remark";
        internal const string BALANCE_FD = "Balance";
        internal const string BEGIN_DATE_FD = "BeginDate";
        protected const string STATE_FD = "State";
        internal const string SORT_NO_FD = "SortNO";
        protected const string C_TIME_FD = "CreateTime";
        internal const string U_TIME_FD = "UpdateTime";
        internal const string STAT_BIT_FD = "StatBit";
        protected const string IS_DIR_FD = "IsDir";
        #region GetAllBrief
        /// <summary>
        /// 获取所有科目、账户简要信息
        /// </summary>
        /// <returns>所有科目、账户简要信息</returns>
        public Dictionary<string, AccBrief> GetAllBrief()
        {
            // Rows come back grouped by ParentID and, within a parent, highest SortNO first. The
            // reader ordinals below depend on this exact column order.
            const string selectSql = "select [AccID],[AccName],[ParentID],[MoneyName],[OwnerID],[State],[AccType],[IsDir],[StatBit] from TBAccount order by ParentID asc,SortNO desc;";
            Dictionary<string, AccBrief> dic = new Dictionary<string, AccBrief>();
            DbDataReader r = DAHelper.GetDataReader(selectSql);
            while (r.Read())
            {
                string accId = r.GetString(0);
                // Ordinals follow the select list: State, AccType and StatBit are read with
                // GetByte and IsDir with GetBoolean, so those columns must hold those types.
                // Dictionary.Add throws if the same AccID appears twice.
                dic.Add(accId, new AccBrief(accId, r.GetString(1), r.GetString(2), r.GetString(3), r.GetString(4), (emAccState)r.GetByte(5), (emAccType)r.GetByte(6), r.GetBoolean(7), (emAccStat)r.GetByte(8)));
            }
            r.Close();
            r.Dispose();
            return dic;
        }
        #endregion
        #region GetOne
        public AccInfo GetOne(string accId)
        {
            // The id passes through FilterStr before it is placed inside the quotes; the row, or
            // null, goes straight to SetAccInfo.
            DataRowView r = DAHelper.GetRowBySql("select * from TBAccount where AccID='" + DAHelper.FilterStr(accId) + "';");
            return SetAccInfo(r, accId);
        }
        /// <summary>
        /// Maps one row to AccInfo, returning null for a null row. Id comes from the parameter, not
        /// from the row. The direct casts need exact column types: byte for type, state and
        /// StatBit, decimal for Balance, DateTime for the dates, and Int32 for SortNO. A DBNull in
        /// any of them throws InvalidCastException.
        /// </summary>
        protected AccInfo SetAccInfo(DataRowView r, string accId)
        {
            if (r == null)
            {
                return null;
            }
            AccInfo a = new AccInfo();
            a.Id = accId;
            a.Name = r[NAME_FD].ToString();
            a.ParentId = r[PARENT_ID_FD].ToString();
            a.AccNO = r[ACC_NO_FD].ToString();
            a.AccType = (emAccType)((byte)r[TYPE_FD]);
            a.Balance = (decimal)r[BALANCE_FD];
            a.BeginDate = (DateTime)r[BEGIN_DATE_FD];
            a.CreateTime = (DateTime)r[C_TIME_FD];
            a.MoneyName = r[MONEY_FD].ToString();
            a.OrganId = r[ORGAN_ID_FD].ToString();
            a.OwnerId = r[OWNER_ID_FD].ToString();
            a.Remark = r[REMARK_FD].ToString();
            a.SortNO = (int)r[SORT_NO_FD];
            a.State = (emAccState)((byte)r[STATE_FD]);
            a.UpdateTime = (DateTime)r[U_TIME_FD];
            a.StatBit = (emAccStat)((byte)r[STAT_BIT_FD]);
            a.IsDir = (bool)r[IS_DIR_FD];
            return a;
        }
        /// <summary>
        /// Same mapping as the DataRowView overload, applied to the reader's current row. The
        /// caller must already have called Read, and the reader stays open.
        /// </summary>
        protected static AccInfo SetAccInfo(DbDataReader r, string accId)
        {
            if (r == null)
            {
                return null;
            }
            AccInfo a = new AccInfo();
            a.Id = accId;
            a.Name = r[NAME_FD].ToString();
            a.ParentId = r[PARENT_ID_FD].ToString();
            a.AccNO = r[ACC_NO_FD].ToString();
            a.AccType = (emAccType)((byte)r[TYPE_FD]);
            a.Balance = (decimal)r[BALANCE_FD];
            a.BeginDate = (DateTime)r[BEGIN_DATE_FD];
            a.CreateTime = (DateTime)r[C_TIME_FD];
            a.MoneyName = r[MONEY_FD].ToString();
            a.OrganId = r[ORGAN_ID_FD].ToString();
            a.OwnerId = r[OWNER_ID_FD].ToString();
            a.Remark = r[REMARK_FD].ToString();
            a.SortNO = (int)r[SORT_NO_FD];
            a.State = (emAccState)((byte)r[STATE_FD]);
            a.UpdateTime = (DateTime)r[U_TIME_FD];
            a.StatBit = (emAccStat)((byte)r[STAT_BIT_FD]);
            a.IsDir = (bool)r[IS_DIR_FD];
            return a;
        }
        #endregion
        #region GetList
        /// <summary>
        /// Static list query. The owner and state filters come from GetWhereStr, and results are
        /// ordered by SortNO descending.
        /// </summary>
        public static IList<AccInfo> GetList(string ownerId, string stateStr)
        {
            return GetInfoList(Get_SelectStr(GetWhereStr(ownerId, stateStr)));
        }
        public IList<AccInfo> GetList(emAccType accType, string ownerId, string stateStr)
        {
            string WhereStr = GetWhereStr(ownerId, stateStr);
            // GetWhereStr returns either an empty string or text starting with " where ", so the
            // type condition joins with the matching keyword. For example, ownerId "all" and
            // stateStr "all" give "" and then " where AccType=3" for a type whose code is 3.
            WhereStr += (WhereStr == string.Empty ? " where " : " and ") + "AccType=" + ((byte)accType).ToString("D");
            return GetInfoList(Get_SelectStr(WhereStr));
        }
        public IList<AccInfo> GetList(string inAccTypeStr, string ownerId, string stateStr)
        {
            string WhereStr = GetWhereStr(ownerId, stateStr);
            // Filters on several types at once. For example, "1, 5" becomes "AccType in (1,5)".
            WhereStr += (WhereStr == string.Empty ? " where " : " and ") + "AccType in (" + GetAccTypeInList(inAccTypeStr) + ")";
            return GetInfoList(Get_SelectStr(WhereStr));
        }
        /// <summary>
        /// Turns a comma-separated list into numeric text. Each item is trimmed and parsed as a
        /// byte, so an empty string, a non-number or a value over 255 throws instead of reaching
        /// the SQL.
        /// </summary>
        private static string GetAccTypeInList(string inAccTypeStr)
        {
            string[] items = inAccTypeStr.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = byte.Parse(items[i].Trim()).ToString("D");
            }
            return string.Join(",", items);
        }
        /// <summary>
        /// Each condition is appended with a leading " and "; the first " and" is then swapped for
        /// " where ". For example, " and OwnerID='x' and State=1" becomes " where  OwnerID='x' and
        /// State=1". With no conditions the result is "".
        /// </summary>
        internal static string GetWhereStr(string ownerId, string stateStr)
        {
            StringBuilder WhereStr = new StringBuilder();
            // Any casing of "all" skips the owner filter. A null ownerId or stateStr throws
            // NullReferenceException.
            if (ownerId.ToLower() != "all")
            {
                WhereStr.Append(" and OwnerID='" + DAHelper.FilterStr(ownerId) + "'");
            }
            // "using" selects Normol accounts, "logout" selects Logout accounts, and "all" adds no
            // state filter. Any other text is treated as a year number: Logout accounts whose
            // BeginDate falls in that year, with int.Parse throwing on non-numeric text.
            switch (stateStr.ToLower())
            {
                case "using":
                    WhereStr.Append(" and State=" + ((byte)emAccState.Normol).ToString("D"));
                    break;
                case "logout":
                    WhereStr.Append(" and State=" + ((byte)emAccState.Logout).ToString("D"));
                    break;
                case "all":
                    break;
                default:
                    WhereStr.Append(" and State=" + ((byte)emAccState.Logout).ToString("D"));
                    WhereStr.Append(" and year(BeginDate)=" + int.Parse(stateStr.Trim()).ToString("D"));
                    break;
            }
            return WhereStr.Length > 3 ? WhereStr.Remove(0, 4).Insert(0, " where ").ToString() : "";
        }
        private static string Get_SelectStr(string whereStr)
        {
            // Statement shared by every GetList overload; whereStr may be empty.
            return "select * from TBAccount " + whereStr + " order by SortNO desc;";
        }
        /// <summary>
        /// Maps every row by column name. Unlike SetAccInfo, it reads Id from the row and parses
        /// SortNO from its text as long, so any integer column width works for SortNO.
        /// </summary>
        private static List<AccInfo> GetInfoList(string selectSql)
        {
            List<AccInfo> tbList = new List<AccInfo>();
            DbDataReader r = DAHelper.GetDataReader(selectSql);
            while (r.Read())
            {
                AccInfo a = new AccInfo();
                a.AccNO = r[ACC_NO_FD].ToString();
                a.AccType = (emAccType)((byte)r[TYPE_FD]);
                a.Balance = (decimal)r[BALANCE_FD];
                a.BeginDate = (DateTime)r[BEGIN_DATE_FD];
                a.CreateTime = (DateTime)r[C_TIME_FD];
                a.Id = r[ID_FD].ToString();
                a.MoneyName = r[MONEY_FD].ToString();
                a.Name = r[NAME_FD].ToString();
                a.OrganId = r[ORGAN_ID_FD].ToString();
                a.OwnerId = r[OWNER_ID_FD].ToString();
                a.ParentId = r[PARENT_ID_FD].ToString();
                a.Remark = r[REMARK_FD].ToString();
                a.SortNO = long.Parse(r[SORT_NO_FD].ToString());
                a.StatBit = (emAccStat)((byte)r[STAT_BIT_FD]);
                a.State = (emAccState)((byte)r[STATE_FD]);
                a.UpdateTime = (DateTime)r[U_TIME_FD];
                a.IsDir = (bool)r[IS_DIR_FD];
                tbList.Add(a);
            }
            r.Close();
            r.Dispose();
            return tbList;
        }
        #endregion
        #region GetAccGroup
        public IList<StringInt> GetAccGroup(emAccState state)
        {
            // Counts accounts in one state per BeginDate year. cstr turns the year into text so
            // column 1 reads with GetString, and count(*) reads with GetInt32. Each StringInt
            // holds the year text and its count.
            string selectSql = "SELECT count(*) as accCount, cstr(year(BeginDate)) as accYear from TBAccount where State=" + ((byte)state).ToString("D") + " group by  cstr(year(BeginDate));";
            List<StringInt> tbList = new List<StringInt>();
            DbDataReader r = DAHelper.GetDataReader(selectSql);
            while (r.Read())
            {
                tbList.Add(new StringInt(r.GetString(1), r.GetInt32(0)));
            }
            r.Close();
            r.Dispose();
            return tbList;
        }
        public IList<StringInt> GetAccGroup(emAccState state,IList<emAccType> t)
        {
            // Builds " and (AccType=a or AccType=b ) ". Remove strips the trailing " or ", so t is
            // expected to contain at least one type.
            StringBuilder sb = new StringBuilder();
            sb.Append(" and (");
            foreach (emAccType acctype in t)
            {
                sb.Append("AccType=" + ((byte)acctype).ToString("D") + " or ");
            }
            sb.Remove(sb.Length - 4, 4);
            sb.Append(") ");
            string selectSql = "SELECT count(*) as accCount, cstr(year(BeginDate)) as accYear from TBAccount where State=" + ((byte)state).ToString("D") + sb.ToString() + " group by  cstr(year(BeginDate));";
            List<StringInt> tbList = new List<StringInt>();
            DbDataReader r = DAHelper.GetDataReader(selectSql);
            while (r.Read())
            {
                tbList.Add(new StringInt(r.GetString(1), r.GetInt32(0)));
            }
            r.Close();
            r.Dispose();
            return tbList;
        }
        #endregion
        /// <summary>
        /// Looks for another account whose TBAccCreditCardExt row names accId as its AccDeopsitID.
        /// It returns true and that account's name on the first match; when ExecScalar yields null
        /// it returns false with an empty name.
        /// </summary>
        public bool IsCreditCardTranAcc(string accId, out string createCardAccName)
        {
            createCardAccName = "";
            accId = DAHelper.FilterStr(accId);
            string selectSql = "select top 1 AccName from TBAccount as a inner join TBAccCreditCardExt as c on a.AccID=c.AccID where a.AccID<>'" + accId + "' and c.AccDeopsitID='" + accId + "';";
            object o = DAHelper.ExecScalar(selectSql);
            if (o == null)
            {
                return false;
            }
            createCardAccName = o.ToString();
            return true;
        }
        /// <summary>
        /// Same check against TBAccInvExt.MoneyAccID, finding another account that uses accId as
        /// its money account.
        /// </summary>
        public bool IsInvMoneyAcc(string accId, out string invAccName)
        {
            invAccName = "";
            accId = DAHelper.FilterStr(accId);
            string selectSql = "select top 1 AccName from TBAccount as a inner join TBAccInvExt as c on a.AccID=c.AccID where  a.AccID<>'" + accId + "' and  c.MoneyAccID='" + accId + "';";
            object o = DAHelper.ExecScalar(selectSql);
            if (o == null)
            {
                return false;
            }
            invAccName = o.ToString();
            return true;
        }
        #region Add
        /// <summary>
        /// Returns -2 with a message when the name is taken; otherwise it returns ExecTranBySql's
        /// result, where other methods treat 1 as success. A new GUID overwrites acc.Id first,
        /// because the record and plan statements need it. The account insert, record inserts and
        /// plan inserts run in that order in one transaction.
        /// </summary>
        public int Add(ref AccInfo acc, RecInfo inRec, RecInfo outRec, IList<PlanInfo> planList, out string msg)
        {
            if (HaveName(acc.Name))
            {
                msg = " has the name !";
                return -2;
            }
            acc.Id = DAHelper.GetGuid();
            List<string> sqlList = new List<string>();
            sqlList.Add(GetBaseAddSql(acc));
            sqlList.AddRange(GetAddRecInOutSql(inRec,outRec,acc.Id));
            sqlList.AddRange(GetAddPlanSql(planList, acc.Id));
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }
        #region subs
        /// <summary>
        /// The new account gets max(SortNO)+1, so with the descending sort used by the lists it
        /// shows first.
        /// </summary>
        protected string GetBaseAddSql(AccInfo acc)
        {
            NameValueCollection nv = GetBaseAddNv(acc);
            nv.Add(SORT_NO_FD, GetMaxSortNO());
            return DALHelper.GetInsertSql(ACC_TB, nv);
        }
        /// <summary>
        /// Variant for callers that choose the SortNO themselves.
        /// </summary>
        protected string GetBaseAddSql(AccInfo acc, long sortNO)
        {
            NameValueCollection nv = GetBaseAddNv(acc);
            nv.Add(SORT_NO_FD, sortNO.ToString());
            return DALHelper.GetInsertSql(ACC_TB, nv);
        }
        /// <summary>
        /// Every value is already SQL-formatted: text is quoted, with Name, AccNO and Remark passed
        /// through FilterStr. Enums are written as numbers, IsDir as bool.ToString
        /// ("True"/"False"), and BeginDate through ToStringAccessDB.
        /// </summary>
        private NameValueCollection GetBaseAddNv(AccInfo acc)
        {
            NameValueCollection nv = new NameValueCollection();
            nv.Add(ID_FD, "'" + acc.Id + "'");
            nv.Add(NAME_FD, "'" + DAHelper.FilterStr(acc.Name) + "'");
            nv.Add(PARENT_ID_FD, "'" + acc.ParentId + "'");
            nv.Add(TYPE_FD, ((byte)acc.AccType).ToString("D"));
            nv.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(acc.AccNO) + "'");
            nv.Add(OWNER_ID_FD, "'" + acc.OwnerId + "'");
            nv.Add(ORGAN_ID_FD, "'" + acc.OrganId + "'");
            nv.Add(MONEY_FD, "'" + acc.MoneyName + "'");
            nv.Add(REMARK_FD, "'" + DAHelper.FilterStr(acc.Remark) + "'");
            nv.Add(BALANCE_FD, acc.Balance.ToString());
            nv.Add(STATE_FD, ((byte)acc.State).ToString("D"));
            nv.Add(STAT_BIT_FD, ((byte)acc.StatBit).ToString("D"));
            nv.Add(IS_DIR_FD, acc.IsDir.ToString());
            nv.Add(BEGIN_DATE_FD, "'" + acc.BeginDate.ToStringAccessDB() + "'");
            return nv;
        }
        /// <summary>
        /// A null list gives no statements. Otherwise each plan's AccMainId is overwritten on the
        /// caller's objects before PlanDAL builds the inserts.
        /// </summary>
        protected IList<string> GetAddPlanSql(IList<PlanInfo> planList, string accId)
        {
            if (planList == null)
            {
                return new List<string>();
            }
            foreach (PlanInfo p in planList)
            {
                p.AccMainId = accId;
            }
            return new PlanDAL().GetAddSqlList(planList);
        }
        /// <summary>
        /// Both records get the same new DoId, tying them together as one operation. Only inRec is
        /// re-pointed to the new account; outRec keeps its own AccId and is built by GetTranOutSql.
        /// Either record may be null.
        /// </summary>
        protected List<string> GetAddRecInOutSql(RecInfo inRec, RecInfo outRec, string inAccId)
        {
            List<string> sqlList = new List<string>();
            string doId=DAHelper.GetGuid();
            if (inRec != null)
            {
                inRec.AccId = inAccId;
                inRec.DoId = doId;
                sqlList.AddRange(RecDAL.GetInsertRecSql(inRec));
            }
            if (outRec != null)
            {
                outRec.DoId = doId;
                sqlList.AddRange(RecDAL.GetTranOutSql(outRec));
            }
            return sqlList;
        }
        /// <summary>
        /// On an empty table max() yields DBNull, whose ToString is "", giving 0 and then "1". For
        /// example, a max of 41 gives "42". int.Parse throws if the max exceeds Int32.
        /// </summary>
        protected string GetMaxSortNO()
        {
            string selectSql = "select max(SortNO) from TBAccount;";
            object o = DAHelper.ExecScalar(selectSql);
            string maxSortNO = o.ToString();
            int s = maxSortNO == string.Empty ? 0 : int.Parse(maxSortNO);
            s++;
            return s.ToString();
        }
        #endregion
        #endregion
        #region HaveName
        /// <summary>
        /// True when any row has exactly this name; ExecScalar returns null when the query finds no
        /// row.
        /// </summary>
        public bool HaveName(string name)
        {
            string selectSql = "select * from TBAccount where AccName='" + DAHelper.FilterStr(name) + "';";
            return DAHelper.ExecScalar(selectSql) != null;
        }
        /// <summary>
        /// Excludes oldName so an unchanged name is not counted as a duplicate. For example, name
        /// "A" with oldName "A" returns false.
        /// </summary>
        public bool HaveName(string name, string oldName)
        {
            string selectSql = "select * from TBAccount where AccName='" + DAHelper.FilterStr(name) + "' and AccName<>'" + DAHelper.FilterStr(oldName) + "';";
            return DAHelper.ExecScalar(selectSql) != null;
        }
        #endregion
        #region Edit
        /// <summary>
        /// Returns -2 on a duplicate name, otherwise the transaction result, discarding its
        /// message. The update carries only the common fields from GetEditSql. Plans in planList
        /// are inserted, not replaced.
        /// </summary>
        public int EditMoney(AccInfo a, IList<PlanInfo> planList, string oldName)
        {
            if (HaveName(a.Name, oldName))
            {
                return -2;
            }
            NameValueCollection nv = new NameValueCollection();
            List<string> sqlList = new List<string>();
            sqlList.Add(GetEditSql(a, nv));
            sqlList.AddRange(GetAddPlanSql(planList, a.Id));
            string msg;
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }
        /// <summary>
        /// Like EditMoney, but also rewrites AccType, OrganID and AccNO. These go into nv before
        /// GetEditSql adds the common fields.
        /// </summary>
        public int TranAcc(AccInfo a, IList<PlanInfo> planList, string oldName)
        {
            if (HaveName(a.Name, oldName))
            {
                return -2;
            }
            List<string> sqlList = new List<string>();
            NameValueCollection nv = new NameValueCollection();
            nv.Add(TYPE_FD, ((byte)a.AccType).ToString("D"));
            nv.Add(ORGAN_ID_FD, "'" + a.OrganId + "'");
            nv.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(a.AccNO) + "'");
            sqlList.Add(GetEditSql(a, nv));
            sqlList.AddRange(GetAddPlanSql(planList, a.Id));
            string msg;
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }
        /// <summary>
        /// Appends Name, Remark, OwnerID, BeginDate and UpdateTime=now() to k, then builds an
        /// UPDATE keyed on a.Id. Callers put their extra fields in k first, and k is left modified.
        /// </summary>
        protected string GetEditSql(AccInfo a, NameValueCollection k)
        {
            k.Add(NAME_FD, "'" + DAHelper.FilterStr(a.Name) + "'");
            k.Add(REMARK_FD, "'" + DAHelper.FilterStr(a.Remark) + "'");
            k.Add(OWNER_ID_FD, "'" + a.OwnerId + "'");
            k.Add(BEGIN_DATE_FD, "'" + a.BeginDate.ToStringAccessDB() + "'");
            k.Add(U_TIME_FD, "now()");
            return DALHelper.GetUpdateSql(ACC_TB, k, " where AccID='" + a.Id + "'");
        }
        /// <summary>
        /// Edit variant that also rewrites AccNO, OrganID and ParentID; its duplicate-name rule and
        /// return codes match EditMoney.
        /// </summary>
        public int EditDepositCurr(AccInfo a, IList<PlanInfo> planList, string oldName)
        {
            if (HaveName(a.Name, oldName))
            {
                return -2;
            }
            NameValueCollection nv = new NameValueCollection();
            nv.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(a.AccNO) + "'");
            nv.Add(ORGAN_ID_FD, "'" + a.OrganId + "'");
            nv.Add(PARENT_ID_FD, "'" + a.ParentId + "'");
            List<string> sqlList = new List<string>();
            sqlList.Add(GetEditSql(a, nv));
            sqlList.AddRange(GetAddPlanSql(planList, a.Id));
            string msg;
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }
        /// <summary>
        /// Writes both sort numbers in one transaction, so a swap never leaves just one side
        /// changed. long.Parse rejects non-numeric input before any SQL runs. True only when the
        /// transaction returns 1.
        /// </summary>
        public bool SetSort(string id1, string sortNo1, string id2, string sortNo2)
        {
            List<string> ss = new List<string>();
            ss.Add("update TBAccount set SortNO=" + long.Parse(sortNo1.Trim()).ToString() + ",UpdateTime=Now() where AccID='" + DAHelper.FilterStr(id1) + "';");
            ss.Add("update TBAccount set SortNO=" + long.Parse(sortNo2.Trim()).ToString() + ",UpdateTime=Now() where AccID='" + DAHelper.FilterStr(id2) + "';");
            string msg = "";
            return DAHelper.ExecTranBySql(ss, out msg) == 1;
        }
        #endregion
        #region 打开
        public bool Open(string Id)
        {
            Id = DAHelper.FilterStr(Id);
            List<string> sqlList = new List<string>();
            // Mirror of Close: only plans in UpClosedUsing, where this account is either the main
            // or the out side, return to Ongoing. Plans in other states stay as they are. The
            // account itself goes back to Normol.
            sqlList.Add("update tbPlan set State=" + ((byte)emPlanState.Ongoing).ToString("D") + " where State=" + ((byte)emPlanState.UpClosedUsing).ToString("D") + " and (AccMainID='" + Id + "' or AccOutID='" + Id + "');");
            sqlList.Add("update TBAccount set State=" + ((byte)emAccState.Normol).ToString("D") + ",UpdateTime=Now() where AccID='" + Id + "';");
            string msg;
            return DAHelper.ExecTranBySql(sqlList, out msg) == 1;
        }
        public bool SetStat(string accId, emAccStat stat)
        {
            // True only when exactly one row was updated, so an unknown id gives false.
            return DAHelper.ExecNonQuery("update TBAccount set StatBit=" + ((byte)stat).ToString("D") + ",UpdateTime=Now() where AccID='" + DAHelper.FilterStr(accId) + "';") == 1;
        }
        #endregion
        #region 关闭
        public bool Close(string Id, out string msg)
        {
            Id = DAHelper.FilterStr(Id);
            List<string> sqlList = new List<string>();
            // Only Ongoing plans touching this account become UpClosedUsing, which lets Open later
            // restore exactly those. The account is set to Logout in the same transaction.
            sqlList.Add("update tbPlan set State=" + ((byte)emPlanState.UpClosedUsing).ToString("D") + " where State=" + ((byte)emPlanState.Ongoing).ToString("D") + " and (AccMainID='" + Id + "' or AccOutID='" + Id + "');");
            sqlList.Add("update TBAccount set State=" + ((byte)emAccState.Logout).ToString("D") + ",UpdateTime=Now() where AccID='" + Id + "';");
            return DAHelper.ExecTranBySql(sqlList, out msg) == 1;
        }
        #endregion
        #region Del
        /// <summary>
        /// Deletes children before parents: plan items before plans, record extension rows (joined
        /// through tbRecord.AccID) before tbRecord, and account extension tables before the
        /// TBAccount row. Numeric ranges of the type code and the IsGoods flag decide which
        /// extension tables are included.
        /// </summary>
        public bool Del(AccBrief acc, out string msg)
        {
            byte type = (byte)acc.AccType;
            List<string> sqlList = new List<string>();
            sqlList.Add("delete from tbPlanItem where PlanID in(select PlanID from tbPlan where AccMainID='" + acc.Id + "' or AccOutID='" + acc.Id + "');");
            sqlList.Add("delete from tbPlan where AccMainID='" + acc.Id + "' or AccOutID='" + acc.Id + "';");
            // Type codes above 40 up to 70 also clear TBRecInvExt rows and TBInvProduct; codes
            // above 40 up to 80 clear TBAccStockTaxFees and TBAccInvExt further down.
            if (type > 40 && type <= 70)
            {
                sqlList.Add("delete i.* from TBRecInvExt as i inner join tbRecord as r on r.RecordID=i.RecordId where r.AccID='" + acc.Id + "';");
                sqlList.Add("delete from TBInvProduct where AccId='" + acc.Id + "'");
            }
            if (acc.IsGoods)
            {
                sqlList.Add("delete i.* from TBRecGoodsExt as i inner join tbRecord as r on r.RecordID=i.RecordID where r.AccID='" + acc.Id + "';");
                sqlList.Add("delete from TBGoods where AccId='" + acc.Id + "'");
            }
            // Type codes above 90 up to 160 clear the debt record extension and the TBDebtInOut,
            // TbDebtRates and TBAccDebtExt rows.
            if (type > 90 && type <= 160)
            {
                sqlList.Add("delete i.* from TBRecDebtExt as i inner join tbRecord as r on r.RecordID=i.RecordID where r.AccID='" + acc.Id + "';");
                sqlList.Add("delete from TBDebtInOut where AccID='" + acc.Id + "'");
                sqlList.Add("delete from TbDebtRates where AccID='" + acc.Id + "'");
                sqlList.Add("delete from TBAccDebtExt where AccID='" + acc.Id + "'");
            }
            if (acc.AccType == emAccType.Insure)
            {
                sqlList.Add("delete i.* from TBRecInsureExt as i inner join tbRecord as r on r.RecordID=i.RecordID where r.AccID='" + acc.Id + "';");
            }
            // Runs after the record-extension deletes, because those locate their rows by joining
            // on tbRecord.AccID.
            sqlList.Add("delete from tbRecord where AccID='" + acc.Id + "'");
            if (acc.AccType == emAccType.DepositFixed)
            {
                sqlList.Add("delete from TBAccDepositFixedExt where AccID='" + acc.Id + "'");
            }
            if (acc.AccType == emAccType.CreditCard)
            {
                sqlList.Add("delete from TBAccCreditCardExt where AccID='" + acc.Id + "'");
            }
            if (type > 40 && type <= 80)
            {
                sqlList.Add("delete from TBAccStockTaxFees where AccID='" + acc.Id + "'");
                sqlList.Add("delete from TBAccInvExt where AccID='" + acc.Id + "'");
            }
            if (acc.AccType == emAccType.Insure)
            {
                sqlList.Add("delete i.* from TBRecInsureExt as i inner join tbRecord as r on r.RecordID=i.RecordID where r.AccID='" + acc.Id + "';");
                sqlList.Add("delete from TBAccInsureExt where AccId='" + acc.Id + "'");
            }
            if (acc.AccType == emAccType.ForeignCurrency)
            {
                sqlList.Add("delete i.* from TBRecForCurrExt as i inner join tbRecord as r on r.RecordID=i.RecordID where r.AccID='" + acc.Id + "';");
                sqlList.Add("delete from TBForCurrPro where AccId='" + acc.Id + "'");
            }
            sqlList.Add("delete from TBAccount where AccID='" + acc.Id + "'");
            return DAHelper.ExecTranBySql(sqlList, out msg) == 1;
        }
        #endregion
        /// <summary>
        /// 合并科目，from的科目会被转移到to的科目上
        /// </summary>
        public bool Unite(AccBrief from, AccBrief to)
        {
            if (from.AccType == emAccType.Insure)//保险公司账户不支持合并，保险合同账户的情况从简办理
            {
                return false;
            }
            // Re-points records, plans (both sides), credit-card deposit links and investment
            // money links from the source to the target. Type-specific rows are then moved or
            // dropped.
            byte type = (byte)from.AccType;
            List<string> sqlList = new List<string>();
            sqlList.Add("update tbRecord set AccID='" + to.Id + "' where AccID='" + from.Id + "';");
            sqlList.Add("update tbPlan set AccMainID='" + to.Id + "' where AccMainID='" + from.Id + "';");
            sqlList.Add("update tbPlan set AccOutID='" + to.Id + "' where AccOutID='" + from.Id + "';");
            sqlList.Add("update TBAccCreditCardExt set AccDeopsitID='" + to.Id + "' where AccDeopsitID='" + from.Id + "';");
            sqlList.Add("update TBAccInvExt set MoneyAccID='" + to.Id + "' where MoneyAccID='" + from.Id + "';");
            if (type > 40 && type <= 70)
            {
                sqlList.Add("update TBInvProduct set AccId='" + to.Id + "' where AccId='" + from.Id + "';");
                sqlList.Add("delete from TBAccStockTaxFees where AccID='" + from.Id + "';");
                sqlList.Add("delete from TBAccInvExt where AccID='" + from.Id + "';");
            }
            if (from.IsGoods)
            {
                sqlList.Add("update TBGoods set AccId='" + to.Id + "' where AccId='" + from.Id + "';");
                sqlList.Add("delete from TBAccInvExt where AccID='" + from.Id + "';");
            }
            if (type > 90 && type <= 160)
            {
                // The source's PrincipalCount is read now, before the transaction, and added to
                // the target's. For example, 2 on the source and 3 on the target leaves 5. The
                // source must have a TBAccDebtExt row, since ToString is called on the scalar.
                string c = DAHelper.ExecScalar("select PrincipalCount from TBAccDebtExt where AccID='" + from.Id + "'").ToString();
                sqlList.Add("update TBAccDebtExt set PrincipalCount=PrincipalCount+" + c + " where AccID='" + to.Id + "';");
                sqlList.Add("delete from TBDebtInOut where AccID='" + from.Id + "';");
                sqlList.Add("delete from TbDebtRates where AccID='" + from.Id + "';");
            }
            sqlList.Add("update TBAccount set ParentID='" + to.Id + "' where ParentID='" + from.Id + "';");//修改下级科目父科目Id
            sqlList.Add("update TBAccount set UpdateTime=Now() where AccID='" + to.Id + "';");
            string msg;
            // After the move commits, the target's running balances are rebuilt from the merged
            // records: the goods variant for goods accounts, the plain one otherwise. Del then
            // removes the source account and any rows still keyed to it, and its result becomes
            // the return value.
            bool r = DAHelper.ExecTranBySql(sqlList, out msg) == 1;
            if (r)
            {
                if (from.IsGoods)
                {
                    ReSetRecBalanceForGoodsAcc(to.Id);
                }
                else
                {
                    ReSetRecBalanceForAcc(to);
                }
                r = Del(from, out msg);
            }
            return r;
        }
        /// <summary>
        /// Inserts the adjustment record under a new DoId and stores nowBalance directly as the
        /// account balance, without recomputing from records, in one transaction.
        /// </summary>
        public bool EditBalance(string accId, RecInfo rec, decimal nowBalance, out string msg)
        {
            List<string> sqlList = new List<string>();
            rec.DoId = DAHelper.GetGuid();
            sqlList.AddRange(RecDAL.GetInsertRecSql(rec));
            sqlList.Add("update TBAccount set Balance=" + nowBalance.ToString() + ",UpdateTime=now() where AccID='" + DAHelper.FilterStr(accId) + "';");
            return DAHelper.ExecTranBySql(sqlList, out msg) == 1;
        }
        /// <summary>
        /// 根据rec表信息吹制acc.Balance
        /// </summary>
        public bool ReSetRecBalanceForAcc(AccBrief a)
        {
            string selectSql;
            // Records are replayed in OccuDate then UtcTime order. A null RecIn marks an outflow
            // taken from RecOut; otherwise RecIn is added. For example, +100, -30 and +5 store
            // 100, 70 and 75 in accBalance, and 75 becomes the account Balance.
            selectSql = "select RecordID,RecIn,RecOut from tbRecord where AccID='" + a.Id + "' order by OccuDate asc,UtcTime asc";
            DbDataReader r = DAHelper.GetDataReader(selectSql);
            decimal balance = 0;
            string s;
            while (r.Read())
            {
                if (r.IsDBNull(1))
                {
                    balance -= r.GetDecimal(2);
                }
                else
                {
                    balance += r.GetDecimal(1);
                }
                s = "update tbRecord set accBalance=" + balance.ToString() + " where RecordID='" + r.GetString(0) + "';";
                // Each update runs on its own while the reader is still open. If one does not
                // touch exactly one row, the method closes the reader and returns false, and
                // earlier rows keep their new values.
                if (DAHelper.ExecNonQuery(s) != 1)
                {
                    r.Close();
                    return false;
                }
            }
            r.Close();
            // An account with no records ends with a balance of 0.
            selectSql = "update TBAccount set Balance=" + balance.ToString() + " where AccID='" + a.Id + "';";
            return DAHelper.ExecNonQuery(selectSql) == 1;
        }
        /// <summary>
        /// Same replay as ReSetRecBalanceForAcc, except that rows whose CateID is "-179" or "-178"
        /// add nothing to the balance yet still get the current running balance written. CateID
        /// must be non-null text for GetString.
        /// </summary>
        public bool ReSetRecBalanceForGoodsAcc(string accId)
        {
            accId = DAHelper.FilterStr(accId);
            string selectSql;
            selectSql = "select RecordID,RecIn,RecOut,CateID from tbRecord where AccID='" + accId + "' order by OccuDate asc,UtcTime asc";
            DbDataReader r = DAHelper.GetDataReader(selectSql);
            decimal balance = 0;
            string s, t;
            while (r.Read())
            {
                t = r.GetString(3);
                if (t != "-179" && t != "-178")//得到后再去行比较，减少fields.item调用
                {
                    if (r.IsDBNull(1))
                    {
                        balance -= r.GetDecimal(2);
                    }
                    else
                    {
                        balance += r.GetDecimal(1);
                    }
                }
                s = "update tbRecord set accBalance=" + balance.ToString() + " where RecordID='" + r.GetString(0) + "';";
                if (DAHelper.ExecNonQuery(s) != 1)
                {
                    r.Close();
                    return false;
                }
            }
            r.Close();
            selectSql = "update TBAccount set Balance=" + balance.ToString() + " where AccID='" + accId + "';";
            return DAHelper.ExecNonQuery(selectSql) == 1;
        }
    }
}

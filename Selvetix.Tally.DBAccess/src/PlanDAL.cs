/*
 * Reads and writes savings and bookkeeping plans in the tbPlan table and their dated entries in
 * tbPlanItem, building every statement as a SQL string. Text values pass through
 * DAHelper.FilterStr and are wrapped in single quotes, enums are written as their numeric value,
 * and dates go through ToStringAccessDB. Statements that must succeed together, such as an update
 * with its item deletes or an item insert with its build counter, are sent as one list to
 * DAHelper.ExecTranBySql. Reads either stream rows from a DbDataReader or fetch one row through
 * DAHelper.GetRowBySql, and both paths map columns onto PlanInfo or PlanItemInfo.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Text;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;

namespace Selvetix.Tally.DBAccess
{
    //记账计划
    public sealed class PlanDAL
    {
        #region SQL语句
        /// <summary>
        /// Column names of tbPlan. The internal ones can be used by other classes in the same
        /// assembly; the rest are only used to build and read SQL here.
        /// </summary>
        internal const string PLAN_TB = "tbPlan";
        internal const string ID_FD = "PlanID";
        const string NAME_FD = "PlanName";
        internal const string TYPE_FD = "PlanType";
        const string FREQ_FD = "Freq";
        const string BETIN_DATE_FD = "BeginDate";
        const string END_DATE_FD = "EndDate";
        const string LAST_DO_DATE_FD = "LastDoDate";
        const string BUILD_SUM_FD = "BuildSum";
        const string PLAN_SUM_FD = "PlanSum";
        const string AUTO_DO_FD = "AutoDo";
        const string AMOUNT_FD = "Amount";
        const string AMOUNT1_FD = "Amount1";
        internal const string CATE_ID_FD = "CateID";
        internal const string OCCU_PERID_FD = "OccuPerID";
        internal const string ACC_MAIN_ID_FD = "AccMainID";
        internal const string ACC_OUT_ID_FD = "AccOutID";
        const string REMARK_FD = "Remark";
        internal const string STATE_FD = "State";
        const string AWAKE_DAY_FD = "AwakeDay";
        const string C_TIME_FD = "CreateTime";
        const string U_TIME_FD = "UpdateTime";
        const string REC_TYPE_FD = "PRecType";
        const string LAST_BUILD_TIME_FD = "LastBuildTime";
        const string IS_SYS_FD = "IsSys";

        /// <summary>
        /// Column names of tbPlanItem. P_ID_FD and P_C_TIME_FD hold the same text as ID_FD and
        /// C_TIME_FD, so a join of both tables has two PlanID and two CreateTime columns unless the
        /// select list picks one of each.
        /// </summary>
        internal const string PLAN_ITEM_TB = "tbPlanItem";
        const string P_ITEM_ID_FD = "PlanItemID";
        internal const string P_ID_FD = "PlanID";
        const string DO_DATE_FD = "DoDate";
        const string IS_DO_FD = "IsDo";
        const string P_C_TIME_FD = "CreateTime";
        #endregion SQL语句

        #region 增
        //增加计划
        /// <summary>
        /// 增加计划
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool Add(ref PlanInfo p)
        {
            // The id is assigned before the insert runs, so p.Id holds the new Guid even when the
            // insert affects no row and false is returned.
            string id=null;
            string s = GetAddSql(p, out id);
            p.Id = id;
            // Success means exactly one row inserted.
            return DAHelper.ExecNonQuery(s) == 1;
        }
        /// <summary>
        /// 获得增加计划sql语句
        /// </summary>
        /// <param name="ls"></param>
        /// <returns></returns>
        public IList<string> GetAddSqlList(IList<PlanInfo> ls)
        {
            // Only builds the statements and does not run them, so the caller decides how they are
            // executed, for example in one transaction. Each plan in the list gets a fresh Id as
            // its statement is built.
            List<string> l = new List<string>();
            string id = null;
            foreach (PlanInfo p in ls)
            {
                l.Add(GetAddSql(p, out id));
                p.Id = id;
            }
            return l;
        }
        /// <summary>
        /// 获得增加计划sql语句
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public string GetAddSql(PlanInfo p,out string id)
        {
            // A new Guid is made on every call and overwrites any Id already on the plan, so
            // building the insert twice for one object gives two different ids.
            p.Id = DAHelper.GetGuid();
            id = p.Id;
            NameValueCollection c = new NameValueCollection();
            c.Add(ID_FD, "'" + p.Id + "'");
            c.Add(NAME_FD, "'" + DAHelper.FilterStr(p.Name) + "'");
            // Enums are written with format "D", their numeric value, and read back later through
            // a byte cast.
            c.Add(TYPE_FD, ((int)p.PlanType).ToString("D"));
            c.Add(REMARK_FD, "'" + DAHelper.FilterStr(p.Remark) + "'");
            c.Add(FREQ_FD, "'" + DAHelper.FilterStr(p.FreqCode) + "'");
            c.Add(BETIN_DATE_FD, "'" + p.BeginDate.ToStringAccessDB() + "'");
            // A missing end date is stored as SQL null, and readers turn DBNull back into a null
            // EndDate.
            c.Add(END_DATE_FD, p.EndDate == null ? "null" : ("'" + p.EndDate.Value.ToStringAccessDB() + "'"));
            c.Add(PLAN_SUM_FD, p.PlanSum.ToString());
            // bool.ToString gives True or False, which go unquoted into the SQL as boolean
            // literals, the same form used in the IsSys=True filters below.
            c.Add(AUTO_DO_FD, p.AutoDo.ToString());
            c.Add(AMOUNT_FD, p.Amount.ToString());
            c.Add(AMOUNT1_FD, p.Amount1.ToString());
            c.Add(CATE_ID_FD, "'" + DAHelper.FilterStr(p.CateId) + "'");
            c.Add(ACC_MAIN_ID_FD, "'" + DAHelper.FilterStr(p.AccMainId) + "'");
            c.Add(ACC_OUT_ID_FD, "'" + DAHelper.FilterStr(p.AccOutId) + "'");
            c.Add(STATE_FD, ((int)p.State).ToString("D"));
            c.Add(AWAKE_DAY_FD, p.AwakeDay.ToString());
            c.Add(REC_TYPE_FD, ((int)p.RecType).ToString("D"));
            c.Add(OCCU_PERID_FD, "'" + DAHelper.FilterStr(p.OccuPerId) + "'");
            c.Add(LAST_BUILD_TIME_FD, "'" + p.LastBuildTime.ToStringAccessDB() + "'");
            c.Add(IS_SYS_FD, p.IsSys.ToString());
            // BuildSum, LastDoDate, CreateTime and UpdateTime are not in the insert, so the table
            // supplies their starting values.
            return DALHelper.GetInsertSql(PLAN_TB, c);
        }
        #endregion 增

        #region 改
        //修改计划
        /// <summary>
        /// 修改计划
        /// </summary>
        /// <param name="p"></param>
        /// <param name="isReDo">是否重建</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Edit(PlanInfo p,bool isReDo, out string msg)
        {
            // The update comes first and the item delete second, and both run in one transaction,
            // so neither change stays if the other fails.
            List<string> l = new List<string>();
            l.Add(GetEditSql(p));
            if (isReDo)//是否重建
            {
                // When isReDo is true, every item of the plan is removed so new items can be built
                // from the changed settings. When false, old items stay even if dates or frequency
                // changed.
                l.Add("delete from tbPlanItem where PlanID='" + DAHelper.FilterStr(p.Id) + "';");
            }
            return DAHelper.ExecTranBySql(l, out msg) == 1;
        }
        private string GetEditSql(PlanInfo p)
        {
            // Unlike the insert, this sets BuildSum, LastDoDate and a fresh UpdateTime, and it
            // leaves PlanID and PlanType unchanged.
            NameValueCollection c = new NameValueCollection();
            c.Add(NAME_FD, "'" + DAHelper.FilterStr(p.Name) + "'");
            c.Add(REMARK_FD, "'" + DAHelper.FilterStr(p.Remark) + "'");
            c.Add(FREQ_FD, "'" + DAHelper.FilterStr(p.FreqCode) + "'");
            c.Add(BETIN_DATE_FD, "'" + p.BeginDate.ToStringAccessDB() + "'");
            c.Add(END_DATE_FD, p.EndDate == null ? "null" : ("'" + p.EndDate.Value.ToStringAccessDB() + "'"));
            c.Add(PLAN_SUM_FD, p.PlanSum.ToString());
            c.Add(AUTO_DO_FD, p.AutoDo.ToString());
            c.Add(AMOUNT_FD, p.Amount.ToString());
            c.Add(AMOUNT1_FD, p.Amount1.ToString());
            c.Add(CATE_ID_FD, "'" + DAHelper.FilterStr(p.CateId) + "'");
            c.Add(ACC_MAIN_ID_FD, "'" + DAHelper.FilterStr(p.AccMainId) + "'");
            c.Add(ACC_OUT_ID_FD, "'" + DAHelper.FilterStr(p.AccOutId) + "'");
            c.Add(STATE_FD, ((int)p.State).ToString("D"));
            c.Add(AWAKE_DAY_FD, p.AwakeDay.ToString());
            c.Add(REC_TYPE_FD, ((int)p.RecType).ToString("D"));
            c.Add(OCCU_PERID_FD, "'" + DAHelper.FilterStr(p.OccuPerId) + "'");
            c.Add(BUILD_SUM_FD, p.BuildSum.ToString());
            c.Add(LAST_BUILD_TIME_FD, "'" + p.LastBuildTime.ToStringAccessDB() + "'");
            c.Add(LAST_DO_DATE_FD, p.LastDoDate == null ? "null" : ("'" + p.LastDoDate.Value.ToStringAccessDB() + "'"));
            c.Add(IS_SYS_FD, p.IsSys.ToString());
            c.Add(U_TIME_FD, "'" + DateTime.Now.ToStringAccessDB() + "'");
            // The where clause matches on the plan id only, so a plan that is not found gives an
            // update of zero rows.
            return DALHelper.GetUpdateSql(PLAN_TB, c, " where PlanID='" + DAHelper.FilterStr(p.Id) + "'");
        }
        //删除计划
        /// <summary>
        /// 删除计划
        /// </summary>
        /// <param name="planId">计划Id</param>
        /// <returns></returns>
        public bool Del(string planId)
        {
            string msg;
            List<string> l = new List<string>();
            // Items are deleted before the plan row inside one transaction, so no item is left
            // pointing at a removed plan if the plan delete goes through.
            l.Add("delete from tbPlanItem where PlanID='" + DAHelper.FilterStr(planId) + "';");
            l.Add("delete from tbPlan where PlanID='" + DAHelper.FilterStr(planId) + "';");
            return DAHelper.ExecTranBySql(l, out msg) == 1;
        }
        //设置计划状态
        /// <summary>
        /// 设置计划状态
        /// </summary>
        /// <param name="p"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool SetState(PlanInfo p, emPlanState state)
        {
            // AccDAL is only needed when an ending plan also closes its account.
            AccDAL accD = new AccDAL();
            string msg;
            if (state == emPlanState.End)//结束
            {
                //贷款,存款计划（同时关闭账户）
                if (p.PlanType == emPlanType.DebtTally || p.PlanType == emPlanType.DepositFixedZcZqRe)
                {
                    // For loan and fixed-deposit plans the account in AccOutId is closed first. If
                    // closing fails the method returns false and the plan state is not changed.
                    // The close and the state update do not run in one transaction.
                    if (!accD.Close(p.AccOutId, out msg))
                    {
                        return false;
                    }
                }
            }

            // Any state other than End only writes the state value and leaves accounts alone.
            string sql = "update tbPlan set State=" + state.ToString("D") + " where PlanID='" + DAHelper.FilterStr(p.Id) + "';";
            return DAHelper.ExecNonQuery(sql) == 1;
        }
        //设置计划最后一次建立明晰时间
        /// <summary>
        /// 设置计划最后一次建立明晰时间
        /// </summary>
        /// <param name="planId">计划Id</param>
        /// <param name="d">建立明晰时间</param>
        /// <returns></returns>
        public bool SetLastBuildTime(string planId, DateTime d)
        {
            // Only LastBuildTime changes; UpdateTime is not touched here.
            string sql = "update tbPlan set LastBuildTime='" + d.ToStringAccessDB() + "' where PlanID='" + DAHelper.FilterStr(planId) + "';";
            return DAHelper.ExecNonQuery(sql) == 1;
        }
        #endregion 改

        #region 查
        //取得计划
        /// <summary>
        /// 取得计划
        /// </summary>
        /// <param name="t">计划类型</param>
        /// <param name="stateStr">-计划状态说明</param>
        /// <returns></returns>
        public IList<PlanInfo> Get(emPlanType t, string stateStr)
        {
            // Reads only a few columns for list display, so the other PlanInfo properties keep
            // their defaults and GetPlanInfoOne cannot be used on this reader.
            IList<PlanInfo> l = new List<PlanInfo>();
            //贷款,主要是为了在账户升级的时候排序（$TBLAPI_LOAN用)
            //也用于账户列表查询计划
            StringBuilder sql = new StringBuilder();
            // emPlanType.All turns into the always-true condition 1=1 so the State condition can
            // always be joined with " and".
            sql.Append("select PlanID,PlanName,BeginDate,EndDate,State,IsSys,PlanType,CreateTime from tbPlan where "
                + (t == emPlanType.All ? "1=1" : "PlanType=" + t.ToString("D")));
            sql.Append(" and State");
            // The State comparison is added right after "and State". For example, t = All and
            // stateStr = "pause" give "... where 1=1 and State=<Pause value> order by CreateTime
            // desc".
            switch (stateStr)//对应Web中配置
            {
                //结束->accDetails
                case "end":
                    sql.Append("=" + emPlanState.End.ToString("D"));
                    break;
                //未结束->accDetails
                case "noEnd":
                    // "noEnd" takes every state whose number is below End, which depends on the
                    // order of values in emPlanState.
                    sql.Append("<" + emPlanState.End.ToString("D"));
                    break;
                //暂停
                case "pause":
                    sql.Append("=" + emPlanState.Pause.ToString("D"));
                    break;
                //终止
                case "stop":
                    sql.Append("=" + emPlanState.Stop.ToString("D"));
                    break;
                //已执行
                case "ongoing":
                    sql.Append("=" + emPlanState.Ongoing.ToString("D"));
                    break;
                //全部
                default:
                    // Any unknown or empty stateStr, as well as "all", selects states up to and
                    // including Stop.
                    sql.Append("<=" + emPlanState.Stop.ToString("D"));
                    break;
            }
            sql.Append(" order by CreateTime desc");
            DbDataReader r = DAHelper.GetDataReader(sql.ToString());
            while (r.Read())
            {
                PlanInfo p = new PlanInfo();
                p.Id = r["PlanID"].ToString();
                p.Name = r[NAME_FD].ToString();
                // The column comes back as a boxed byte. Unboxing straight to int would throw
                // InvalidCastException, so it is unboxed as byte and then widened.
                p.State = (emPlanState)(int)(byte)r[STATE_FD];
                p.BeginDate = (DateTime)r[BETIN_DATE_FD];
                p.PlanType = (emPlanType)(int)(byte)r[TYPE_FD];
                p.IsSys = (bool)r[IS_SYS_FD];
                // EndDate is nullable in the table, so DBNull is checked before casting. Otherwise
                // the cast would throw.
                if (!(r[END_DATE_FD] is DBNull))
                {
                    p.EndDate = (DateTime)r[END_DATE_FD];
                }
                l.Add(p);
            }
            // The reader is closed and disposed only after the loop ends normally. An exception
            // while mapping a row skips both calls.
            r.Close();
            r.Dispose();
            return l;
        }
        //账户返回计划
        /// <summary>
        /// 账户返回计划
        /// </summary>
        /// <returns></returns>
        public IList<PlanInfo> GetAccPlan(string accId,bool isSys)
        {
            List<PlanInfo> l = new List<PlanInfo>();
            // The same account id is matched as the main account or the outgoing account, so a
            // transfer plan shows up for both of its accounts.
            string sql = "select * from tbPlan where (AccMainID='"+DAHelper.FilterStr(accId)+"' or AccOutID='"+ DAHelper.FilterStr(accId) + "')"
                + (isSys ? " and IsSys=True " : "")
                + " order by CreateTime desc";
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                //计划
                l.Add(GetPlanInfoOne(r));
            }
            r.Close();
            r.Dispose();
            return l;
        }
        /// <summary>
        /// 账户(Main)系统计划
        /// </summary>
        /// <returns></returns>
        public IList<PlanInfo> GetAccMainSysPlan(string accIdStr)
        {
            List<PlanInfo> l = new List<PlanInfo>();
            // accIdStr is a comma-separated id list that GetIdListSql turns into quoted SQL
            // literals for the in clause.
            string sql = "select * from tbPlan where AccMainID in(" + GetIdListSql(accIdStr) + ") and IsSys=True;";
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                //计划
                l.Add(GetPlanInfoOne(r));
            }
            r.Close();
            r.Dispose();
            return l;
        }
        //返回一个计划
        /// <summary>
        /// 返回一个计划
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PlanInfo GetOne(string id)
        {
            string sql = "select * from tbPlan where PlanID='" + DAHelper.FilterStr(id) + "';";
            // Returns null when no row matches, because GetPlanInfoOne(string) passes on a null
            // row.
            return GetPlanInfoOne(sql);
        }
        //账户Id列表
        private static string GetIdListSql(string idStr)
        {
            // Null or empty input is returned as it is, without quoting.
            if (string.IsNullOrEmpty(idStr)) return idStr;
            string[] ids = idStr.Split(',');
            for (int i = 0; i < ids.Length; i++)
            {
                // Each id is trimmed of spaces and then of single quotes before it is quoted
                // again. For example, "a, 'b'" splits into "a" and " 'b'" and comes out as
                // "'a','b'", so ids that are quoted already are not quoted twice.
                ids[i] = "'" + DAHelper.FilterStr(ids[i].Trim().Trim('\'')) + "'";
            }
            return string.Join(",", ids);
        }
        /// <summary>
        /// 根据账户Id,类别Id
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="cateId"></param>
        /// <returns></returns>
        public PlanInfo GetOne(string accId, string cateId)
        {
            // Matches the main account and category together. Which row is returned when more than
            // one matches is up to GetRowBySql.
            string sql = "select * from tbPlan where AccMainID='"+ DAHelper.FilterStr(accId) + "' and CateID='"+DAHelper.FilterStr(cateId)+"';";
            return GetPlanInfoOne(sql);
        }

        /// <summary>
        /// 迭代计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private PlanInfo GetPlanInfoOne(DbDataReader r)
        {
            // Maps the reader's current row, so the caller must have called Read and got true
            // first. The null check only covers a null reader, not one that has no rows left.
            if (r == null) return null;
            PlanInfo p = new PlanInfo();
            p.Id = r["PlanID"].ToString();
            p.Name = r[NAME_FD].ToString();
            p.AccMainId = r[ACC_MAIN_ID_FD].ToString();
            p.AccOutId = r[ACC_OUT_ID_FD].ToString();
            p.Amount = (decimal)r[AMOUNT_FD];
            p.Amount1 = (decimal)r[AMOUNT1_FD];
            p.AutoDo = (bool)r[AUTO_DO_FD];
            // AwakeDay, BuildSum and PlanSum are parsed from text, so any integer column type
            // works. A DBNull value gives an empty string and int.Parse throws FormatException.
            p.AwakeDay = int.Parse(r[AWAKE_DAY_FD].ToString());
            p.BeginDate = (DateTime)r[BETIN_DATE_FD];
            p.BuildSum = int.Parse(r[BUILD_SUM_FD].ToString());
            p.CateId = r[CATE_ID_FD].ToString();
            p.CreateTime = (DateTime)r[C_TIME_FD];
            if (!(r[END_DATE_FD] is DBNull))
            {
                p.EndDate = (DateTime)r[END_DATE_FD];
            }
            p.FreqCode = r[FREQ_FD].ToString();
            // LastBuildTime, CreateTime and UpdateTime are cast without a DBNull check, so a row
            // with a null in any of them throws InvalidCastException here.
            p.LastBuildTime = (DateTime)r[LAST_BUILD_TIME_FD];
            // LastDoDate stays null until an item is marked done through
            // SetItemDoAndPlanLastDoTime.
            if (!(r[LAST_DO_DATE_FD] is DBNull))
            {
                p.LastDoDate = (DateTime)r[LAST_DO_DATE_FD];
            }
            p.OccuPerId = r[OCCU_PERID_FD].ToString();
            p.PlanSum = int.Parse(r[PLAN_SUM_FD].ToString());
            p.PlanType = (emPlanType)(int)(byte)r[TYPE_FD];
            p.RecType = (emRecType)(int)(byte)r[REC_TYPE_FD];
            p.Remark = r[REMARK_FD].ToString();
            p.State = (emPlanState)(int)(byte)r[STATE_FD];
            p.UpdateTime = (DateTime)r[U_TIME_FD];
            p.IsSys = (bool)r[IS_SYS_FD];
            return p;
        }
        //迭代计划
        private PlanInfo GetPlanInfoOne(string sql)
        {
            // Same column mapping as the reader overload, but for a single row fetched by SQL. Any
            // mapping change must be made in both methods.
            System.Data.DataRowView r = DAHelper.GetRowBySql(sql);
            // No matching row gives null instead of an exception.
            if (r == null) return null;
            PlanInfo p = new PlanInfo();
            p.Id = r["PlanID"].ToString();
            p.Name = r[NAME_FD].ToString();
            p.AccMainId = r[ACC_MAIN_ID_FD].ToString();
            p.AccOutId = r[ACC_OUT_ID_FD].ToString();
            p.Amount = (decimal)r[AMOUNT_FD];
            p.Amount1 = (decimal)r[AMOUNT1_FD];
            p.AutoDo = (bool)r[AUTO_DO_FD];
            p.AwakeDay = int.Parse(r[AWAKE_DAY_FD].ToString());
            p.BeginDate = (DateTime)r[BETIN_DATE_FD];
            p.BuildSum = int.Parse(r[BUILD_SUM_FD].ToString());
            p.CateId = r[CATE_ID_FD].ToString();
            p.CreateTime = (DateTime)r[C_TIME_FD];
            if (!(r[END_DATE_FD] is DBNull))
            {
                p.EndDate = (DateTime)r[END_DATE_FD];
            }
            p.FreqCode = r[FREQ_FD].ToString();
            p.LastBuildTime = (DateTime)r[LAST_BUILD_TIME_FD];
            if (!(r[LAST_DO_DATE_FD] is DBNull))
            {
                p.LastDoDate = (DateTime)r[LAST_DO_DATE_FD];
            }
            p.OccuPerId = r[OCCU_PERID_FD].ToString();
            p.PlanSum = int.Parse(r[PLAN_SUM_FD].ToString());
            p.PlanType = (emPlanType)(int)(byte)r[TYPE_FD];
            p.RecType = (emRecType)(int)(byte)r[REC_TYPE_FD];
            p.Remark = r[REMARK_FD].ToString();
            p.State = (emPlanState)(int)(byte)r[STATE_FD];
            p.UpdateTime = (DateTime)r[U_TIME_FD];
            p.IsSys = (bool)r[IS_SYS_FD];
            return p;
        }
        //用于计划的执行(0已执行计划)
        /// <summary>
        /// 用于计划的执行(0已执行计划)
        /// </summary>
        /// <returns></returns>
        public IList<PlanInfo> GetPlanOngoing()
        {
            // Loads every plan in the Ongoing state with all columns, as a list to run the plans
            // from.
            string sql = "select * from tbPlan where State=" + emPlanState.Ongoing.ToString("D") + ";";
            List<PlanInfo> l = new List<PlanInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                //计划
                l.Add( GetPlanInfoOne(r));
            }
            r.Close();
            r.Dispose();
            return l;
        }
        #endregion 查

        #region 私有计划及计划项

        //删除隐私生日计划
        /// <summary>
        /// 删除隐私生日计划
        /// </summary>
        public void DelAwakeBirth(string perId)
        {
            // Birthday reminder plans store the person id in AccMainID, so the person is matched
            // through that column. The count of deleted rows is thrown away, and no match is not
            // reported.
            string sql = "delete from tbPlan where PlanType=" + emPlanType.AwakeBirth.ToString("D")
                + " and AccMainID='" + DAHelper.FilterStr(perId) + "';";
            DAHelper.ExecNonQuery(sql);
        }
        //取隐私生日
        /// <summary>
        /// 取隐私生日
        /// </summary>
        /// <param name="perId">用户Id</param>
        /// <returns></returns>
        public PlanInfo GetAwakeBirth(string perId)
        {
            // Uses the same AccMainID rule as DelAwakeBirth and returns null when the person has
            // no such plan.
            string sql = "select * from tbPlan where PlanType=" + emPlanType.AwakeBirth.ToString("D")
                + " and AccMainID='" + DAHelper.FilterStr(perId) + "';";
            return GetPlanInfoOne(sql);
        }
        //增加计划项
        /// <summary>
        /// 增加计划项
        /// </summary>
        /// <param name="d">计划日期</param>
        /// <param name="p">计划</param>
        /// <returns></returns>
        public PlanItemInfo AddPlanItem(DateTime d, PlanInfo p)
        {
            // The item id is made in code so it can go into both the SQL and the returned object
            // without reading the row back.
            string id = DAHelper.GetGuid();
            List<string> l = new List<string>();
            // d.Date drops the time of day, so HasPlanItemByDate can compare dates directly. A new
            // item starts undone (IsDo 0), and its CreateTime comes from the database function
            // now().
            l.Add("insert into " + PLAN_ITEM_TB + " (" + P_ITEM_ID_FD + "," + P_ID_FD + "," + DO_DATE_FD + "," + IS_DO_FD + "," + P_C_TIME_FD
                + ") values('" + id + "','" + DAHelper.FilterStr(p.Id) + "','" + (d.Date.ToStringAccessDB()) + "',0,now());");
            // The BuildSum increment is in the same transaction as the insert, so BuildSum stays
            // equal to the number of items built as long as items are added only here.
            l.Add("update tbPlan set BuildSum=BuildSum+1 where PlanID='" + DAHelper.FilterStr(p.Id) + "';");
            string msg;
            // A failed transaction returns null, and no item object is made.
            if (DAHelper.ExecTranBySql(l, out msg) != 1) return null;
            PlanItemInfo pi = new PlanItemInfo();
            // The returned CreateTime is taken from the local clock, not read back from the
            // inserted row, so it can differ slightly from the stored value. DoDate keeps the time
            // part of d even though the stored date does not.
            pi.CreateTime = DateTime.Now;
            pi.DoDate = d;
            pi.IsDo = false;
            pi.ItemId = id;
            pi.PlanId = p.Id;
            return pi;
        }
        //删除计划项
        /// <summary>
        /// 删除计划项
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public bool DelPlanItem(string itemId)
        {
            // Only the item row is deleted. The plan's BuildSum is not decreased.
            string sql = "delete from tbPlanItem where " + P_ITEM_ID_FD + "='" + DAHelper.FilterStr(itemId) + "';";
            return DAHelper.ExecNonQuery(sql) == 1;
        }
        //取计划项是否存在
        /// <summary>
        /// 取计划项是否存在
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public bool HasPlanItemByDate(string planId,DateTime date)
        {
            // The date is put between # signs, the Access date literal form, and cut to its date
            // part to match dates stored by AddPlanItem. The scalar is unboxed as int, so the
            // provider must return count(*) as Int32.
            string sql = "select count(*) from tbPlanItem where " + P_ID_FD + "='" + DAHelper.FilterStr(planId) + "' and " + DO_DATE_FD + "=#" + date.Date.ToStringAccessDB() + "#;";
            return (int)(DAHelper.ExecScalar(sql)) > 0;
        }
        //计划项标记完成
        /// <summary>
        /// 计划项标记完成
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public bool SetItemDoAndPlanLastDoTime(string planId,string itemId,DateTime d)
        {
            List<string> l = new List<string>();
            // LastDoDate gets the full value of d, time included, unlike the date-only DoDate of
            // items. Both updates run in one transaction, so the plan and the item change
            // together.
            l.Add("update tbPlan set LastDoDate='"+d.ToStringAccessDB()+"' where PlanID='"+DAHelper.FilterStr(planId)+"';");
            l.Add("update tbPlanItem set IsDo=1 where PlanItemID='" + DAHelper.FilterStr(itemId) + "';");
            string msg;
            return DAHelper.ExecTranBySql(l,out msg) == 1;
        }
        //取计划项
        public IList<PlanItemInfo> GetItem(string planId)
        {
            List<PlanItemInfo> l = new List<PlanItemInfo>();
            // Items are listed newest DoDate first. PlanId is copied from the argument, not read
            // from the row.
            string sql = "select " + P_ITEM_ID_FD + "," + P_ID_FD + "," + DO_DATE_FD + "," + IS_DO_FD + "," + P_C_TIME_FD
                            + " from " + PLAN_ITEM_TB + " where "+P_ID_FD+"='" + DAHelper.FilterStr(planId) + "'  order by " + DO_DATE_FD + " desc";
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                PlanItemInfo p = new PlanItemInfo();
                p.DoDate = (DateTime)r[DO_DATE_FD];
                p.IsDo = (bool)r[IS_DO_FD];
                p.ItemId = r[P_ITEM_ID_FD].ToString();
                p.PlanId = planId;
                p.CreateTime = (DateTime)r[P_C_TIME_FD];
                l.Add(p);
            }
            r.Close();
            r.Dispose();
            return l;
        }
        //取暂时没有执行的计划项
        /// <summary>
        /// 取暂时没有执行的计划项
        /// </summary>
        /// <returns></returns>
        public IList<PlanItemInfo> GetPlanItemNoDo()
        {
            // Only the plan name and remark are taken from tbPlan. Every other column comes from
            // i.*, so CreateTime and PlanID here belong to the item. Undone items of all plans are
            // returned, earliest DoDate first.
            string sql = "select p.PlanName,Remark,i.*  from tbPlan p inner join tbPlanItem i"
                        + " on p." + ID_FD + "=i." + P_ID_FD + " where i." + IS_DO_FD + "=0 order by i." + DO_DATE_FD + " asc";
            List<PlanItemInfo> l = new List<PlanItemInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                PlanItemInfo p = new PlanItemInfo();
                p.DoDate = (DateTime)r[DO_DATE_FD];
                // The where clause already limits the rows to IsDo=0, so the flag is set without
                // being read.
                p.IsDo = false;
                p.ItemId = r[P_ITEM_ID_FD].ToString();
                p.PlanId = r[P_ID_FD].ToString();
                p.CreateTime = (DateTime)r[P_C_TIME_FD];
                p.PlanName = r[NAME_FD].ToString();
                p.PlanRemark = r[REMARK_FD].ToString();
                l.Add(p);
            }
            r.Close();
            r.Dispose();
            return l;
        }
        //取一个计划项
        /// <summary>
        /// 取一个计划项
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public PlanItemInfo GetItmeOne(string itemId)
        {
            // Returns null when no item has this id. ItemId is copied from the argument, not read
            // from the row.
            string sql = "select * from " + PLAN_ITEM_TB + " where " + P_ITEM_ID_FD + "='" + DAHelper.FilterStr(itemId) + "';";
            System.Data.DataRowView r = DAHelper.GetRowBySql(sql);
            if (r == null) return null;
            PlanItemInfo p = new PlanItemInfo();
            p.DoDate = (DateTime)r[DO_DATE_FD];
            p.IsDo = (bool)r[IS_DO_FD];
            p.ItemId = itemId;
            p.PlanId = r[P_ID_FD].ToString();
            p.CreateTime = (DateTime)r[P_C_TIME_FD];
            return p;
        }
        #endregion 私有计划及计划项
    }
}

/*
 * Stores people and organizations in tbPerOrg and keeps the tables that point at them consistent.
 * Each entry is identified by PerOrgID, filled from DAHelper.GetGuid on insert when empty.
 * HaveName enforces unique names before Add and, excluding the entry itself, before Edit. DelOne
 * refuses entries still referenced by accounts, insurance accounts, records or plans, as found by
 * IsUsered. Unite instead moves all such references to another entry and drops the source.
 * Deleting and merging also remove the source's birthday-reminder plans and handle its tbUser
 * rows. Each multi-step change runs as one DAHelper.ExecTranBySql transaction whose return of 1
 * counts as success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;
using Selvetix;
using System.Collections.Specialized;
using System.Data;


namespace Selvetix.Tally.DBAccess
{
    public sealed class PerOrgDAL
    {
        internal const string PERORG_TB = "tbPerOrg";
        internal const string ID_FD = "PerOrgID";
        internal const string NAME_FD = "PerOrgName";
        const string TYPE_FD = "PerOrgType";
        const string BIRTHDAY_FD = "Birthday";
        const string BIR_REMIND_FD = "BirRemind";
        const string CONTACT_FD = "Contact";
        const string REMARK_FD = "Web";
        const string WEB_FD = "Remark";


        const string SORT_NO_FD = "SortNO";
        const string C_TIME_FD = "CreateTime";
        const string U_TIME_FD = "UpdateTime";


        #region Insert
        /// <summary>
        /// 插入,若已有同名返回-2
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public int Add(ref PerOrgInfo p)
        {
            // Returns -2 before writing. A generated Id is set on p, so the caller can read it
            // after the insert.
            if (this.HaveName(p.Name))
            {
                return -2;
            }

            if (string.IsNullOrEmpty(p.Id))
            {
                p.Id = DAHelper.GetGuid();
            }


            NameValueCollection nv = new NameValueCollection();
            nv.Add(ID_FD, "'" + DAHelper.FilterStr(p.Id) + "'");
            nv.Add(NAME_FD, "'" + DAHelper.FilterStr(p.Name) + "'");
            // The type is stored as its integer value; Get and GetOne read the column back as a
            // byte.
            nv.Add(TYPE_FD, ((int)p.TheType).ToString("D"));

            // A null Birthday becomes the unquoted SQL keyword NULL, while a set date is quoted in
            // the form ToStringAccessDB produces.
            if (p.Birthday == null)
                nv.Add(BIRTHDAY_FD, "NULL");
            else
                nv.Add(BIRTHDAY_FD, "'" + p.Birthday.Value.ToStringAccessDB() + "'");

            nv.Add(BIR_REMIND_FD, p.BirRemind.ToString());

            nv.Add(CONTACT_FD, "'" + DAHelper.FilterStr(p.Contact) + "'");
            nv.Add(WEB_FD, "'" + DAHelper.FilterStr(p.Web) + "'");
            nv.Add(REMARK_FD, "'" + DAHelper.FilterStr(p.Remark) + "'");
            // New entries get the number after the current maximum, so Get, which sorts by SortNO
            // descending, lists them first.
            nv.Add(SORT_NO_FD, this.GetMaxSortNO());

            return DAHelper.ExecNonQuery(DALHelper.GetInsertSql(PERORG_TB, nv));
           
        }

        #endregion

        #region Edit

        /// <summary>
        /// Passing the entry's own Id lets it keep its current name while rejecting a name held by
        /// any other entry. The type and sort number are not part of this update.
        /// </summary>
        public int Edit(ref PerOrgInfo p, bool isEditName)
        {
            if (HaveName(p.Name, p.Id))
            {
                return -2;
            }

            List<string> sl = new List<string>();
            NameValueCollection nv = new NameValueCollection();

            nv.Add(NAME_FD, "'" + DAHelper.FilterStr(p.Name) + "'");

            if (p.Birthday == null)
                nv.Add(BIRTHDAY_FD, "NULL");
            else
                nv.Add(BIRTHDAY_FD, "'" + p.Birthday.Value.ToStringAccessDB() + "'");

            nv.Add(BIR_REMIND_FD, p.BirRemind.ToString());
            nv.Add(CONTACT_FD, "'" + DAHelper.FilterStr(p.Contact) + "'");
            nv.Add(WEB_FD, "'" + DAHelper.FilterStr(p.Web) + "'");
            nv.Add(REMARK_FD, "'" + DAHelper.FilterStr(p.Remark) + "'");
            nv.Add(U_TIME_FD, "Now()");

            sl.Add(DALHelper.GetUpdateSql("tbPerOrg", nv, "where PerOrgID='" + DAHelper.FilterStr(p.Id) + "'"));

            // Records keep a copy of the name in OccuPerName, so a rename is copied into them in
            // the same transaction when isEditName is set. Otherwise those copies keep the old
            // name.
            if (isEditName)
            {
                sl.Add("update tbRecord set OccuPerName='" + DAHelper.FilterStr(p.Name) + "' where OccuPerID='" + DAHelper.FilterStr(p.Id) + "';");
            }


            string err;
            int n = DAHelper.ExecTranBySql(sl, out err);

            if (n == -1)
            {
                return 0;
            }

            return 1;
           
        }

        #endregion
        #region Delete
        /// <summary>
        /// 删除人员生日提醒计划及其计划项
        /// </summary>
        static string[] GetDelAwakeBirthSql(string id)
        {
            // Plan items are deleted first because their delete finds the plans through a subquery
            // on tbPlan; removing the plans first would leave the items behind. id is pasted into
            // the SQL as is, so callers pass it already filtered.
            return new[] {
                "delete from tbPlanItem where PlanID in(select PlanID from tbPlan where PlanType="+((int)emPlanType.AwakeBirth).ToString("D")+" and AccMainID='"+id+"');",
                "delete from tbPlan where PlanType=" + ((int)emPlanType.AwakeBirth).ToString("D") + " and AccMainID='" + id + "';" };
        }

        /// <summary>
        /// 删除成功返回1, 被引用返回-2, 其他返回0
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int DelOne(string ID)
        {
            // The reference check runs before the transaction, using the raw ID. Only unreferenced
            // entries reach the deletes, which also remove tbUser rows whose PerID matches.
            if (IsUsered(ID))
                return -2;

            string id = DAHelper.FilterStr(ID);
            List<string> sqls = new List<string>();
            sqls.AddRange(GetDelAwakeBirthSql(id));
            sqls.Add("delete from tbPerOrg where PerOrgID='" + id + "';");
            sqls.Add("delete from tbUser where PerID='" + id + "';");

            string err;
            int n = DAHelper.ExecTranBySql(sqls, out err);
            if (n != 1)
            {
                return 0;
            }

            return 1;          
        }


       
        #endregion
        #region Get

        /// <summary>
        /// 获取某个类型 个人与单位
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public IList<PerOrgInfo> Get(emPerOrgType t)
        {
            // Largest sort numbers come first, the opposite of the currency list. The reader below
            // depends on this bracketed column order.
            string sql = "select [PerOrgID],[PerOrgName],[PerOrgType],[Birthday],[BirRemind],[Contact],[Remark],[Web],[SortNO],[CreateTime],[UpdateTime] from tbPerOrg where PerOrgType=" + ((int)t).ToString("D") + " order by SortNO desc;";

            List<PerOrgInfo> list = new List<PerOrgInfo>();

            #region get Add list
            System.Data.Common.DbDataReader dr= DAHelper.GetDataReader(sql);
            while (dr.Read())
            {
                DateTime? birthday;
                // A database null reads as an empty string through ToString and is mapped to null,
                // instead of calling GetDateTime on it.
                string birt = dr[3].ToString();
                if (birt == string.Empty)
                {
                    birthday = null;
                }
                else
                {
                    birthday = dr.GetDateTime(3);
                }
                
                list.Add(new PerOrgInfo(
                    dr.GetString(0), dr.GetString(1), (emPerOrgType)dr.GetByte(2),birthday, dr.GetBoolean(4),
                    dr[5].ToString(), dr[6].ToString(), dr[7].ToString(),
                    dr.GetInt32(8),
                    dr.GetDateTime(9), dr.GetDateTime(10)));
               
            }
            dr.Close(); dr.Dispose(); 
           #endregion
            
            return list;
        }

       

        /// <summary>
        /// 根据ID取某单位或个人
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public PerOrgInfo GetOne(string ID)
        {

            // Id comes from the argument, SortNO is not loaded, and Birthday is set only when the
            // column is not empty. The direct casts need the type column to come back as a byte,
            // the flag as bool and the times as DateTime.
            string sql = "select * from tbPerOrg where PerOrgID='" + DAHelper.FilterStr(ID) + "'";
            System.Data.DataRowView row = DAHelper.GetRowBySql(sql);
            if (row == null)
                return null;

            PerOrgInfo p = new PerOrgInfo();
            p.Id = ID;
            p.Name = row[NAME_FD].ToString();
            p.TheType = (emPerOrgType)(byte)row[TYPE_FD];
            p.Remark = row[REMARK_FD].ToString();
            p.Contact = row[CONTACT_FD].ToString();
            p.Web = row[WEB_FD].ToString();
            p.CreateTime = (DateTime)row[C_TIME_FD];
            p.UpdateTime = (DateTime)row[U_TIME_FD];


            p.BirRemind = (bool)row[BIR_REMIND_FD];
            if (row[BIRTHDAY_FD].ToString() != string.Empty)
            {
                p.Birthday = (DateTime)row[BIRTHDAY_FD];
            }
           

            return p;
        }

        /// <summary>
        ///  ID是否已有数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsHas(string id)
        {
            // As in both HaveName overloads, a null from DAHelper.ExecScalar means no row matched.
            string sql = "select * from tbPerOrg where PerOrgID='" + DAHelper.FilterStr(id) + "';";
            if (DAHelper.ExecScalar(sql) == null)
                return false;

            return true;
        }

        /// <summary>
        /// 人或单位是否已有同名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool HaveName(string name)
        {
            string sql = "select * from tbPerOrg where PerOrgName='" + DAHelper.FilterStr(name) + "';";
            if (DAHelper.ExecScalar(sql) == null)
                return false;
            return true;
        }

        public bool HaveName(string name, string ID)
        {
            // Skips the row with the given ID, so Edit can keep an entry's own name; any other
            // entry with this name makes the result true.
            string sql = "select * from tbPerOrg where PerOrgName='" + DAHelper.FilterStr(name) + "' and PerOrgID<>'" + DAHelper.FilterStr(ID) + "';";
            if (DAHelper.ExecScalar(sql) == null)
                return false;
            return true;
        }

     
        #endregion

        #region SortNo

        /// <summary>
        /// 单位人最大排序号
        /// </summary>
        /// <returns></returns>
        string GetMaxSortNO()
        {
            // On an empty table max returns DBNull, whose ToString is empty, so numbering starts
            // at 1. A maximum of 7 gives "8". The result is text because Add puts it unquoted into
            // the insert.
            string maxStr = DAHelper.ExecScalar("select max(SortNO) from tbPerOrg;").ToString();
            int max = maxStr == string.Empty ? 0 : int.Parse(maxStr);
            max++;
            return max.ToString();
        }


        /// <summary>
        /// 设置人或单位顺序号
        /// </summary>
        /// <param name="id1"></param>
        /// <param name="sortNo1"></param>
        /// <param name="id2"></param>
        /// <param name="sortNo2"></param>
        /// <returns></returns>
        public bool SortSet(string id1, string sortNo1, string id2, string sortNo2)
        {
           
                int s1, s2;
                // Both numbers are parsed before any SQL is built. An unparsable value returns
                // false with no change; otherwise the two updates commit together.
                if (!int.TryParse(sortNo1, out s1) || !int.TryParse(sortNo2, out s2))
                    return false;

                List<string> sl = new List<string>();
                sl.Add("update tbPerOrg set SortNO=" + s1.ToString() + " where PerOrgID='" + DAHelper.FilterStr(id1) + "';");
                sl.Add("update tbPerOrg set SortNO=" + s2.ToString() + "  where PerOrgID='" + DAHelper.FilterStr(id2) + "';");

                string err;
               int n=DAHelper.ExecTranBySql(sl, out err);

                return n == 1;
           
        }
        #endregion

        #region 被引用

        /// <summary>
        /// 单位或人是否被引用
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool IsUsered(string ID)
        {
            string id = DAHelper.FilterStr(ID);
            // Checks accounts (as owner or organization), insurance accounts (as insured or
            // previously insured), records and plans in that order, and returns true at the first
            // match.
            string sql = "select * from TBAccount where OwnerID='" + id + "' or OrganID='" + id + "';";
            if (DAHelper.ExecScalar(sql) != null)
                return true;

            sql = "select * from TBAccInsureExt where IsePerId='" + id + "' or WasIsePerId='" + id + "';";
            if (DAHelper.ExecScalar(sql) != null)
                return true;

            sql = "select OccuPerID from tbRecord where OccuPerID='" + id + "';";
            if (DAHelper.ExecScalar(sql) != null)
                return true;

            // Only tbPlan.OccuPerID is checked here; the birthday-reminder plans that DelOne
            // removes are matched by AccMainID.
            sql = "select OccuPerID from tbPlan where OccuPerID='" + id + "';";
            if (DAHelper.ExecScalar(sql) != null)
                return true;

            return false;
        }

        /// <summary>
        /// 合并人或单位,已确认不重名
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool Unite(PerOrgInfo from, PerOrgInfo to,emPerOrgType t)
        {
            string toId = DAHelper.FilterStr(to.Id);
            string fromId = DAHelper.FilterStr(from.Id);
            List<string> sl = new List<string>();
            // Records receive both the target's id and its name, because they carry their own copy
            // of the name.
            sl.Add("update tbRecord set [OccuPerID]='" + toId + "',OccuPerName='" + DAHelper.FilterStr(to.Name) + "' where [OccuPerID]='" + fromId + "';");
            sl.Add("update tbPlan set [OccuPerID]='" + toId + "' where [OccuPerID]='" + fromId + "';");
            // The source's birthday reminder goes with its entry, as on delete: the birthday is kept
            // on the entry's own row, and the target keeps its own.
            sl.AddRange(GetDelAwakeBirthSql(fromId));

            sl.Add("update TBAccInsureExt set [IsePerId]='" + toId + "' where [IsePerId]='" + fromId + "';");
            sl.Add("update TBAccInsureExt set [WasIsePerId]='" + toId + "' where [WasIsePerId]='" + fromId + "';");

            sl.Add("update TBAccount set [OwnerID]='" + toId + "' where [OwnerID]='" + fromId + "';");
            sl.Add("update TBAccount set [OrganID]='" + toId + "' where [OrganID]='" + fromId + "';");

            // The source row is deleted only after every reference above has been moved to the
            // target, all within the same transaction.
            sl.Add("delete from tbPerOrg where [PerOrgID]='" + fromId + "';");
            if (t == emPerOrgType.Finance)
            {
                // For Finance entries, the source's tbUser rows move to the target only when
                // UserDAL finds no user for it; otherwise they are deleted. This lookup runs
                // before the transaction and outside it.
                if (new UserDAL().GetOne(to.Id) == null)
                    sl.Add("update tbUser set PerID='" + toId + "' where PerID='" + fromId + "';");
                else
                    sl.Add("delete from tbUser where PerID='" + fromId + "';");
            }

            string err;
            int n = DAHelper.ExecTranBySql(sl, out err);

            return n == 1;
        }
        #endregion

    }
}

/*
 * Reads and changes categories in tbCateInOut and keeps the tables that refer to them in step. Add
 * and Edit return -2 when another category already has the name. Del refuses a category that
 * records or plans use, or that has children. Unite points every reference from one category at
 * another before deleting it. Multi-statement changes are sent as one ExecTranBySql batch, where 1
 * means success. The internal column constants are shared with AdminDAL.
 */
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data.Common;
using Selvetix.Comm.DBAccessComm;
using System.Collections.Specialized;
using Selvetix.Tally.DataInfo;
using System.Data;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// CateDAL 处理 tbCateInOut 数据表
    /// </summary>
    public sealed class CateDAL
    {
        #region Construct

        #region Constant

        /// <summary>
        /// The internal constants are also used by AdminDAL.GetInsertCateStr, so renaming one
        /// changes the upgrade inserts as well as the queries here.
        /// </summary>
        internal const string CATE_TB = "tbCateInOut";

        internal const string ID_FD = "CateID";
        internal const string NAME_FD = "CateName";
        internal const string PARENT_FD = "ParentID";
        internal const string TYPE_FD = "CateType";
        internal const string LEV_FD = "CateLevel";
        internal const string SORT_FD = "SortNO";
        const string REMARK_FD = "Remark";
        internal const string SYS_HIDE_FD = "sysHide";
        internal const string USER_HIDE_FD = "userHide";

        const string SYS_FD = "IsSys";
        internal const string DEBT_FD = "IsDebt";
        const string C_TIME_FD = "CreateTime";
        const string U_TIME_FD = "UpdateTime";

        #endregion

        #endregion Construct

        #region Public Methods

        /// <summary>
        /// 得到所有分类
        /// </summary>
        /// <returns>分类集合</returns>
        public IList<CateInfo> GetAll()
        {
            // Ordering by CateType, then CateLevel, then SortNO returns each type's categories
            // level by level, in their stored order.
            string sql = "select [CateID],[CateName],[ParentID],[CateType],[CateLevel],[SortNO],"
                + "[Remark],[userHide],[sysHide],[IsSys],[IsDebt],[CreateTime],[UpdateTime] "
                + "from tbCateInOut order by CateType asc,CateLevel asc,SortNO asc;";

            List<CateInfo> ls = new List<CateInfo>();
            DbDataReader reader = DAHelper.GetDataReader(sql);
            while (reader.Read())
            {

                // Columns are read by ordinal, so the select list must stay in step with the
                // constructor's parameters. CateType and CateLevel come back as bytes and SortNO
                // as a 32-bit integer. The typed getters need each column to be non-null.
                ls.Add(
                    new CateInfo(
                        reader.GetString(0)
                        , reader.GetString(1)
                        , reader.GetString(2)
                        , (emCateType)reader.GetByte(3)
                        , reader.GetByte(4)
                        , reader.GetInt32(5)
                        , reader.GetString(6)
                        , reader.GetBoolean(7)
                        , reader.GetBoolean(8)
                        , reader.GetBoolean(9)

                        , reader.GetBoolean(10)
                        , reader.GetDateTime(11)
                        , reader.GetDateTime(12)
                        )
                );
            }
            reader.Close();
            reader.Dispose();
            return ls;
        }

        /// <summary>
        /// Returns -2 when the name is taken; otherwise it returns ExecNonQuery's result, which is
        /// 1 for one inserted row. c is passed by ref and receives its new GUID Id here, so the
        /// caller holds the stored id.
        /// </summary>
        public int Add(ref CateInfo c)
        {
            if (HaveName(c.Name))
                return -2;

            // The new category sorts after all existing ones: with a current maximum SortNO of 121
            // it gets 122.
            int sort = (int)DAHelper.ExecScalar("select max(SortNO) from tbCateInOut;");
            sort++;
            c.Id = DAHelper.GetGuid();
            NameValueCollection nvc = new NameValueCollection();

            // The collection holds ready SQL literals: text is wrapped in quotes, while numbers
            // and booleans go in bare.
            nvc.Add(ID_FD, "'" + c.Id + "'");
            nvc.Add(NAME_FD, "'" + DAHelper.FilterStr(c.Name) + "'");
            nvc.Add(PARENT_FD, "'" + DAHelper.FilterStr(c.ParentId) + "'");
            nvc.Add(TYPE_FD, ((byte)c.CateType).ToString("D"));
            nvc.Add(SORT_FD, sort.ToString());
            nvc.Add(LEV_FD, c.Level.ToString());
            nvc.Add(USER_HIDE_FD, c.UserHide.ToString());
            nvc.Add(REMARK_FD, "'" + DAHelper.FilterStr(c.Remark) + "'");
            nvc.Add(SYS_HIDE_FD, c.SysHide.ToString());
            nvc.Add(SYS_FD, c.IsSys.ToString());
            nvc.Add(DEBT_FD, c.IsDebt.ToString());
            return DAHelper.ExecNonQuery(DALHelper.GetInsertSql(CATE_TB, nvc));
        }


        /// <summary>
        /// 修改分类,使用事务DAL 解决父子分类问题
        /// </summary>
        /// <param name="c">分类</param>
        /// <returns>是否修改成功</returns>
        public int Edit(CateInfo c, byte oldLev)
        {
            // The name check ignores c.Id itself. Only name, remark, userHide, level and parent
            // are written, so type and sort number stay as stored. The result is ExecTranBySql's
            // value, 1 on success.
            if (HaveName(c.Name, c.Id))
                return -2;

            List<string> ls = new List<string>();

            // When the category moves to a deeper level, its children are handed to its new parent
            // first, in the same batch. For example, making a level-1 category a child of P turns
            // its former children into children of P. Their own CateLevel is not changed.
            if (oldLev < c.Level)
                ls.Add("update tbCateInOut set ParentID='" + DAHelper.FilterStr(c.ParentId) + "' where ParentID='" + DAHelper.FilterStr(c.Id) + "';");

            NameValueCollection nvc = new NameValueCollection();
            nvc.Add(NAME_FD, "'" + DAHelper.FilterStr(c.Name) + "'");
            nvc.Add(REMARK_FD, "'" + DAHelper.FilterStr(c.Remark) + "'");
            nvc.Add(USER_HIDE_FD, c.UserHide.ToString());
            nvc.Add(LEV_FD, c.Level.ToString());
            nvc.Add(PARENT_FD, "'" + DAHelper.FilterStr(c.ParentId) + "'");

            ls.Add(DALHelper.GetUpdateSql(CATE_TB, nvc, "where CateID='" + DAHelper.FilterStr(c.Id) + "'"));

            string err;
            return DAHelper.ExecTranBySql(ls, out err);
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="Id">分类ID</param>
        /// <returns>是否删除成功</returns>
        public int Del(string Id)
        {
            // Usage is checked before children, so a category that is both used and a parent
            // returns -2, not -1. A return of 1 means deleted, and 0 means the batch failed.
            if (this.IsUsered(Id))
                return -2;
            if (HaveChild(Id))
                return -1;

            List<string> ls = new List<string>();
            string id = DAHelper.FilterStr(Id);
            ls.Add("delete from tbCateInOut where CateID='" + id + "';");
            // The category's budget rows go in the same batch, so no budget is left on a deleted
            // id.
            ls.Add("delete from tbBudget where BCateID='" + id + "';");

            string err;
            if (DAHelper.ExecTranBySql(ls, out err) != 1)
                return 0;
            return 1;
        }

        /// <summary>
        /// Writes two sort numbers in one batch, for example when two categories swap places.
        /// int.Parse reduces each value to plain digits, and a non-numeric value throws before any
        /// SQL runs.
        /// </summary>
        public bool SetSort(string id1, string sortNo1, string id2, string sortNo2)
        {
            List<string> ls = new List<string>();

            ls.Add("update tbCateInOut set SortNO=" + int.Parse(sortNo1).ToString() + " where CateID='" + DAHelper.FilterStr(id1) + "';");
            ls.Add("update tbCateInOut set SortNO=" + int.Parse(sortNo2).ToString() + " where CateID='" + DAHelper.FilterStr(id2) + "';");

            string err;

            return DAHelper.ExecTranBySql(ls, out err) == 1;
        }

        public bool SetUserHide(string id, bool isHide)
        {
            string sql = "update tbCateInOut set userHide=" + isHide.ToString()
                + " where CateID='" + DAHelper.FilterStr(id) + "';";
            // True only when exactly one row changed, so an unknown id gives false.
            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// 合并分类
        /// </summary>
        /// <param name="from">被合并掉的那个分类</param>
        /// <param name="to">保留的分类</param>
        /// <returns></returns>
        public bool Unite(CateInfo from, CateInfo to)
        {
            // Refuses to merge into a direct child of from, because from is deleted and its
            // children re-parented below. System categories are never merged away.
            if (to.ParentId == from.Id)
                return false;

            if (from.IsSys)
                return false;

            string fromId = DAHelper.FilterStr(from.Id);
            string toId = DAHelper.FilterStr(to.Id);
            // Children of from go to to's parent when to is below level 1. For example, with to at
            // level 2 under P, they move under P; with to at level 1, they move under to itself.
            // All statements run as one batch.
            List<string> sqls = new List<string>();
            // 修改分类的父类
            if (to.Level == 1)
                sqls.Add("update " + CATE_TB + " set ParentID='" + toId + "' where ParentID='" + fromId + "';");
            else
                sqls.Add("update " + CATE_TB + " set ParentID='" + DAHelper.FilterStr(to.ParentId) + "' where ParentID='" + fromId + "';");

            // 修改关联的帐目记录
            sqls.Add("update tbRecord set CateID='" + toId + "' where CateID='" + fromId + "';");

            // 修改计划
            sqls.Add("update tbPlan set CateID='" + toId + "' where CateID='" + fromId + "';");

            //删除分类的预算设置
            sqls.Add("delete from tbBudget  where BCateID='" + fromId + "';");
            //删除分类
            sqls.Add("delete from tbCateInOut  where CateID='" + fromId + "';");

            string err;
            return DAHelper.ExecTranBySql(sqls, out err) == 1;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// A null from ExecScalar is read as no matching row. Any child row makes this true.
        /// </summary>
        private bool HaveChild(string id)
        {
            string sql = "select * from " + CATE_TB + " where " + PARENT_FD + "='" + DAHelper.FilterStr(id) + "';";
            return !(DAHelper.ExecScalar(sql) == null);
        }

        /// <summary>
        /// 判断分类是否已经被使用
        /// 如果被使用,返回 true
        /// 如果没有被使用,返回 false
        /// </summary>
        /// <param name="id">被使用的ID</param>
        /// <returns></returns>
        public bool IsUsered(string id)
        {
            // 是否被流水账引用
            string sql = "select * from tbRecord where CateID='" + DAHelper.FilterStr(id) + "';";
            // Records are checked before plans, and the first reference found returns true without
            // running the plan query.
            if (DAHelper.ExecScalar(sql) != null)
                return true;

            // 是否被记划引用
            sql = "select CateID from tbPlan where CateID='" + DAHelper.FilterStr(id) + "';";
            if (DAHelper.ExecScalar(sql) != null)
                return true;

            return false;
        }

        /// <summary>
        /// 判断系统中是否已经存在name
        /// 如果条存在,返回 true
        /// 如果不存在,返回 false
        /// </summary>
        /// <param name="name">被判断的name
        /// </param>
        /// <returns></returns>
        public bool HaveName(string name)
        {
            string sql = "select * from " + CATE_TB + " where " + NAME_FD + "='" + DAHelper.FilterStr(name) + "';";
            return !(DAHelper.ExecScalar(sql) == null);
        }

        /// <summary>
        /// 判断系统中是否已经存在name(除掉Id对应的分类)
        /// 如果条存在,返回 true
        /// 如果不存在,返回 false
        /// </summary>
        /// <param name="name">被判断的name</param>
        /// <param name="Id">被排除在外的Id</param>
        /// <returns></returns>
        public bool HaveName(string name, string Id)
        {
            // Excluding the category's own id lets Edit save a category under its current name
            // without a clash.
            string sql = "select * from " + CATE_TB + " where " + NAME_FD + "='" + DAHelper.FilterStr(name) + "' and " + ID_FD + "<>'" + DAHelper.FilterStr(Id) + "';";
            return !(DAHelper.ExecScalar(sql) == null);
        }
        #endregion Private Methods

    }
}

/*
 * Manages login accounts in tbUser, each keyed by a PerID that matches a PerOrgID in tbPerOrg,
 * where the person's name is read from. Add and Edit return -2 for a logon name already taken, 0
 * when their statement does not change exactly one row, and 1 on success. Logon-name checks count
 * only rows whose PerID is longer than 10 characters. ReUser replaces the whole table in a single
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Data;
using Selvetix.Comm;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;


namespace Selvetix.Tally.DBAccess
{
    /// <summary>
	/// 表示可直接使用用户操作的数据访问类。
	/// </summary>
    public sealed class UserDAL
    {
        #region 合成sql字符串的实例变量

        internal const string User_TB = "tbUser";

        internal const string ID_FD = "PerID";
        private const string LogonName_FD = "LogonName";      
        private const string Pw_FD = "Pw";
        private const string U_TIME_FD = "UpdateTime";

        #endregion

        #region 基本用户方法

        /// <summary>
        /// 重置用户表。
        /// </summary>
        public bool ReUser(IList<UserInfo> ls, string addPerRemark)
        {
            List<string> sqlLs = new List<string>();

            // The delete and every insert run in the same transaction, so a successful run leaves
            // the table holding exactly the users in ls.
            sqlLs.Add("delete from tbUser;");
            PerOrgDAL dal = new PerOrgDAL();

            foreach (UserInfo u in ls)
            {
                // A PerId longer than 10 characters with no tbPerOrg row gets a Finance-type
                // person record. These adds run at once, outside the transaction, so they remain
                // even if that transaction fails.
                if (u.PerId.Length > 10 && !dal.IsHas(u.PerId))
                {
                    PerOrgInfo info = new PerOrgInfo();
                    info.Id = u.PerId;
                    info.Name = u.PerName;
                    info.TheType = emPerOrgType.Finance; 
                    info.Remark = addPerRemark;

                    // A failed add is retried once with a random number from 0 to 99 appended to
                    // the name, so "Desk" might become "Desk42"; the retry's result is not
                    // checked.
                    if (dal.Add(ref info) != 1)
                    {
                        info.Name += new Random().Next(100).ToString();
                        dal.Add(ref info);
                    }
                }

                sqlLs.Add(this.GetAddStr(u));
            }

            string msg;

            return DAHelper.ExecTranBySql(sqlLs, out msg) == 1;    
        }

        /// <summary>
        /// 新增一条记录，并返回执行过程中的相关状态值。
        /// -2：该记录的账号已存在 0：不成功 1：成功
        /// </summary>
        public int Add(UserInfo u)
        {
            // Checks the name against every user whose PerID is longer than 10 characters, before
            // inserting.
            if (this.IsHasLogoName(u.LogonName))
            {
                return -2;
            }

            if (DAHelper.ExecNonQuery(GetAddStr(u)) != 1)
            {
                return 0;
            }

            return 1;
        }

        private string GetAddStr(UserInfo u)
        {
            NameValueCollection cols = new NameValueCollection();
            cols.Add(ID_FD, "'" + DAHelper.FilterStr(u.PerId) + "'");
            cols.Add(LogonName_FD, "'" + DAHelper.FilterStr(u.LogonName) + "'");
            cols.Add(Pw_FD, "'" + DAHelper.FilterStr(u.Pw) + "'");
            cols.Add(U_TIME_FD, "'" + DateTime.Now.ToStringAccessDB () + "'");

            return DALHelper.GetInsertSql(User_TB, cols);             
        }
        
        /// <summary>
        /// 修改一条记录，并返回执行过程中的相关状态值。
        /// -2：该记录的账号已存在 0：不成功 1：成功
        /// </summary>
        public int Edit(UserInfo u)
        {
            // The duplicate check runs only for PerIDs longer than 10 characters and excludes the
            // user's own row. Only LogonName, Pw and UpdateTime change, and 0 is returned when no
            // row matches PerID.
            if (u.PerId.Length > 10
                    && this.IsHasLogoName(u.LogonName, u.PerId))
            {
                return -2;
            }
            
            NameValueCollection cols = new NameValueCollection();            
            cols.Add(LogonName_FD, "'" + DAHelper.FilterStr(u.LogonName) + "'");
            cols.Add(Pw_FD, "'" + DAHelper.FilterStr(u.Pw) + "'");
            cols.Add(U_TIME_FD, "'" + DateTime.Now.ToStringAccessDB() + "'");

            if (DAHelper.ExecNonQuery(DALHelper.GetUpdateSql(User_TB, cols
                   , " where PerID='" + DAHelper.FilterStr(u.PerId) + "'")) != 1)
            {
                return 0;
            }
            
            return 1;
        }
 
        /// <summary>
        /// 使用编号ID删除单条记录并返回是否删除成功。
        /// </summary>
        public bool DelOne(string ID)
        { 
            string sql = "delete from tbUser where PerID='" + DAHelper.FilterStr(ID) + "'";
            return DAHelper.ExecNonQuery(sql)==1;
        }

        /// <summary>
        /// 得到所有的记录。
        /// </summary>
        public IList<UserInfo> GetAll()
        {
            // The left join keeps users with no tbPerOrg row, whose PerName becomes "" because
            // DBNull.ToString returns an empty string. UpdateTime is cast directly, so a null time
            // throws.
            string sql = "select u.*,p.PerOrgName from tbUser as u left join tbPerOrg as p on " +
                "p.PerOrgID=u.PerID;";
            IList<UserInfo> us = new List<UserInfo>();            

            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                UserInfo u = new UserInfo();
                u.PerId = r[ID_FD].ToString();                
                u.LogonName = r[LogonName_FD].ToString();
                u.PerName = r["PerOrgName"].ToString();
                u.Pw = r[Pw_FD].ToString();
                u.UpdateTime = (DateTime)r[U_TIME_FD];
                us.Add(u);
            }
            r.Close();
            r.Dispose();
            return us;
        }
 
        /// <summary>
        /// 使用编号ID得到单条记录。
        /// </summary>
        public UserInfo GetOne(string ID)
        {
            string sql = "select * from tbUser where PerID='" + DAHelper.FilterStr(ID) + "'";
            DataRowView drv = DAHelper.GetRowBySql(sql);
            if (drv == null)
            {
                return null;
            }

            // Unlike GetAll, this does not fill PerName.
            UserInfo u = new UserInfo();
            u.PerId = drv[ID_FD].ToString();
            u.Pw = drv[Pw_FD].ToString();
            u.LogonName = drv[LogonName_FD].ToString();
            u.UpdateTime = (DateTime)drv[U_TIME_FD];

            return u;
        }
        
        /// <summary>
        /// 使用帐号名称得到职员名称。
        /// </summary>
        public string GetName(string logonName, string pw)
        {
            // Needs a matching logon name, a matching password and a linked tbPerOrg row; returns
            // "" when the query yields null.
            string sql ="select p.PerOrgName from tbUser u inner join tbPerOrg p on p.PerOrgID=u.PerID where u.LogonName='" 
                + DAHelper.FilterStr(logonName) + "' and Pw='" + DAHelper.FilterStr(pw) + "';";
            object o = DAHelper.ExecScalar(sql);
            if (o == null)
            {
                return "";
            }

            return o.ToString();
        }

        /// <summary>
        /// 用户名称是否存在，处理结果将排除当前编号的记录。
        /// </summary>
        public bool IsHasLogoName(string n, string perId)
        {
            // Excluding perId lets a user keep their own name when editing; the result is true
            // when any other qualifying row has this name.
            string sql = "select * from tbUser where LogonName='" + DAHelper.FilterStr(n)
                + "' and len(PerID)>10 and PerID<>'" + DAHelper.FilterStr(perId) + "';";

            return DAHelper.ExecScalar(sql) != null;
        }

        /// <summary>
        /// 用户名称是否存在。
        /// </summary>
        public bool IsHasLogoName(string n)
        {
            string sql = "select * from tbUser where LogonName='" + DAHelper.FilterStr(n)
                + "' and len(PerID)>10;";

            return DAHelper.ExecScalar(sql) != null ;
        }
 
        #endregion
    }
}

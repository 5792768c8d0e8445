/*
 * Creates and edits a grouping account whose members are other TBAccount rows, linked to it
 * through their ParentID column. Add and Edit each build a list of SQL statements and run them as
 * one transaction through DAHelper.ExecTranBySql, so the account row and every child link are
 * written together. A name already in use stops either method with -2 before any SQL runs.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    // 一卡通
    public sealed class AccMoreAccCardDAL : AccDAL
    {
        /// <summary>
        /// The new Id is written onto acc, so the caller can read it after the call. A rejected
        /// name returns before that, leaving acc.Id untouched; msg carries the text from the name
        /// check or from ExecTranBySql.
        /// </summary>
        public int Add(ref AccInfo acc, List<AccInfo> childAcc, out string msg)
        {
            if (this.HaveName(acc.Name))
            {
                msg = " has the name !";
                return -2;
            }

            acc.Id = DAHelper.GetGuid();

            List<string> sqlLs = new List<string>();
            sqlLs.Add(this.GetBaseAddSql(acc));
            foreach (AccInfo a in childAcc)
            {
                sqlLs.Add(this.GetUpdateChildParentIDSql(a.Id, acc.Id));
            }

           return DAHelper.ExecTranBySql(sqlLs, out msg); 
        }

        public int Edit(AccInfo a, List<AccInfo> childAcc, string oldName)
        {
            if (this.HaveName(a.Name, oldName))
            {
                return -2;
            }

            List<string> sqlLs = new List<string>();

            // Every current child is unlinked first, so accounts left out of childAcc lose their
            // link. This must come before the re-linking loop, otherwise the loop's updates would
            // be cleared again.
            sqlLs.Add("update TBAccount set ParentID='' where ParentID='" + DAHelper.FilterStr(a.Id) + "';");

            NameValueCollection cols = new NameValueCollection();
            cols.Add(ID_FD, "'" + DAHelper.FilterStr(a.Id) + "'");
            cols.Add(NAME_FD, "'" + DAHelper.FilterStr(a.Name)
                + "'");
            cols.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(a.AccNO)
                + "'");
            cols.Add(ORGAN_ID_FD, "'" + DAHelper.FilterStr(a.OrganId) + "'");
            cols.Add(REMARK_FD, "'" + DAHelper.FilterStr(a.Remark) + "'");
            cols.Add(U_TIME_FD, "now()");

            sqlLs.Add(DALHelper.GetUpdateSql(ACC_TB, cols, " where AccID='"
                + DAHelper.FilterStr(a.Id) + "'"));

            foreach (AccInfo c in childAcc)
            {
                sqlLs.Add(this.GetUpdateChildParentIDSql(c.Id, a.Id));
            }

            string msg;
            return DAHelper.ExecTranBySql(sqlLs, out msg);
        }

        private string GetUpdateChildParentIDSql(string childId, string parentId)
        {
            string sql = "Update TBAccount set ParentID='" + DAHelper.FilterStr(parentId)
                + "' where AccID='" + DAHelper.FilterStr(childId) + "';";
            return sql;
        }
    }
}

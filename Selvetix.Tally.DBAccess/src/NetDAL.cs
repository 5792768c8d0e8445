/*
 * Stores navigation entries in the TBNaviInfo table by building SQL text and handing it to
 * DAHelper to run. Add stamps a fresh id and the current time, GetUser reads every row back into
 * NaviInfo objects in stamp order, and DelOne and NaviRename act on the one row chosen by its id.
 * The const fields map NaviInfo properties to column names for the insert and the reader mapping,
 * while the select, delete and rename statements spell the table and column names out inline.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Collections.Specialized;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    public sealed class NetDAL
    {
        private const string NaviInfo_TB = "TBNaviInfo";
        private const string ID_FD = "NaviId";
        private const string Name_FD = "Name";
        private const string Url_FD = "NaviUrl";
        private const string ParentId_FD = "ParentId";
        private const string NaviType_FD = "NaviType";
        private const string IsRss_FD = "IsRss";
        private const string IsDir_FD = "IsDir";
        private const string UpdateTime_FD = "UpdateTime";
        /// <summary>
        /// Writes a new id from DAHelper.GetGuid into the caller's object through ref before
        /// inserting, so the caller gets the stored key. String values are wrapped in single quotes
        /// and booleans go in as True or False. The result is true only when exactly one row was
        /// inserted.
        /// </summary>
        public bool Add(ref NaviInfo i)
        {
            NameValueCollection fieldValues = new NameValueCollection();
            i.Id = DAHelper.GetGuid();
            fieldValues.Add(ID_FD, "'" + i.Id + "'");
            fieldValues.Add(Name_FD, "'" + DAHelper.FilterStr(i.Name) + "'");
            fieldValues.Add(Url_FD, "'" + DAHelper.FilterStr(i.Url) + "'");
            fieldValues.Add(ParentId_FD, "'" + i.ParentId + "'");
            // Stores the enum as its integer value. GetUser reads it back as a byte, so the value
            // must fit in 0 to 255.
            fieldValues.Add(NaviType_FD, ((int)i.NaviType).ToString("D"));
            fieldValues.Add(IsRss_FD, i.IsRss.ToString());
            fieldValues.Add(IsDir_FD, i.IsDir.ToString());
            fieldValues.Add(UpdateTime_FD, "'" + DateTime.Now.ToStringAccessDB() + "'");
            return (DAHelper.ExecNonQuery(DALHelper.GetInsertSql(NaviInfo_TB, fieldValues)) == 1);
        }

        /// <summary>
        /// Returns every entry, directories included, ordered by UpdateTime, which Add sets to the
        /// insert time. UpdateTime itself is not copied into the objects.
        /// </summary>
        public IList<NaviInfo> GetUser()
        {
            string sqlStr = @"select * from TBNaviInfo order by UpdateTime asc;";
            List<NaviInfo> infos = new List<NaviInfo>();
            DbDataReader reader = DAHelper.GetDataReader(sqlStr);
            while (reader.Read())
            {
                NaviInfo info = new NaviInfo();
                info.Id = reader[ID_FD].ToString();
                info.Name = reader[Name_FD].ToString();
                info.Url = reader[Url_FD].ToString();
                info.IsDir = (bool)reader[IsDir_FD];
                info.IsRss = (bool)reader[IsRss_FD];
                info.NaviType = (emNaviType)((byte)reader[NaviType_FD]);
                info.ParentId = reader[ParentId_FD].ToString();
                infos.Add(info);
            }
            reader.Close();
            reader.Dispose();
            return infos;
        }

        /// <summary>
        /// True only when exactly one row matched the id.
        /// </summary>
        public bool DelOne(string id)
        {
            string sqlStr = @"delete from TBNaviInfo where NaviId='" + DAHelper.FilterStr(id) + "';";
            return (DAHelper.ExecNonQuery(sqlStr) == 1);
        }

        /// <summary>
        /// True only when exactly one row matched the id and was renamed.
        /// </summary>
        public bool NaviRename(string id, string name)
        {
            string sqlStr = @"update TBNaviInfo set Name='" + DAHelper.FilterStr(name) + "' where NaviId='" + DAHelper.FilterStr(id) + "';";
            return (DAHelper.ExecNonQuery(sqlStr) == 1);
        }
    }
}

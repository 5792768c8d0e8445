/*
 * Keeps the catalogue of products in tbFinanceInfo on the second database, reached through
 * DALHelper.DaHelpOther. Rows are keyed by a caller-supplied ProId that Add does not generate, so
 * IsHaveFinanceInfoProId can be checked first to avoid a duplicate key. Get filters by class,
 * optionally by type and by a search key; GetUserAddAll returns only rows with IsUser set, and
 * both map rows with the same code. Edit can rename the key itself, locating the row by the old
 * ProId. Column names, Nmae included, are used exactly as they stand in the table.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    public sealed class FinanceInfoDAL
    {
        #region 字段
        internal const string FINANCE_INFO_TB = "tbFinanceInfo";
        internal const string ID_FD = "ProId";
        const string TYPE_FD = "ProType";
        const string CLASS_FD = "ProClass";
        const string CODE_FD = "Code";
        const string PY_CODE_FD = "PyCode";
        const string NAME_FD = "Nmae";
        internal const string PRICE_FD = "Price";
        const string U_TIME_FD = "UpdateTime";
        const string Is_User_FD = "IsUser";
        #endregion

        #region 初始化
        public IList<FinanceInfo> Get(emFinanceProType t, emFinanceProClass c, string key)
        {
            // Class is compared as its integer value and type by enum name; All drops the type
            // filter. A non-empty key matches as a substring of Nmae, Code or PyCode, and results
            // come ordered by type, then code.
            string sqlStr = "select * from " + FINANCE_INFO_TB + " where ProClass=" + ((int)c).ToString("D")
                + (t == emFinanceProType.All ? "" : " and ProType='" + t + "'")
                + (key == string.Empty ? "" : " and (Nmae like '%" + DALHelper.EscStr(key) + "%' or Code like '%" + DALHelper.EscStr(key) + "%' or PyCode like '%" + DALHelper.EscStr(key) + "%')")
                + " order by ProType asc,Code asc;";

            List<FinanceInfo> _list = new List<FinanceInfo>();

            DbDataReader dr = DALHelper.DaHelpOther.GetDataReader(sqlStr);

            while (dr.Read())
            {
                FinanceInfo i = new FinanceInfo();
                i.ProId = dr[ID_FD].ToString();
                i.Code = dr[CODE_FD].ToString();
                i.Name = dr[NAME_FD].ToString();
                i.Price = Decimal.Parse(dr[PRICE_FD].ToString());
                // Enum.Parse expects the stored type text to be an emFinanceProType name and
                // throws otherwise.
                i.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), dr[TYPE_FD].ToString());
                i.PyCode = dr[PY_CODE_FD].ToString();
                i.UpdateDate = (DateTime)dr[U_TIME_FD];
                // These unboxing casts need the provider to return ProClass as exactly byte and
                // IsUser as exactly bool; any other boxed type throws.
                i.ProClass = (emFinanceProClass)(byte)dr[CLASS_FD];
                i.IsUser = (bool)dr[Is_User_FD];

                _list.Add(i);
            }
            dr.Close();
            dr.Dispose();

            return _list;
        }

        public IList<FinanceInfo> GetUserAddAll()
        {
            // IsUser is a boolean column used directly as the condition, so only rows where it is
            // true come back.
            string sqlStr = "select * from " + FINANCE_INFO_TB + " where IsUser";

            List<FinanceInfo> _list = new List<FinanceInfo>();

            DbDataReader dr = DALHelper.DaHelpOther.GetDataReader(sqlStr);

            while (dr.Read())
            {
                FinanceInfo i = new FinanceInfo();
                i.ProId = dr[ID_FD].ToString();
                i.Code = dr[CODE_FD].ToString();
                i.Name = dr[NAME_FD].ToString();
                i.Price = Decimal.Parse(dr[PRICE_FD].ToString());
                i.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), dr[TYPE_FD].ToString());
                i.PyCode = dr[PY_CODE_FD].ToString();
                i.UpdateDate = (DateTime)dr[U_TIME_FD];
                i.ProClass = (emFinanceProClass)(byte)dr[CLASS_FD];
                i.IsUser = (bool)dr[Is_User_FD];

                _list.Add(i);
            }
            dr.Close();
            dr.Dispose();

            return _list;
        }

        public FinanceInfo GetOne(string proId)
        {
            string sqlStr = "select * from " + FINANCE_INFO_TB + " where ProId='" + DALHelper.EscStr(proId) + "';";

            System.Data.DataRowView row = DALHelper.DaHelpOther.GetRowBySql(sqlStr);
            if (row == null) return null;

            FinanceInfo i = new FinanceInfo();
            // ProId comes from the argument. IsUser is not read here, so it keeps the FinanceInfo
            // default.
            i.ProId = proId;
            i.Code = row[CODE_FD].ToString();
            i.Name = row[NAME_FD].ToString();
            i.Price = Decimal.Parse(row[PRICE_FD].ToString());
            i.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), row[TYPE_FD].ToString());
            i.PyCode = row[PY_CODE_FD].ToString();
            i.ProClass = (emFinanceProClass)(byte)row[CLASS_FD];

            i.UpdateDate = (DateTime)row[U_TIME_FD];

            return i;
        }

        public bool Add(FinanceInfo i)
        {
            System.Collections.Specialized.NameValueCollection nv = new System.Collections.Specialized.NameValueCollection();

            nv.Add(ID_FD, "'" + DALHelper.EscStr(i.ProId) + "'");
            nv.Add(TYPE_FD, "'" + i.ProType + "'");
            nv.Add(NAME_FD, "'" + DAHelper.FilterStr(i.Name) + "'");
            nv.Add(CODE_FD, "'" + DAHelper.FilterStr(i.Code) + "'");
            nv.Add(PY_CODE_FD, "'" + DAHelper.FilterStr(i.PyCode) + "'");
            nv.Add(PRICE_FD, i.Price.ToString());
            nv.Add(CLASS_FD, ((int)i.ProClass).ToString("D"));
            // bool.ToString writes the literal True or False.
            nv.Add(Is_User_FD, i.IsUser.ToString());
            nv.Add(U_TIME_FD, "now()");

            string sqlstr = DALHelper.GetInsertSql(FINANCE_INFO_TB, nv);

            return DALHelper.DaHelpOther.ExecNonQuery(sqlstr) == 1;
        }

        /// <summary>
        /// Counts rows with this ProId; Add itself inserts whatever ID it is given.
        /// </summary>
        public bool IsHaveFinanceInfoProId(string proId)
        {
            return Int32.Parse(DALHelper.DaHelpOther.ExecScalar("select count(*) from " + FINANCE_INFO_TB + " where ProId='" + DALHelper.EscStr(proId) + "';").ToString()) > 0;
        }

        public bool DelClassAll(emFinanceProClass t)
        {
            string sqlstr = "delete from " + FINANCE_INFO_TB + " where ProClass=" + ((int)t).ToString("D") + ";";

            // Any failure is swallowed and reported as false, and true does not mean that any row
            // was removed.
            try
            {
                DALHelper.DaHelpOther.ExecNonQuery(sqlstr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool Del(string infoId)
        {
            string sqlstr = "delete from " + FINANCE_INFO_TB + " where ProId='" + DALHelper.EscStr(infoId) + "';";

            // True only when exactly one row was deleted.
            return DALHelper.DaHelpOther.ExecNonQuery(sqlstr) == 1;
        }

        public bool Edit(FinanceInfo i, string newProId)
        {
            System.Collections.Specialized.NameValueCollection nv = new System.Collections.Specialized.NameValueCollection();

            // The key column is set only when it changes. The WHERE clause still uses the old
            // i.ProId, so the row is found before it is renamed.
            if (i.ProId != newProId) nv.Add(ID_FD, "'" + DALHelper.EscStr(newProId) + "'");
            nv.Add(NAME_FD, "'" + DAHelper.FilterStr(i.Name) + "'");
            nv.Add(CODE_FD, "'" + DAHelper.FilterStr(i.Code) + "'");
            nv.Add(PY_CODE_FD, "'" + DAHelper.FilterStr(i.PyCode) + "'");
            nv.Add(PRICE_FD, i.Price.ToString());
            // Type, class and IsUser are not part of the update and keep their stored values.
            nv.Add(U_TIME_FD, "now()");
            string sqlstr = DALHelper.GetUpdateSql(FINANCE_INFO_TB, nv, " where ProId='" + DALHelper.EscStr(i.ProId) + "'");
            return DALHelper.DaHelpOther.ExecNonQuery(sqlstr) == 1;
        }
        #endregion
    }
}

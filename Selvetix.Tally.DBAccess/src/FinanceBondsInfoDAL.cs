/*
 * Stores bond product definitions in tbFinanceBondsInfo through the static DAHelper, joining
 * tbPerOrg to fill in the organisation name on reads. Get and GetOne map rows the same way, except
 * that Get takes the product type from its argument while GetOne parses it from the stored name.
 * Add and Edit share BuildNameValue for the editable columns. Only Add writes ProId, MoneyName and
 * ProType, so an edit never changes them. Del refuses to remove a product that TBInvProduct still
 * references.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Collections.Specialized;

using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    public sealed class FinanceBondsInfoDAL
    {
        #region 字段
        internal const string FnBondsInfo_TB = "tbFinanceBondsInfo";
        internal const string ProId_FD = "ProId";
        internal const string Money_FD = "MoneyName";
        internal const string ProName_FD = "ProName";
        internal const string ProType_FD = "ProType";
        internal const string OrgId_FD = "OrgId";
        internal const string BeginDate_FD = "BeginDate";
        internal const string EndDate_FD = "EndDate";
        internal const string Period_FD = "Period";
        internal const string PeriodType_FD = "PeriodType";
        internal const string Rates_FD = "Rates";
        internal const string InterestPeriod_FD = "InterestPeriod";
        const string U_TIME_FD = "UpdateTime";
        #endregion

        #region 初始化

        public IList<FinanceBondsInfo> Get(emFinanceProType t, string key)
        {
            // The type is written by enum name inside quotes, matching how Add stores it. An empty
            // key skips the name filter; a null key still adds it, with EscStr turning null into
            // an empty pattern.
            string sqlStr = "select i.*,o.PerOrgName from " + FnBondsInfo_TB + " as i left join tbPerOrg as o on i.OrgId=o.PerOrgID where ProType='" + t + "'" + (key == string.Empty ? "" : " and ProName like '%" + DALHelper.EscStr(key) + "%'") + ";";

            List<FinanceBondsInfo> _list = new List<FinanceBondsInfo>();

            DbDataReader dr = DAHelper.GetDataReader(sqlStr);

            while (dr.Read())
            {
                FinanceBondsInfo i = new FinanceBondsInfo();
                i.ProId = dr[ProId_FD].ToString();
                i.BeginDate = (DateTime)dr[BeginDate_FD];
                i.Period = int.Parse(dr[Period_FD].ToString());
                // PeriodType is stored as its integer value and read back through byte, so it must
                // fit 0 to 255.
                i.PeriodType = (emPeriodType)byte.Parse(dr[PeriodType_FD].ToString());
                if (!(dr[EndDate_FD] is DBNull)) i.EndDate = (DateTime)dr[EndDate_FD];
                i.InterestPeriod = int.Parse(dr[InterestPeriod_FD].ToString());
                i.MoneyName = dr[Money_FD].ToString();
                i.OrgId = dr[OrgId_FD].ToString();
                // The left join leaves PerOrgName null for an unmatched OrgId, and ToString turns
                // that into an empty name.
                i.OrgName = dr["PerOrgName"].ToString();
                i.ProName = dr[ProName_FD].ToString();
                i.ProType = t;
                i.Rates = Decimal.Parse(dr[Rates_FD].ToString());

                i.UpdateTime = (DateTime)dr[U_TIME_FD];

                _list.Add(i);
            }
            dr.Close();
            dr.Dispose();

            return _list;
        }

        public FinanceBondsInfo GetOne(string proId)
        {
            string sqlStr = "select i.*,o.PerOrgName from " + FnBondsInfo_TB + " as i left join tbPerOrg as o on i.OrgId=o.PerOrgID where ProId='" + DALHelper.EscStr(proId) + "';";

            System.Data.DataRowView row = DAHelper.GetRowBySql(sqlStr);

            // A null row means no product has this ID.
            if (row == null) return null;

            FinanceBondsInfo i = new FinanceBondsInfo();
            i.ProId = row[ProId_FD].ToString();
            i.BeginDate = (DateTime)row[BeginDate_FD];
            i.Period = int.Parse(row[Period_FD].ToString());
            i.PeriodType = (emPeriodType)byte.Parse(row[PeriodType_FD].ToString());
            if (!(row[EndDate_FD] is DBNull)) i.EndDate = (DateTime)row[EndDate_FD];
            i.InterestPeriod = int.Parse(row[InterestPeriod_FD].ToString());
            i.MoneyName = row[Money_FD].ToString();
            i.OrgId = row[OrgId_FD].ToString();
            i.OrgName = row["PerOrgName"].ToString();
            i.ProName = row[ProName_FD].ToString();
            i.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), row[ProType_FD].ToString());
            i.Rates = Decimal.Parse(row[Rates_FD].ToString());

            i.UpdateTime = (DateTime)row[U_TIME_FD];

            return i;
        }

        /// <summary>
        /// The ID is generated here and handed back to the caller through ref.
        /// </summary>
        public bool Add(ref FinanceBondsInfo i)
        {
            i.ProId = DAHelper.GetGuid();

            NameValueCollection nv = BuildNameValue(i);

            nv.Add(ProId_FD, "'" + i.ProId + "'");
            nv.Add(Money_FD, "'" + DALHelper.EscStr(i.MoneyName) + "'");
            nv.Add(ProType_FD, "'" + i.ProType + "'");

            string sqlstr = DALHelper.GetInsertSql(FnBondsInfo_TB, nv);

            return DAHelper.ExecNonQuery(sqlstr) == 1;

        }

        /// <param name="proId"></param>
        /// <returns>-1：有投资产品在用，未删除</returns>
        public int Del(string proId)
        {
            // Returns -1 without deleting when any investment product still uses this ID.
            int ret = int.Parse(DAHelper.ExecScalar("select count(*) from TBInvProduct where ProId='" + DALHelper.EscStr(proId) + "';").ToString());
            if (ret > 0) return -1;

            string sqlstr = "delete from " + FnBondsInfo_TB + " where ProId='" + DALHelper.EscStr(proId) + "';";
            // Otherwise returns the number of rows deleted, which is 0 when the ID does not exist.
            return DAHelper.ExecNonQuery(sqlstr);
        }

        public bool Edit(FinanceBondsInfo i)
        {
            NameValueCollection nv = BuildNameValue(i);
            string sqlstr = DALHelper.GetUpdateSql(FnBondsInfo_TB, nv, " where ProId='" + DALHelper.EscStr(i.ProId) + "'");
            return DAHelper.ExecNonQuery(sqlstr) == 1;
        }

        NameValueCollection BuildNameValue(FinanceBondsInfo i)
        {
            NameValueCollection nv = new NameValueCollection();

            nv.Add(ProName_FD, "'" + DAHelper.FilterStr(i.ProName) + "'");
            nv.Add(BeginDate_FD, "'" + i.BeginDate.ToStringAccessDB() + "'");
            nv.Add(Period_FD, i.Period.ToString());
            nv.Add(PeriodType_FD, ((int)i.PeriodType).ToString("D"));
            // EndDate is written only when it is set, so an Edit with a null EndDate leaves the
            // stored value unchanged rather than clearing it.
            if (i.EndDate != null) nv.Add(EndDate_FD, "'" + i.EndDate.Value.ToStringAccessDB() + "'");
            nv.Add(InterestPeriod_FD, i.InterestPeriod.ToString());
            nv.Add(OrgId_FD, "'" + DALHelper.EscStr(i.OrgId) + "'");
            nv.Add(Rates_FD, i.Rates.ToString());
            // now() is evaluated by the database, so UpdateTime follows the database's clock
            // rather than DateTime.Now.
            nv.Add(U_TIME_FD, "now()");

            return nv;
        }
        #endregion
    }
}

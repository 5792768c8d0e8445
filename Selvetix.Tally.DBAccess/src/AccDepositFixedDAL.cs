/*
 * Stores and reads fixed-deposit accounts, each kept as a base row in the shared account table
 * plus an extension row in TBAccDepositFixedExt under the same AccID. Add and Tran create the pair
 * of rows, and the Edit* methods update it. Each of these collects its SQL statements in a list
 * and passes the whole list to DAHelper.ExecTranBySql, so the base row, the extension row and any
 * plan rows are written in one call. Plans are linked to the account either through
 * GetAddPlanSqlSetOutAcc or through the inherited GetAddPlanSql, depending on the fixed type.
 * GetList and GetOne read the joined tables back into AccDepositFixedInfo objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;
using System.Data;
using System.Data.Common;

namespace Selvetix.Tally.DBAccess
{
    public sealed class AccDepositFixedDAL : AccDAL
    {
        /// <summary>
        /// Table and column names serve as keys in the insert and update collections and in reader
        /// lookups, so each string must match the database exactly; the internal ones are also
        /// visible to other types in this assembly.
        /// </summary>
        internal const string ACC_FIX_TB = "TBAccDepositFixedExt";
        const string ACC_FIX_TYPE_FD = "AccFixType";
        const string ACC_FIX_PERIOD_FD = "Period";
        internal const string ACC_FIX_RATE_FD = "Rate";
        const string ACC_FIX_MONEY_MONTH_FD = "MoneyMonth";
        const string ACC_FIX_ACC_MONEY_FD = "AccMoney";
        const string ACC_FIX_FREQ_FD = "Freq";
        const string ACC_FIX_ACCDEPOSIT_ID_FD = "AccDepositID";
        /// <summary>
        /// The column is spelled AutoDeopsit in the database, and this constant must keep that
        /// spelling for reads and writes to find it.
        /// </summary>
        const string ACC_FIX_AUTO_DEOPSIT_FD = "AutoDeopsit";
        internal const string ACC_FIX_RATE_TOTAL_FD = "RateTotal";
        internal const string ACC_FIX_TAX_FD = "Tax";

        #region Add
        /// <summary>
        /// Returns -2 with a message when the name is already taken, before an id is made or any
        /// SQL is built. Otherwise it returns the result of ExecTranBySql, and the caller's object
        /// keeps the newly assigned Id.
        /// </summary>
        public int Add(ref AccDepositFixedInfo acc, RecInfo inRec, RecInfo outRec, IList<PlanInfo> planList, out string msg)
        {
            if (HaveName(acc.Name))
            {
                msg = "has the name !";
                return -2;
            }
            // The id is assigned before any SQL is built so that the base row, the extension row,
            // the in/out records and the plans all use the same value.
            acc.Id = DAHelper.GetGuid();
            List<string> sqlList = new List<string>();
            sqlList.Add(base.GetBaseAddSql(acc));
            NameValueCollection table = new NameValueCollection();
            // Text values are wrapped in single quotes, while numbers and flags are inserted bare
            // through ToString. AccFixType is stored as the enum member name, which GetList and
            // GetOne turn back into the enum with Enum.Parse.
            table.Add(ID_FD, "'" + acc.Id + "'");
            table.Add(ACC_FIX_TYPE_FD, "'" + acc.AccFixType.ToString() + "'");
            table.Add(ACC_FIX_ACCDEPOSIT_ID_FD, "'" + DAHelper.FilterStr(acc.AccDepositId) + "'");
            table.Add(ACC_FIX_AUTO_DEOPSIT_FD, acc.AutoDeopsit.ToString());
            table.Add(ACC_FIX_MONEY_MONTH_FD, acc.MoneyMonth.ToString());
            table.Add(ACC_FIX_ACC_MONEY_FD, acc.AccMoney.ToString());
            table.Add(ACC_FIX_FREQ_FD, acc.Freq.ToString());
            table.Add(ACC_FIX_PERIOD_FD, acc.Period.ToString());
            table.Add(ACC_FIX_RATE_FD, acc.Rate.ToString());
            table.Add(ACC_FIX_RATE_TOTAL_FD, acc.RateTotal.ToString());
            table.Add(ACC_FIX_TAX_FD, acc.Tax.ToString());
            sqlList.Add(DALHelper.GetInsertSql(ACC_FIX_TB, table));
            sqlList.AddRange(GetAddRecInOutSql(inRec, outRec, acc.Id));
            // For these two fixed types, the plans are tied to the account through
            // GetAddPlanSqlSetOutAcc, which chooses the field by plan type. Every other type uses
            // the inherited GetAddPlanSql.
            if (acc.AccFixType == emAccDepositFixedType.存本取息 || acc.AccFixType == emAccDepositFixedType.整存零取)
            {
                sqlList.AddRange(GetAddPlanSqlSetOutAcc(planList, acc.Id));
            }
            else
            {
                sqlList.AddRange(GetAddPlanSql(planList, acc.Id));
            }
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Turns an existing account into a fixed deposit. It updates the base row's type, number,
        /// organ and parent, then inserts a new extension row under the existing acc.Id. There is
        /// no name check here, and the message from ExecTranBySql is dropped, so only the result
        /// code reaches the caller.
        /// </summary>
        public int Tran(AccDepositFixedInfo acc, IList<PlanInfo> planList)
        {
            List<string> sqlList = new List<string>();
            //bus tb
            NameValueCollection table = new NameValueCollection();
            // The enum's integer value is written as plain decimal digits through the "D" format.
            table.Add(TYPE_FD, ((int)emAccType.DepositFixed).ToString("D"));
            table.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(acc.AccNO) + "'");
            table.Add(ORGAN_ID_FD, "'" + DAHelper.FilterStr(acc.OrganId) + "'");
            table.Add(PARENT_ID_FD, "'" + DAHelper.FilterStr(acc.ParentId) + "'");

            sqlList.Add(GetEditSql(acc,table));
            //ext tb
            NameValueCollection extTable = new NameValueCollection();
            extTable.Add(ID_FD, "'" + DAHelper.FilterStr(acc.Id) + "'");
            extTable.Add(ACC_FIX_TYPE_FD, "'" + acc.AccFixType.ToString() + "'");
            extTable.Add(ACC_FIX_ACCDEPOSIT_ID_FD, "'" + DAHelper.FilterStr(acc.AccDepositId) + "'");
            extTable.Add(ACC_FIX_AUTO_DEOPSIT_FD, acc.AutoDeopsit.ToString());
            extTable.Add(ACC_FIX_MONEY_MONTH_FD, acc.MoneyMonth.ToString());
            extTable.Add(ACC_FIX_ACC_MONEY_FD, acc.AccMoney.ToString());
            extTable.Add(ACC_FIX_FREQ_FD, acc.Freq.ToString());
            extTable.Add(ACC_FIX_PERIOD_FD, acc.Period.ToString());
            extTable.Add(ACC_FIX_RATE_FD, acc.Rate.ToString());
            extTable.Add(ACC_FIX_RATE_TOTAL_FD, acc.RateTotal.ToString());
            extTable.Add(ACC_FIX_TAX_FD, acc.Tax.ToString());
            sqlList.Add(DALHelper.GetInsertSql(ACC_FIX_TB, extTable));

            //Plan
            if (acc.AccFixType == emAccDepositFixedType.存本取息 || acc.AccFixType == emAccDepositFixedType.整存零取)
            {
                sqlList.AddRange(GetAddPlanSqlSetOutAcc(planList, acc.Id));
            }
            else
            { 
                sqlList.AddRange(GetAddPlanSql(planList, acc.Id));
            }

            string msg;
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Changes the PlanInfo objects passed in, and the caller still sees those changes
        /// afterwards. A TranPlan gets the account as AccOutId, and every other plan gets it as
        /// AccMainId. PlanDAL then builds the insert statements from the updated objects.
        /// </summary>
        IList<string> GetAddPlanSqlSetOutAcc(IList<PlanInfo> ls, string depFixAccId)
        {
            // A null list gives back an empty list.
            if (ls==null)
            {
                return new List<string>();
            }
            foreach (PlanInfo p in ls)
            {
                if (p.PlanType == emPlanType.TranPlan)
                {
                    p.AccOutId = depFixAccId;
                }
                else
                {
                    p.AccMainId = depFixAccId;
                }
            }
            PlanDAL planDal = new PlanDAL();
            return planDal.GetAddSqlList(ls);
        }
        #endregion

        #region Edit

        /// <summary>
        /// Updates the begin date and the shared base fields, then tax, period, rate, rate total
        /// and the auto flag in the extension row. The plans are added through GetAddPlanSql, so
        /// the account is not set as their out account.
        /// </summary>
        public int EditZcZq(AccDepositFixedInfo a, IList<PlanInfo> planList, out string msg)
        {
            List<string> sqlList = new List<string>();
            NameValueCollection table = new NameValueCollection();
            table.Add(BEGIN_DATE_FD, "'" + a.BeginDate.ToStringAccessDB() + "'");
            sqlList.Add(GetEditBaseSql(a, table));

            NameValueCollection extTable = new NameValueCollection();
            extTable.Add(ACC_FIX_TAX_FD, ((AccDepositFixedInfo)a).Tax.ToString());
            extTable.Add(ACC_FIX_PERIOD_FD, ((AccDepositFixedInfo)a).Period.ToString());
            extTable.Add(ACC_FIX_RATE_FD, ((AccDepositFixedInfo)a).Rate.ToString());
            extTable.Add(ACC_FIX_RATE_TOTAL_FD, ((AccDepositFixedInfo)a).RateTotal.ToString());
            extTable.Add(ACC_FIX_AUTO_DEOPSIT_FD, ((AccDepositFixedInfo)a).AutoDeopsit.ToString());
            sqlList.Add(GetEditExtSql(extTable, a.Id));
            sqlList.AddRange(GetAddPlanSql(planList, a.Id));
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Only the base row is updated here: the begin date plus the fields that GetEditBaseSql
        /// adds. The extension row and the plans are left as they are.
        /// </summary>
        public int EditDhLb(AccDepositFixedInfo a, List<PlanInfo> planList, out string msg)
        {
            List<string> sqlList = new List<string>();
            NameValueCollection table = new NameValueCollection();
            table.Add(BEGIN_DATE_FD, "'" + a.BeginDate.ToStringAccessDB() + "'");
            sqlList.Add(GetEditBaseSql(a, table));
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Changes only Period and Rate in the extension row, along with the base row's begin date
        /// and shared fields.
        /// </summary>
        public int EditTzCk(AccDepositFixedInfo a, List<PlanInfo> planList, out string msg)
        {
            List<string> sqlList = new List<string>();
            NameValueCollection table = new NameValueCollection();
            table.Add(BEGIN_DATE_FD, "'" + a.BeginDate.ToStringAccessDB() + "'");
            sqlList.Add(GetEditBaseSql(a, table));

            NameValueCollection extTable = new NameValueCollection();
            extTable.Add(ACC_FIX_PERIOD_FD, a.Period.ToString());
            extTable.Add(ACC_FIX_RATE_FD, a.Rate.ToString());
            sqlList.Add(GetEditExtSql(extTable, a.Id));
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Updates the widest set of extension columns, including MoneyMonth, AccDepositID and
        /// Freq. The plans go through GetAddPlanSqlSetOutAcc, the same helper Add uses for its two
        /// listed fixed types.
        /// </summary>
        public int EditCbQx(AccDepositFixedInfo a, IList<PlanInfo> planList, out string msg)
        {
            List<string> sqlList = new List<string>();
            NameValueCollection table = new NameValueCollection();
            table.Add(BEGIN_DATE_FD, "'" + a.BeginDate.ToStringAccessDB() + "'");
            sqlList.Add(GetEditBaseSql(a, table));

            NameValueCollection extTable = new NameValueCollection();
            extTable.Add(ACC_FIX_TAX_FD, a.Tax.ToString());
            extTable.Add(ACC_FIX_MONEY_MONTH_FD, a.MoneyMonth.ToString());
            extTable.Add(ACC_FIX_PERIOD_FD, a.Period.ToString());
            extTable.Add(ACC_FIX_RATE_FD, a.Rate.ToString());
            extTable.Add(ACC_FIX_RATE_TOTAL_FD, a.RateTotal.ToString());
            extTable.Add(ACC_FIX_ACCDEPOSIT_ID_FD, "'" + DAHelper.FilterStr(a.AccDepositId) + "'");
            extTable.Add(ACC_FIX_AUTO_DEOPSIT_FD, a.AutoDeopsit.ToString());
            extTable.Add(ACC_FIX_FREQ_FD, a.Freq.ToString());
            sqlList.Add(GetEditExtSql(extTable, a.Id));
            sqlList.AddRange(GetAddPlanSqlSetOutAcc(planList, a.Id));
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Covers the same extension columns as EditCbQx except MoneyMonth and Freq. The plans are
        /// linked as main-account plans through GetAddPlanSql.
        /// </summary>
        public int EditLcZq(AccDepositFixedInfo a, IList<PlanInfo> planList, out string msg)
        {
            List<string> sqlList = new List<string>();
            NameValueCollection table = new NameValueCollection();
            table.Add(BEGIN_DATE_FD, "'" + a.BeginDate.ToStringAccessDB() + "'");
            sqlList.Add(GetEditBaseSql(a, table));

            NameValueCollection extTable = new NameValueCollection();
            extTable.Add(ACC_FIX_TAX_FD, a.Tax.ToString());
            extTable.Add(ACC_FIX_PERIOD_FD, a.Period.ToString());
            extTable.Add(ACC_FIX_RATE_FD, a.Rate.ToString());
            extTable.Add(ACC_FIX_RATE_TOTAL_FD, a.RateTotal.ToString());
            extTable.Add(ACC_FIX_ACCDEPOSIT_ID_FD, "'" + DAHelper.FilterStr(a.AccDepositId) + "'");
            extTable.Add(ACC_FIX_AUTO_DEOPSIT_FD, a.AutoDeopsit.ToString());
            sqlList.Add(GetEditExtSql(extTable, a.Id));
            sqlList.AddRange(GetAddPlanSql(planList, a.Id));
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Builds an UPDATE on the extension table for one AccID. Only the columns present in k are
        /// set, and the others keep their stored values.
        /// </summary>
        private string GetEditExtSql(NameValueCollection k, string accId)
        {
            return DALHelper.GetUpdateSql(ACC_FIX_TB, k, " where AccID='" + DAHelper.FilterStr(accId) + "'");
        }

        /// <summary>
        /// Appends the shared account columns to the caller's collection, so fields the caller
        /// added first, such as BeginDate, go into the same UPDATE. The collection is changed in
        /// place.
        /// </summary>
        private string GetEditBaseSql(AccDepositFixedInfo a, NameValueCollection k)
        {
            k.Add(NAME_FD, "'" + DAHelper.FilterStr(((AccInfo)a).Name) + "'");
            k.Add(REMARK_FD, "'" + DAHelper.FilterStr(((AccInfo)a).Remark) + "'");
            k.Add(OWNER_ID_FD, "'" + DAHelper.FilterStr(((AccInfo)a).OwnerId) + "'");
            k.Add(ORGAN_ID_FD, "'" + DAHelper.FilterStr(((AccInfo)a).OrganId) + "'");
            k.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(((AccInfo)a).AccNO) + "'");
            k.Add(PARENT_ID_FD, "'" + DAHelper.FilterStr(((AccInfo)a).ParentId) + "'");

            // now() is written into the SQL text, so the database supplies the update time when
            // the statement runs.
            k.Add(U_TIME_FD, "now()");
            return DALHelper.GetUpdateSql(ACC_TB, k, " where AccID='" + DAHelper.FilterStr(a.Id) + "'");
        }
        #endregion

        #region GetList,GetOne
        /// <summary>
        /// Joins the base and extension tables, filters with AccDAL.GetWhereStr and sorts by SortNO
        /// from high to low. Only the selected columns are read, so Rate, Tax, AccDepositId and
        /// AutoDeopsit keep their default values in the returned objects.
        /// </summary>
        public IList<AccDepositFixedInfo> GetList(string ownerId, string stateStr)
        {
            string cmdTxt = "select [a.AccID],[AccName],[MoneyName],[Balance],[State],[SortNO],"
                + "[BeginDate],[AccFixType],[RateTotal],[AccMoney],[Period],[MoneyMonth],[Freq] from TBAccount a "
                + " inner join TBAccDepositFixedExt e on a.AccID=e.AccID "
                + AccDAL.GetWhereStr(ownerId, stateStr) + " order by SortNO desc;";
            List<AccDepositFixedInfo> ls = new List<AccDepositFixedInfo>();
            DbDataReader dr = DAHelper.GetDataReader(cmdTxt);
            while (dr.Read())
            {
                AccDepositFixedInfo acc = new AccDepositFixedInfo();
                acc.Id = dr["a." + ID_FD].ToString();
                acc.Name = dr[NAME_FD].ToString();
                acc.MoneyName = (dr[MONEY_FD].ToString());
                // The direct casts need the column types to match exactly: decimal, byte for
                // State, int and DateTime. A different type, or a DBNull, throws
                // InvalidCastException.
                acc.Balance = (decimal)dr[BALANCE_FD];
                acc.State = (emAccState)((byte)dr[STATE_FD]);
                acc.SortNO = (int)dr[SORT_NO_FD];

                // Enum.Parse throws ArgumentException when the stored text is neither a member
                // name nor a number.
                acc.AccFixType = (emAccDepositFixedType)Enum.Parse(typeof(emAccDepositFixedType),
                    dr[ACC_FIX_TYPE_FD].ToString());
                acc.AccMoney = (decimal)dr[ACC_FIX_ACC_MONEY_FD];
                acc.RateTotal = (decimal)dr[ACC_FIX_RATE_TOTAL_FD];
                acc.Period = (int)dr[ACC_FIX_PERIOD_FD];
                acc.MoneyMonth = (decimal)dr[ACC_FIX_MONEY_MONTH_FD];
                acc.Freq = (int)dr[ACC_FIX_FREQ_FD];
                acc.BeginDate = (DateTime)dr[BEGIN_DATE_FD];
                ls.Add(acc);
            }
            dr.Close();
            dr.Dispose();
            return ls;
        }

        /// <summary>
        /// A null accId is treated as an empty string, and single quotes are doubled before the id
        /// is placed in the SQL. SetAccInfo fills the base fields; when it returns null, so does
        /// this method, and the extension columns are never read.
        /// </summary>
        public AccDepositFixedInfo GetOne(string accId)
        {
            string cmdTxt = "select a.*,e.* from TBAccount a " 
                + " inner join TBAccDepositFixedExt e on a.AccID=e.AccID "
                + "where a.AccID='" + (accId ?? "").Replace("'", "''") + "';";
            DataRowView dr = DAHelper.GetRowBySql(cmdTxt);
            AccInfo a1 = this.SetAccInfo(dr, accId);
            if (a1 == null)
            {
                return null;
            }
            // The base values are copied through the constructor that takes an AccInfo, and the
            // extension fields are filled from the same joined row.
            AccDepositFixedInfo acc = new AccDepositFixedInfo(a1);
            acc.AccFixType = (emAccDepositFixedType)Enum.Parse(typeof(emAccDepositFixedType),
                dr[ACC_FIX_TYPE_FD].ToString());
            acc.AccMoney = (decimal)dr[ACC_FIX_ACC_MONEY_FD];
            acc.Period = (int)dr[ACC_FIX_PERIOD_FD];
            acc.MoneyMonth = (decimal)dr[ACC_FIX_MONEY_MONTH_FD];
            acc.Freq = (int)dr[ACC_FIX_FREQ_FD];
            acc.BeginDate = (DateTime)dr[BEGIN_DATE_FD];
            acc.AccDepositId = dr[ACC_FIX_ACCDEPOSIT_ID_FD].ToString();
            // This cast works only when the column comes back as a boolean.
            acc.AutoDeopsit = (bool)dr[ACC_FIX_AUTO_DEOPSIT_FD];
            // MoneyMonth, Rate and Tax are read through their text and decimal.Parse, so any
            // column type whose string form parses as a decimal is accepted. RateTotal, by
            // contrast, needs a true decimal column.
            acc.MoneyMonth = decimal.Parse(dr["MoneyMonth"].ToString());
            acc.Period = (int)dr["Period"];
            acc.Rate = decimal.Parse(dr["Rate"].ToString());
            acc.RateTotal = (decimal)dr["RateTotal"];
            acc.Tax = decimal.Parse(dr["Tax"].ToString());
            return acc;
        }
        #endregion
    }
}

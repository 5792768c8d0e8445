/*
 * Reads and writes insurance accounts, each stored as a base account row plus a matching row in
 * TBAccInsureExt keyed by AccId. The write methods check the name, assign new GUIDs, and collect
 * INSERT/UPDATE statements for the account, its extension row, opening records and plans. They
 * then run the whole list through DAHelper.ExecTranBySql, so the statements execute in one
 * transaction. The read methods join TBAccount with the extension table and map each column back
 * onto an AccInsureInfo.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    public sealed class AccInsureDAL : AccDAL
    {
        /// <summary>
        /// Table and column names for the insurance extension table; the SQL builders and the row
        /// mappers in this class share them.
        /// </summary>
        internal const string A_Insure_TB = "TBAccInsureExt", A_AccId_FD = "AccId", A_IseType_FD = "IseType",
            A_StartDate_FD = "StartDate", A_EndDate_FD = "EndDate", A_IsePerId_FD = "IsePerId", A_IsePerName_FD = "IsePerName",
            A_WasIsePerId_FD = "WasIsePerId", A_WasIsePerName_FD = "WasIsePerName", A_IseAmount_FD = "IseAmount",
            A_MoneyValue_FD = "MoneyValue", A_MoneyValueDate_FD = "MoneyValueDate", A_MoneyValueRemark_FD = "MoneyValueRemark",
            A_PaidMoney_FD = "PaidMoney", A_PaidMoneyOrg_FD = "PaidMoneyOrg", A_PaidMoneyPer_FD = "PaidMoneyPer",
            A_ReturnMoney_FD = "ReturnMoney", A_PayMode_FD = "PayMode", A_EveryMoney_FD = "EveryMoney", A_PayAccId_FD = "PayAccId",
            A_PayDateStart_FD = "PayDateStart", A_PayDateEnd_FD = "PayDateEnd", A_PayYear_FD = "PayYear", A_IsInv_FD = "IsInv";
        /// <summary>
        /// Returns -2 with a message when the name is already used. Otherwise acc.Id (passed by
        /// ref, so the caller sees it) and inRec.Id get new GUIDs before any SQL is built, because
        /// every later statement refers to them. The statements are collected in order: account
        /// rows, in/out records, the insurance record, then the plans.
        /// </summary>
        public int Add(ref AccInsureInfo acc, RecInsureInfo inRec, RecInfo outRec, IList<PlanInfo> planList, out string msg)
        {
            if (HaveName(acc.Name)) { msg = " has the name !"; return -2; }
            acc.Id = DAHelper.GetGuid();
            List<string> sbLs = new List<string>();
            sbLs.AddRange(GetInsertAccSql(acc, long.Parse(GetMaxSortNO())));
            inRec.Id = DAHelper.GetGuid();
            sbLs.AddRange(GetAddRecInOutSql(inRec, outRec, acc.Id));
            sbLs.Add(InsureDAL.GetInsertRecIseSql(inRec));
            sbLs.AddRange(GetAddPlanSql(planList, acc.Id));
            return DAHelper.ExecTranBySql(sbLs, out msg);
        }
        public int Edit(AccInsureInfo acc, string oldName, IList<PlanInfo> planList, out string msg)
        {
            // msg is set before the name check so the out parameter is assigned on the early -2
            // return.
            msg = "";
            if (HaveName(acc.Name, oldName)) return -2;
            System.Collections.Specialized.NameValueCollection nvcoll = new NameValueCollection();
            // Only AccNO and OrganId are passed as extra base-table columns for GetEditSql.
            nvcoll.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(acc.AccNO) + "'");
            nvcoll.Add(ORGAN_ID_FD, "'" + DAHelper.FilterStr(acc.OrganId) + "'");
            List<string> sqlLs = new List<string>();
            sqlLs.Add(GetEditSql(acc, nvcoll));
            // Rewrites every extension column from acc, not just changed ones.
            sqlLs.Add(GetUpdateIseAccSql(acc));
            sqlLs.AddRange(new PlanDAL().GetAddSqlList(planList));
            return DAHelper.ExecTranBySql(sqlLs, out msg);

        }
        /// <summary>
        /// Creates a main account plus child accounts in one transaction. sortNO is read once. The
        /// main account gets that value, and each new child gets the next ones: if GetMaxSortNO
        /// returns "40", the main uses 40 and two new children use 41 and 42.
        /// </summary>
        public int AddSocial(ref AccInsureInfo acc, IList<AccInsureInfo> childLs, IList<RecInsureInfo> inRecLs,
            IList<PlanInfo> planPayLs, PlanInfo awakePlan, out string msg)
        {
            if (HaveName(acc.Name)) { msg = " has the name !"; return -2; }
            long sortNO = long.Parse(GetMaxSortNO());
            acc.Id = DAHelper.GetGuid();
            List<string> sqlLs = new List<string>();
            sqlLs.AddRange(GetInsertAccSql(acc, sortNO));
            sqlLs.AddRange(GetSocialChildPlanAddSql(acc, childLs, inRecLs, planPayLs, sortNO));
            if (awakePlan != null)
            {
                awakePlan.AccMainId = acc.Id;
                string chargeSql;
                // The charge SQL returned through the out parameter is not added to the list.
                sqlLs.Add(new PlanDAL().GetAddSql(awakePlan, out chargeSql));
            }
            return DAHelper.ExecTranBySql(sqlLs, out msg);
        }
        /// <summary>
        /// childLs, inRecLs and planPayLs are read by the same index i, so they must line up.
        /// inRecLs[i] is read only when child i has no Id yet. planPayLs, when non-empty, needs an
        /// entry for every child. sortNO is a copy, so the increments here do not change the
        /// caller's value.
        /// </summary>
        private IList<string> GetSocialChildPlanAddSql(AccInsureInfo acc, IList<AccInsureInfo> childLs,
            IList<RecInsureInfo> inRecLs, IList<PlanInfo> planPayLs, long sortNO)
        {
            bool isPlan = planPayLs != null && planPayLs.Count > 0;
            PlanDAL planDAL = new PlanDAL();
            string tChargeSql = "";
            List<string> sqlLs = new List<string>();
            for (int i = 0; i < childLs.Count; i++)
            {
                // A child without an Id is new: it gets a GUID, is linked to the main account
                // through ParentId, and gets its opening record inserted. A child that already has
                // an Id skips all of this and only receives a plan below.
                if (string.IsNullOrEmpty(childLs[i].Id))
                {
                    sortNO++;
                    string accId = DAHelper.GetGuid();
                    childLs[i].Id = accId;
                    childLs[i].ParentId = acc.Id;
                    sqlLs.AddRange(GetInsertAccSql(childLs[i], sortNO));
                    string recId = DAHelper.GetGuid();
                    inRecLs[i].AccId = accId;
                    inRecLs[i].Id = recId;
                    // The record's Id and DoId are set to the same new GUID.
                    inRecLs[i].DoId = recId;
                    sqlLs.AddRange(RecDAL.GetInsertRecSql(inRecLs[i]));
                    sqlLs.Add(InsureDAL.GetInsertRecIseSql(inRecLs[i]));
                }
                if (isPlan)
                {
                    // Runs after the insert block, so a new child's freshly assigned Id is already
                    // available here.
                    planPayLs[i].AccMainId = childLs[i].Id;
                    sqlLs.Add(planDAL.GetAddSql(planPayLs[i], out tChargeSql));
                }
            }
            return sqlLs;
        }
        /// <summary>
        /// Edits the main account and adds any new children and plans. As in Edit, returns -2 when
        /// the new name clashes with another account.
        /// </summary>
        public int EditSocialMain(AccInsureInfo acc, string oldName, IList<AccInsureInfo> childLs, IList<RecInsureInfo> inRecLs,
            IList<PlanInfo> planPayLs, PlanInfo awakePlan, out string msg)
        {
            msg = "";
            if (HaveName(acc.Name, oldName)) return -2;
            long sortNO = long.Parse(GetMaxSortNO());
            System.Collections.Specialized.NameValueCollection nvcoll = new NameValueCollection();
            // Only AccNO is passed as an extra base-table column here, unlike Edit, which also
            // sends OrganId.
            nvcoll.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(acc.AccNO) + "'");
            List<string> sqlLs = new List<string>();
            sqlLs.Add(GetEditSql(acc, nvcoll));
            // The collection is cleared and reused, so the extension update below touches only the
            // three date columns.
            nvcoll.Clear();
            // StartDate is written from acc.BeginDate, not acc.StartDate.
            nvcoll.Add(A_StartDate_FD, "'" + acc.BeginDate.ToStringAccessDB() + "'");
            nvcoll.Add(A_PayDateEnd_FD, "'" + acc.PayDateEnd.ToStringAccessDB() + "'");
            nvcoll.Add(A_PayDateStart_FD, "'" + acc.PayDateStart.ToStringAccessDB() + "'");
            sqlLs.Add(DALHelper.GetUpdateSql(A_Insure_TB, nvcoll, " where AccId='" + DAHelper.FilterStr(acc.Id) + "'"));
            sqlLs.AddRange(GetSocialChildPlanAddSql(acc, childLs, inRecLs, planPayLs, sortNO));
            if (awakePlan != null)
            {
                awakePlan.AccMainId = acc.Id;
                string chargeSql;
                sqlLs.Add(new PlanDAL().GetAddSql(awakePlan, out chargeSql));
            }
            return DAHelper.ExecTranBySql(sqlLs, out msg);
        }
        #region==私有方法==
        /// <summary>
        /// Returns two statements: the base account row first, then the extension row whose AccId
        /// points at it.
        /// </summary>
        private IList<string> GetInsertAccSql(AccInsureInfo acc, long sortNO)
        {
            List<string> sqlLs = new List<string>();
            sqlLs.Add(GetBaseAddSql(acc, sortNO));
            sqlLs.Add(DALHelper.GetInsertSql(A_Insure_TB, GetAccNvColl(acc)));
            return sqlLs;
        }
        /// <summary>
        /// Builds column/value pairs as ready-made SQL literals. Strings go through FilterStr and
        /// are wrapped in single quotes. Decimals use the invariant culture so the decimal
        /// separator is always '.'. A missing EndDate becomes the unquoted keyword NULL.
        /// </summary>
        private NameValueCollection GetAccNvColl(AccInsureInfo acc)
        {
            NameValueCollection nvcoll = new NameValueCollection();
            nvcoll.Add(A_AccId_FD, "'" + DAHelper.FilterStr(acc.Id) + "'");
            if (acc.EndDate.HasValue) nvcoll.Add(A_EndDate_FD, "'" + acc.EndDate.Value.ToStringAccessDB() + "'");
            else nvcoll.Add(A_EndDate_FD, "NULL");
            nvcoll.Add(A_EveryMoney_FD, acc.EveryMoney.ToString(CultureInfo.InvariantCulture));
            nvcoll.Add(A_IseAmount_FD, acc.IseAmount.ToString(CultureInfo.InvariantCulture));
            nvcoll.Add(A_IsePerId_FD, "'" + DAHelper.FilterStr(acc.IsePerId) + "'");
            nvcoll.Add(A_IsePerName_FD, "'" + DAHelper.FilterStr(acc.IsePerName) + "'");
            // The enum is stored as its numeric byte value, which GetOne casts back through byte.
            nvcoll.Add(A_IseType_FD, ((byte)acc.IseType).ToString("D"));
            // bool.ToString yields "True" or "False" unquoted.
            nvcoll.Add(A_IsInv_FD, acc.IsInv.ToString());
            nvcoll.Add(A_MoneyValue_FD, acc.MoneyValue.ToString(CultureInfo.InvariantCulture));
            nvcoll.Add(A_MoneyValueDate_FD, "'" + acc.MoneyValueDate.ToStringAccessDB() + "'");
            nvcoll.Add(A_MoneyValueRemark_FD, "'" + DAHelper.FilterStr(acc.MoneyValueRemark) + "'");
            nvcoll.Add(A_PaidMoney_FD, acc.PaidMoney.ToString(CultureInfo.InvariantCulture));
            nvcoll.Add(A_PaidMoneyOrg_FD, acc.PaidMoneyOrg.ToString(CultureInfo.InvariantCulture));
            nvcoll.Add(A_PaidMoneyPer_FD, acc.PaidMoneyPer.ToString(CultureInfo.InvariantCulture));
            nvcoll.Add(A_PayMode_FD, "'" + DAHelper.FilterStr(acc.PayMode) + "'");
            nvcoll.Add(A_PayAccId_FD, "'" + DAHelper.FilterStr(acc.PayAccId) + "'");
            nvcoll.Add(A_PayDateEnd_FD, "'" + acc.PayDateEnd.ToStringAccessDB() + "'");
            nvcoll.Add(A_PayDateStart_FD, "'" + acc.PayDateStart.ToStringAccessDB() + "'");
            nvcoll.Add(A_PayYear_FD, acc.PayYear.ToString());
            nvcoll.Add(A_ReturnMoney_FD, acc.ReturnMoney.ToString(CultureInfo.InvariantCulture));
            nvcoll.Add(A_StartDate_FD, "'" + acc.StartDate.ToStringAccessDB() + "'");
            nvcoll.Add(A_WasIsePerId_FD, "'" + DAHelper.FilterStr(acc.WasIsePerId) + "'");
            nvcoll.Add(A_WasIsePerName_FD, "'" + DAHelper.FilterStr(acc.WasIsePerName) + "'");
            return nvcoll;
        }
        public string GetUpdateIseAccSql(AccInsureInfo acc)
        {
            // Uses the full column set from GetAccNvColl, so AccId is also written, with the same
            // value it is matched on.
            return DALHelper.GetUpdateSql(A_Insure_TB, GetAccNvColl(acc), " where AccId='" + DAHelper.FilterStr(acc.Id) + "'");
        }
        #endregion
        #region==类方法==
        public AccInsureInfo GetOne(string accId)
        {
            // The inner join means an account without an extension row yields no row.
            string trSql = "select a.*,e.* from TBAccount a inner join TBAccInsureExt e on a.AccID=e.AccID where a.AccID='"
                + DAHelper.FilterStr(accId) + "';";
            DataRowView row = DAHelper.GetRowBySql(trSql);
            AccInfo acc = SetAccInfo(row, accId);
            // SetAccInfo's null result passes straight through to the caller as null.
            if (acc == null) return null;
            AccInsureInfo sInfo = new AccInsureInfo(acc);
            sInfo.WasIsePerName = row[A_WasIsePerName_FD].ToString();
            sInfo.WasIsePerId = row[A_WasIsePerId_FD].ToString();
            // Columns are cast directly, so a DBNull in any of them other than EndDate throws
            // InvalidCastException. EndDate is left unset when the column is null.
            sInfo.StartDate = (DateTime)row[A_StartDate_FD];
            sInfo.ReturnMoney = (decimal)row[A_ReturnMoney_FD];
            sInfo.PayMode = row[A_PayMode_FD].ToString();
            sInfo.PaidMoney = (decimal)row[A_PaidMoney_FD];
            sInfo.PaidMoneyOrg = (decimal)row[A_PaidMoneyOrg_FD];
            sInfo.PaidMoneyPer = (decimal)row[A_PaidMoneyPer_FD];
            sInfo.MoneyValueRemark = row[A_MoneyValueRemark_FD].ToString();
            sInfo.MoneyValueDate = (DateTime)row[A_MoneyValueDate_FD];
            sInfo.MoneyValue = (decimal)row[A_MoneyValue_FD];
            sInfo.IsInv = (bool)row[A_IsInv_FD];
            sInfo.IseType = (emInsureType)(byte)row[A_IseType_FD];
            sInfo.IsePerName = row[A_IsePerName_FD].ToString();
            sInfo.IsePerId = row[A_IsePerId_FD].ToString();
            sInfo.IseAmount = (decimal)row[A_IseAmount_FD];
            sInfo.EveryMoney = (decimal)row[A_EveryMoney_FD];
            if (!(row[A_EndDate_FD] is DBNull)) sInfo.EndDate = (DateTime)row[A_EndDate_FD];
            sInfo.PayAccId = row[A_PayAccId_FD].ToString();
            sInfo.PayDateEnd = (DateTime)row[A_PayDateEnd_FD];
            sInfo.PayDateStart = (DateTime)row[A_PayDateStart_FD];
            // PayYear is parsed from its string form rather than cast.
            sInfo.PayYear = int.Parse(row[A_PayYear_FD].ToString());
            return sInfo;
        }
        /// <summary>
        /// 获取指定ID的下级集合。
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public IList<AccInsureInfo> GetChild(string accId)
        {
            // Selects the direct children of accId by ParentID, each with its extension row. The
            // result is an empty list when there are none.
            string trSql = "select a.*,e.* from TBAccount a inner join TBAccInsureExt e on a.AccID=e.AccID where a.ParentID='"
                + DAHelper.FilterStr(accId) + "';";
            List<AccInsureInfo> lsAcc = new List<AccInsureInfo>();
            DbDataReader sdr = DAHelper.GetDataReader(trSql);
            while (sdr.Read())
            {
                // If GetInfoByDBReader returns null, that null is added to the list.
                lsAcc.Add(GetInfoByDBReader(sdr));
            }
            sdr.Close();
            sdr.Dispose();
            return lsAcc;
        }
        /// <summary>
        /// Maps the current reader row. It uses the same column-to-property mapping as GetOne, but
        /// the account Id is read from the row instead of being passed in.
        /// </summary>
        private static AccInsureInfo GetInfoByDBReader(DbDataReader r)
        {
            AccInfo acc = SetAccInfo(r, "");
            if (acc == null) return null;
            // The qualified name a.AccID is used because both joined tables have an AccID column.
            acc.Id = r["a.AccID"].ToString();
            AccInsureInfo sInfo = new AccInsureInfo(acc);
            sInfo.WasIsePerName = r[A_WasIsePerName_FD].ToString();
            sInfo.WasIsePerId = r[A_WasIsePerId_FD].ToString();
            sInfo.StartDate = (DateTime)r[A_StartDate_FD];
            sInfo.ReturnMoney = (decimal)r[A_ReturnMoney_FD];
            sInfo.PayMode = r[A_PayMode_FD].ToString();
            sInfo.PaidMoney = (decimal)r[A_PaidMoney_FD];
            sInfo.PaidMoneyOrg = (decimal)r[A_PaidMoneyOrg_FD];
            sInfo.PaidMoneyPer = (decimal)r[A_PaidMoneyPer_FD];
            sInfo.MoneyValueRemark = r[A_MoneyValueRemark_FD].ToString();
            sInfo.MoneyValueDate = (DateTime)r[A_MoneyValueDate_FD];
            sInfo.MoneyValue = (decimal)r[A_MoneyValue_FD];
            sInfo.IsInv = (bool)r[A_IsInv_FD];
            sInfo.IseType = (emInsureType)(byte)r[A_IseType_FD];
            sInfo.IsePerName = r[A_IsePerName_FD].ToString();
            sInfo.IsePerId = r[A_IsePerId_FD].ToString();
            sInfo.IseAmount = (decimal)r[A_IseAmount_FD];
            sInfo.EveryMoney = (decimal)r[A_EveryMoney_FD];
            if (!(r[A_EndDate_FD] is DBNull)) sInfo.EndDate = (DateTime)r[A_EndDate_FD];
            sInfo.PayAccId = r[A_PayAccId_FD].ToString();
            sInfo.PayDateEnd = (DateTime)r[A_PayDateEnd_FD];
            sInfo.PayDateStart = (DateTime)r[A_PayDateStart_FD];
            sInfo.PayYear = int.Parse(r[A_PayYear_FD].ToString());
            return sInfo;
        }
        /// <summary>
        /// Lists insurance accounts filtered by GetWhereStr, with the highest SortNO first.
        /// </summary>
        public static IList<AccInsureInfo> GetList(string ownerId, string stateStr)
        {
            string whereSql = GetWhereStr(ownerId, stateStr);
            // GetWhereStr gives either an empty string or a where clause. When it is empty, "
            // where " is appended; otherwise " and " joins the AccType filter to the existing
            // clause. In both cases the query ends with the AccType test and the ordering.
            string sql = string.Concat("select a.*,i.* from TBAccount a inner join ",
                A_Insure_TB, " i on a.AccID=i.AccId",
                 (whereSql == string.Empty ? " where " : whereSql + " and "), " a.AccType=",
                 ((byte)emAccType.Insure).ToString("D"), " order by a.SortNO desc;");
            List<AccInsureInfo> lsAcc = new List<AccInsureInfo>();
            DbDataReader sdr = DAHelper.GetDataReader(sql);
            while (sdr.Read())
            {
                lsAcc.Add(GetInfoByDBReader(sdr));
            }
            sdr.Close();
            sdr.Dispose();
            return lsAcc;
        }
        #endregion
    }
}

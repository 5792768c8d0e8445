/*
 * Builds SQL text for debt and loan accounts and runs it through DAHelper, either as a single
 * transaction of statements or as single queries whose rows are mapped onto info objects. Write
 * methods collect statements in a list in a fixed order: the record, its row in TBRecDebtExt, an
 * optional linked transfer record sharing the same DoId, the account update, and in some cases a
 * schedule row in TBDebtInOut that points back at the record's Id. Missing Ids are generated
 * before any statement is built, because later statements reference them. The rate methods keep
 * TbDebtRates rows and the rate stored on TBAccDebtExt in step. Read methods convert field values
 * to decimal, int, DateTime or bool, and check a few optional columns for DBNull.
 */
using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using System.Data.Common;
using Selvetix.Comm.DBAccessComm;
using System.Collections.Specialized;
using System.Data;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// The class has no instance state, so every method builds its own statement list and creates
    /// its own readers.
    /// </summary>
    public sealed class DebtDAL
    {

        #region 共用的属性
        /// <summary>
        /// TBRecDebtExt holds one row per debt record, keyed by RecordID, with an optional
        /// Interest. Ist_FD is also used to read Interest from TBDebtInOut rows and from the joined
        /// flow query, which works because those columns share the name.
        /// </summary>
        internal const string Rec_Debt_TB = "TBRecDebtExt";
        internal const string RecID_FD = "RecordID";
        internal const string Ist_FD = "Interest";
        #endregion

        #region 利率表
        /// <summary>
        /// TbDebtRates stores the history of rate changes, one row per change, read back oldest
        /// first by UpdateDate.
        /// </summary>
        internal const string Debt_Rates_TB = "TbDebtRates";
        private const string R_ID_FD = "RateID";
        internal const string R_AccID_FD = "AccID";
        private const string R_Rates_FD = "Rates";
        private const string R_UpdateDate_FD = "UpdateDate";

        //调整利率
        public bool RateAdj(AccDebtInfo acc, DebtRateInfo rateInfo,
            bool isEditRate, out string msg)
        {
            // When rateInfo is given, isEditRate decides whether its row is rewritten by Id or
            // inserted as a new row with a fresh Guid. The account's current rate on TBAccDebtExt
            // is written in every case, inside the same transaction, so the history and the
            // account rate commit or fail together. A return of 1 from ExecTranBySql counts as
            // success.
            List<string> arrSql = new List<string>();
            if (rateInfo != null)
            {
                string updSql = (isEditRate) ? 
                    GetUpdateRateSql(rateInfo) 
                    : GetInsertRatesSql(rateInfo.AccId, rateInfo.Rates, rateInfo.UpdateDate);
                arrSql.Add(updSql);
            }
            
            arrSql.Add("update TBAccDebtExt set Rates=" + acc.Rates + " where AccID='" + acc.Id + "';");
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }
        //删除利率
        public bool RateDel(AccDebtInfo acc, string rateId, bool isEditAcc)
        {
            // The account rate is updated only when isEditAcc is true. The rate row is deleted by
            // RateID alone, without checking which account owns it. The message from the
            // transaction is discarded.
            List<string> arrSql = new List<string>();
            if (isEditAcc)
                arrSql.Add("update TBAccDebtExt set Rates=" + acc.Rates + " where AccID='" + acc.Id + "';");

            arrSql.Add("delete from TbDebtRates where RateID='" + rateId+ "';");
            string msg;
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }
        //修改利率
        public bool RateEdit(AccDebtInfo acc, DebtRateInfo i, bool isEditAcc)
        {
            // The account rate is written first only when isEditAcc is true, then the rate row is
            // rewritten from i. Both statements run in one transaction.
            List<string> arrSql = new List<string>();
            if (isEditAcc)
                arrSql.Add("update TBAccDebtExt set Rates=" + acc.Rates + " where AccID='" + acc.Id + "';");

            arrSql.Add(GetUpdateRateSql(i));

            string msg;
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }

        #region 利率公用
        /// <summary>
        /// The method is public so that callers can add the insert to their own transaction lists.
        /// Values go in as finished SQL literals: text and dates are wrapped in single quotes, and
        /// the number is left bare.
        /// </summary>
        public string GetInsertRatesSql(string accId, decimal rates, DateTime d)
        {
            NameValueCollection nvl = new NameValueCollection();
            nvl.Add(R_ID_FD, "'" + DAHelper.GetGuid() + "'");
            nvl.Add(R_AccID_FD, "'" + accId + "'");
            nvl.Add(R_Rates_FD, rates.ToString());
            nvl.Add(R_UpdateDate_FD, "'" + d.ToStringAccessDB() + "'");

            return DALHelper.GetInsertSql(Debt_Rates_TB, nvl);
        }

        /// <summary>
        /// Only Rates and UpdateDate change; the row keeps its AccID. The row is found by i.Id.
        /// </summary>
        private string GetUpdateRateSql(DebtRateInfo i)
        {
            NameValueCollection nvl = new NameValueCollection();
            nvl.Add(R_Rates_FD, i.Rates.ToString());
            nvl.Add(R_UpdateDate_FD, "'" + i.UpdateDate.ToStringAccessDB() + "'");

            return DALHelper.GetUpdateSql(Debt_Rates_TB, nvl, " where RateID='" + i.Id + "'");
        }
        #endregion

        #region 获得

        //获得一个账户的所有利率
        public IList<DebtRateInfo> GetAccRate(string accId)
        {
            // Ordering by UpdateDate ascending puts the earliest rate first and the latest rate
            // last.
            string sql = "select * from TbDebtRates where AccID='" + accId + "' order by UpdateDate";

            List<DebtRateInfo> ls = new List<DebtRateInfo>();
            DbDataReader dr = DAHelper.GetDataReader(sql);

            while (dr.Read())
            {
                DebtRateInfo i = new DebtRateInfo();
                // AccId is taken from the argument rather than read from the row; the two match
                // because of the where clause.
                i.AccId = accId;
                i.Id = dr[R_ID_FD].ToString();
                i.Rates = decimal.Parse(dr[R_Rates_FD].ToString());
                i.UpdateDate = (DateTime)dr[R_UpdateDate_FD];
                ls.Add(i);
            }
            dr.Close();
            dr.Dispose();
            return ls;
        }

        /// <summary>
        /// Returns null when no row has this RateID. Unlike GetAccRate, it reads AccID from the
        /// row.
        /// </summary>
        public DebtRateInfo GetRateOne(string rateId)
        {
            string sql = "select * from TbDebtRates where RateID='" + rateId + "';";
            DataRowView row = DAHelper.GetRowBySql(sql);
            if (row == null) return null;

            DebtRateInfo i = new DebtRateInfo();
            i.AccId = row["AccID"].ToString();
            i.Id = rateId;
            i.Rates = decimal.Parse(row[R_Rates_FD].ToString());
            i.UpdateDate = (DateTime)row[R_UpdateDate_FD];
            return i;
        }
        #endregion
        #endregion

        #region 负债率调整表
        /// <summary>
        /// TBDebtInOut is a repayment schedule: one row per installment, numbered by TimeNO, with
        /// Stat marking whether that installment has been carried out.
        /// </summary>
        internal const string Debt_InOut_TB = "TBDebtInOut";
        internal const string IO_ID_FD = "ID";
        internal const string IO_AccID_FD = "AccID";
        internal const string IO_TimeNO_FD = "TimeNO";
        private const string IO_RecID_FD = "RecordID";
        private const string IO_Prnp_FD = "Principal";
        private const string IO_Ist_FD = "Interest";
        private const string IO_Balance_FD = "Balance";
        internal const string IO_Date_FD = "InOutDate";
        private const string IO_Stat_FD = "Stat";

        #region 出入流水
        /// <summary>
        /// 重新设置出入流水
        /// </summary>
        public bool ReSetDebtInOut(string accId, IList<DebtInOutInfo> ls)
        {
            // Replaces an account's whole schedule: every row for accId is deleted, then each item
            // in ls is inserted, all in one transaction. An empty list just clears the schedule.
            // Inserted rows use each item's own AccId, not accId.
            List<string> arrSql = new List<string>();
            arrSql.Add("delete from TBDebtInOut where AccID='" + accId + "';");
            arrSql.AddRange(GetInsertInOutLsSql(ls));
            string msg;
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }

        /// <summary>
        /// The method is public so that callers can place these inserts inside a larger
        /// transaction. It returns one statement per item, in list order.
        /// </summary>
        public IList<string> GetInsertInOutLsSql(IList<DebtInOutInfo> ls)
        {
            List<string> arrSql = new List<string>();
            foreach (DebtInOutInfo io in ls)
                arrSql.Add(GetInsertInOutSql(io));
            return arrSql;
        }

        private string GetInsertInOutSql(DebtInOutInfo i)
        {
            NameValueCollection nvl = new NameValueCollection();
            // An existing Id is kept, so items that were read and then written back through
            // ReSetDebtInOut keep their identity. An item with a null or empty Id gets a new Guid.
            nvl.Add(IO_ID_FD, "'" + (string.IsNullOrEmpty(i.Id) ? DAHelper.GetGuid() : i.Id) + "'");
            nvl.Add(IO_AccID_FD, "'" + i.AccId + "'");
            nvl.Add(IO_RecID_FD, "'" + i.RecId + "'");
            nvl.Add(IO_TimeNO_FD, i.TimeNO.ToString());
            nvl.Add(IO_Prnp_FD, i.Principal.ToString());
            nvl.Add(IO_Ist_FD, i.Interest.ToString());
            nvl.Add(IO_Balance_FD, i.Balance.ToString());
            nvl.Add(IO_Date_FD, "'" + i.IoDate.ToStringAccessDB() + "'");
            // Stat receives the bool's text form, either True or False.
            nvl.Add(IO_Stat_FD, i.AlreadyInOut.ToString());
            return DALHelper.GetInsertSql(Debt_InOut_TB, nvl);
        }


        public IList<DebtInOutInfo> GetDebtInOut(string accId)
        {
            // Rows come back in ascending TimeNO order, which is installment order.
            string sql = "select * from " + Debt_InOut_TB + " where " + IO_AccID_FD + "='" + accId + "' order by " + IO_TimeNO_FD;

            List<DebtInOutInfo> ls = new List<DebtInOutInfo>();
            DbDataReader dr = DAHelper.GetDataReader(sql);

            while (dr.Read())
            {
                DebtInOutInfo i = new DebtInOutInfo();
                i.AccId = accId;
                // Stat is cast straight to bool and Interest is read through the shared Ist_FD
                // name, so both columns must be present and non-null.
                i.AlreadyInOut = (bool)dr[IO_Stat_FD];
                i.Balance = decimal.Parse(dr[IO_Balance_FD].ToString());
                i.Id = dr[IO_ID_FD].ToString();
                i.Interest = decimal.Parse(dr[Ist_FD].ToString());
                i.IoDate = (DateTime)dr[IO_Date_FD];
                i.Principal = decimal.Parse(dr[IO_Prnp_FD].ToString());
                i.RecId = dr[IO_RecID_FD].ToString();
                i.TimeNO = int.Parse(dr[IO_TimeNO_FD].ToString());
                ls.Add(i);
            }
            dr.Close();
            dr.Dispose();
            return ls;
        }


        public DebtInOutInfo GetLastDoDebtInOut(string accId)
        {
            // Filtering on Stat=1 and sorting TimeNO descending with top 1 picks the
            // highest-numbered completed installment. For example, TimeNO 1, 2 and 3 with Stat 1,
            // 1 and 0 return installment 2. If no installment is done, the result is null.
            string sql = "select top 1 * from " + Debt_InOut_TB + " where " + IO_AccID_FD + "='" + accId + "' and " + IO_Stat_FD + "=1 order by " + IO_TimeNO_FD + " desc;";
            return GetDebtIoInfoBySql(sql);
        }

        /// <summary>
        /// This mapping is shared by the single-row lookups. It returns null when the query finds
        /// no row, and unlike GetDebtInOut it reads AccId from the row.
        /// </summary>
        private DebtInOutInfo GetDebtIoInfoBySql(string s)
        {
            DataRowView row = DAHelper.GetRowBySql(s);
            if (row == null) return null;

            DebtInOutInfo i = new DebtInOutInfo();
            i.AccId = row[IO_AccID_FD].ToString();
            i.AlreadyInOut = (bool)row[IO_Stat_FD];
            i.Balance = decimal.Parse(row[IO_Balance_FD].ToString());
            i.Id = row[IO_ID_FD].ToString();
            i.Interest = decimal.Parse(row[Ist_FD].ToString());
            i.IoDate = (DateTime)row[IO_Date_FD];
            i.Principal = decimal.Parse(row[IO_Prnp_FD].ToString());
            i.RecId = row[IO_RecID_FD].ToString();
            i.TimeNO = int.Parse(row[IO_TimeNO_FD].ToString());
            return i;
        }

        public DebtInOutInfo GetDebtInOutByRecId(string recId)
        {
            // RecordID is the link that ClaimsIn and DebtRepay set on a schedule row, so this
            // finds the installment that a given record paid.
            string sql = "select * from TBDebtInOut where RecordID='" + recId + "';";
            return GetDebtIoInfoBySql(sql);
        }
        #endregion

        /// <summary>
        /// 债权增加
        /// </summary>
        /// <param name="outRec">后台插入的实际应该触发的情况</param>
        public bool ClaimsAdd(AccDebtInfo acc, RecDebtInfo lendRec, RecInfo outRec, out string msg)
        {
            List<string> arrSql = new List<string>();

            // Both ids are filled before any statement is built: the ext row needs Id, and the
            // linked transfer record copies DoId.
            if (string.IsNullOrEmpty(lendRec.Id)) lendRec.Id = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(lendRec.DoId)) lendRec.DoId = DAHelper.GetGuid();


            arrSql.AddRange(RecDAL.GetInsertRecSql(lendRec));
            arrSql.Add(GetInsertRecExtSql(lendRec.Id, lendRec.Interest));

            //后台插入的实际触发的情况
            if (outRec != null)
            {
                // Giving the transfer record the same DoId ties the two records together as one
                // operation.
                outRec.DoId = lendRec.DoId;
                arrSql.AddRange(RecDAL.GetTranOutSql(outRec));
            }
            // The account totals and balance are written last, in the same transaction as the
            // records.
            arrSql.AddRange(GetUpdateAccSql(acc));
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }
        /// <summary>
        /// 债权收回
        /// </summary>
        public bool ClaimsIn(AccDebtInfo acc, RecDebtInfo lendRec, RecInfo inRec, DebtInOutInfo ioInfo, out string msg)
        {
            // Collection of a claim follows the same steps as ClaimsAdd, but the linked record is
            // a transfer in, and a schedule row can also be added.
            List<string> arrSql = new List<string>();

            if (string.IsNullOrEmpty(lendRec.Id)) lendRec.Id = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(lendRec.DoId)) lendRec.DoId = DAHelper.GetGuid();

            arrSql.AddRange(RecDAL.GetInsertRecSql(lendRec));
            arrSql.Add(GetInsertRecExtSql(lendRec.Id, lendRec.Interest));

            if (inRec != null)
            {
                inRec.DoId = lendRec.DoId;
                arrSql.AddRange(RecDAL.GetTranInSql(inRec));
            }
            arrSql.AddRange(GetUpdateAccSql(acc));

            if (ioInfo != null)
            {
                // The schedule row's RecordID is set to the new record's Id, which
                // GetDebtInOutByRecId relies on.
                ioInfo.RecId = lendRec.Id;
                arrSql.Add(GetInsertInOutSql(ioInfo));
            }
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }

        /// <summary>
        /// 坏账情况
        /// </summary>
        public bool Bad(AccDebtInfo acc, RecDebtInfo debtRec, out string msg)
        {
            // A bad debt writes only the record, its ext row and the account update; it has no
            // linked transfer and no schedule row.
            List<string> arrSql = new List<string>();

            if (string.IsNullOrEmpty(debtRec.Id)) debtRec.Id = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(debtRec.DoId)) debtRec.DoId = DAHelper.GetGuid();

            arrSql.AddRange(RecDAL.GetInsertRecSql(debtRec));
            arrSql.Add(GetInsertRecExtSql(debtRec.Id, debtRec.Interest));

            arrSql.AddRange(GetUpdateAccSql(acc));
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }

        /// <summary>
        /// 债务方增加
        /// </summary>
        public bool DebtAdd(AccDebtInfo acc, RecDebtInfo debtRec, RecInfo inRec, out string msg)
        {
            // New debt mirrors ClaimsAdd, but the linked record is a transfer in, for the money
            // received.
            List<string> arrSql = new List<string>();

            if (string.IsNullOrEmpty(debtRec.Id)) debtRec.Id = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(debtRec.DoId)) debtRec.DoId = DAHelper.GetGuid();

            arrSql.AddRange(RecDAL.GetInsertRecSql(debtRec));
            arrSql.Add(GetInsertRecExtSql(debtRec.Id, debtRec.Interest));

            if (inRec != null)
            {
                inRec.DoId = debtRec.DoId;
                arrSql.AddRange(RecDAL.GetTranInSql(inRec));
            }
            arrSql.AddRange(GetUpdateAccSql(acc));
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }


        /// <summary>
        /// 偿债
        /// </summary>
        public bool DebtRepay(AccDebtInfo acc, RecDebtInfo debtRec, RecInfo outRec, DebtInOutInfo ioInfo, out string msg)
        {
            // Repayment mirrors ClaimsIn with a transfer out, and it can link a schedule row to
            // the new record.
            List<string> arrSql = new List<string>();

            if (string.IsNullOrEmpty(debtRec.Id)) debtRec.Id = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(debtRec.DoId)) debtRec.DoId = DAHelper.GetGuid();

            arrSql.AddRange(RecDAL.GetInsertRecSql(debtRec));
            arrSql.Add(GetInsertRecExtSql(debtRec.Id, debtRec.Interest));

            if (outRec != null)
            {
                outRec.DoId = debtRec.DoId;
                arrSql.AddRange(RecDAL.GetTranOutSql(outRec));
            }
            arrSql.AddRange(GetUpdateAccSql(acc));

            if (ioInfo != null)
            {
                ioInfo.RecId = debtRec.Id;
                arrSql.Add(GetInsertInOutSql(ioInfo));
            }
            return DAHelper.ExecTranBySql(arrSql, out msg) == 1;
        }


        /// <summary>
        /// When interest is null the Interest column is left out of the insert, and GetRecOne then
        /// treats the stored value as absent through its DBNull check.
        /// </summary>
        private string GetInsertRecExtSql(string recId, decimal? interest)
        {
            NameValueCollection nvl = new NameValueCollection();
            nvl.Add(RecID_FD, "'" + recId + "'");
            if (interest.HasValue)
                nvl.Add(Ist_FD, interest.ToString());
            return DALHelper.GetInsertSql(Rec_Debt_TB, nvl);
        }

        /// <summary>
        /// 修改账户
        /// </summary>
        private IList<string> GetUpdateAccSql(AccDebtInfo acc)
        {
            // Returns two statements: one for the principal and period counters on TBAccDebtExt,
            // and one for the balance on TBAccount. Both take their values from acc as given,
            // since nothing is computed here.
            List<string> arrSql = new List<string>();

            NameValueCollection nvl = new NameValueCollection();
            nvl.Add("PrincipalCount", acc.PrnpCount.ToString());
            nvl.Add("PeriodTotle", acc.PeriodTotle.ToString());
            nvl.Add("PeriodAlready", acc.PeriodAlready.ToString());

            arrSql.Add(DALHelper.GetUpdateSql("TBAccDebtExt",
                nvl, " where AccID='" + acc.Id + "'"));

            arrSql.Add("update TBAccount set Balance=" + acc.Balance + " where AccID='" + acc.Id + "';");

            return arrSql;
        }
        #endregion

        #region 获得数据
        //获得一个流水
        public RecDebtInfo GetRecOne(string recId)
        {
            // Loads the base record through a new RecDAL, then attaches the debt extension through
            // the overload below.
            RecInfo rec = new RecDAL().GetOne(recId);
            return GetRecOne(rec);
        }

        //获得ext
        public RecDebtInfo GetRecOne(RecInfo rec)
        {
            // Returns null when the base record is missing, and also when it has no TBRecDebtExt
            // row, so records without an extension are not treated as debt records.
            if (rec == null) return null;
            string sql = "select * from TBRecDebtExt where RecordID='" + rec.Id + "';";
            DataRowView row = DAHelper.GetRowBySql(sql);
            if (row == null) return null;

            RecDebtInfo recDebt = new RecDebtInfo(rec);
            // A null Interest is left at the default value of RecDebtInfo.
            if (!(row[Ist_FD] is DBNull))
            {
                recDebt.Interest = decimal.Parse(row[Ist_FD].ToString());
            }
            return recDebt;
        }

        /// <summary>
        /// 获得一个账户的所有明细
        /// </summary>
        public IList<RecInfoExt> GetDebtFlowRecByAcc(DateTime[] dateRange, string perId, string accId, emRecType recType)
        {
            List<RecInfoExt> ls = new List<RecInfoExt>();
            // RecDAL's record query is wrapped as subquery r and inner joined to TBRecDebtExt, so
            // only records that have a debt extension row are returned. They are ordered by
            // OccuDate, with UtcTime breaking ties.
            string sql = "select r.*,d.Interest"
            + " from (" + RecDAL.GetRecInnerCateSql(dateRange, perId, accId, recType)
            + ") as r inner join TBRecDebtExt as d "
            + " on r.RecordID=d.RecordID order by OccuDate asc,UtcTime asc;";

            DbDataReader dr = DAHelper.GetDataReader(sql);

            while (dr.Read())
            {
                RecInfoExt ext = new RecInfoExt();
                ext.Id = dr["RecordID"].ToString();
                ext.CateName = dr["CateName"].ToString();
                ext.Remark = dr["Remark"].ToString();

                // RecIn and RecOut can each be null; a null keeps the default value of the
                // property.
                if (!(dr["RecIn"] is DBNull)) ext.In = (decimal)dr["RecIn"];
                if (!(dr["RecOut"] is DBNull)) ext.Out = (decimal)dr["RecOut"];

                ext.OccuPerName = dr["OccuPerName"].ToString();
                ext.OccuDate = (DateTime)dr["OccuDate"];
                // accBalance and FlagBit are cast directly, so they must come back as a non-null
                // decimal and a byte.
                ext.AccBalance = (decimal)dr["accBalance"];
                if (!(dr[DebtDAL.Ist_FD] is DBNull))
                {
                    ext.Interest = (decimal)dr[DebtDAL.Ist_FD];
                }
                ext.FlagBit = (byte)dr["FlagBit"];
                ls.Add(ext);
            }
            dr.Close();
            dr.Dispose();
            return ls;
        }
        #endregion
    }
}

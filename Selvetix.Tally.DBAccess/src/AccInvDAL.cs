/*
 * Reads and writes investment accounts, each stored as a base account row (built by helpers
 * inherited from AccDAL) plus an extension row in TBAccInvExt. Stock accounts also get one fee row
 * per product type in TBAccStockTaxFees, copied from the defaults that StockTaxFreeDAL returns.
 * Each write method builds a list of SQL strings from quoted, filtered values and passes the whole
 * list to DAHelper.ExecTranBySql. Before any write, the account name is checked with HaveName, and
 * a clash returns -2. HouseAccAdd is the exception: it inserts the goods record through GoodsDAL
 * before building its own SQL list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;
using System.Collections;
using System.Collections.Specialized;


/// <summary>
/// 投资账户
/// </summary>
namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// Reuses the base-table names (ACC_TB, ID_FD, NAME_FD and others) and the base-row SQL
    /// builders of AccDAL, and adds the investment extension and stock fee tables.
    /// </summary>
    public sealed class AccInvDAL : AccDAL
    {
        #region 账户基础表

        /// <summary>
        /// Both GetOne and GetList join this table to the base table on the ID_FD column, so every
        /// investment account needs one row in each table.
        /// </summary>
        internal const string ACC_INV_TB = "TBAccInvExt";
        private const string ACC_INV_TYPE_FD = "InvType";
        private const string ACC_SZ_HCODE_FD = "SZHolderCode";
        private const string ACC_SH_HCODE_FD = "SHHolderCode";
        /// <summary>
        /// In Add this is stored empty for House and OtherInvest accounts, and falls back to the
        /// account's own id when none is given.
        /// </summary>
        internal const string ACC_MONEY_ACCID_FD = "MoneyAccID";

        #endregion

        #region 账户股票佣金表

        /// <summary>
        /// Holds one row per account and product type, and EditStockAccTaxFees matches rows on both
        /// columns.
        /// </summary>
        internal const string A_STOCK_FEES_TB = "TBAccStockTaxFees";
        private const string A_STOCK_FEES_AccID_FD = "AccID";
        private const string A_STOCK_FEES_TYPE_FD = "ProType";
        private const string A_STOCK_FEES_STAMP_IN_FD = "StampIn";
        private const string A_STOCK_FEES_STAMP_OUT_FD = "StampOut";
        private const string A_STOCK_FEES_COMM_IN_FD = "CommissionIn";
        private const string A_STOCK_FEES_COMM_OUT_FD = "CommissionOut";
        private const string A_STOCK_FEES_COMM_MIN_FD = "CommissionMin";
        private const string A_STOCK_FEES_TRANFEE_FD = "TransferFee";
        private const string A_STOCK_FEES_TRANFEE_MAX_FD = "TransferFeeMax";
        private const string A_STOCK_FEES_SURCHARGE_FD = "Surcharge";
        private const string A_STOCK_FEES_U_TIME_FD = "UpdateTime";

        #endregion

        #region 投资账户


        /// <summary>
        /// Builds one INSERT per default fee entry, copying every rate to the new account. A null
        /// rate is written as SQL Null, and UpdateTime is set by the database's now(). If there are
        /// no defaults, the list is empty and the account simply gets no fee rows. The statements
        /// are only returned here, not run; Add runs them.
        /// </summary>
        private List<string> GetCreateAccTaxFeesSql(string accId)
        {
            List<string> list = new List<string>();

            IList<StockTaxFeesInfo> l = new StockTaxFreeDAL().GetAll();
            NameValueCollection tmp;
            foreach (StockTaxFeesInfo s in l)
            {
                tmp = new NameValueCollection();

                tmp.Add(A_STOCK_FEES_AccID_FD, "'" + DAHelper.FilterStr(accId) + "'");
                // ProType is an enum, so its ToString text is stored, and GetStockAccTaxFees turns
                // that text back with Enum.Parse; both sides must use the same form.
                tmp.Add(A_STOCK_FEES_TYPE_FD, "'" + s.ProType + "'");
                tmp.Add(A_STOCK_FEES_COMM_IN_FD, s.CommissionIn == null ? "Null" : s.CommissionIn.ToString());
                tmp.Add(A_STOCK_FEES_COMM_MIN_FD, s.CommissionMin == null ? "Null" : s.CommissionMin.ToString());
                tmp.Add(A_STOCK_FEES_COMM_OUT_FD, s.CommissionOut == null ? "Null" : s.CommissionOut.ToString());
                tmp.Add(A_STOCK_FEES_STAMP_IN_FD, s.StampIn == null ? "Null" : s.StampIn.ToString());
                tmp.Add(A_STOCK_FEES_STAMP_OUT_FD, s.StampOut == null ? "Null" : s.StampOut.ToString());
                tmp.Add(A_STOCK_FEES_SURCHARGE_FD, s.Surcharge == null ? "Null" : s.Surcharge.ToString());
                tmp.Add(A_STOCK_FEES_TRANFEE_FD, s.TransferFee == null ? "Null" : s.TransferFee.ToString());
                tmp.Add(A_STOCK_FEES_TRANFEE_MAX_FD, s.TransferFeeMax == null ? "Null" : s.TransferFeeMax.ToString());
                tmp.Add(A_STOCK_FEES_U_TIME_FD, "now()");
                list.Add(DALHelper.GetInsertSql(A_STOCK_FEES_TB, tmp));
            }
            return list;
        }
        /// <summary>
        /// Returns every fee row of one account, in the order the reader yields them, and an empty
        /// list when there are none.
        /// </summary>
        public IList<StockTaxFeesInfo> GetStockAccTaxFees(string accId)
        {
            string sqlstr = "select * from "
                 + A_STOCK_FEES_TB + " where "
                 + A_STOCK_FEES_AccID_FD + "='" + DAHelper.FilterStr(accId) + "';";

            List<StockTaxFeesInfo> list = new List<StockTaxFeesInfo>();
            System.Data.Common.DbDataReader dr = DAHelper.GetDataReader(sqlstr);
            while (dr.Read())
            {
                StockTaxFeesInfo tmp = new StockTaxFeesInfo();
                // Id is taken from the argument instead of from the row, so the result can be
                // passed straight to EditStockAccTaxFees.
                tmp.Id = accId;
                tmp.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), dr[A_STOCK_FEES_TYPE_FD].ToString());

                // A NULL column leaves the property unset, mirroring the "Null" written for a
                // missing rate on insert and edit.
                if (!(dr[A_STOCK_FEES_COMM_IN_FD] is DBNull))
                    tmp.CommissionIn = decimal.Parse(dr[A_STOCK_FEES_COMM_IN_FD].ToString());
                if (!(dr[A_STOCK_FEES_COMM_OUT_FD] is DBNull))
                    tmp.CommissionOut = decimal.Parse(dr[A_STOCK_FEES_COMM_OUT_FD].ToString());
                if (!(dr[A_STOCK_FEES_COMM_MIN_FD] is DBNull))
                    tmp.CommissionMin = decimal.Parse(dr[A_STOCK_FEES_COMM_MIN_FD].ToString());
                if (!(dr[A_STOCK_FEES_STAMP_IN_FD] is DBNull))
                    tmp.StampIn = decimal.Parse(dr[A_STOCK_FEES_STAMP_IN_FD].ToString());
                if (!(dr[A_STOCK_FEES_STAMP_OUT_FD] is DBNull))
                    tmp.StampOut = decimal.Parse(dr[A_STOCK_FEES_STAMP_OUT_FD].ToString());
                if (!(dr[A_STOCK_FEES_TRANFEE_FD] is DBNull))
                    tmp.TransferFee = decimal.Parse(dr[A_STOCK_FEES_TRANFEE_FD].ToString());
                if (!(dr[A_STOCK_FEES_TRANFEE_MAX_FD] is DBNull))
                    tmp.TransferFeeMax = decimal.Parse(dr[A_STOCK_FEES_TRANFEE_MAX_FD].ToString());
                if (!(dr[A_STOCK_FEES_SURCHARGE_FD] is DBNull))
                    tmp.Surcharge = decimal.Parse(dr[A_STOCK_FEES_SURCHARGE_FD].ToString());
                // A direct cast is used because every insert and update in this class fills
                // UpdateTime with now().
                tmp.UpdateTime = (DateTime)dr[A_STOCK_FEES_U_TIME_FD];
                list.Add(tmp);
            }
            dr.Close();
            dr.Dispose();
            return list;
        }
        /// <summary>
        /// Updates all rate columns of the single row matching the account id and product type, and
        /// refreshes UpdateTime. Each null rate overwrites the stored value with NULL instead of
        /// keeping it.
        /// </summary>
        public bool EditStockAccTaxFees(StockTaxFeesInfo i)
        {
            NameValueCollection tmp = new NameValueCollection();
            tmp.Add(A_STOCK_FEES_COMM_IN_FD, i.CommissionIn == null ? "Null" : i.CommissionIn.ToString());
            tmp.Add(A_STOCK_FEES_COMM_MIN_FD, i.CommissionMin == null ? "Null" : i.CommissionMin.ToString());
            tmp.Add(A_STOCK_FEES_COMM_OUT_FD, i.CommissionOut == null ? "Null" : i.CommissionOut.ToString());
            tmp.Add(A_STOCK_FEES_STAMP_IN_FD, i.StampIn == null ? "Null" : i.StampIn.ToString());
            tmp.Add(A_STOCK_FEES_STAMP_OUT_FD, i.StampOut == null ? "Null" : i.StampOut.ToString());
            tmp.Add(A_STOCK_FEES_SURCHARGE_FD, i.Surcharge == null ? "Null" : i.Surcharge.ToString());
            tmp.Add(A_STOCK_FEES_TRANFEE_FD, i.TransferFee == null ? "Null" : i.TransferFee.ToString());
            tmp.Add(A_STOCK_FEES_TRANFEE_MAX_FD, i.TransferFeeMax == null ? "Null" : i.TransferFeeMax.ToString());
            tmp.Add(A_STOCK_FEES_U_TIME_FD, "now()");
            string sql = DALHelper.GetUpdateSql(A_STOCK_FEES_TB,
                tmp, " where "
                + A_STOCK_FEES_AccID_FD + "='"
                + DAHelper.FilterStr(i.Id) + "' and "
                + A_STOCK_FEES_TYPE_FD + "='"
                + i.ProType + "'");
            // Succeeds only when exactly one row changed, so a missing fee row, such as for a
            // non-stock account, gives false.
            if (1 == DAHelper.ExecNonQuery(sql))
                return true;
            return false;
        }



        /// <summary>
        ///新增投资账户
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="inRec"></param>
        /// <param name="outRec"></param>
        /// <returns></returns>
        public int Add(ref AccInvInfo acc, RecInfo inRec, RecInfo outRec
            , IList<PlanInfo> planList, out string msg)
        {
            // The name is checked before an id is created, so a clash returns -2 without touching
            // acc.Id. The statements are queued in order: base row, extension row, in and out
            // records, plans, then stock fees. Because acc is passed by ref, the caller sees the
            // new Id.
            if (HaveName(acc.Name))
            {
                msg = " has the name !";
                return -2;
            }
            acc.Id = DAHelper.GetGuid();
            List<string> sqlList = new List<string>();
            sqlList.Add(GetBaseAddSql(acc));
            NameValueCollection tmp = new NameValueCollection();
            // The extension row is keyed by the same generated id as the base row.
            tmp.Add("AccID", "'" + acc.Id + "'");
            // InvType is stored as its integer value, and readers unbox that column as a byte.
            tmp.Add(ACC_INV_TYPE_FD, ((int)(acc.InvType)).ToString("D"));
            tmp.Add(ACC_SZ_HCODE_FD, "'" + DAHelper.FilterStr(acc.SzHolderCode) + "'");
            tmp.Add(ACC_SH_HCODE_FD, "'" + DAHelper.FilterStr(acc.ShHolderCode) + "'");

            // The nested conditional groups as (House or OtherInvest) ? "" : (MoneyAccId == "" ?
            // own id : MoneyAccId). A House account stores ''. A Stock account with MoneyAccId ""
            // stores its own Id. Any other account with MoneyAccId "X" stores "X".
            tmp.Add(ACC_MONEY_ACCID_FD, "'" + DAHelper.FilterStr(acc.AccType == emAccType.House
                || acc.AccType == emAccType.OtherInvest ? "" : acc.MoneyAccId == "" ? acc.Id : acc.MoneyAccId) + "'");
            sqlList.Add(DALHelper.GetInsertSql(ACC_INV_TB, tmp));
            sqlList.AddRange(GetAddRecInOutSql(inRec, outRec, acc.Id));
            sqlList.AddRange(GetAddPlanSql(planList, acc.Id));
            // Only stock accounts receive per-product fee rows.
            if (acc.AccType == emAccType.Stock)
            {
                sqlList.AddRange(GetCreateAccTaxFeesSql(acc.Id));
            }
            // The result code and msg come straight from ExecTranBySql.
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// 获取一个投资账户基础表和投资账户表
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public AccInvInfo GetOne(string accId)
        {
            // The inner join returns nothing when the account has no extension row.
            string sqlStr = "select a.*,e.* from " + ACC_TB + " a inner join "
                + AccInvDAL.ACC_INV_TB + " e on a." + ID_FD + "=e." + ID_FD + " where a." + ID_FD
                + "='" + DAHelper.FilterStr(accId) + "';";
            DataRowView dr = DAHelper.GetRowBySql(sqlStr);
            AccInfo tmpInfo = SetAccInfo(dr, accId);
            // When SetAccInfo yields null, null is returned before any extension column is read.
            if (tmpInfo == null)
            {
                return null;
            }
            AccInvInfo info = new AccInvInfo(tmpInfo);
            // Unboxing with (byte) needs the column to come back as a byte type, otherwise the
            // cast throws InvalidCastException.
            info.InvType = (emAccInvType)((byte)dr[ACC_INV_TYPE_FD]);
            info.MoneyAccId = dr[ACC_MONEY_ACCID_FD].ToString();
            info.ShHolderCode = dr[ACC_SH_HCODE_FD].ToString();
            info.SzHolderCode = dr[ACC_SZ_HCODE_FD].ToString();
            return info;
        }



        /// <summary>
        /// Returns a light list for one account type, or for all types when t is All, sorted by
        /// sort number with the highest first. Only the selected columns are filled, so AccType,
        /// StatBit and the holder codes stay at their defaults.
        /// </summary>
        public IList<AccInvInfo> GetList(string ownerId, string stateStr, emAccType t)
        {
            string whereStr = GetWhereStr(ownerId, stateStr);
            // When t is not All, the type test is appended with " where " if GetWhereStr returned
            // empty, else with " and ". For example, an empty filter with a Stock type gives "
            // where a.<TYPE_FD>=<value of Stock>".
            string sqlStr = "select a." + ID_FD + "," + NAME_FD + "," + MONEY_FD + "," + BALANCE_FD + ","
            + STATE_FD + "," + SORT_NO_FD + "," + ACC_MONEY_ACCID_FD + "," + ACC_INV_TYPE_FD + " from "
            + ACC_TB + " a inner join " + AccInvDAL.ACC_INV_TB
                   + " i on a." + ID_FD + "=i." + ID_FD + " "
            + (t == emAccType.All ? whereStr : (whereStr == String.Empty ? " where " : (whereStr + " and ")) + "a."
            + TYPE_FD + "=" + ((int)t).ToString("D")) + " order by " + SORT_NO_FD + " desc;";
            List<AccInvInfo> list = new List<AccInvInfo>();
            System.Data.Common.DbDataReader dr = DAHelper.GetDataReader(sqlStr);
            while (dr.Read())
            {
                AccInvInfo info = new AccInvInfo();
                info.Id = dr[ID_FD].ToString();
                info.Name = dr[NAME_FD].ToString();
                info.MoneyName = dr[MONEY_FD].ToString();
                info.Balance = (decimal)dr[BALANCE_FD];
                info.State = (emAccState)((byte)dr[STATE_FD]);
                info.SortNO = (int)dr[SORT_NO_FD];
                info.MoneyAccId = dr[ACC_MONEY_ACCID_FD].ToString();
                info.InvType = (emAccInvType)((byte)dr[ACC_INV_TYPE_FD]);
                list.Add(info);
            }
            dr.Close();
            dr.Dispose();
            return list;
        }


        /// <summary>
        /// Returns every account whose type value lies strictly between GoodsAssets and Insure,
        /// ordered by type and then by sort number descending. Unlike GetList, this fills AccType
        /// and StatBit.
        /// </summary>
        public IList<AccInvInfo> GetListAll(string ownerId, string stateStr)
        {
            string whereStr = GetWhereStr(ownerId, stateStr);
            string sqlStr = "select * from "
            + ACC_TB + " a inner join " + AccInvDAL.ACC_INV_TB
                   + " i on a." + ID_FD + "=i." + ID_FD + ""
            + (whereStr == String.Empty ? " where " : (whereStr + " and "))
            + "a.AccType>"
            + ((byte)emAccType.GoodsAssets).ToString("")
            + " and a.AccType<"
            + ((byte)emAccType.Insure).ToString("")
            + "  order by AccType asc," + SORT_NO_FD + " desc;";

            List<AccInvInfo> list = new List<AccInvInfo>();
            System.Data.Common.DbDataReader dr = DAHelper.GetDataReader(sqlStr);
            while (dr.Read())
            {
                AccInvInfo info = new AccInvInfo();
                info.Id = dr[ID_FD].ToString();
                info.AccType = (emAccType)((byte)dr[TYPE_FD]);
                info.Name = dr[NAME_FD].ToString();
                info.MoneyName = dr[MONEY_FD].ToString();
                info.Balance = (decimal)dr[BALANCE_FD];
                info.State = (emAccState)((byte)dr[STATE_FD]);
                info.StatBit = (emAccStat)((byte)dr[STAT_BIT_FD]);
                info.SortNO = (int)dr[SORT_NO_FD];
                info.MoneyAccId = dr[ACC_MONEY_ACCID_FD].ToString();
                info.InvType = (emAccInvType)((byte)dr[ACC_INV_TYPE_FD]);
                list.Add(info);
            }
            dr.Close();
            dr.Dispose();
            return list;
        }

        /// <summary>
        /// The name is filtered before the duplicate check, so the check and the stored name use
        /// the same text. Unlike Add, MoneyAccId is written exactly as given, with no default.
        /// Calling ToString on the holder codes and MoneyAccId throws NullReferenceException if any
        /// of them is null.
        /// </summary>
        public int Edit(AccInvInfo a, string oldName)
        {
            a.Name = DAHelper.FilterStr(a.Name);
            if (HaveName(a.Name, oldName))
                return -2;
            NameValueCollection primaryFld = new NameValueCollection();
            // OrganId and AccNO go to GetEditSql in their own collection, apart from the account
            // object.
            primaryFld.Add(ORGAN_ID_FD, "'" + DAHelper.FilterStr(a.OrganId) + "'");
            primaryFld.Add(ACC_NO_FD, "'" + DAHelper.FilterStr(a.AccNO) + "'");
            List<string> sqlList = new List<string>();
            sqlList.Add(GetEditSql(a, primaryFld));
            NameValueCollection tmp = new NameValueCollection();
            tmp.Add(ACC_INV_TYPE_FD, ((int)(a.InvType)).ToString("D"));
            tmp.Add(ACC_SZ_HCODE_FD, "'" + DAHelper.FilterStr(a.SzHolderCode.ToString()) + "'");
            tmp.Add(ACC_SH_HCODE_FD, "'" + DAHelper.FilterStr(a.ShHolderCode.ToString()) + "'");

            tmp.Add(ACC_MONEY_ACCID_FD, "'" + DAHelper.FilterStr(a.MoneyAccId.ToString()) + "'");
            // The extension row is updated by account id, in the same SQL list as the base-row
            // update.
            sqlList.Add(
             DALHelper.GetUpdateSql(ACC_INV_TB, tmp, " where " + ID_FD + "='" + DAHelper.FilterStr(a.Id) + "'"));
            string msg;
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// Creates a house account. The goods record is inserted first with the new account id. If
        /// that insert fails, the method returns -1 and no account SQL is run. Otherwise the base
        /// and extension rows are inserted, with no in or out records, plans or fee rows. Both acc
        /// and g are passed by ref, so the caller sees the new ids.
        /// </summary>
        public int HouseAccAdd(ref AccInvInfo acc, ref GoodsInfo g, out string msg)
        {
            acc.Name = DAHelper.FilterStr(acc.Name);
            if (HaveName(acc.Name))
            {
                msg = " has the name !";
                return -2;
            }
            // msg must be assigned here because the -1 return below leaves through the out
            // parameter.
            msg = "";
            acc.Id = DAHelper.GetGuid();
            g.AccId = acc.Id;

            bool r = new GoodsDAL().GoodsAdd(ref g);
            if (!r)
            {
                return -1;
            }
            List<string> sqlList = new List<string>();
            sqlList.Add(GetBaseAddSql(acc));
            NameValueCollection tmp = new NameValueCollection();
            tmp.Add("AccID", "'" + acc.Id + "'");
            tmp.Add(ACC_INV_TYPE_FD, ((int)(acc.InvType)).ToString("D"));
            tmp.Add(ACC_SZ_HCODE_FD, "'" + DAHelper.FilterStr(acc.SzHolderCode) + "'");
            tmp.Add(ACC_SH_HCODE_FD, "'" + DAHelper.FilterStr(acc.ShHolderCode) + "'");
            tmp.Add(ACC_MONEY_ACCID_FD, "'" + DAHelper.FilterStr(acc.MoneyAccId) + "'");
            sqlList.Add(DALHelper.GetInsertSql(ACC_INV_TB, tmp));
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }

        /// <summary>
        /// AccNO carries the goods state: its filtered value is saved in oldState, and AccNO is
        /// cleared before the base-row SQL is built. The state then goes to TBGoods.State, not to
        /// the account. Only MoneyAccId is updated in the extension row.
        /// </summary>
        public int HouseAccEdit(AccInvInfo a, string oldName)
        {
            a.Name = DAHelper.FilterStr(a.Name);
            string oldState = DAHelper.FilterStr(a.AccNO);
            a.AccNO = "";
            if (HaveName(a.Name, oldName))
                return -2;
            NameValueCollection primaryFld = new NameValueCollection();
            List<string> sqlList = new List<string>();
            sqlList.Add(GetEditSql(a, primaryFld));
            NameValueCollection tmp = new NameValueCollection();
            tmp.Add(ACC_MONEY_ACCID_FD, "'" + DAHelper.FilterStr(a.MoneyAccId.ToString()) + "'");
            sqlList.Add(
             DALHelper.GetUpdateSql(ACC_INV_TB, tmp, " where " + ID_FD + "='" + DAHelper.FilterStr(a.Id) + "'"));

            // The goods row is matched by account id and the previous name, so it is found only
            // while its ProName still equals oldName.
            sqlList.Add("update TBGoods set ProName='" + a.Name
+ "',Remark='" + DAHelper.FilterStr(a.Remark) + "',State='" + oldState + "'"
+ "  where AccId='" + DAHelper.FilterStr(a.Id) + "' and ProName='" + DAHelper.FilterStr(oldName) + "';");
            string msg;
            return DAHelper.ExecTranBySql(sqlList, out msg);
        }
        #endregion



    }
}

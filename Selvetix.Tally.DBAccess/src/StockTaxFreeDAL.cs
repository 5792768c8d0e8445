/*
 * Reads and updates the stock fee settings in tbStockTaxFees on the second database via
 * DALHelper.DaHelpOther. These are the stamp, commission, minimum commission, transfer fee,
 * maximum transfer fee and surcharge amounts for each product type. GetAll returns every row
 * ordered by StockTaxFeeID, and Edit rewrites all eight fee columns of one row located by that ID.
 * Rows are only read and edited here, never added or removed.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    public sealed class StockTaxFreeDAL
    {
        #region 字段
        private const string STOCK_TAX_FREE_TB = "tbStockTaxFees";
        private const string ID_FD = "StockTaxFeeID";
        private const string PRO_TYPE_FD = "ProType";
        private const string STAMP_IN_FD = "StampIn";
        private const string STAMP_OUT_FD = "StampOut";
        private const string COMMISSION_IN_FD = "CommissionIn";
        private const string COMMISSION_OUT_FD = "CommissionOut";
        private const string COMMISSION_MIN_FD = "CommissionMin";
        private const string TRANSFER_FEE_FD = "TransferFee";
        private const string TRANSFER_FEE_MAX_FD = "TransferFeeMax";
        private const string SURCHARGE_FD = "Surcharge";
        private const string U_TIME = "UpdateTime";
        #endregion

        public IList<StockTaxFeesInfo> GetAll()
        {
            // The table name is written out here; it is the same table STOCK_TAX_FREE_TB names.
            string sqlStr = "select * from tbStockTaxFees order by StockTaxFeeID asc;";
            List<StockTaxFeesInfo> _list = new List<StockTaxFeesInfo>();
            DbDataReader dr = DALHelper.DaHelpOther.GetDataReader(sqlStr);

            while (dr.Read())
            {
                StockTaxFeesInfo i = new StockTaxFeesInfo();
                i.Id = dr[ID_FD].ToString();
                // The product type is stored as its enum name and parsed back, so an unknown name
                // throws.
                i.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), dr[PRO_TYPE_FD].ToString());
                // A NULL fee column stays null on the object; any other value is parsed from its
                // text form into a decimal.
                if (!(dr[COMMISSION_IN_FD] is DBNull)) i.CommissionIn = Decimal.Parse(dr[COMMISSION_IN_FD].ToString());
                if (!(dr[COMMISSION_OUT_FD] is DBNull)) i.CommissionOut = Decimal.Parse(dr[COMMISSION_OUT_FD].ToString());
                if (!(dr[COMMISSION_MIN_FD] is DBNull)) i.CommissionMin = Decimal.Parse(dr[COMMISSION_MIN_FD].ToString());
                if (!(dr[STAMP_IN_FD] is DBNull)) i.StampIn = Decimal.Parse(dr[STAMP_IN_FD].ToString());
                if (!(dr[STAMP_OUT_FD] is DBNull)) i.StampOut = Decimal.Parse(dr[STAMP_OUT_FD].ToString());
                if (!(dr[TRANSFER_FEE_FD] is DBNull)) i.TransferFee = Decimal.Parse(dr[TRANSFER_FEE_FD].ToString());
                if (!(dr[TRANSFER_FEE_MAX_FD] is DBNull)) i.TransferFeeMax = Decimal.Parse(dr[TRANSFER_FEE_MAX_FD].ToString());
                if (!(dr[SURCHARGE_FD] is DBNull)) i.Surcharge = Decimal.Parse(dr[SURCHARGE_FD].ToString());

                i.UpdateTime = (DateTime)dr[U_TIME];

                _list.Add(i);
            }
            dr.Close();
            dr.Dispose();

            return _list;
        }

        public bool Edit(StockTaxFeesInfo i)
        {
            System.Collections.Specialized.NameValueCollection nv = new System.Collections.Specialized.NameValueCollection();

            // A null fee is written as the SQL keyword Null, which clears the column. Every edit
            // therefore sets all eight fees from the object, whether or not the caller changed
            // them.
            nv.Add(COMMISSION_IN_FD, i.CommissionIn == null ? "Null" : i.CommissionIn.ToString());
            nv.Add(COMMISSION_MIN_FD, i.CommissionMin == null ? "Null" : i.CommissionMin.ToString());
            nv.Add(COMMISSION_OUT_FD, i.CommissionOut == null ? "Null" : i.CommissionOut.ToString());

            nv.Add(STAMP_IN_FD, i.StampIn == null ? "Null" : i.StampIn.ToString());
            nv.Add(STAMP_OUT_FD, i.StampOut == null ? "Null" : i.StampOut.ToString());

            nv.Add(SURCHARGE_FD, i.Surcharge == null ? "Null" : i.Surcharge.ToString());

            nv.Add(TRANSFER_FEE_FD, i.TransferFee == null ? "Null" : i.TransferFee.ToString());
            nv.Add(TRANSFER_FEE_MAX_FD, i.TransferFeeMax == null ? "Null" : i.TransferFeeMax.ToString());

            // now() stamps UpdateTime with the database's clock.
            nv.Add(U_TIME, "now()");

            string sqlstr = DALHelper.GetUpdateSql(STOCK_TAX_FREE_TB, nv, " where StockTaxFeeID='" + DALHelper.EscStr(i.Id) + "'");

            // True only when exactly one row matched the ID.
            return DALHelper.DaHelpOther.ExecNonQuery(sqlstr) == 1;
        }
    }
}

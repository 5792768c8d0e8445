/*
 * Writes and reads insurance transactions, each stored as a general record plus a TBRecInsureExt
 * row keyed by the record's id that holds the OrgIn and PerIn amounts. InsurePay and InsureReturn
 * build every SQL statement for one operation into a list and run it as one DAHelper.ExecTranBySql
 * transaction: the record, its extension row, an optional linked transfer record, the
 * insurance-account update and the account balance. Only a return of 1 counts as success.
 * GetRecOne loads the base record first and then adds its extension row.
 */
using System.Collections.Generic;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;

namespace Selvetix.Tally.DBAccess
{
    public sealed class InsureDAL
    {
        internal const string R_Insure_TB = "TBRecInsureExt";
        internal const string R_RecID_FD = "RecordID";
        const string R_OrgIn_FD = "OrgIn";
        const string R_PerIn_FD = "PerIn";

        #region Insure
        /// <summary>
        /// A missing Id or DoId on iseRec is filled in place, so the caller sees the generated ids
        /// afterwards. The Id must exist before GetInsertRecIseSql runs because it becomes the
        /// extension row's RecordID.
        /// </summary>
        public bool InsurePay(AccInsureInfo acc, DataInfo.RecInsureInfo iseRec, DataInfo.RecInfo outRec,
            out string msg)
        {
            List<string> sl = new List<string>();
           
            if (string.IsNullOrEmpty(iseRec.Id))
            {
                iseRec.Id = DAHelper.GetGuid();
            }
            if (string.IsNullOrEmpty(iseRec.DoId))
            {
                iseRec.DoId = DAHelper.GetGuid();
            }
            sl.AddRange(RecDAL.GetInsertRecSql(iseRec));
          
            sl.Add(GetInsertRecIseSql(iseRec));

            if (outRec != null)
            {
                // The transfer-out record takes the insurance record's DoId so both rows belong to
                // the same operation.
                outRec.DoId = iseRec.DoId;
                sl.AddRange(RecDAL.GetTranOutSql(outRec));
            }
            //acc

            sl.Add(new AccInsureDAL().GetUpdateIseAccSql(acc));
        
            // The balance is written as the absolute value carried by acc, not added to the stored
            // one, so acc must already hold the new balance. Invariant culture keeps '.' as the
            // decimal separator in the SQL text.
            sl.Add("update TBAccount set Balance="+acc.Balance.ToString(CultureInfo.InvariantCulture)+" where AccID='"+DAHelper.FilterStr(acc.Id)+"';");

            return DAHelper.ExecTranBySql(sl,out msg)==1;

        }

        /// <summary>
        /// Mirrors InsurePay, but adds an optional transfer-in record instead of a transfer-out
        /// one.
        /// </summary>
        public bool InsureReturn(AccInsureInfo acc, DataInfo.RecInsureInfo iseRec, DataInfo.RecInfo inRec, out string msg)
        {
            List<string> sl = new List<string>();

            //rec
            if (string.IsNullOrEmpty(iseRec.Id))
            {
                iseRec.Id = DAHelper.GetGuid();
            }
            if (string.IsNullOrEmpty(iseRec.DoId))
            {
                iseRec.DoId = DAHelper.GetGuid();
            }
            sl.AddRange(RecDAL.GetInsertRecSql(iseRec));

            //rec ext
            sl.Add(GetInsertRecIseSql(iseRec));

           
            if (inRec != null)
            {
                inRec.DoId = iseRec.DoId;
                sl.AddRange(RecDAL.GetTranInSql(inRec));
            }
            //acc

            sl.Add(new AccInsureDAL().GetUpdateIseAccSql(acc));

            sl.Add("update TBAccount set Balance=" + acc.Balance.ToString(CultureInfo.InvariantCulture) + " where AccID='" + DAHelper.FilterStr(acc.Id) + "';");

            return DAHelper.ExecTranBySql(sl, out msg) == 1;
        }
        #endregion
        public static string GetInsertRecIseSql(DataInfo.RecInsureInfo i)
        {
            NameValueCollection nv = new NameValueCollection();
            nv.Add(R_RecID_FD, "'" + DAHelper.FilterStr(i.Id) + "'");
            nv.Add(R_OrgIn_FD, i.OrgIn.ToString(CultureInfo.InvariantCulture));
            nv.Add(R_PerIn_FD, i.PerIn.ToString(CultureInfo.InvariantCulture));


            return DALHelper.GetInsertSql(R_Insure_TB, nv);       
        }

        #region Get
        public DataInfo.RecInsureInfo GetRecOne(string recId)
        {
            DataInfo.RecInfo rec= new RecDAL().GetOne(recId);
            return GetRecOne(rec);
        }
        /// <summary>
        /// Returns null both when rec is null and when no extension row exists for it. The
        /// (decimal) casts below need PerIn and OrgIn to come back as boxed decimals.
        /// </summary>
        public DataInfo.RecInsureInfo GetRecOne(DataInfo.RecInfo rec)
        {
            if (rec == null)
                return null;
            

            string sql = "select * from TBRecInsureExt where RecordID='" + DAHelper.FilterStr(rec.Id) + "';";
            DataRowView row = DAHelper.GetRowBySql(sql);
            if (row == null)
                return null;


            DataInfo.RecInsureInfo re = new DataInfo.RecInsureInfo(rec);
            re.PerIn = (decimal)row[R_PerIn_FD];
            re.OrgIn = (decimal)row[R_OrgIn_FD];


            return re;  
        }
        #endregion
    }
}

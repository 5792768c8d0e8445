/*
 * Records foreign-currency transactions and keeps a balance per currency for each account.
 * Balances live in TBForCurrPro, one row per AccId and MoneyName. Each transaction is a base
 * record written through RecDAL plus an extension row in TBRecForCurrExt, joined on RecordID, that
 * holds the in and out currency names and the rate. The four transaction methods each assign a
 * fresh DoId, fill in Id when it is missing, and commit the base insert, the extension insert and
 * relative balance updates in one transaction. They report success only when ExecTranBySql returns
 * 1; the read methods map rows back into info objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Selvetix.Comm;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
	/// 表示可直接使用外币账操作的数据访问类。
	/// </summary>
    public sealed class ForCurrDAL
    {
        // 外币账产品表
        internal const string ForCurr_TB ="TBForCurrPro";
        /// <summary>
        /// Columns of TBForCurrPro; the pair AccId and MoneyName picks out one row in every update
        /// and lookup below.
        /// </summary>
        internal const string AccId_FD="AccId";
        internal const string Money_FD = "MoneyName"; 
        internal const string MBalance_FD = "MoneyBalance"; 
        private const string MRemark_FD = "Remark"; 

        // 外币账记录表
        internal const string R_ForCurr_TB = "TBRecForCurrExt";
        /// <summary>
        /// Columns of TBRecForCurrExt; RecordID equals the base record's Id and is the join key
        /// used by GetOne and both flow queries.
        /// </summary>
        internal const string R_RecId_FD = "RecordID";
        internal const string R_InMoney_FD = "InMoney";
        internal const string R_OutMoney_FD = "OutMoney";
        private const string R_Rate_FD = "Rate";

        #region 操作外币账方法

        /// <summary>
        /// Overwrites TBAccount.Balance with an absolute value rather than adjusting it, and
        /// returns true only when exactly one row changed, so an unknown accId gives false.
        /// </summary>
        public bool SetAccBalance(string accId, decimal balance)
        { 
            string sql;
            sql = "update TBAccount set Balance=" + balance.ToString() + " where AccID='" + DAHelper.FilterStr(accId) + "';";
            return DAHelper.ExecNonQuery(sql) == 1;
        }               

        /// <summary>
        /// 修改某个外币账产品的描述。
        /// </summary>
        public bool SetRemark(string accId, string moneyName, string remark)
        {
            string sql = "update TBForCurrPro set Remark='" +DAHelper.FilterStr(remark) + 
                "' where AccId='" + DAHelper.FilterStr(accId) + "' and MoneyName='" + DAHelper.FilterStr(moneyName) + "';";

            // Both accId and moneyName must match, so a pair with no product row gives false.
            return DAHelper.ExecNonQuery(sql) == 1;     
        }

        /// <summary>
        /// 外币账-销汇记录。
        /// </summary>
        /// <param name="forRec">需新增的记录。</param>
        /// <param name="msg">执行过程中的相关信息。</param>
        /// <returns>ture：执行成功，false：执行失败。</returns>
        public bool ForCurrSale(RecForCurrInfo forRec, out string msg)
        {    
            // Ensures a product row exists for InMoney only. This insert runs on its own before
            // the transaction, so it stays even if the transaction later fails.
            if (!this.HasAndInsertPro(forRec, out msg))
            {
                return false;
            }

            // All statements of one operation share this DoId; ForCurrIn and ForCurrOut also copy
            // it onto the linked plain record, so both records carry the same value.
            forRec.DoId = DAHelper.GetGuid();
            List<string> sqlLs = new List<string>();
            
            // A caller may preset Id; otherwise a new one is made. The same value becomes RecordID
            // of the extension row, which ties the two inserts together.
            if (string.IsNullOrEmpty(forRec.Id))
            {
                forRec.Id = DAHelper.GetGuid();
            }

            sqlLs.Add(new RecDAL().GetInsertForCurrRecSql(forRec));
            sqlLs.Add(this.GetInsertForCurrRecSql(forRec));
            // In is added to the InMoney balance and Out is subtracted from the OutMoney balance
            // of the same account. For example, In 100 and Out 700 raise InMoney by 100 and lower
            // OutMoney by 700. In and Out are nullable, so .Value throws InvalidOperationException
            // when either is empty.
            sqlLs.Add(this.GetUpdateForCurrBalanceSql(forRec.AccId, forRec.InMoney, forRec.In.Value, true));
            sqlLs.Add(this.GetUpdateForCurrBalanceSql(forRec.AccId, forRec.OutMoney, forRec.Out.Value, false));

            return DAHelper.ExecTranBySql(sqlLs, out msg) == 1;
        }       

        /// <summary>
        /// 外币账-卖息记录。
        /// </summary>
        /// <param name="forRec">需新增的记录。</param>
        /// <param name="msg">执行过程中的相关信息。</param>
        /// <returns>ture：执行成功，false：执行失败。</returns>
        public bool ForCurrInterest(RecForCurrInfo forRec, out string msg)
        {
            // Interest only credits InMoney, and Out is never read, so it may be null here.
            if (!this.HasAndInsertPro(forRec, out msg))
            {
                return false;
            }

            forRec.DoId = DAHelper.GetGuid();
            List<string> sqlLs = new List<string>();

            if (string.IsNullOrEmpty (forRec.Id ))
            {
                 forRec.Id = DAHelper.GetGuid();
            }

            sqlLs.Add(new RecDAL().GetInsertForCurrRecSql(forRec));
            sqlLs.Add (GetInsertForCurrRecSql (forRec) );
            sqlLs.Add(this.GetUpdateForCurrBalanceSql(forRec.AccId, forRec.InMoney, forRec.In.Value, true));           
            return DAHelper.ExecTranBySql(sqlLs, out msg) == 1;             
        }   

        /// <summary>
        /// 外币账-买入外币记录。
        /// </summary>
        /// <param name="forRec">需新增的记录。</param>
        /// <param name="msg">执行过程中的相关信息。</param>
        /// <returns>ture：执行成功，false：执行失败。</returns>
        public bool ForCurrIn(RecForCurrInfo forRec, RecInfo outRec, out string msg)
        {
            if (!this.HasAndInsertPro(forRec, out msg))
            {
                return false;
            }

            forRec.DoId = DAHelper.GetGuid();
            List<string> sqlLs = new List<string>();

            if (string.IsNullOrEmpty (forRec.Id ))
            {
                 forRec.Id = DAHelper.GetGuid();
            }

            sqlLs.Add(new RecDAL().GetInsertForCurrRecSql(forRec));
            sqlLs.Add (GetInsertForCurrRecSql (forRec) );
            sqlLs.Add(this.GetUpdateForCurrBalanceSql(forRec.AccId, forRec.InMoney, forRec.In.Value, true));

            // 如果带支出记录
            if (outRec != null)
            {
                // outRec receives the shared DoId, and its statements from RecDAL.GetTranOutSql
                // join the same transaction, so the currency purchase and its expense record
                // commit or fail together.
                outRec.DoId = forRec.DoId;
                sqlLs.AddRange(RecDAL.GetTranOutSql(outRec)); 
            }                      

            return DAHelper.ExecTranBySql(sqlLs, out msg) == 1;  
        }
        
        /// <summary>
        /// 外币买入-卖出外币记录。
        /// </summary>
        /// <param name="forRec">需新增的记录。</param>
        /// <param name="msg">执行过程中的相关信息。</param>
        /// <returns>ture：执行成功，false：执行失败。</returns>
        public bool ForCurrOut(RecForCurrInfo forRec, RecInfo inRec, out string msg)
        {
            // Unlike the other three methods, this one does not call HasAndInsertPro. The
            // subtraction below therefore changes only a product row that already exists for
            // OutMoney, and msg comes only from ExecTranBySql. Only Out is read, so In may be
            // null.
            forRec.DoId = DAHelper.GetGuid();
            List<string> sqlLs = new List<string>();

            if (string.IsNullOrEmpty (forRec.Id ))
            {
                 forRec.Id = DAHelper.GetGuid();
            }

            sqlLs.Add(new RecDAL().GetInsertForCurrRecSql(forRec));
            sqlLs.Add (GetInsertForCurrRecSql (forRec) );
            sqlLs.Add(this.GetUpdateForCurrBalanceSql(forRec.AccId, forRec.OutMoney, forRec.Out.Value, false));            

            // 如果带收入记录
            if (inRec != null)
            {
                inRec.DoId = forRec.DoId;
                // inRec receives the shared DoId, and its RecDAL.GetTranInSql statements join the
                // transaction, so the currency sale and its income record commit together.
                sqlLs.AddRange(RecDAL.GetTranInSql(inRec)); 
            }              

            return DAHelper.ExecTranBySql(sqlLs, out msg) == 1;  
        }

        #endregion 
        
        #region 基本内部方法

        /// <summary>
        /// Currency names are inserted as quoted strings, while Rate goes in as unquoted number
        /// text.
        /// </summary>
        private string GetInsertForCurrRecSql(RecForCurrInfo r)
        { 
            NameValueCollection nvc = new NameValueCollection ();
            nvc.Add(R_RecId_FD, "'" + DAHelper.FilterStr(r.Id)  + "'"  ); 
            nvc.Add(R_InMoney_FD, "'" + DAHelper.FilterStr(r.InMoney) +"'");
            nvc.Add(R_OutMoney_FD, "'" + DAHelper.FilterStr(r.OutMoney) +"'");
            nvc.Add(R_Rate_FD, r.Rate.ToString());

            return DALHelper.GetInsertSql(R_ForCurr_TB, nvc);
        }

        private bool UpdateForCurrBalance(ForCurrProInfo info)
        {
              string sql = "update TBForCurrPro set MoneyBalance=" + info.MoneyBalance + 
                " where AccId='" + DAHelper.FilterStr(info.AccId) + "' and MoneyName='" + DAHelper.FilterStr(info.MoneyName) + "';";

            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// Produces a relative update, so the current balance never has to be read first. With
        /// isAdd false and addBalan 12.5, the set clause becomes MoneyBalance=MoneyBalance-12.5.
        /// </summary>
        private string GetUpdateForCurrBalanceSql(string accId, string moneyName, decimal addBalan, bool isAdd)
        {
            string sql = "update TBForCurrPro set MoneyBalance=MoneyBalance" +(isAdd ? "+" : "-")
                    + addBalan.ToString() + " where AccId='" + DAHelper.FilterStr(accId) + "' and MoneyName='" + DAHelper.FilterStr(moneyName) + "';";
            return sql ;
        }

        /// <summary>
        /// Returns false only when the row for r.InMoney is missing and inserting it with balance 0
        /// and an empty Remark fails; msg is "" otherwise.
        /// </summary>
        private bool  HasAndInsertPro(RecForCurrInfo r,  out string msg)
        {
            msg = "";
            if (!this.HasProForAcc(r.AccId, r.InMoney))
            {
                ForCurrProInfo info = new ForCurrProInfo();
                info.AccId = r.AccId;
                info.MoneyName = r.InMoney;
                info.MoneyBalance = 0M;

                if (!this.InsertForCurrPro(info))
                {
                    msg = "not insert ForCurrPro table record!";
                    return false;
                }
            }

            return true;
        }
        private bool HasProForAcc(string accId, string moneyName)
        {
            string sql = "select count(*) from TBForCurrPro where AccId='" +DAHelper.FilterStr(accId) 
                + "' and MoneyName='"  + DAHelper.FilterStr(moneyName)+"';";

            // The count is compared as text with "0", so any positive count means the row exists.
            return DAHelper.ExecScalar(sql).ToString () != "0";
        }

        private bool InsertForCurrPro(ForCurrProInfo info)
        {
            NameValueCollection nvc = new NameValueCollection ();
            nvc.Add(AccId_FD, "'" + DAHelper.FilterStr(info.AccId) + "'");
            nvc.Add(Money_FD, "'" + DAHelper.FilterStr(info.MoneyName)  + "'"); 
            nvc.Add(MBalance_FD, info.MoneyBalance.ToString()); 
            nvc.Add(MRemark_FD, "''"); 

            return DAHelper.ExecNonQuery(DALHelper.GetInsertSql(ForCurr_TB, nvc)) == 1; 
        }

        #endregion

        #region 外币账产品

        public IList<ForCurrProInfo> GetForCurrProByAcc(string accId)
        {
            // An empty accId lists the products of all accounts; rows are sorted by balance from
            // largest to smallest.
            string sql = "select * from TBForCurrPro" + (accId == string.Empty ? "" :
                " where AccId='" + DAHelper.FilterStr(accId) + "'") + " order by MoneyBalance desc;"   ;
            IList<ForCurrProInfo> fList = new List<ForCurrProInfo>();

            DbDataReader r = DAHelper.GetDataReader(sql);

            while (r.Read())
            {
                fList.Add(this.GetProInfoByDataReader (r));                
            }

            r.Close();
            r.Dispose();

            return fList;
        }  

        public ForCurrProInfo GetForCurrProOne(string accId, string moneyName)
        {
            // moneyName always filters the query. An empty accId drops the account filter, so the
            // returned row may belong to any account holding that currency. The method returns
            // null when nothing matches.
            string sql = "select * from TBForCurrPro where MoneyName='" + DAHelper.FilterStr(moneyName) + "'" +
                    (accId == string.Empty ? "" : " and AccId='" + DAHelper.FilterStr(accId) + "'") + ";";

            DataRowView drv = DAHelper.GetRowBySql(sql);
            if (drv == null)
            {
                return null;
            }

            ForCurrProInfo f = new ForCurrProInfo();
            f.AccId = drv[ ForCurrDAL.AccId_FD].ToString ();
            f.MoneyName = drv[ForCurrDAL.Money_FD].ToString ();
            f.Remark = drv[ForCurrDAL.MRemark_FD].ToString();
            // A DBNull balance turns into an empty string here, and decimal.Parse then throws
            // FormatException.
            f.MoneyBalance = decimal.Parse(drv[ForCurrDAL.MBalance_FD].ToString());

            return f;                
        }

        private ForCurrProInfo GetProInfoByDataReader(DbDataReader r)
        {
            ForCurrProInfo f = new ForCurrProInfo();
            f.AccId = r[ForCurrDAL.AccId_FD].ToString ();
            f.MoneyName = r[ForCurrDAL.Money_FD].ToString ();
            f.Remark = r[ForCurrDAL.MRemark_FD].ToString();
            f.MoneyBalance = decimal.Parse(r[ForCurrDAL.MBalance_FD].ToString());

            return f;    
        }
 
        #endregion


        /// <summary>
        /// 通过外币账记录编号RecordID，得到一条外币账记录。
        /// </summary>
        public RecForCurrInfo GetOne(string recId)
        {
            // Loads the base record first; GetOne(RecInfo) turns a missing base record into null.
            return this.GetOne(new RecDAL().GetOne(recId));            
        }

        /// <summary>
        /// 通过外币账记录，得到含扩张数据的外币账记录。
        /// </summary>
        public RecForCurrInfo GetOne(RecInfo rec)
        {
            if (rec == null)
            {
                return null;
            }

            string sql = "select * from TBRecForCurrExt where RecordID='" + DAHelper.FilterStr(rec.Id) + "';";                
            DataRowView drv = DAHelper.GetRowBySql(sql);

            if (drv == null)
            {
                return null;
            }

            // A base record with no extension row yields null. Otherwise the currency names and
            // Rate are added to a RecForCurrInfo built from rec.
            RecForCurrInfo f = new RecForCurrInfo(rec);            
            f.InMoney = drv["InMoney"].ToString();
            f.OutMoney = drv["OutMoney"].ToString();
            f.Rate = decimal.Parse(drv["Rate"].ToString());

            return f;
        }

        /// <summary>
        /// 通过一个DbDataReader，得到外币账对象。
        /// </summary>
        private RecForCurrInfoExt GetOneForCurrRec(DbDataReader r)
        {
            // Maps one row of a record and extension join. The id is read as "r.RecordID" because
            // both joined sources carry a RecordID column.
            RecForCurrInfoExt rec = new RecForCurrInfoExt();
            rec.AccId = r["AccID"].ToString();
            rec.CateId = r["CateID"].ToString();
            rec.CateName = r["CateName"].ToString();
            rec.Id = r["r.RecordID"].ToString();
            // In and InDef, like Out and OutDef below, are filled only when the matching column is
            // not DBNull, leaving the other side unset.
            if ((r["RecIn"] is DBNull) == false)
            {
                rec.In = decimal.Parse(r["RecIn"].ToString());
                rec.InDef = decimal.Parse(r["RecInDef"].ToString());
            }
            
            if ((r["RecOut"] is DBNull) == false)
            {
                rec.Out = decimal.Parse(r["RecOut"].ToString());
                rec.OutDef = decimal.Parse(r["RecOutDef"].ToString());
            }

            rec.OccuDate = (DateTime)r["OccuDate"];
            rec.OccuPerId = r["OccuPerID"].ToString();
            rec.OccuPerName = r["OccuPerName"].ToString();
            rec.Remark = r["Remark"].ToString();
            // A null Rate returns early, leaving Rate, InMoney, OutMoney and FlagBit unset.
            if (r["Rate"] is DBNull)
            {
                return rec;
            }
            rec.Rate = decimal.Parse(r["Rate"].ToString());
            rec.InMoney = r["InMoney"].ToString();
            rec.OutMoney = r["OutMoney"].ToString();
            // This is an unboxing cast, so the stored value must be a byte, otherwise
            // InvalidCastException is thrown.
            rec.FlagBit = (byte)(r["FlagBit"]);

            return rec;
        }
 
        /// <summary>
        /// 取外币账记录数据。
        /// </summary>
        public IList<RecForCurrInfoExt> GetFlowRecByAcc(DateTime[] dateRange, string perId, string accId
            , emRecType recType)
        {            
            IList<RecForCurrInfoExt> ls = new List<RecForCurrInfoExt>();
            // Wraps RecDAL's record query as the derived table r. The inner join keeps only
            // records that have an extension row, ordered by OccuDate and then by UtcTime.
            string table = "(" + RecDAL.GetRecInnerCateSql(dateRange, perId, accId, recType) + ") as r ";
            string sql = "select * from " + table + " inner join TBRecForCurrExt as i on r.RecordID=i.RecordID order by OccuDate asc,UtcTime asc;";

            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {         
                ls.Add(this.GetOneForCurrRec(r));
            }
            r.Close();
            r.Dispose();
            return ls;
        }

        /// <summary>
        /// 取外币账记录数据。
        /// </summary>
        public IList<RecForCurrInfoExt> GetFlowRec(DateTime[] dateRange, string perId, emRecType recType)
        {
            IList<RecForCurrInfoExt> ls = new List<RecForCurrInfoExt>();
            // dateRange needs at least two entries, the start at index 0 and the end at index 1;
            // both bounds are inclusive #...# date literals. perId "all" drops the person filter.
            // Inner joins to TBAccount, tbCateInOut and TBRecForCurrExt leave out records missing
            // any of these.
            string sql = @"select r.*,i.*,c.CateName from ( ( (select r.*,a.AccName from TBAccount as a inner join tbRecord as r on a.AccID=r.AccID where OccuDate>=#"
                    + dateRange[0].ToStringAccessDB() + "# and OccuDate<=#" + dateRange[1].ToStringAccessDB() + "#"
                    + (perId == "all" ? "" : " and OccuPerID='" + DAHelper.FilterStr(perId) + "'")
                    + RecDAL.GetRecTypeWhereSql(recType) + ") as r  inner join  tbCateInOut as c on r.CateID=c.CateID)  inner join TBRecForCurrExt as i on i.RecordID=r.RecordID ) order by OccuDate asc,UtcTime asc;";
            
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                RecForCurrInfoExt rec =  this.GetOneForCurrRec(r);
                // AccName exists only in this query's select list, so it is set here rather than
                // in GetOneForCurrRec.
                rec .AccName  = r["AccName"].ToString();
                ls.Add(rec);
            }
            r.Close();
            r.Dispose();
            return ls;
        }
    }
}

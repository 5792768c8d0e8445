/*
 * Reads and writes credit-card accounts, each stored as a base account row built by the AccDAL
 * base class plus one TBAccCreditCardExt row keyed by the same id. Add, Tran and Edit first run
 * the duplicate-name check and return -2 on a clash. Otherwise they gather every SQL statement
 * into one list and pass it to DAHelper.ExecTranBySql, so the base row, extension row, opening
 * record and plans are written in one transaction. GetList reads many joined rows through a data
 * reader. GetOne loads one joined row and adds the card fields onto the base fields that
 * SetAccInfo fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using System.Data.Common;
using Selvetix.Comm.DBAccessComm;
using System.Collections.Specialized;
using System.Data;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// 账户消费卡相关数据库操作
    /// </summary>
    public sealed class AccCreditCardDAL:AccDAL
    {
        /// <summary>
        /// 账户的消费卡数据表名称
        /// </summary>
        internal const string ACC_CREDIT_CARD_TB = "TBAccCreditCardExt";

        /// <summary>
        /// Column names in TBAccCreditCardExt. The writers send these values as SQL text, and the
        /// readers cast them back to byte, bool or decimal.
        /// </summary>
        private const string ACC_BILLDATE_FD = "BillDate";
        private const string ACC_ISFIX_BILLDATE_FD = "IsFixBillDate";
        private const string ACC_PAYMENTDATE_FD = "PaymentDate";
        private const string ACC_ISFIX_PAYMENTDATE_FD = "IsFixPaymentDate";
        private const string ACC_LIMITMONEY_FD = "LimitMoney";
        /// <summary>
        /// Internal, unlike its neighbours, so other data-access classes in this assembly can refer
        /// to this column name.
        /// </summary>
        internal const string ACC_DEOPSIT_ID_FD = "AccDeopsitID";
        private const string ACC_ISAUTOTRAN_FD = "IsAutoTran";


        /// <summary>
        /// 增加账户记录
        /// </summary>
        /// <param name="acc"></param>
        /// <returns></returns>
        public int Add(ref AccCreditCardInfo acc, RecInfo inRec, IList<PlanInfo> planList, out string msg )
        {
            // This runs before any id or SQL is made, so a duplicate name returns -2 with msg set
            // and nothing written.
            if (HaveName(acc.Name))
            {
                msg = " has the name !";
                return -2;
            }
            // The new id goes back to the caller through the ref parameter. The same id keys the
            // base row, the extension row, the opening record and the plans.
            acc.Id = DAHelper.GetGuid();
            List<string> sqlLs = new List<string>();
            sqlLs.Add( base.GetBaseAddSql(acc));

            NameValueCollection nvItem = new NameValueCollection();
            // Values are given as ready SQL text: string columns carry their own single quotes,
            // while numbers and bools are their plain ToString output.
            nvItem.Add(ID_FD, @"'" + acc.Id + @"'");
            nvItem.Add(ACC_BILLDATE_FD, acc.BillDate.ToString());
            nvItem.Add(ACC_ISFIX_BILLDATE_FD, acc.IsFixBillDate.ToString());
            nvItem.Add(ACC_PAYMENTDATE_FD, acc.PaymentDate.ToString());
            nvItem.Add(ACC_ISFIX_PAYMENTDATE_FD, acc.IsFixPaymentDate.ToString());
            nvItem.Add(ACC_LIMITMONEY_FD, acc.LimitMoney.ToString());
            // The user-supplied deposit id goes through FilterStr, while acc.Id was just produced
            // by GetGuid.
            nvItem.Add(ACC_DEOPSIT_ID_FD, "'" + DAHelper.FilterStr(acc.AccDeopsitId) + "'");
            nvItem.Add(ACC_ISAUTOTRAN_FD, acc.IsAutoTran.ToString());
            sqlLs.Add(DALHelper.GetInsertSql(ACC_CREDIT_CARD_TB, nvItem));

            // The caller's RecInfo is changed here. It is tied to the new account and given a
            // fresh DoId before its insert SQL is built.
            inRec.AccId = acc.Id;
            inRec.DoId = DAHelper.GetGuid();
            sqlLs.AddRange(RecDAL.GetInsertRecSql(inRec));
            sqlLs.AddRange(base.GetAddPlanSql(planList, acc.Id));
            return DAHelper.ExecTranBySql(sqlLs,out msg);
        }

        /// <summary>
        /// 混合保存账户更新
        /// </summary>
        /// <param name="acc"></param>
        /// <returns></returns>
        public int Tran(AccCreditCardInfo acc, IList<PlanInfo> planList , string oldName)
        {
            // -2 means the name check failed, and no SQL is run.
            if (HaveName(acc.Name , oldName))
            {
                return -2;
            }
            List<String> sqlLs = new List<string>();
            NameValueCollection nv = new NameValueCollection();
            // Unlike Edit, this sets the base row's type to CreditCard, written as the enum's
            // number through ToString("D"). It then inserts a new extension row with the account's
            // existing id instead of updating one.
            nv.Add(TYPE_FD, emAccType.CreditCard.ToString("D"));//账户类型
            nv.Add(ACC_NO_FD, @"'" + DAHelper.FilterStr(acc.AccNO) + @"'");
            nv.Add(ORGAN_ID_FD, @"'" + DAHelper.FilterStr(acc.OrganId) + @"'");
            sqlLs.Add(GetEditSql(acc, nv));

            NameValueCollection item = new NameValueCollection();
            item.Add(ID_FD, @"'" + DAHelper.FilterStr(acc.Id) + @"'");
            item.Add(ACC_BILLDATE_FD, acc.BillDate.ToString());
            item.Add(ACC_ISFIX_BILLDATE_FD, acc.IsFixBillDate.ToString());
            item.Add(ACC_PAYMENTDATE_FD, acc.PaymentDate.ToString());
            item.Add(ACC_ISFIX_PAYMENTDATE_FD, acc.IsFixPaymentDate.ToString());
            item.Add(ACC_LIMITMONEY_FD, acc.LimitMoney.ToString());
            item.Add(ACC_DEOPSIT_ID_FD, "'" + DAHelper.FilterStr(acc.AccDeopsitId) + "'");
            item.Add(ACC_ISAUTOTRAN_FD, acc.IsAutoTran.ToString());
            sqlLs.Add(DALHelper.GetInsertSql(ACC_CREDIT_CARD_TB, item));
            sqlLs.AddRange(base.GetAddPlanSql(planList, acc.Id));

            // The error text from ExecTranBySql is dropped, so callers get only the numeric
            // result.
            string msg;
            return DAHelper.ExecTranBySql(sqlLs, out msg);
        }
        public IList<AccCreditCardInfo> GetList(string ownerId,string stateStr)
        {
            // The inner join returns only accounts that have an extension row. GetWhereStr adds
            // the owner and state filter, and rows are ordered by SortNO from high to low.
            string strSql = "select [a.AccID],[AccName],[MoneyName],[OwnerID],[Balance],[State],[StatBit],[SortNO],[BillDate],[IsFixBillDate],[PaymentDate],[IsFixPaymentDate],[LimitMoney],[IsAutoTran] from TBAccount a inner join TBAccCreditCardExt e on a.AccID=e.AccID " + GetWhereStr(ownerId, stateStr) + " order by SortNO desc;";
            List<AccCreditCardInfo> lst = new List<AccCreditCardInfo>();

            // Columns are cast straight to their stored types, so every column read here must be
            // non-NULL in the database.
            DbDataReader dr = DAHelper.GetDataReader(strSql);
            while (dr.Read())
            {
                AccCreditCardInfo acc = new AccCreditCardInfo();
                acc.Id = dr["a.AccID"].ToString() ;
                acc.Name = dr[NAME_FD].ToString();
                acc.MoneyName = dr[MONEY_FD].ToString();
                acc.OwnerId = dr[OWNER_ID_FD].ToString();
                acc.Balance = (decimal)dr[BALANCE_FD];
                acc.State = (emAccState)((byte)dr[STATE_FD]);
                acc.StatBit = (emAccStat)((byte)dr[STAT_BIT_FD]); 
                acc.SortNO = (int)(dr[SORT_NO_FD]);
                acc.BillDate =(byte) dr[ACC_BILLDATE_FD];
                acc.IsFixBillDate =(bool) dr[ACC_ISFIX_BILLDATE_FD];
                acc.PaymentDate =(byte) dr[ACC_PAYMENTDATE_FD];
                acc.IsFixPaymentDate =(bool) dr[ACC_ISFIX_PAYMENTDATE_FD];
                acc.LimitMoney = (decimal)dr[ACC_LIMITMONEY_FD];
                acc.IsAutoTran =(bool) dr[ACC_ISAUTOTRAN_FD];
                lst.Add(acc);
            }
            dr.Close();
            dr.Dispose();
            return lst;
        }
        public AccCreditCardInfo GetOne(string accId)
        {
            // Single quotes in accId are doubled so the id stays inside the SQL literal, and a
            // null id becomes an empty string.
            string strSql = "select a.*,e.* from TBAccount a inner join TBAccCreditCardExt e on a.AccID=e.AccID where a.AccID='" + (accId ?? string.Empty).Replace("'", "''") + "';";
            DataRowView dr = DAHelper.GetRowBySql(strSql);
            
            // SetAccInfo fills the base fields. A null result ends the call before any card column
            // is read.
            AccInfo acc = this.SetAccInfo(dr, accId);
            if (acc == null) 
                return null;

            // The card object is built from the base AccInfo, and the extension columns of the
            // same joined row are copied onto it. Unlike GetList, this also reads the deposit id.
            AccCreditCardInfo item = new AccCreditCardInfo(acc);
            item.BillDate =(byte) dr[ACC_BILLDATE_FD];
            item.IsFixBillDate =(bool) dr[ACC_ISFIX_BILLDATE_FD];
            item.PaymentDate =(byte) dr[ACC_PAYMENTDATE_FD];
            item.IsFixPaymentDate =(bool) dr[ACC_ISFIX_PAYMENTDATE_FD];
            item.LimitMoney = (decimal)dr[ACC_LIMITMONEY_FD];
            item.IsAutoTran =(bool) dr[ACC_ISAUTOTRAN_FD];
            item.AccDeopsitId = dr[ACC_DEOPSIT_ID_FD].ToString();

            return item;
        }
        /// <summary>
        /// 编辑账户信息
        /// </summary>
        /// <param name="acc">账户编辑的记录</param>
        /// <param name="oldName">原账户名称，不为空时检查是否重名</param>
        /// <returns></returns>
        public int Edit(AccCreditCardInfo acc, IList<PlanInfo> planList , string oldName)
        {
            if (HaveName(acc.Name, oldName))
            {
                return -2;
            }
            // Edit keeps the stored account type and updates the existing extension row, while
            // Tran sets the type and inserts a new row.
            NameValueCollection nv = new NameValueCollection();
            nv.Add(ACC_NO_FD, @"'" + DAHelper.FilterStr(acc.AccNO) + @"'");
            nv.Add(ORGAN_ID_FD, @"'" + DAHelper.FilterStr(acc.OrganId) + @"'");

            string msg = "";
            List<string> sqlLs = new List<string>();
            sqlLs.Add(base.GetEditSql(acc, nv));

            NameValueCollection nv1 = new NameValueCollection();
            nv1.Add(ACC_BILLDATE_FD, acc.BillDate.ToString());
            nv1.Add(ACC_ISFIX_BILLDATE_FD, acc.IsFixBillDate.ToString());
            nv1.Add(ACC_PAYMENTDATE_FD, acc.PaymentDate.ToString());
            nv1.Add(ACC_ISFIX_PAYMENTDATE_FD, acc.IsFixPaymentDate.ToString());
            nv1.Add(ACC_LIMITMONEY_FD, acc.LimitMoney.ToString());
            nv1.Add(ACC_DEOPSIT_ID_FD, "'" + DAHelper.FilterStr(acc.AccDeopsitId) + "'");
            nv1.Add(ACC_ISAUTOTRAN_FD, acc.IsAutoTran.ToString());

            // The extension row is matched on ID_FD, the column Add writes the new id into.
            sqlLs.Add(DALHelper.GetUpdateSql(ACC_CREDIT_CARD_TB, nv1, " where " + ID_FD + @"='" + DAHelper.FilterStr(acc.Id) + @"'" ));
            sqlLs.AddRange(base.GetAddPlanSql(planList, acc.Id));
            

            
            // msg is filled by ExecTranBySql but not passed back; the caller sees only the number.
            return DAHelper.ExecTranBySql(sqlLs,out msg );
        }

    }
}

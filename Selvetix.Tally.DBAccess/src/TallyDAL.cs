using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// 批量账务逻辑处理 - 数据安全存取控制类
    /// </summary>
    public sealed class TallyDAL
    {
        /// <summary>
        /// 只存款或者还款,inRec必须为存入
        /// </summary>
        /// <param name="inRec"></param>
        /// <param name="msg"></param>
        public static bool In(RecInfo inRec, out string msg)
        {
            // Each call gets a fresh DoId, so a reused RecInfo is overwritten rather than grouped.
            inRec.DoId = DAHelper.GetGuid();
            List<string> tranItem = new List<string>(RecDAL.GetTranInSql(inRec));
            // Only a result of exactly 1 counts as success.
            return DAHelper.ExecTranBySql(tranItem, out msg) == 1;
        }
        /// <summary>
        /// 只取款或者预支,outRec必须为取出
        /// </summary>
        /// <param name="outRec"></param>
        /// <param name="msg"></param>
        public static bool Out(RecInfo outRec, out string msg)
        {
            outRec.DoId = DAHelper.GetGuid();
            List<string> tranItem = new List<string>(RecDAL.GetTranOutSql(outRec));
            return DAHelper.ExecTranBySql(tranItem, out msg) == 1;
        }
        /// <summary>
        /// 转账
        /// </summary>
        /// <param name="inRec">转入账户记录</param>
        /// <param name="outRec">转出账户记录</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool Trans(RecInfo inRec, RecInfo outRec, out string msg)
        {
            // Both legs of the transfer carry one DoId, and both run in a single transaction, so
            // neither row is stored without the other.
            inRec.DoId = outRec.DoId = DAHelper.GetGuid();
            List<string> tranItem = new List<string>(RecDAL.GetTranInSql(inRec));
            tranItem.AddRange(RecDAL.GetTranOutSql(outRec));
            return DAHelper.ExecTranBySql(tranItem, out msg) == 1;
        }

        #region 信用卡还款挂账业务
        /// <summary>
        /// 信用卡还款挂账起账单提现
        /// </summary>
        /// <param name="inTranRec">信用卡还款记录</param>
        /// <param name="outTranRec">储蓄卡提现记录</param>
        /// <param name="outOtherRec">提现作为摘要记录储蓄卡转其它账户记录，无则为NULL</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool CreditCardRepayGetMoney(RecInfo inTranRec,RecInfo outTranRec,RecInfo outOtherRec, out string msg)
        {
            string guid=DAHelper.GetGuid();
            // The shared DoId ties the repayment and the withdrawal together as one operation.
            inTranRec.DoId = outTranRec.DoId =guid;
            List<string> tranItem = new List<string>(RecDAL.GetTranInSql(inTranRec));
            if (outOtherRec != null)
            {
                // The extra record joins the same transaction as the repayment and withdrawal, so
                // either all three rows are committed or none is.
                // The extra record reuses the repayment's DoId, so all three rows share one group
                // id.
                outOtherRec.DoId = guid;
                // It is a tick later on the withdrawal's account, and its balance is read before
                // the withdrawal is stored: it goes in first, so that the withdrawal's update of
                // the later balances takes it in.
                tranItem.AddRange(RecDAL.GetTranOutSql(outOtherRec));
            }
            tranItem.AddRange(RecDAL.GetTranOutSql(outTranRec));
            return DAHelper.ExecTranBySql(tranItem, out msg) == 1;
        }
        #endregion

        #region 活期账户转长期理财以及利息税
        /// <summary>
        /// 活期账户转长期理财以及利息税
        /// </summary>
        /// <param name="acc">长期理财账户</param>
        /// <param name="interIn">储蓄卡转转入记录</param>
        /// <param name="occuDate">日期</param>
        /// <param name="remark">备注</param>
        /// <param name="rate">月收益</param>
        /// <param name="rateTotal">实际到片利息</param>
        /// <param name="tax">利息税</param>
        /// <returns></returns>
        public bool ZcZqXc(AccDepositFixedInfo acc, RecInfo interIn, DateTime occuDate, string remark,
            decimal rate, decimal rateTotal, decimal tax)
        {
            string guid = DAHelper.GetGuid();
            interIn.DoId = guid;
            List<string> tranItem = new List<string>(RecDAL.GetTranInSql(interIn));
            // Remark is appended to, never replaced, so repeated calls accumulate text; BeginDate
            // is reset to the occurrence date.
            tranItem.Add("update TBAccount set BeginDate='" + occuDate.ToStringAccessDB()
                +"',Remark=Remark+'"+EscapeSql(remark)+"',UpdateTime=now() where AccID='"+EscapeSql(acc.Id)+"';");
            tranItem.Add("update TBAccDepositFixedExt set Rate=" + rate.ToString()
                + ",RateTotal=" + rateTotal.ToString() + ",Tax=" + tax.ToString()+" where AccID='" 
                + EscapeSql(acc.Id) + "';");
            // The message is discarded, so callers only see true or false.
            string msg;
            return DAHelper.ExecTranBySql(tranItem,out msg) == 1;
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside its SQL literal, for example O'Neil
            // becomes O''Neil; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

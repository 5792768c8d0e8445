/*
 * Keeps a per-account holdings table of investment products, and a per-record table of trade
 * details, in step with the general record table, and reads both back as lists, flows and open
 * positions. Each booking method gives every record of one operation a shared DoId and, where
 * needed, first creates the account's holding row. It then collects insert and update statements
 * and passes them to DAHelper.ExecTranBySql in a single call. GetAddRecInvExtSql is the shared
 * core: it reads the running quantity just before the new record and shifts the running quantity
 * of every later record, so the extension table's ProQuantity stays a running balance per account
 * and product, ordered by OccuDate then UtcTime. The read methods build entity objects from
 * readers or rows, and each reader is closed and disposed after its loop.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.DBAccessComm;
using System.Data.Common;
using System.Data;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// 库存数据访问。
    /// </summary>
    public sealed class InvDAL
    {
        #region 字段
        /// <summary>
        /// 库存产品表表名
        /// </summary>
        internal const string INV_PRO_TB = "TBInvProduct";
        /// <summary>
        /// 库存产品表中的产品Id字段名
        /// </summary>
        internal const string P_PRO_ID_FD = "ProId";
        /// <summary>
        /// 库存产品表中的账户Id字段名
        /// </summary>
        internal const string P_ACC_ID_FD = "AccId";
        /// <summary>
        /// 库存产品表中的产品全称字段名
        /// </summary>
        private const string P_PRO_NAME_FD = "ProName";
        /// <summary>
        /// 库存产品表中的产品代码字段名
        /// </summary>
        private const string P_PRO_CODE_FD = "ProCode";
        /// <summary>
        /// 库存产品表中的产品类型字段名
        /// </summary>
        private const string P_PRO_TYPE_FD = "ProType";
        /// <summary>
        /// 库存产品表中的产品数量字段名
        /// </summary>
        internal const string P_PRO_QUAN_FD = "ProQuantity";
        /// <summary>
        /// 库存产品表中产品市价字段名
        /// </summary>
        private const string P_NOW_PRICE_FD = "NowPrice";
        /// <summary>
        /// 库存产品表中的产品拼音首字母字段名
        /// </summary>
        private const string P_PY_FD = "PyCode";
        /// <summary>
        /// 库存产品表中的 成本价 字段名
        /// </summary>
        private const string P_CostPrice_FD = "CostPrice"; 
        /// <summary>
        /// 库存产品表中的 剩余成本 字段名
        /// </summary>
        private const string P_SurplusCost_FD = "SurplusCost"; 
        /// <summary>
        /// 库存产品表中的 累计盈亏 字段名
        /// </summary>
        private const string P_ProfitLossTotal_FD = "ProfitLossTotal"; 
        /// <summary>
        /// 库存产品表中的 浮动盈亏 字段名
        /// </summary>
        private const string P_FloatProfitLoss_FD = "FloatProfitLoss"; 
        /// <summary>
        /// 库存产品表中的 浮动盈亏率 字段名
        /// </summary>
        private const string P_FloatProfitLossRate_FD = "FloatProfitLossRate"; 
        /// <summary>
        /// 库存产品表中的 买入成本   字段名
        /// </summary>
        private const string P_InCost_FD = "InCost"; 
        /// <summary>
        /// 库存产品表中的 持仓均价 字段名
        /// </summary>
        private const string P_InPiceAge_FD = "InPiceAge"; 
        /// <summary>
        /// 库存产品表中的 今持盈亏 字段名
        /// </summary>
        private const string P_BuyProfitLoss_FD = "BuyProfitLoss";
        /// <summary>
        /// 库存产品表中的 总价款字段名
        /// </summary>
        internal const string P_Amount_FD = "Amount";
        /// <summary>
        /// 库存产品表中的产品更新时间字段名
        /// </summary>
        private const string P_U_TIME_FD = "UpdateTime";


        /// <summary>
        /// 库存记录扩展表表名
        /// </summary>
        internal const string REC_INV_TB = "TBRecInvExt";
        /// <summary>
        /// 库存记录扩展表中的记录Id字段名
        /// </summary>
        internal const string R_REC_ID_FD = "RecordId";
        /// <summary>
        /// 库存记录扩展表中的产品Id字段名
        /// </summary>
        internal const string R_PRO_ID_FD = "ProId";
        /// <summary>
        /// 库存记录扩展表中的数量字段名
        /// </summary>
        internal const string R_QUANTITY_FD = "Quantity";
        /// <summary>
        /// 库存记录扩展表中的产品库存数量字段名
        /// </summary>
        internal const string R_PRO_QUAN_FD = "ProQuantity";
        /// <summary>
        /// 库存记录扩展表中的价格字段名
        /// </summary>
        internal const string R_PRICE_FD = "Price";
        /// <summary>
        /// 库存记录扩展表中的印花税字段名
        /// </summary>
        internal const string R_TAX_FD = "Tax";
        /// <summary>
        /// 库存记录扩展表中的佣金字段名
        /// </summary>
        internal const string R_COMMISS_FD = "Commission";
        /// <summary>
        /// 库存记录扩展表中的费用字段名
        /// </summary>
        internal const string R_FEES_FD = "Fees";
        /// <summary>
        /// 库存记录扩展表中的金额字段名
        /// </summary>
        internal const string R_RATIO_FD = "Ratio";
        /// <summary>
        /// 库存记录扩展表中的卖出盈亏字段名
        /// </summary>
        internal const string R_OutProfitLoss_FD = "OutProfitLoss";

        #endregion

        #region 方法
        /// <summary>
        /// 增加购买记录({mtype: 2})。
        /// </summary>
        /// <param name="inRec">证券买入记录</param>
        /// <param name="moneyOutRec">货币转出记录</param>
        /// <param name="proInfo"></param>
        /// <returns>执行结果。</returns>
        public bool InvIn(RecInvInfo inRec, RecInfo moneyOutRec, FinanceInfo proInfo, out string msg)
        {
            // The holding row for this account and product must exist before the quantity update
            // below can add to it. InsertInvPro runs as its own statement ahead of the batch. If
            // that insert fails, the method returns false with msg set and writes nothing else.
            if (!HasProForAcc(inRec.AccId, inRec.ProId))
                if (!InsertInvPro(proInfo, inRec.AccId))
                {
                    msg = "not insert InvProduct table record!";
                    return false;
                }
            // One new GUID becomes the DoId of both the security record and the money record,
            // which ties the two sides of the purchase together.
            inRec.DoId = moneyOutRec.DoId = DAHelper.GetGuid();
            // The Id must be set before the SQL is built, because GetAddRecInvExtSql writes it as
            // the extension row's RecordId. An Id already supplied by the caller is kept.
            if (string.IsNullOrEmpty(inRec.Id)) inRec.Id = DAHelper.GetGuid();

            // Statement order: the main record, then the extension row plus the shift of later
            // running balances, then the holding quantity, then the money transfer statements
            // built by RecDAL.
            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(inRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(inRec));
            // Adds the bought quantity to this account's holding. For example, 300 held and 200
            // bought gives ProQuantity 500.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity+" + inRec.Quantity.ToString()
                + " where AccId='" + inRec.AccId + "' and ProId='" + inRec.ProId + "';");
            lsSql.AddRange(RecDAL.GetTranOutSql(moneyOutRec));
            // Success is reported only when ExecTranBySql returns 1. msg carries whatever message
            // it produced.
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加卖出记录({mtype: 3})。
        /// </summary>
        /// <param name="outRec">证券卖出记录</param>
        /// <param name="moneyInRec">货币转入记录</param>
        /// <returns>执行结果。</returns>
        public bool InvOut(RecInvInfo outRec, RecInfo moneyInRec, out string msg)
        {
            // No holding-row check is made here, so the quantity update below changes no row if
            // the account has none for this product. Both records share one new DoId.
            outRec.DoId = moneyInRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(outRec.Id)) outRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(outRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(outRec));
            // Subtracts the sold quantity. For example, 500 held and 200 sold leaves 300.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity-" + outRec.Quantity.ToString()
                + " where AccId='" + outRec.AccId + "' and ProId='" + outRec.ProId + "';");
            // The money side uses RecDAL.GetTranInSql, the counterpart of the GetTranOutSql call
            // in InvIn.
            lsSql.AddRange(RecDAL.GetTranInSql(moneyInRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加配股缴款记录({mType: 1})。
        /// </summary>
        /// <param name="rightRec">配股缴款记录</param>
        /// <param name="stockRec"></param>
        /// <param name="moneyRec">货币记录</param>
        /// <returns>执行结果。</returns>
        public bool RightDo(RecInvInfo rightRec, RecInvInfo stockRec, RecInfo moneyRec, FinanceInfo proInfo, out string msg)
        {
            // A stockRec without an Out amount is treated as incoming stock, and only in that case
            // is the holding row ensured. When Out is set, the record reduces a holding that
            // already exists.
            if (stockRec.Out == null)//买入
            {
                if (!HasProForAcc(stockRec.AccId, stockRec.ProId))
                    if (!InsertInvPro(proInfo, stockRec.AccId))
                    {
                        msg = "not insert InvProduct table record!";
                        return false;
                    }
            }
            // All three records share one DoId. Only the two inventory records get generated Ids,
            // because only they receive extension rows.
            rightRec.DoId = stockRec.DoId = moneyRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(rightRec.Id)) rightRec.Id = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(stockRec.Id)) stockRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(rightRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(rightRec));
            // The rights record always lowers the holding of its own ProId by its Quantity.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity-" + rightRec.Quantity.ToString()
                + " where AccId='" + rightRec.AccId + "' and ProId='" + rightRec.ProId + "';");
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(stockRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(stockRec));
            // The sign comes from stockRec.Out. With Out null and Quantity 100 the SQL reads
            // ProQuantity+100; with Out set it reads ProQuantity-100.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity"
                + (stockRec.Out == null ? "+" : "-") + stockRec.Quantity.ToString()
                + " where AccId='" + stockRec.AccId + "' and ProId='" + stockRec.ProId + "';");
            // For incoming stock the money leaves through GetTranOutSql. Otherwise moneyRec is
            // inserted with RecDAL.GetInsertRecSql rather than through a transfer.
            lsSql.AddRange(stockRec.Out == null ? RecDAL.GetTranOutSql(moneyRec) : RecDAL.GetInsertRecSql(moneyRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加配股放弃记录({mtype: 8})。
        /// </summary>
        /// <returns>执行结果。</returns>
        public bool RightAbandon(RecInvInfo rightRec, out string msg)
        {
            // Only a single record is written, with no money side. It still gets its own DoId like
            // every other operation.
            rightRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(rightRec.Id)) rightRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(rightRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(rightRec));
            // Lowers the holding by the abandoned rights quantity.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity-" + rightRec.Quantity.ToString()
                + " where AccId='" + rightRec.AccId + "' and ProId='" + rightRec.ProId + "';");
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        ///  增加送股记录({mtype: 4})。
        /// </summary>
        /// <param name="stockInRec">送股记录</param>
        /// <param name="moneyOutRec">货币转出记录</param>
        /// <returns>执行结果。</returns>
        public bool StockAllot(RecInvInfo stockInRec, RecInfo moneyOutRec,out string msg)
        {
            // The security record and the money-out record share one DoId.
            stockInRec.DoId = moneyOutRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(stockInRec.Id)) stockInRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(stockInRec,false));
            lsSql.AddRange(GetAddRecInvExtSql(stockInRec));
            // Adds the allotted shares to the holding before the money statements are appended.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity+" + stockInRec.Quantity.ToString()
                + " where AccId='" + stockInRec.AccId + "' and ProId='" + stockInRec.ProId + "';");
            // The money side leaves the account through RecDAL.GetTranOutSql.
            lsSql.AddRange(RecDAL.GetTranOutSql(moneyOutRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加转增记录({mtype: 5})。
        /// </summary>
        /// <param name="stockInRec">转增记录</param>
        /// <returns>执行结果。</returns>
        public bool StockGift(RecInvInfo stockInRec,out string msg)
        {
            // No money record is involved, so only the inventory record gets a DoId.
            stockInRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(stockInRec.Id)) stockInRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(stockInRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(stockInRec));
            // The holding grows by the gifted quantity.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity+" + stockInRec.Quantity.ToString()
                + " where AccId='" + stockInRec.AccId + "' and ProId='" + stockInRec.ProId + "';");
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加分红记录({mtype: 7})。
        /// </summary>
        /// <param name="invInRec">证券转入记录</param>
        /// <param name="moneyInRec">货币转入记录</param>
        /// <returns>执行结果。</returns>
        public bool InvBonus(RecInvInfo invInRec, RecInfo moneyInRec,out string msg)
        {
            // Unlike the other booking methods, no holding quantity update is issued here.
            // GetAddRecInvExtSql still applies Quantity to the running balances, so a record with
            // Quantity 0 leaves them unchanged.
            invInRec.DoId = moneyInRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(invInRec.Id)) invInRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(invInRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(invInRec));
            // The payout enters the money account through RecDAL.GetTranInSql.
            lsSql.AddRange(RecDAL.GetTranInSql(moneyInRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加其他出入记录({mtype: 9})。
        /// </summary>
        /// <param name="stockRec">股票记录</param>
        /// <param name="proInfo">证券产品基本信息</param>
        public bool InvInOut(RecInvInfo stockRec, FinanceInfo proInfo, out string msg)
        {
            // The holding row is created only for records that carry an In amount. Records with
            // only an Out amount expect the row to exist already.
            if (stockRec.In != null)
                if (!HasProForAcc(stockRec.AccId, stockRec.ProId))
                    if (!InsertInvPro(proInfo, stockRec.AccId))
                    {
                        msg = "not insert InvProduct table record!";
                        return false;
                    }
            stockRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(stockRec.Id)) stockRec.Id =  DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(stockRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(stockRec));
            // The direction is taken from Out, not In. A record with Out null adds its Quantity;
            // one with Out set subtracts it.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity"
                + (stockRec.Out == null ? "+" : "-") + stockRec.Quantity.ToString() 
                + " where AccId='" + stockRec.AccId + "' and ProId='" + stockRec.ProId + "';");     
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加红股记录({mtype: 11})。
        /// </summary>
        /// <param name="fundInRec">股票转入记录</param>
        public bool FundBonusInv(RecInvInfo fundInRec,out string msg)
        {
            // A single inventory record with no money side. It gets its own DoId and, if missing,
            // its Id.
            fundInRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(fundInRec.Id)) fundInRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(fundInRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(fundInRec));
            // The bonus units are added to the holding.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity+" + fundInRec.Quantity.ToString() 
                + " where AccId='" + fundInRec.AccId + "' and ProId='" + fundInRec.ProId + "';");
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加拆分记录({mtype: 12})。
        /// </summary>
        /// <param name="fundInRec">股票转入记录</param>
        /// <returns>执行结果。</returns>
        public bool FundSplit(RecInvInfo fundInRec,out string msg)
        {
            // A split is booked as an incoming record whose Quantity is the number of extra units.
            fundInRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(fundInRec.Id)) fundInRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(fundInRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(fundInRec));
            // Only that delta is added. For example, 1000 held with Quantity 1000 gives 2000.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity+" + fundInRec.Quantity.ToString()
                + " where AccId='" + fundInRec.AccId + "' and ProId='" + fundInRec.ProId + "';");
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加转换记录({mtype: 13})。
        /// </summary>
        /// <param name="inRec">转入证券</param>
        /// <param name="outRec">转出证券</param>
        /// <param name="moneyOutRec">货币转出记录</param>
        /// <returns>执行结果。</returns>
        public bool FundConver(RecInvInfo inRec, RecInvInfo outRec, RecInfo moneyOutRec, FinanceInfo inInfo, out string msg)
        {
            // Only the incoming product's holding row is ensured. The outgoing product is expected
            // to be held already.
            if (!HasProForAcc(inRec.AccId, inRec.ProId))
                if (!InsertInvPro(inInfo, inRec.AccId))
                {
                    msg = "not insert InvProduct table record!";
                    return false;
                }
            // Both inventory records share one DoId.
            inRec.DoId = outRec.DoId = DAHelper.GetGuid();
            // The money record is optional. When given, it joins the same DoId.
            if(moneyOutRec != null) moneyOutRec.DoId = inRec.DoId;
            if (string.IsNullOrEmpty(inRec.Id)) inRec.Id = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(outRec.Id)) outRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(inRec,false));
            lsSql.AddRange(GetAddRecInvExtSql(inRec));
            // The incoming product's holding is increased first.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity+" + inRec.Quantity.ToString()
                + " where AccId='" + inRec.AccId + "' and ProId='" + inRec.ProId + "';");
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(outRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(outRec));
            // Then the outgoing product's holding is decreased by its own quantity. The two
            // quantities may differ.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity-" + outRec.Quantity.ToString()
                + " where AccId='" + outRec.AccId + "' and ProId='" + outRec.ProId + "';");
            // Money statements are added only when a money record was passed.
            if(moneyOutRec != null) lsSql.AddRange(RecDAL.GetTranOutSql(moneyOutRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加债券买入记录({mtype: 14})。
        /// </summary>
        /// <param name="inRec">债券转入记录</param>
        /// <param name="moneyOutRec">货币转出记录</param>
        /// <returns>执行结果。</returns>
        public bool BondsIn(RecInvInfo inRec, RecInfo moneyOutRec,FinanceInfo proInfo, out string msg)
        {
            // Ensures the account's holding row for the bond before its quantity and Amount are
            // raised.
            if (!HasProForAcc(inRec.AccId, inRec.ProId))
                if (!InsertInvPro(proInfo, inRec.AccId))
                {
                    msg = "not insert InvProduct table record!";
                    return false;
                }

            inRec.DoId = moneyOutRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(inRec.Id)) inRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(inRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(inRec));
            // Bond holdings track Amount as well as quantity, and Ratio is added to Amount. For
            // example, Quantity 10 and Ratio 1000 add 10 units and 1000 to Amount.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity+" + inRec.Quantity.ToString()
                + ",Amount=Amount+" + inRec.Ratio.ToString()
                + " where AccId='" + inRec.AccId + "' and ProId='" + inRec.ProId + "';");
            lsSql.AddRange(RecDAL.GetTranOutSql(moneyOutRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        /// <summary>
        /// 增加债券卖出记录({mtype: 15})。
        /// </summary>
        /// <param name="outRec">债券转出记录</param>
        /// <param name="moneyInRec">货币转入记录</param>
        /// <returns>执行结果。</returns>
        public bool BondsOut(RecInvInfo outRec, RecInfo moneyInRec, out string msg)
        {
         
            // Both records share one DoId. No holding-row check is made before the subtraction.
            outRec.DoId = moneyInRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(outRec.Id)) outRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(outRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(outRec));
            // Lowers both quantity and Amount, mirroring BondsIn, so Amount falls by the record's
            // Ratio.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity-" + outRec.Quantity.ToString()
                + ",Amount=Amount-" + outRec.Ratio.ToString()
                + " where AccId='" + outRec.AccId + "' and ProId='" + outRec.ProId + "';");
            lsSql.AddRange(RecDAL.GetTranInSql(moneyInRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }


        /// <summary>
        /// 增加现货买卖出记录({mtype: 19})。
        /// </summary>
        /// <param name="outRec">现货卖出记录</param>
        /// <param name="moneyInRec">货币转入记录</param>
        /// <returns>执行结果。</returns>
        public bool GoldBuyOut(RecInvInfo outRec, RecInfo moneyInRec, FinanceInfo proInfo, out string msg)
        {
            // The holding row is ensured here even though the update below subtracts. A newly
            // created row starts at 0 and therefore goes negative by Quantity.
            if (!HasProForAcc(outRec.AccId, outRec.ProId))
                if (!InsertInvPro(proInfo, outRec.AccId))
                {
                    msg = "not insert InvProduct table record!";
                    return false;
                }
            outRec.DoId = moneyInRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(outRec.Id)) outRec.Id = DAHelper.GetGuid();

            var lsSql = new List<string>();
            lsSql.Add(RecDAL.GetInsertRecSqlNoBalance(outRec, false));
            lsSql.AddRange(GetAddRecInvExtSql(outRec));
            // Subtracts the sold quantity from this account's holding.
            lsSql.Add("update TBInvProduct set ProQuantity=ProQuantity-" + outRec.Quantity.ToString()
                + " where AccId='" + outRec.AccId + "' and ProId='" + outRec.ProId + "';");
            lsSql.AddRange(RecDAL.GetTranInSql(moneyInRec));
            return DAHelper.ExecTranBySql(lsSql, out msg) == 1;
        }
        

        /// <summary>
        /// 设置产品市场价格。
        /// </summary>
        /// <param name="proId">产品Id。</param>
        /// <param name="price">产品市场价格。</param>
        /// <returns>执行结果。</returns>
        public bool InvSetPrice(string proId, decimal price)
        {
            // Writes the price to tbFinanceInfo through DALHelper.DaHelpOther. The result of that
            // call does not affect the return value.
            DALHelper.DaHelpOther.ExecNonQuery("update tbFinanceInfo set Price=" + price.ToString()
                + " where ProId='" + proId + "';");         

            // The filter is on ProId alone, so every account holding the product gets the new
            // NowPrice. The method returns true when at least one row changed.
            return DAHelper.ExecNonQuery("update TBInvProduct set NowPrice=" + price.ToString() 
                +" where ProId='" + proId + "';") > 0;
        }

        /// <summary>
        /// 更新库存证券产品的统计
        /// </summary>
        /// <param name="i">统计后的结果</param>
        /// <param name="accId">所属账户</param>
        /// <param name="proId">所属产品</param>
        /// <returns>结果成功否</returns>
        public static bool UpdateInvProStat(InvProInfo i,string accId , string proId)
        {
            var lsSql = new List<string>();
            //下面统计不更数量
            var col = new NameValueCollection();            
            // Only the computed statistics are written. The values are added without quotes
            // because they are numbers.
            col.Add(P_CostPrice_FD, i.CostPrice.ToString());
            col.Add(P_FloatProfitLoss_FD, i.FloatProfitLoss.ToString());
            col.Add(P_FloatProfitLossRate_FD, i.FloatProfitLossRate.ToString());
            col.Add(P_InCost_FD, i.InCost.ToString());
            col.Add(P_InPiceAge_FD, i.InPiceAge.ToString());
            col.Add(P_ProfitLossTotal_FD, i.ProfitLossTotal.ToString());
            col.Add(P_SurplusCost_FD, i.SurplusCost.ToString());
            col.Add(P_BuyProfitLoss_FD, i.BuyProfitLoss.ToString());
            // Returns true only when exactly one holding row matched both account and product.
            return DAHelper.ExecNonQuery(DALHelper.GetUpdateSql(
                InvDAL.INV_PRO_TB, col, " where AccId='" + accId
                    + "' and ProId='" + proId + "'")) == 1;
        }


        /// <summary>
        /// 插入库存证券产品。
        /// </summary>
        /// <param name="proInfo">证券产品基本信息</param>
        /// <param name="accId">产品所属账户Id</param>
        /// <returns>插入是否成功</returns>
        private bool InsertInvPro(FinanceInfo proInfo, string accId)
        {
            var lsSql = new List<string>();
            var col = new NameValueCollection();
            // Values in the collection are SQL literal text, so text columns are wrapped in single
            // quotes while numeric columns go in bare.
            col.Add(P_ACC_ID_FD, "'" + accId + "'");
            col.Add(P_NOW_PRICE_FD, proInfo.Price.ToString());
            // Name, code and pinyin code pass through DAHelper.FilterStr before quoting.
            col.Add(P_PRO_CODE_FD, "'" + DAHelper.FilterStr(proInfo.Code) + "'");
            col.Add(P_PRO_ID_FD, "'" + proInfo.ProId + "'");
            col.Add(P_PRO_NAME_FD, "'" + DAHelper.FilterStr(proInfo.Name) + "'");
            col.Add(P_PY_FD, "'" + DAHelper.FilterStr(proInfo.PyCode) + "'");
            // A new holding starts at quantity 0 and Amount 0. The booking methods add to these
            // afterwards in their own batches.
            col.Add(P_PRO_QUAN_FD, "0");
            col.Add(P_PRO_TYPE_FD, "'" + proInfo.ProType.ToString() + "'");
            col.Add(P_Amount_FD, "0");             
            // Returns true only when the insert reports exactly one row.
            return DAHelper.ExecNonQuery(DALHelper.GetInsertSql(INV_PRO_TB, col)) == 1;
        }
        /// <summary>
        /// 获取库存记录扩展表的增加记录的Sql语句列表。
        /// </summary>
        /// <param name="r">证券记录</param>
        /// <returns>语句列表。</returns>
        private IList<string> GetAddRecInvExtSql(RecInvInfo r)
        {
            // A missing creation time defaults to now. This is written back to the record, so the
            // caller sees it too.
            if (r.CreateTime == DateTime.MinValue) r.CreateTime = DateTime.Now;
            // The ordering key among same-day records is CreateTime plus one tick, as a UTC file
            // time. It is only computed when the caller left it 0.
            if (r.UtcCreateTime == 0) r.UtcCreateTime = r.CreateTime.AddTicks(1L).ToFileTimeUtc();            
            // inBool is true when the record has no In amount, which means it is outgoing and
            // lowers the balance.
            bool inBool = r.In == null;
            // Reads the running quantity of the latest earlier record. This happens before the
            // batch runs, so the new record is not yet counted.
            decimal lastQuanity = GetInvQuanDateLast(r.AccId, r.ProId, r.OccuDate, r.UtcCreateTime);
            // Running quantity after this record. For example, 500 before and an outgoing Quantity
            // of 200 gives 300; an incoming 200 gives 700.
            decimal quanity = inBool ? lastQuanity - r.Quantity : lastQuanity + r.Quantity;
            var lsSql = new List<string>();
            var col = new NameValueCollection();
            col.Add(R_REC_ID_FD, "'" + r.Id + "'");
            col.Add(R_COMMISS_FD, r.Commission.ToString());
            col.Add(R_FEES_FD, r.Fees.ToString());
            col.Add(R_PRO_ID_FD, "'" + r.ProId + "'");
            col.Add(R_PRO_QUAN_FD, quanity.ToString());
            col.Add(R_QUANTITY_FD, r.Quantity.ToString());
            col.Add(R_PRICE_FD, r.Price.ToString());
            col.Add(R_TAX_FD, r.Tax.ToString());
            col.Add(R_RATIO_FD, r.Ratio.ToString());
            // A null OutProfitLoss is written as SQL NULL rather than as text.
            col.Add(R_OutProfitLoss_FD, r.OutProfitLoss == null ?
                "NULL" : r.OutProfitLoss.ToString());           
            // After the insert, a second statement shifts every extension row of the same account
            // and product that is later, meaning a later OccuDate, or the same OccuDate with a
            // greater UtcTime. Each such row moves by the same signed Quantity. For example, a
            // back-dated buy of 100 raises each later running balance by 100.
            lsSql.Add(DALHelper.GetInsertSql(REC_INV_TB,col));
            //查询时，日期相同，以UTC时间为序；
            lsSql.Add("update TBRecInvExt as i inner join tbRecord as r on r.RecordID=i.RecordId"
                + " set ProQuantity=ProQuantity"
                + (inBool ? "-" + r.Quantity.ToString() : "+" + r.Quantity.ToString()) 
                + " where r.AccID='" + r.AccId + "' and i.ProId='" + r.ProId 
                + "' and (OccuDate>#"+ r.OccuDate.ToStringAccessDB() + "# or (OccuDate=#" 
                + r.OccuDate .ToStringAccessDB()+ "#  and UtcTime>" + r.UtcCreateTime + "));");           

            // The two statements are returned to the caller's batch. Nothing is executed here
            // apart from the balance lookup.
            return lsSql;
        }
        /// <summary>
        /// 取得某账户的产品相对某一业务之前一个状态的数量。
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="proId"></param>
        /// <param name="occuDate"></param>
        /// <param name="utcCreateTime"></param>
        /// <returns></returns>
        private decimal GetInvQuanDateLast(string accId,string proId,DateTime occuDate,long utcCreateTime)
        {
            // The date is formatted for the #-delimited date literals used in the query.
            string ymdStr = occuDate.ToStringAccessDB();
            // Strictly earlier means an earlier date, or the same date with a smaller UtcTime.
            // Sorting newest first and taking the top row gives the balance immediately before the
            // new record.
            string sql = "select top 1 i.ProQuantity"
               + " from TBRecInvExt as i inner join tbRecord as r "
               + " on i.RecordId=r.RecordID where i.ProId='" + proId + "' and r.AccID='"
               + accId + "' and (r.OccuDate<#" + ymdStr + "# or (r.OccuDate=#"
               + ymdStr + "# and r.UtcTime<" + utcCreateTime + ")) order by OccuDate desc,UtcTime desc;";
            object obj = DAHelper.ExecScalar(sql);
            // With no earlier record, as on the first trade of a product in an account, the
            // starting balance is 0.
            if (obj == null) return 0;
            return decimal.Parse(obj.ToString());
        }

        /// <summary>
        /// 账户是否有此证券产品
        /// </summary>
        /// <param name="accId">账户ID</param>
        /// <param name="proId">产品Id</param>
        /// <returns></returns>
        private bool HasProForAcc(string accId, string proId)
        {
            // Counts the holding rows for this account and product.
            string sql = "select count(*) from TBInvProduct where AccId='"
                + accId + "' and ProId='" + proId + "';";
            // The count is compared as text with "0", so any non-zero count means the account
            // holds the product.
            return DAHelper.ExecScalar(sql).ToString() != "0";
        }
        /// <summary>
        /// 在账户删除此证券产品。
        /// </summary>
        /// <param name="accId">账户ID</param>
        /// <param name="proId">产品Id</param>
        /// <returns></returns>
        public bool DelInvPro(string accId, string proId)
        {
            string sql = "delete from TBInvProduct where AccId='"
                + accId + "' and ProId='" + proId + "';";
            // Returns true only when exactly one holding row was deleted.
            return DAHelper.ExecNonQuery(sql) == 1;
        }
        /// <summary>
        /// 是否有账户的库存记录。
        /// </summary>
        /// <param name="accId">账户ID</param>
        /// <param name="proId">产品Id</param>
        /// <returns>是否有库存记录</returns>
        public bool HasInvRec(string accId, string proId)
        {
            // The join to tbRecord is needed because the account is stored on the record, not on
            // the extension row.
            string sql = "select count(*) from TBRecInvExt as i "
                + " inner join tbRecord as r on i.RecordId=r.RecordID "
                + " where AccID='" + accId + "' and i.ProId='" + proId + "';";
            object obj = DAHelper.ExecScalar(sql);
            // The count is parsed from text, and any positive count means at least one inventory
            // record exists.
            return int.Parse(obj.ToString()) > 0;
        }
        /// <summary>
        /// 是否有库存记录。
        /// </summary>
        /// <param name="proId">产品Id</param>
        /// <returns>是否有库存记录</returns>
        public bool HasInvRec(string proId)
        {
            // Counts extension rows for the product across every account.
            object obj = DAHelper.ExecScalar(
                "select count(*) from TBRecInvExt where ProId='" + proId + "';");
            return int.Parse(obj.ToString()) > 0;
        }
        #endregion

        #region 查询方法
        /// <summary>
        /// 获取账户的财产产品表列表。
        /// </summary>
        /// <returns> 证券产品列表。</returns>
        public static IList<InvProInfo> GetProForAcc(string accOwnerId,string accStateStr)
        {
            // AccDAL.GetWhereStr supplies the where clause from the owner and state strings. Rows
            // are sorted by type, then code.
            string sql = "SELECT p.*,a.AccName FROM TBInvProduct AS p INNER JOIN TBAccount AS a ON a.AccID=p.AccId"
                + AccDAL.GetWhereStr(accOwnerId, accStateStr) + " order by ProType asc,ProCode asc;";
            List<InvProInfo> ls = new List<InvProInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                // AccName comes from the account join, which BuildInvProInfo does not read.
                InvProInfo info = BuildInvProInfo(r);
                info.AccName = r["AccName"].ToString();
                ls.Add(info);
            }
            r.Close();
            r.Dispose();
            return ls;
        }

        /// <summary>
        /// 获取证券流动记录。
        /// </summary>
        /// <param name="dateRange">时间段</param>
        /// <param name="perId">账户Id</param>
        /// <param name="accType">账户类型</param>
        /// <param name="recType">记录类型</param>
        /// <returns>库存流动信息</returns>
        public IList<RecInvInfoExt> GetFlowRecInvByAccType(DateTime[] dateRange, string perId,
            emAccType accType,emRecType recType)
        {
            // dateRange must have at least two elements. [0] is the start and [1] is the end, and
            // both bounds are inclusive.
            List<RecInvInfoExt> ls = new List<RecInvInfoExt>();
            // The inner query filters records by account type, date range, person ("all" skips the
            // person filter) and the record-type clause from RecDAL. The left joins keep records
            // without an extension row; their product columns come back null.
            string sql = "select r.*,i.*,c.CateName,p.ProName,p.ProCode from ("
                 + "( (select r.*,a.AccName from TBAccount as a "
                     + "inner join tbRecord as r on a.AccID=r.AccID where a.AccType=" + accType.ToString("D")
                     + " and OccuDate>=#" + dateRange[0].ToStringAccessDB() + "# and OccuDate<=#" + dateRange[1].ToStringAccessDB() + "#"
                     + (perId == "all" ? "" : " and OccuPerID='" + perId + "'")
                     + RecDAL.GetRecTypeWhereSql(recType)
                     + ") as r  inner join  tbCateInOut as c on r.CateID=c.CateID)"
                     + " left join TBRecInvExt as i on i.RecordId=r.RecordID ) left join TBInvProduct as p on i.ProId=p.ProId"
                     + " order by OccuDate asc,UtcTime asc;";
            DbDataReader reader = DAHelper.GetDataReader(sql);
            while (reader.Read())
            {
                // BuildRecInvFlowBase uses a null ProId to tell money-only rows apart from trade
                // rows.
                RecInvInfoExt rec = BuildRecInvFlowBase(reader);
                rec.AccName = reader["AccName"].ToString();
                if (!(reader["RecIn"] is DBNull)) rec.InDef = (decimal)reader["RecInDef"];
                if (!(reader["RecOut"] is DBNull)) rec.OutDef = (decimal)reader["RecOutDef"];               
                ls.Add(rec);
            }
            reader.Close();
            reader.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取库存流动记录
        /// </summary>
        /// <param name="dateRange">时间段</param>
        /// <param name="perId">收支人Id</param>
        /// <param name="accId">账户Id</param>
        /// <param name="recType">记录类型</param>
        /// <returns></returns>
        /// 
        public IList<RecInvInfoExt> GetFlowRecInvByAcc(DateTime[] dateRange, string perId, string accId, emRecType recType)
        {
            // The left side is the record query built by RecDAL.GetRecInnerCateSql for this date
            // range, person, account and record type.
            List<RecInvInfoExt> ls = new List<RecInvInfoExt>();
            string left = "(" + RecDAL.GetRecInnerCateSql(dateRange, perId, accId, recType) + ") as r ";
            // The right side pairs extension rows with the product name and code, restricted to
            // this account's holdings.
            string right = "(select p.ProCode,p.ProName,i.* from TBInvProduct as p " +
                " inner join TBRecInvExt as i on p.ProId=i.ProId where p.AccId" +
                "='" + accId + "') as i ";
            // The left join keeps records that have no inventory detail. Sorting by date and then
            // UtcTime follows the same order as the running balances.
            string sql = "select * from " + left + " left join " + right
                + " on r.RecordID=i.RecordId order by OccuDate asc,UtcTime asc;";
            DbDataReader reader = DAHelper.GetDataReader(sql);
            while (reader.Read())
            {                
                RecInvInfoExt rec = BuildRecInvFlowBase(reader);
                // In and Out are copied only when the column is not null. Normally a record has
                // one of the two.
                if (!(reader["RecIn"] is DBNull)) rec.In = (decimal)reader["RecIn"];
                if (!(reader["RecOut"] is DBNull)) rec.Out = (decimal)reader["RecOut"];
                ls.Add(rec);
            }
            reader.Close();
            reader.Dispose();
            return ls;
        }

        /// <summary>
        /// 获取库存流动记录
        /// </summary>
        /// <param name="dateRange">时间段</param>
        /// <param name="accId">账户Id</param>
        /// <param name="proId">产品Id</param>
        /// <returns></returns>
        public IList<RecInvInfoExt> GetFlowRecInvByAccPro(DateTime[] dateRange, string accId, string proId)
        {
            List<RecInvInfoExt> ls = new List<RecInvInfoExt>();
            // The record side takes every person and every record type, so only the date range and
            // account limit it.
            string left = "(" + RecDAL.GetRecInnerCateSql(dateRange, "all", accId, emRecType.All) + ") as r ";
            // "all" drops the account or product filter. "where 1=1" lets each optional clause
            // start with "and".
            string right = "(select p.ProCode,p.ProName,i.* from TBInvProduct as p " +
                " inner join TBRecInvExt as i on p.ProId=i.ProId where 1=1 "
                + (accId == "all" ? "" : " and p.AccId='" + accId + "'")
                + (proId == "all" ? "" : " and p.ProId='" + proId + "'")
                + ") as i ";
            // The inner join keeps only records that have an extension row.
            string sql = "select * from " + left + " inner join " + right
                + " on r.RecordID=i.RecordId order by OccuDate asc,UtcTime asc;";
            DbDataReader reader = DAHelper.GetDataReader(sql);
            while (reader.Read())
            {
                RecInvInfoExt rec = BuildRecInvFlowBase(reader);
                if (!(reader["RecIn"] is DBNull)) rec.In = (decimal)reader["RecIn"];
                if (!(reader["RecOut"] is DBNull)) rec.Out = (decimal)reader["RecOut"];
                ls.Add(rec);
            }
            reader.Close();
            reader.Dispose();
            return ls;
        }

        /// <summary>
        /// 获取证券交易库存
        /// </summary>
        /// <param name="statDate">统计时间</param>
        /// <param name="accId">账户ID</param>
        /// <param name="proId">产品ID</param>
        public IList<RecInvInfo> GetRecInvByAccPro(DateTime[] statDate, string accId,
            string proId)
        {
            // There is no order by, so rows come back in the database's own order. Passing "all"
            // as proId returns every product of the account.
            string sql = "select r.*,i.* from tbRecord as r "
                + "inner join TBRecInvExt as i on r.RecordID=i.RecordId"
                + " where  AccID='" + accId + "' "
                + (proId == "all" ? "" : " and i.ProId='" + proId + "'")
                + " and OccuDate>=#" + statDate[0].ToStringAccessDB() + "# and OccuDate<=#"
                + statDate[1].ToStringAccessDB() + "#;";
            List<RecInvInfo> ls = new List<RecInvInfo>();
            DbDataReader reader = DAHelper.GetDataReader(sql);
            while (reader.Read())
            {
                // GetOneInvRec builds both the record fields and the trade fields from each row.
                ls.Add(GetOneInvRec(reader));
            }
            reader.Close();
            reader.Dispose();
            return ls;
        }
        /// <summary>
        /// 创建证券库存流动流动记录实体基类。
        /// </summary>
        /// <param name="r">数据读取器</param>
        /// <returns>库存流动记录</returns>
        private RecInvInfoExt BuildRecInvFlowBase(DbDataReader r)
        {
            RecInvInfoExt rec = new RecInvInfoExt();
            // The qualified column name picks tbRecord's id, because the joined extension table
            // also has a RecordId column.
            rec.Id = r["r.RecordID"].ToString();
            rec.AccId = r["AccID"].ToString();
            rec.CateName = r["CateName"].ToString();
            rec.Remark = r["Remark"].ToString();
            rec.OccuPerName = r["OccuPerName"].ToString();
            rec.OccuDate = (DateTime)r["OccuDate"];
            // FlagBit is read by direct cast to byte, so the column must hold a byte value.
            rec.FlagBit = (byte)r["FlagBit"];
            // A row with no ProId has no inventory detail, so only its account balance is taken.
            // Otherwise the trade fields are read.
            if (r["ProId"] is DBNull) rec.AccBalance = (decimal)r["accBalance"];          
            else
            {
                rec.Price = decimal.Parse(r[R_PRICE_FD].ToString());
                rec.Commission = decimal.Parse(r[R_COMMISS_FD].ToString());
                rec.Tax = decimal.Parse(r[R_TAX_FD].ToString());
                rec.Fees = decimal.Parse(r[R_FEES_FD].ToString());
                rec.Quantity = decimal.Parse(r[R_QUANTITY_FD].ToString());
                rec.Ratio = decimal.Parse(r[R_RATIO_FD].ToString());
                // This is the running quantity right after this record, as kept by
                // GetAddRecInvExtSql.
                rec.ProQuantiey = decimal.Parse(r["ProQuantity"].ToString());
                rec.ProName = r[P_PRO_NAME_FD].ToString();
                rec.ProCode = r[P_PRO_CODE_FD].ToString();
                rec.ProId = r["ProId"].ToString();
                // OutProfitLoss is left unset when the column is null.
                if (!(r[R_OutProfitLoss_FD] is DBNull))
                    rec.OutProfitLoss = decimal.Parse(r[R_OutProfitLoss_FD].ToString());
            }
            return rec;
        }

        /// <summary>
        /// 获取某账户的证券相关记录
        /// </summary>
        /// <param name="accId">账户Id</param>
        /// <param name="proId"> 证券Id</param>
        /// <param name="isAll">是否为全部为记录</param>
        /// <returns>账户指定证券下的证券库存流动记录列表</returns>
        public IList<RecInvInfoExt> GetFlowRecInvByAccPro(string accId, string proId, bool isAll)
        {
            List<RecInvInfoExt> ls = new List<RecInvInfoExt>();
            // An empty accId removes the account filter from both sides of the join.
            string left = "(select RecordID,r.CateID,RecIn,RecOut,OccuDate,r.Remark,accBalance,UtcTime,CateName from tbCateInOut as c "
                + "inner join tbRecord as r on r.CateID=c.CateID"
                + (accId == string.Empty ? "" : "  where  AccID='" + accId + "'") + ") as r ";
            string right = "(select p.ProCode,p.ProName,i.* from TBInvProduct as p " +
                " inner join TBRecInvExt as i on p.ProId=i.ProId where 1=1 "
                + (accId == "" ? "" : " and p.AccId='" + accId + "'")
                + " and p.ProId='" + proId + "') as i ";
            // Rows are read newest first, so the loop below walks backwards through the running
            // balance.
            string sql = "select * from " + left + " inner join " + right
                + " on r.RecordID=i.RecordId order by OccuDate desc,UtcTime desc;";
            DbDataReader r = DAHelper.GetDataReader(sql);
            int icount = 0;
            while (r.Read())
            {
                RecInvInfoExt rec = new RecInvInfoExt();
                rec.ProQuantiey = decimal.Parse(r["ProQuantity"].ToString());
                // When isAll is false, reading stops at the first zero balance after the first
                // row, and that zero row is excluded. For example, newest-first balances 300, 500,
                // 0, 200 return only the first two rows, which are the records since the position
                // was last empty.
                if (!isAll)
                {
                    decimal? pro = rec.ProQuantiey;
                    if (pro == 0 && icount > 0) break;
                }
                rec.Id = r["r.RecordID"].ToString();
                // AccId comes from the parameter rather than the row, so it is empty when all
                // accounts were read.
                rec.AccId = accId;
                rec.CateName = r["CateName"].ToString();
                rec.Remark = r["Remark"].ToString();
                if (!(r["RecIn"] is DBNull)) rec.In = (decimal)r["RecIn"];
                if (!(r["RecOut"] is DBNull)) rec.Out = (decimal)r["RecOut"];
                rec.OccuDate = (DateTime)r["OccuDate"];
                rec.Price = decimal.Parse(r[R_PRICE_FD].ToString());
                rec.Commission = decimal.Parse(r[R_COMMISS_FD].ToString());
                rec.Tax = decimal.Parse(r[R_TAX_FD].ToString());
                rec.Fees = decimal.Parse(r[R_FEES_FD].ToString());
                rec.Quantity = decimal.Parse(r[R_QUANTITY_FD].ToString());
                rec.ProName = r[P_PRO_NAME_FD].ToString();
                rec.ProCode = r[P_PRO_CODE_FD].ToString();
                rec.ProId = r["ProId"].ToString();
                if (!(r[R_OutProfitLoss_FD] is DBNull))
                    rec.OutProfitLoss = decimal.Parse(r[R_OutProfitLoss_FD].ToString());
                ls.Add(rec);
                icount++;                
            }
            r.Close();
            r.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取账户证券产品列表
        /// </summary>
        /// <param name="accId">账户Id</param>
        /// <param name="key">按名称、代码或拼音首字母筛选的关键字</param>
        /// <returns>证券产品列表</returns>
        public IList<FinanceInfo> GetAccPro(string accId, string key)
        {
            // Single quotes are doubled so the key stays inside the LIKE literals. For example,
            // a'b becomes a''b.
            string likeKey = key == null ? null : key.Replace("'", "''");
            // An empty key adds no filter. Otherwise name, code or pinyin code must contain the
            // key.
            string sql = "select * from TBInvProduct where AccId='" + accId + "'"
                + (key == string.Empty ? "" : " and (ProName like '%" + likeKey + "%' or ProCode like '%"
                    + likeKey + "%' or PyCode like '%" + likeKey + "%')")
                + " order by ProType asc,ProCode asc;";
            List<FinanceInfo> ls = new List<FinanceInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                FinanceInfo p = new FinanceInfo();
                p.ProId = r["ProId"].ToString();
                p.Code = r[P_PRO_CODE_FD].ToString();
                p.Name = r[P_PRO_NAME_FD].ToString();
                p.Price = decimal.Parse(r[P_NOW_PRICE_FD].ToString());
                // The product type is stored as the text of the enum value and parsed back with
                // Enum.Parse.
                p.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), r[P_PRO_TYPE_FD].ToString());
                p.PyCode = r[P_PY_FD].ToString();
                p.AccId = accId;
                p.Quantity = decimal.Parse(r["ProQuantity"].ToString());
                ls.Add(p);
            }
            r.Close();
            r.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取账户证券产品列表
        /// </summary>
        /// <param name="accType">账户类型</param>
        /// <returns>证券产品列表</returns>
        public IList<InvProInfo> GetAccTypeProList(emAccType accType)
        {
            // Selects every holding in accounts of the given type. accType is written as its
            // numeric value ("D" format).
            string sql = "select p.*,a.AccName"
                + " from TBInvProduct as p inner join TBAccount as a on a.AccID=p.AccId"
                + " where AccType=" + accType.ToString("D") + " order by ProType asc,ProCode asc;";
            List<InvProInfo> ls = new List<InvProInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                InvProInfo info = BuildInvProInfo(r);
                // AccName comes from the account join.
                info.AccName = r["AccName"].ToString();
                ls.Add(info);
            }
            r.Close();
            r.Dispose();
            return ls;
        }
        /// <summary>
        /// 获取账户证券产品列表
        /// </summary>
        /// <param name="accId">账户Id</param>
        /// <returns>证券产品列表</returns>
        public IList<InvProInfo> GetAccProList(string accId, string proId)
        {
            // An empty string for proId or accId drops that filter. With both empty, every holding
            // row is returned.
            string sql = "select * from TBInvProduct where 1=1 "
                + (proId == string.Empty ? "" : " and ProId='" + proId + "'")
                + (accId == string.Empty ? "" : " and AccId='" + accId + "'")
                + " order by ProType asc,ProCode asc;";
            List<InvProInfo> ls = new List<InvProInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                ls.Add(BuildInvProInfo(r));
            }
            r.Close();
            r.Dispose();
            return ls;
        }
        /// <summary>
        /// 创建证券产品信息实体。
        /// </summary>
        /// <param name="r">数据读取器</param>
        /// <returns>证券产品信息实体</returns>
        private static InvProInfo BuildInvProInfo(DbDataReader r)
        {
            // Numeric columns are read through their text form and parsed as decimal.
            InvProInfo p = new InvProInfo();
            p.ProId = r["ProId"].ToString();
            p.Code = r[P_PRO_CODE_FD].ToString();
            p.Name = r[P_PRO_NAME_FD].ToString();
            p.Price = decimal.Parse(r[P_NOW_PRICE_FD].ToString());
            p.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), r[P_PRO_TYPE_FD].ToString());
            p.PyCode = r[P_PY_FD].ToString();
            p.AccId = r[P_ACC_ID_FD].ToString();
            p.Quantity = decimal.Parse(r["ProQuantity"].ToString());
            //统计后新增的字段
            p.BuyProfitLoss = decimal.Parse(r[P_BuyProfitLoss_FD].ToString());        
            p.CostPrice = decimal.Parse(r[P_CostPrice_FD].ToString());        
            p.FloatProfitLoss = decimal.Parse(r[P_FloatProfitLoss_FD].ToString());        
            p.FloatProfitLossRate = decimal.Parse(r[P_FloatProfitLossRate_FD].ToString());       
            p.InCost = decimal.Parse(r[P_InCost_FD].ToString());       
            p.InPiceAge = decimal.Parse(r[P_InPiceAge_FD].ToString());
            p.ProfitLossTotal = decimal.Parse(r[P_ProfitLossTotal_FD].ToString());        
            p.SurplusCost = decimal.Parse(r[P_SurplusCost_FD].ToString());     
            // UpdateTime is read by a direct cast to DateTime.
            p.UpdateDate = (DateTime)r[P_U_TIME_FD];
            return p;
        }
        /// <summary>
        ///  获取证券产品对应的价格信息。
        /// </summary>
        /// <param name="proId">证券产品Id。</param>
        /// <returns>证券市价。</returns>
        public decimal? GetTransProPrice(string proId)
        {
            // The filter is on ProId only, so the price comes from whichever account's row is
            // first. SetHoldStockPrice and InvSetPrice write the same price to all of them.
            string sql = "select top 1 NowPrice from TBInvProduct "
            + "where ProId='" + proId + "';";
            object obj = DAHelper.ExecScalar(sql);
            // Returns null when no account holds the product.
            if (obj == null) return null;
            return decimal.Parse(obj.ToString());
        } 
        /// <summary>
        /// 获取账户的证券产品信息。
        /// </summary>
        /// <param name="proId">产品Id。</param>
        /// <returns>证券产品。</returns>
        public InvProInfo GetTransPro(string accId, string proId)
        {
            string sql = "select * from TBInvProduct where ProId='" + proId + "' and AccId='"
                + accId + "';";
            DataRowView row = DAHelper.GetRowBySql(sql);
            // Returns null when this account has no holding row for the product.
            if (row == null) return null;
            InvProInfo p = new InvProInfo();
            // ProId is taken from the argument. Every other field is read from the row.
            p.ProId = proId;
            p.Code = row[P_PRO_CODE_FD].ToString();
            p.Name = row[P_PRO_NAME_FD].ToString();
            p.Price = decimal.Parse(row[P_NOW_PRICE_FD].ToString());
            p.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), row[P_PRO_TYPE_FD].ToString());
            p.PyCode = row[P_PY_FD].ToString();
            p.AccId = row[P_ACC_ID_FD].ToString();
            p.Quantity = decimal.Parse(row["ProQuantity"].ToString());
            //统计后新增的字段
            p.BuyProfitLoss = decimal.Parse(row[P_BuyProfitLoss_FD].ToString());
            p.CostPrice = decimal.Parse(row[P_CostPrice_FD].ToString());
            p.FloatProfitLoss = decimal.Parse(row[P_FloatProfitLoss_FD].ToString());
            p.FloatProfitLossRate = decimal.Parse(row[P_FloatProfitLossRate_FD].ToString());
            p.InCost = decimal.Parse(row[P_InCost_FD].ToString());
            p.InPiceAge = decimal.Parse(row[P_InPiceAge_FD].ToString());
            p.ProfitLossTotal = decimal.Parse(row[P_ProfitLossTotal_FD].ToString());
            p.SurplusCost = decimal.Parse(row[P_SurplusCost_FD].ToString());
            p.UpdateDate = (DateTime)row[P_U_TIME_FD];
            return p;
        }        
        /// <summary>
        /// 获取证券记录的扩展信息。
        /// </summary>
        /// <param name="recId">记录Id。</param>
        /// <returns>记录的扩展信息。</returns>
        public RecInvInfo GetOne(string recId)
        {            
            // Loads the base record through RecDAL and then adds the inventory detail in the
            // overload below.
            return GetOne(new RecDAL().GetOne(recId));
        }

        /// <summary>
        /// 获取证券记录的扩展信息。
        /// </summary>
        /// <param name="rec">记录。</param>
        /// <returns>记录的扩展信息。</returns>
        public RecInvInfo GetOne(RecInfo rec)
        {
            // A missing base record yields null, so the lookup chain from GetOne(recId) ends
            // quietly.
            if (rec == null) return null;
            string sql = "select * from TBRecInvExt where RecordId='" + rec.Id + "';";
            DataRowView row = DAHelper.GetRowBySql(sql);
            // A record without an extension row is not an inventory record, so the result is null.
            if (row == null) return null;
            // The base fields are taken from rec by the RecInvInfo constructor that takes it; only
            // the trade fields below come from the extension row.
            RecInvInfo info = new RecInvInfo(rec);
            info.Commission = decimal.Parse(row[R_COMMISS_FD].ToString());
            info.Fees = decimal.Parse(row[R_FEES_FD].ToString());
            info.Price = decimal.Parse(row[R_PRICE_FD].ToString());
            info.ProId = row["ProId"].ToString();
            info.ProQuantiey = decimal.Parse(row["ProQuantity"].ToString());
            info.Quantity = decimal.Parse(row[R_QUANTITY_FD].ToString());
            info.Tax = decimal.Parse(row[R_TAX_FD].ToString());
            info.Ratio = decimal.Parse(row[R_RATIO_FD].ToString());
            if (!(row[R_OutProfitLoss_FD] is DBNull))
                info.OutProfitLoss = decimal.Parse(row[R_OutProfitLoss_FD].ToString());
            return info;
        }        

        /// <summary>
        /// 取得未平仓的记录。
        /// </summary>
        /// <param name="accId">账户Id</param>
        /// <param name="proId">产品Id</param>
        /// <returns>未平仓记录</returns>
        public IList<RecInvInfo> GetLastHeldRec(string accId, string proId)
        {
            // A null or empty accId searches every account. Rows are sorted newest first by date
            // and then UtcTime.
            string sql = "select r.*,i.* from tbRecord as r "
                   + "inner join TBRecInvExt as i on r.RecordID=i.RecordId"
                   + " where  i.ProId='" + proId + "'"
                   + (string.IsNullOrEmpty(accId) ? "" : " and AccID='" + accId + "'")
                   + " order by  OccuDate desc,UtcTime desc;";
            List<RecInvInfo> ls = new List<RecInvInfo>();
            DbDataReader read = DAHelper.GetDataReader(sql);
            int iCount = 0;
            while (read.Read())
            {
                // Reading stops at the first zero balance after the first row, compared as text
                // with "0". The result is the open position's records back to, but not including,
                // the point where it was last empty.
                if (iCount > 0 && read["ProQuantity"].ToString() == "0") break;
                ls.Add(GetOneInvRec(read));
                iCount++;
            }
            read.Close();
            read.Dispose();
            return ls;
        }
        /// <summary>
        /// 创建库存记录实体。
        /// </summary>
        /// <param name="r">读取器</param>
        /// <returns>库存记录扩展实体。</returns>
        private RecInvInfo GetOneInvRec(DbDataReader r)
        {
            RecInvInfo rec = new RecInvInfo();
            // The record table's fields are read first. They are present on every joined row.
            rec.AccBalance = decimal.Parse(r["accBalance"].ToString());
            rec.AccId = r["AccID"].ToString();
            rec.CateId = r["CateID"].ToString();
            rec.CreateTime = (DateTime)r["CreateTime"];
            rec.DoId = r["DoID"].ToString();
            rec.DoType = (emTallyType)int.Parse(r["DoType"].ToString());
            // The qualified name picks tbRecord's id over the extension table's RecordId.
            rec.Id = r["r.RecordID"].ToString();
            // A null RecOut marks an incoming record, so only the In side is filled; otherwise
            // only the Out side is.
            if (r["RecOut"] is DBNull)
            {
                rec.In = decimal.Parse(r["RecIn"].ToString());
                rec.InDef = decimal.Parse(r["RecInDef"].ToString());
            }
            else
            {
                rec.Out = decimal.Parse(r["RecOut"].ToString());
                rec.OutDef = decimal.Parse(r["RecOutDef"].ToString());
            }
            rec.IsMain = (bool)r["IsMain"];
            rec.OccuDate = (DateTime)r["OccuDate"];
            rec.OccuPerId = r["OccuPerID"].ToString();
            rec.OccuPerName = r["OccuPerName"].ToString();
            // RecType is stored as a byte and cast through byte to the enum.
            rec.RecType = (emRecType)(byte)r["RecType"];
            rec.Remark = r["Remark"].ToString();
            // P_U_TIME_FD names UpdateTime, and here it is read from the record table's column.
            rec.UpdateTime = (DateTime)r[P_U_TIME_FD];
            // UtcTime is the same ordering key that GetAddRecInvExtSql uses.
            rec.UtcCreateTime = long.Parse(r["UtcTime"].ToString());
            // Rows without inventory detail return with the record fields only.
            if (r["ProQuantity"] is DBNull) return rec;
            rec.Commission = decimal.Parse(r[R_COMMISS_FD].ToString());
            rec.Fees = decimal.Parse(r[R_FEES_FD].ToString());
            rec.Price = decimal.Parse(r[R_PRICE_FD].ToString());
            rec.ProId = r["ProId"].ToString();
            rec.ProQuantiey = decimal.Parse(r["ProQuantity"].ToString());
            rec.Quantity = decimal.Parse(r[R_QUANTITY_FD].ToString());
            rec.Tax = decimal.Parse(r[R_TAX_FD].ToString());
            rec.Ratio = decimal.Parse(r[R_RATIO_FD].ToString());
            if (!(r[R_OutProfitLoss_FD] is DBNull))
                rec.OutProfitLoss = decimal.Parse(r[R_OutProfitLoss_FD].ToString());
            return rec;
        }

        #region 债券

        /// <summary>
        /// 获取债券信息。
        /// </summary>
        /// <param name="accId">可选参数证券所属账户</param>
        /// <param name="proId">债券Id。</param>
        /// <returns>债券信息。</returns>
        public FinanceBondsInfo GetBondsOne(string accId, string proId)
        {
            // The left join keeps the bond's details even when no holding row exists. A non-empty
            // accId additionally requires p.AccId to match.
            string sql = "select p.ProQuantity,p.Amount,r.* from tbFinanceBondsInfo as r "
            + " left join TBInvProduct as p on r.ProId=p.ProId" 
            + " where r.ProId='" + proId + "' "
            + (accId == string.Empty?"":" and p.AccId='" + accId + "'")
            + ";"; 
            DataRowView row = DAHelper.GetRowBySql(sql);
            // Returns null when there is no matching row.
            if (row == null) return null;
            FinanceBondsInfo b = new FinanceBondsInfo();
            b.ProId = proId;
            b.ProName = row[P_PRO_NAME_FD].ToString();
            b.BeginDate = (DateTime)row["BeginDate"];
            b.Period = int.Parse(row["Period"].ToString());
            // PeriodType is stored as a byte and converted through int to the enum.
            b.PeriodType = (emPeriodType)(int)byte.Parse(row["PeriodType"].ToString());
            // EndDate is optional and is left unset when the column is null.
            if(!(row["EndDate"] is DBNull))
                b.EndDate = (DateTime)row["EndDate"];
            b.InterestPeriod = int.Parse(row["InterestPeriod"].ToString());
            b.MoneyName = row["MoneyName"].ToString();
            b.OrgId = row["OrgId"].ToString();
            b.ProType = (emFinanceProType)(Enum.Parse(typeof(emFinanceProType), row[P_PRO_TYPE_FD].ToString()));
            b.Rates = decimal.Parse(row["Rates"].ToString());
            if (row[P_Amount_FD] is DBNull) return b; //若返回则说名未在库存中登记
            // Amount and quantity are filled only for a bond that appears in the holdings table.
            b.Amount = decimal.Parse(row[P_Amount_FD].ToString());
            b.Quantity = decimal.Parse(row["ProQuantity"].ToString());
            return b;
        }

        /// <summary>
        /// 获取账户的债券列表
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public IList<FinanceBondsInfo> GetBondsByAcc(string accId)
        {
            // The inner join returns only bonds this account holds, so Amount and ProQuantity are
            // always present for BuildBondsInfo.
            string sql = "select p.ProQuantity,p.Amount,r.* from tbFinanceBondsInfo as r"
            + " inner join TBInvProduct as p on r.ProId=p.ProId"
            + " where   p.AccId='" + accId + "';";
            List<FinanceBondsInfo> ls = new List<FinanceBondsInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                ls.Add(BuildBondsInfo(r));
            }
            r.Close();
            r.Dispose();
            return ls;
        }
        /// <summary>
        /// 创建债券信息实体。
        /// </summary>
        /// <param name="r">数据读取器</param>
        /// <returns>债券信息实体</returns>
        private FinanceBondsInfo BuildBondsInfo(DbDataReader r)
        {
            // Unlike GetBondsOne, this reads Amount and ProQuantity without a null check, so it
            // expects rows from an inner join with TBInvProduct.
            FinanceBondsInfo b = new FinanceBondsInfo();
            b.ProId = r["ProId"].ToString();
            b.ProName = r[P_PRO_NAME_FD].ToString();
            b.BeginDate = (DateTime)r["BeginDate"];
            b.Period = int.Parse(r["Period"].ToString());
            b.PeriodType = (emPeriodType)(int)byte.Parse(r["PeriodType"].ToString());
            if (!(r["EndDate"] is DBNull))
                b.EndDate = (DateTime)r["EndDate"];
            b.InterestPeriod = int.Parse(r["InterestPeriod"].ToString());
            b.MoneyName = r["MoneyName"].ToString();
            b.OrgId = r["OrgId"].ToString();
            b.ProType = (emFinanceProType)(Enum.Parse(typeof(emFinanceProType), r[P_PRO_TYPE_FD].ToString()));
            b.Rates = decimal.Parse(r["Rates"].ToString());
            // Amount is the running total that BondsIn and BondsOut adjust by Ratio.
            b.Amount = decimal.Parse(r[P_Amount_FD].ToString());
            b.Quantity = decimal.Parse(r["ProQuantity"].ToString());
            return b;
        }

        /// <summary>
        /// 获取账户证券产品列表
        /// </summary>
        /// <param name="accType">账户类型</param>
        /// <returns>证券产品列表</returns>
        public IList<FinanceBondsInfo> GetAccTypeProListForBonds(emAccType accType)
        {
            // The subquery restricts holdings to accounts of the given type. The inner join then
            // keeps only products that have bond details.
            string sql = "select p.ProQuantity,p.Amount,r.* from (select p.* from TBInvProduct as p"
                + " inner join TBAccount as a on a.AccID=p.AccId"
                + " where AccType=" + accType.ToString("D") + ") as p inner join tbFinanceBondsInfo as r on"
                + " r.ProId=p.ProId;";
            List<FinanceBondsInfo> ls = new List<FinanceBondsInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                ls.Add(BuildBondsInfo(r));
            }
            r.Close();
            r.Dispose();
            return ls;
        }
        #endregion

        #region 修改信息
        /// <summary>
        /// 更新库存表中证券产品相关信息。
        /// </summary>
        /// <param name="i">库存证券产品信息。</param>
        /// <returns>是否更新成功。</returns>
        public bool EditInvProBaseInfo(FinanceInfo i, string newProId)
        {
            var lsSql = new List<string>();
            string msg;
            var col = new NameValueCollection();
            col.Add(P_PRO_NAME_FD, "'" + DAHelper.FilterStr(i.Name) + "'");
            col.Add(P_PRO_CODE_FD, "'" + DAHelper.FilterStr(i.Code) + "'");
            col.Add(P_PY_FD, "'" + DAHelper.FilterStr(i.PyCode) + "'");
            col.Add(P_NOW_PRICE_FD, i.Price.ToString());
            // now() is passed as SQL text, so the update time is taken from the database clock.
            col.Add(P_U_TIME_FD, "now()");
            // Changing the product id merges the product into newProId across every account.
            if (i.ProId != newProId)
            {
                // Finds each account that already holds newProId; the empty accId means all
                // accounts.
                IList<InvProInfo> lsInv = GetAccProList("", newProId);
                foreach (InvProInfo inv in lsInv)
                {
                    // Where such an account also holds the old ProId, its old row is deleted
                    // first, so the later update cannot leave two rows with newProId in that
                    // account.
                    if (GetTransPro(inv.AccId, i.ProId) != null)
                        lsSql.Add("delete from TBInvProduct where ProId='" + i.ProId
                            + "' and AccId='" + inv.AccId + "';");                  
                }
                // The id change is added to the same update that writes the name, code, price and
                // time.
                col.Add(P_PRO_ID_FD, "'" + newProId + "'");
                // Extension rows are moved to the new id so trade history follows the product.
                lsSql.Add("update TBRecInvExt set ProId='" + newProId + "' where ProId='" + i.ProId + "';");
            }          
            // The update is added last, after the deletes and the re-link, and it applies to every
            // remaining row of the old ProId.
            lsSql.Add(DALHelper.GetUpdateSql(INV_PRO_TB, col, " where ProId='" + i.ProId + "'"));
            // All statements run in one ExecTranBySql call, and true is returned only when it
            // reports 1.
            return DAHelper.ExecTranBySql(lsSql,out msg) == 1;
        }
        #endregion
        #region 盯市值计算
        /// <summary>
        /// 修改产品数据
        /// </summary>
        /// <param name="ls">产品的列表</param>
        /// <returns></returns>
        public bool SetHoldStockPrice(IList<InvProInfo> ls)
        {
            string msg;
            List<string> sql = new List<string>();
            // One update is built per product in the list. All of them run in a single
            // ExecTranBySql call.
            foreach (var p in ls)
            {
                // The filter is on ProId only, so every account's row for the product gets the new
                // price and a database-clock update time.
                sql.Add("Update TBInvProduct set NowPrice="
                    + p.Price.ToString() + ",UpdateTime=now() where ProId='"
                    + p.ProId + "';");
            }
            return DAHelper.ExecTranBySql(sql, out msg) == 1;
        }
        /// <summary>
        /// 取得所有产品数据
        /// </summary>
        /// <returns></returns>
        public IList<InvProInfo> GetHoldStcokAll()
        {
            // Rows with an empty product code are skipped, and the results are ordered by code.
            string sql = "select * from TBInvProduct where ProCode<>'' order by ProCode";
            DbDataReader r = DAHelper.GetDataReader(sql);
            List<InvProInfo> ls = new List<InvProInfo>();
            while (r.Read())
            {
                // Only the base fields are filled. The statistics and the update time are left at
                // their defaults.
                var p = new InvProInfo();
                p.AccId = r[P_ACC_ID_FD].ToString();
                p.ProId = r["ProId"].ToString();
                p.Code = r[P_PRO_CODE_FD].ToString();
                p.Name = r[P_PRO_NAME_FD].ToString();
                p.Quantity = decimal.Parse(r["ProQuantity"].ToString());
                p.Price = decimal.Parse(r[P_NOW_PRICE_FD].ToString());
                p.ProType = (emFinanceProType)Enum.Parse(typeof(emFinanceProType), r[P_PRO_TYPE_FD].ToString());
                ls.Add(p);
            }
            r.Close();
            r.Dispose();
            return ls;
        }
        #endregion
        #endregion
    }
}

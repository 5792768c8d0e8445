/*
 * Records investment operations on holding accounts, most of them as a pair with a record on a
 * money account, and offers read-only queries over the stored investment data. A typical write
 * method can first delete the records of an earlier version of the same entry through RecSys, then
 * copy their Id, creation stamps and FlagBit onto the new records so the entry keeps its identity.
 * It then fills in fixed category ids, type codes and person names, derives the cash amount for
 * the money record, and hands all records to a single InvDAL call. After a successful store it
 * recomputes the account-product statistics through UpdateInvProStat, which reads figures from
 * StatSys and writes them back through InvDAL. The query methods pass their arguments straight to
 * InvDAL.
 */
using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// Has no fields: each method creates its own RecSys and InvDAL, so an instance carries no
    /// state between calls, and the class itself builds throwaway instances with new InvSys() where
    /// it needs one.
    /// </summary>
    public sealed class InvSys
    {
        /// <summary>
        /// 正向买入
        /// </summary>
        public bool StockIn(IList<RecInfo> oldRecLs, RecInvInfo inRec, AccBrief moneyAcc, FinanceInfo proInfo,
            out string msg)
        {
            // otherRec is the money-account side of the pair. It stays a fresh record unless an
            // old pair is supplied for rewriting.
            RecInfo otherRec = new RecInfo();
            // A non-null oldRecLs means an existing entry is being rewritten. Index 0 must be the
            // old holding record and index 1 the old money record, so the list needs at least two
            // items. The old records are deleted first; if RecSys.Del fails, its msg is returned
            // and nothing new is written.
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs,out msg) == false)
                    return false;

                // Copying the old Id, CreateTime, UtcCreateTime and FlagBit lets the rewritten
                // entry replace the deleted one under the same identity and original creation
                // time, instead of appearing as a new record.
                inRec.Id = oldRecLs[0].Id;
                inRec.CreateTime = oldRecLs[0].CreateTime;
                inRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                inRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            // The chained assignment gives both records the same DoType and RecType, which ties
            // them together as one operation.
            inRec.DoType = otherRec.DoType = emTallyType.StockIn;
            inRec.RecType = otherRec.RecType = emRecType.Invest;
            // The holding record takes "-102" and the money record "-101". StockNewBuy and
            // StockAllot use the same pair of category ids.
            inRec.CateId = "-102";
            // In and InDef are set to zero rather than left null. Elsewhere in this class a
            // non-null In or Out is what marks direction (StockInOut tests In, RightDo tests Out),
            // so the holding record reads as an inflow that carries no money amount of its own.
            inRec.In = inRec.InDef = 0;
            // The holding record's person name is looked up from its own OccuPerId. The money
            // record below uses the money account's owner instead.
            inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
            inRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-101";
            // Cash paid is the gross cost plus all three charges. Example: Price 10, Quantity 100,
            // Tax 1, Commission 5 and Fees 2 give Out = 1000 + 8 = 1008.
            otherRec.Out = inRec.Price*inRec.Quantity + inRec.Tax + inRec.Commission + inRec.Fees;
            // OutDef is derived from Out by MoneySys.GetDefConvert using the money account's
            // MoneyName. The cast unwraps the amount that was just computed.
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = inRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = inRec.Remark;
            otherRec.IsMain = false;

            // Both records and proInfo go to InvDAL.InvIn in one call, and its result alone
            // decides ret.
            bool ret = new InvDAL().InvIn(inRec, otherRec, proInfo, out msg);
            if (ret)
            {
                // Statistics are refreshed only after a successful store. The bool returned by
                // UpdateInvProStat is not checked, so a failed refresh does not change the result.
                UpdateInvProStat(inRec.AccId, inRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 正向卖出
        /// </summary>
        public bool StockOut(IList<RecInfo> oldRecLs, RecInvInfo outRec, AccBrief moneyAcc,
            out string msg)
        {
            // Same two-record layout as StockIn. Here the holding record is the outflow and the
            // money record receives the proceeds.
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                // Deletion happens before GetTransPro below. On a rewrite, the average cost is
                // therefore read from a holding that no longer includes the old sale.
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                outRec.Id = oldRecLs[0].Id;
                outRec.CreateTime = oldRecLs[0].CreateTime;
                outRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                outRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }

            // The holding's average cost (InPiceAge) is needed for the profit figure below.
            InvProInfo prevInvInfo = new InvSys().GetTransPro(outRec.AccId, outRec.ProId);
            // check the prevInvInfo
            if (prevInvInfo == null)
            {
                // GetTransPro returns null when the product has no trading record in this account.
                // The method stops here with this message and stores nothing.
                msg = "not get the product record.";
                return false;
            }

            outRec.DoType = otherRec.DoType = emTallyType.StockOut;
            outRec.RecType = otherRec.RecType = emRecType.Invest;
            outRec.CateId = "-104";
            // Out is zeroed, not left null, so the holding record is marked as an outflow with no
            // money amount of its own.
            outRec.Out = outRec.OutDef = 0;
            outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
            // Realised profit is the price gain per unit times quantity, less all charges.
            // Example: Price 12, InPiceAge 10, Quantity 100 and charges of 8 give (12 - 10) * 100
            // - 8 = 192.
            outRec.OutProfitLoss = (outRec.Price - prevInvInfo.InPiceAge) * outRec.Quantity
                - (outRec.Commission + outRec.Fees + outRec.Tax);
            outRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.OccuDate = outRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = outRec.Remark;
            otherRec.IsMain = false;
            otherRec.CateId = "-103";
            // Cash received is gross proceeds less Tax, Commission and Fees. With the numbers
            // above, In = 1200 - 8 = 1192. This value is not rounded here.
            otherRec.In = outRec.Price*outRec.Quantity - (outRec.Tax + outRec.Commission + outRec.Fees);
            otherRec.InDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.In);

            // Unlike InvIn, InvDAL.InvOut takes no product info.
            bool ret = new InvDAL().InvOut(outRec, otherRec, out msg);
            if (ret)
            {
                UpdateInvProStat(outRec.AccId, outRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 获得新股
        /// </summary>
        public bool StockNewBuy(IList<RecInfo> oldRecLs, RecInvInfo inRec, AccBrief moneyAcc, FinanceInfo proInfo, out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                inRec.Id = oldRecLs[0].Id;
                inRec.CreateTime = oldRecLs[0].CreateTime;
                inRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                inRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            inRec.DoType = otherRec.DoType = emTallyType.StockNewBuy;
            inRec.RecType = otherRec.RecType = emRecType.Invest;
            inRec.CateId = "-102";
            inRec.In = inRec.InDef = 0;
            inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
            inRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-101";
            // Unlike StockIn, only Fees is added to the cost; any Tax or Commission on inRec does
            // not reach the cash amount. Example: Price 5, Quantity 1000 and Fees 3 give Out =
            // 5003.
            otherRec.Out = inRec.Price * inRec.Quantity + inRec.Fees;
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = inRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = inRec.Remark;
            otherRec.IsMain = false;

            // Stored through the same InvDAL.InvIn path as StockIn. The two differ in DoType and
            // in the cash formula.
            bool ret = new InvDAL().InvIn(inRec, otherRec, proInfo, out msg);
            if (ret)
            {
                UpdateInvProStat(inRec.AccId, inRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 配股参与
        /// </summary>
        public bool RightDo(IList<RecInfo> oldRecLs, RecInvInfo rightRec, RecInvInfo stockRec,
            AccBrief moneyAcc, FinanceInfo proInfo, out string msg)
        {
            // Direction is fixed before anything else is changed. A null stockRec.Out means the
            // stock record is an inflow and cash leaves the money account; a non-null Out means an
            // outflow and cash comes in.
            bool isIn = stockRec.Out == null;

            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                // A rewrite here needs three old records, and index 0 is always the stock record.
                stockRec.Id = oldRecLs[0].Id;
                stockRec.CreateTime = oldRecLs[0].CreateTime;
                stockRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                stockRec.FlagBit = oldRecLs[0].FlagBit;
                // The right record is found by category, not by position. Example: if
                // oldRecLs[1].CateId is "-105", ind is 1 and the money record comes from index 2;
                // otherwise ind is 2 and the money record comes from index 1.
                int ind = (oldRecLs[1].CateId == "-105") ? 1 : 2;
                rightRec.Id = oldRecLs[ind].Id;
                rightRec.CreateTime = oldRecLs[ind].CreateTime;
                rightRec.UtcCreateTime = oldRecLs[ind].UtcCreateTime;
                rightRec.FlagBit = oldRecLs[ind].FlagBit;
                otherRec.Id = oldRecLs[ind == 1 ? 2 : 1].Id;
                otherRec.CreateTime = oldRecLs[ind == 1 ? 2 : 1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[ind == 1 ? 2 : 1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[ind == 1 ? 2 : 1].FlagBit;
            }
            rightRec.DoType = otherRec.DoType = stockRec.DoType = emTallyType.RightDo;
            rightRec.RecType = otherRec.RecType = stockRec.RecType = emRecType.Invest;
            // Both holding records take the name of rightRec.OccuPerId. stockRec's own OccuPerId
            // is not used for the name.
            rightRec.OccuPerName = stockRec.OccuPerName = PerOrgSys.GetFinanceName(rightRec.OccuPerId);
            // Only the Def field on the side of the chosen direction is zeroed. In and Out
            // themselves are left as supplied, since the nullness of Out is what picked the
            // direction.
            if (isIn)
                stockRec.InDef = 0;
            else
                stockRec.OutDef = 0;
            // The categories follow the direction: an inflow uses the StockIn pair ("-102" with
            // "-101"), an outflow the StockOut pair ("-104" with "-103").
            stockRec.CateId = isIn ? "-102" : "-104";
            stockRec.IsMain = true;
            // The right record always gets "-105" and a zero Out. That category is what the index
            // test above uses to find it again on a later rewrite.
            rightRec.CateId = "-105";
            rightRec.Out = rightRec.OutDef = 0;
            rightRec.IsMain = false;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = isIn ? "-101" : "-103";
            if (isIn)
            {
                // Cash is price times quantity, adjusted by Fees only. Example: Price 8, Quantity
                // 200 and Fees 4 make an inflow pay 1604, or an outflow receive 1596.
                otherRec.Out = stockRec.Price * stockRec.Quantity + stockRec.Fees;
                otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            }
            else
            {
                otherRec.In = stockRec.Price * stockRec.Quantity - stockRec.Fees;
                otherRec.InDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.In);
            }
            otherRec.OccuDate = rightRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = rightRec.Remark;
            otherRec.IsMain = false;

            // All three records are handed to InvDAL.RightDo in one call.
            bool ret = new InvDAL().RightDo(rightRec, stockRec, otherRec, proInfo, out msg);
            if (ret)
            {
                // Both products are refreshed because rightRec and stockRec can name different
                // products.
                UpdateInvProStat(rightRec.AccId, rightRec.ProId);
                UpdateInvProStat(stockRec.AccId, stockRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 配股放弃
        /// </summary>
        public bool RightAbandon(RecInfo oldRec, RecInvInfo rightRec, out string msg)
        {
            // This operation has a single record and no money side. The old record is removed with
            // DelOne and its identity reused.
            if (oldRec != null)
            {
                RecSys sys = new RecSys();
                if (sys.DelOne(oldRec, out msg) == false)
                    return false;

                rightRec.Id = oldRec.Id;
                rightRec.CreateTime = oldRec.CreateTime;
                rightRec.UtcCreateTime = oldRec.UtcCreateTime;
                rightRec.FlagBit = oldRec.FlagBit;
            }
            rightRec.DoType = emTallyType.RightAbandon;
            rightRec.RecType = emRecType.Invest;
            rightRec.OccuPerName = PerOrgSys.GetFinanceName(rightRec.OccuPerId);
            // Out is zeroed under "-106", marking the record as an outflow without cash.
            rightRec.CateId = "-106";
            rightRec.Out = rightRec.OutDef = 0;
            rightRec.IsMain = true;

            bool ret = new InvDAL().RightAbandon(rightRec, out msg);
            if (ret)
            {
                UpdateInvProStat(rightRec.AccId, rightRec.ProId);
            }
            // ret comes from the store alone, as in the other write methods.
            return ret;
        }

        /// <summary>
        /// 股票划转（转出）
        /// </summary>
        public bool StockAllot(IList<RecInfo> oldRecLs, RecInvInfo stockInRec, AccBrief moneyAcc, out string msg)
        {
            // Same two-record layout and category pair as StockIn, with its own DoType and DAL
            // call.
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                stockInRec.Id = oldRecLs[0].Id;
                stockInRec.CreateTime = oldRecLs[0].CreateTime;
                stockInRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                stockInRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            otherRec.DoType = stockInRec.DoType = emTallyType.StockAllot;
            otherRec.RecType = stockInRec.RecType = emRecType.Invest;
            stockInRec.OccuPerName = PerOrgSys.GetFinanceName(stockInRec.OccuPerId);
            stockInRec.InDef = stockInRec.In = 0;
            stockInRec.CateId = "-102";
            stockInRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-101";
            // The cash formula matches StockNewBuy: price times quantity plus Fees only. Example:
            // Price 20, Quantity 50 and Fees 1 give 1001.
            otherRec.Out = stockInRec.Price * stockInRec.Quantity + stockInRec.Fees;
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = stockInRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = stockInRec.Remark;
            otherRec.IsMain = false;

            // Uses InvDAL.StockAllot, which takes no product info.
            bool ret = new InvDAL().StockAllot(stockInRec, otherRec, out msg);
            if (ret)
            {
                UpdateInvProStat(stockInRec.AccId, stockInRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 股票赠与（转出）
        /// </summary>
        public bool StockGift(RecInfo oldRec, RecInvInfo stockInRec, out string msg)
        {
            // This operation has a single record and no money account. Only an old single record
            // is replaced.
            if (oldRec != null)
            {
                RecSys sys = new RecSys();
                if (sys.DelOne(oldRec, out msg) == false)
                    return false;

                stockInRec.Id = oldRec.Id;
                stockInRec.CreateTime = oldRec.CreateTime;
                stockInRec.UtcCreateTime = oldRec.UtcCreateTime;
                stockInRec.FlagBit = oldRec.FlagBit;
            }
            stockInRec.DoType = emTallyType.StockGift;
            stockInRec.RecType = emRecType.Invest;
            stockInRec.OccuPerName = PerOrgSys.GetFinanceName(stockInRec.OccuPerId);
            stockInRec.CateId = "-108";
            // In is set to zero, so the holding record reads as an inflow that has no cash
            // counterpart.
            stockInRec.In = stockInRec.InDef = 0;
            stockInRec.IsMain = true;

            bool ret = new InvDAL().StockGift(stockInRec, out msg);
            if (ret)
            {
                UpdateInvProStat(stockInRec.AccId, stockInRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 红利
        /// </summary>
        public bool MoneyBonus(IList<RecInfo> oldRecLs, RecInvInfo invInRec, AccBrief moneyAcc,
            emTallyType doType, out string msg)
        {
            // The bonus amount arrives in invInRec.In, not as a price and quantity.
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                // Old records are removed one at a time with DelOne rather than RecSys.Del. The
                // loop stops at the first failure, so any records before it are already deleted
                // when false is returned.
                foreach (RecInfo r in oldRecLs)
                {
                    if (sys.DelOne(r, out msg) == false)
                        return false;
                }
                // Afterwards, index 0 is still taken as the holding record and index 1 as the
                // money record, so at least two old records are expected.
                invInRec.Id = oldRecLs[0].Id;
                invInRec.CreateTime = oldRecLs[0].CreateTime;
                invInRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                invInRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            // The caller supplies doType, so one method stores several kinds of bonus under the
            // same categories.
            otherRec.DoType = invInRec.DoType = doType;
            otherRec.RecType = invInRec.RecType = emRecType.Invest;
            invInRec.OccuPerName = PerOrgSys.GetFinanceName(invInRec.OccuPerId);
            // Unlike the buy methods, the holding record keeps its In as the bonus amount. InDef
            // is converted with the money account's MoneyName.
            invInRec.InDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)invInRec.In);
            invInRec.CateId = "-110";
            invInRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-109";
            // The money record mirrors both figures. Example: In 50 gives both records In 50 and
            // the same InDef, with no second conversion.
            otherRec.In = invInRec.In;
            otherRec.InDef = invInRec.InDef;
            otherRec.OccuDate = invInRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = invInRec.Remark;
            otherRec.IsMain = false;

            bool ret = new InvDAL().InvBonus(invInRec, otherRec, out msg);
            if (ret)
            {
                UpdateInvProStat(invInRec.AccId, invInRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 产品保持值调整
        /// </summary>
        /// <param name="stockAcc">持仓账户</param>
        /// <param name="proInfo">证券产品</param>
        /// <param name="heldQuan">保持数量</param>
        /// <param name="heldCost">保持成本</param>
        /// <param name="remark">备注</param>
        /// <param name="doType">操作类型</param>
        public bool HeldAdjust(AccBrief stockAcc, FinanceInfo proInfo, decimal heldQuan, decimal heldCost,
            string remark, emTallyType doType, out string msg)
        {
            // Builds one adjustment record from scratch. No old record is replaced, so each call
            // adds another record.
            RecInvInfo recInfo = new RecInvInfo();
            recInfo.AccId = stockAcc.Id;
            recInfo.ProId = proInfo.ProId;
            recInfo.CateId = "-111";
            recInfo.DoType = doType;
            recInfo.IsMain = true;
            // OccuDate is the local current time, not a date the caller supplies.
            recInfo.OccuDate = DateTime.Now;
            recInfo.OccuPerId = stockAcc.OwnerPerId;
            recInfo.OccuPerName = PerOrgSys.GetFinanceName(recInfo.OccuPerId);
            recInfo.RecType = emRecType.Invest;
            recInfo.Remark = remark;

            // The current quantity and remaining cost come from StatSys, the same source that
            // UpdateInvProStat writes back.
            InvProInfo invStat = StatSys.GetInvProStat(stockAcc.Id, proInfo.ProId);

            // The sign of the difference picks the direction: zero or more marks an inflow (In
            // set), less than zero an outflow (Out set). Quantity then keeps only the magnitude.
            decimal quanDiff = heldQuan - invStat.Quantity;
            if (quanDiff >= 0)
                recInfo.In = recInfo.InDef = 0;
            else
                recInfo.Out = recInfo.OutDef = 0;
            recInfo.Quantity = Math.Abs(quanDiff);
            if (quanDiff != 0)
            {
                // 买入均价其实
                decimal recPice = (heldCost - Math.Round(invStat.SurplusCost, 2)) / quanDiff;
                recInfo.Price = recPice;
            }
            else // 只调整费用
            {
                // With no quantity change, only cost moves: Fees takes the raw gap, and
                // SurplusCost is not rounded on this path. Example: heldCost 1050 and SurplusCost
                // 1000 give Fees 50.
                recInfo.Fees = heldCost - invStat.SurplusCost;
            }

            // InvDAL.InvInOut stores this single record together with proInfo.
            bool ret = new InvDAL().InvInOut(recInfo, proInfo, out msg);
            if (ret)
            {
                UpdateInvProStat(recInfo.AccId, recInfo.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 单据操作-单记录
        /// </summary>
        public bool StockInOut(RecInfo oldRec, RecInvInfo stockRec, FinanceInfo proInfo, emTallyType doType, out string msg)
        {
            // This is the single-record operation with no money account. Its direction comes from
            // whichever of In or Out the caller filled.
            if (oldRec != null)
            {
                RecSys rs = new RecSys();
                if (!rs.DelOne(oldRec, out msg))
                    return false;
                stockRec.Id = oldRec.Id;
                stockRec.CreateTime = oldRec.CreateTime;
                stockRec.UtcCreateTime = oldRec.UtcCreateTime;
                stockRec.FlagBit = oldRec.FlagBit;
            }
            // ProId is overwritten from proInfo, so the stored record always names the product
            // passed in.
            stockRec.ProId = proInfo.ProId;
            stockRec.CateId = "-112";
            stockRec.DoType = doType;
            stockRec.IsMain = true;
            stockRec.OccuPerName = PerOrgSys.GetFinanceName(stockRec.OccuPerId);
            stockRec.RecType = emRecType.Invest;
            // A non-null In makes the record an inflow and zeroes only InDef; otherwise it is
            // treated as an outflow and OutDef is zeroed. The In or Out amount itself is kept.
            if (stockRec.In != null)
                stockRec.InDef = 0;
            else
                stockRec.OutDef = 0;
            bool ret = new InvDAL().InvInOut(stockRec, proInfo, out msg);
            if (ret)
            {
                UpdateInvProStat(stockRec.AccId, stockRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 证券转入基金
        /// </summary>
        public bool FundIn(IList<RecInfo> oldRecLs, RecInvInfo inRec, AccBrief moneyAcc, FinanceInfo proInfo,
            emTallyType doType, out string msg)
        {
            // Like StockIn, except that the amount paid comes from inRec.In instead of a
            // price-times-quantity formula.
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                inRec.Id = oldRecLs[0].Id;
                inRec.CreateTime = oldRecLs[0].CreateTime;
                inRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                inRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            // doType comes from the caller, so several kinds of fund inflow share the "-122" /
            // "-121" categories.
            inRec.DoType = otherRec.DoType = doType;
            inRec.RecType = otherRec.RecType = emRecType.Invest;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-121";
            otherRec.Out = inRec.In;
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = inRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = inRec.Remark;
            otherRec.IsMain = false;
            inRec.CateId = "-122";
            inRec.In = inRec.InDef = 0;
            inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
            inRec.IsMain = true;

            // Stored through the same InvDAL.InvIn path as StockIn.
            bool ret = new InvDAL().InvIn(inRec, otherRec, proInfo, out msg);
            if (ret)
            {
                UpdateInvProStat(inRec.AccId, inRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 证券转出基金
        /// </summary>
        public bool FundRedeem(IList<RecInfo> oldRecLs, RecInvInfo outRec, AccBrief moneyAcc,
            out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                outRec.Id = oldRecLs[0].Id;
                outRec.CreateTime = oldRecLs[0].CreateTime;
                outRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                outRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }

            // As in StockOut, the old records are already gone, and a missing holding stops the
            // method with a message.
            InvProInfo prevInvInfo = new InvSys().GetTransPro(outRec.AccId, outRec.ProId);
            // check the prevInvInfo
            if (prevInvInfo == null)
            {
                msg = "not get the product record.";
                return false;
            }

            outRec.DoType = otherRec.DoType = emTallyType.FundRedeem;
            outRec.RecType = otherRec.RecType = emRecType.Invest;
            outRec.CateId = "-124";
            outRec.Out = outRec.OutDef = 0;
            outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
            // Only Fees is charged against the profit. Example: Price 1.2, InPiceAge 1.0, Quantity
            // 10000 and Fees 15 give 0.2 * 10000 - 15 = 1985.
            outRec.OutProfitLoss = (outRec.Price - prevInvInfo.InPiceAge) * outRec.Quantity
                - outRec.Fees;
            outRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.OccuDate = outRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = outRec.Remark;
            otherRec.IsMain = false;
            otherRec.CateId = "-123";
            // Cash is rounded to 2 places, which StockOut does not do. Math.Round on a decimal
            // defaults to banker's rounding. Example: 1.2 * 10000 - 15 = 11985 stays unchanged,
            // while a result of 11984.625 would become 11984.62.
            otherRec.In = Math.Round(outRec.Price * outRec.Quantity - outRec.Fees, 2);
            otherRec.InDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.In);

            bool ret = new InvDAL().InvOut(outRec, otherRec, out msg);
            if (ret)
            {
                UpdateInvProStat(outRec.AccId, outRec.ProId);
            }
            return ret;
        }


        /// <summary>
        /// 基金红利再投资
        /// </summary>
        public bool FundBonusInv(RecInfo oldRec, RecInvInfo fundInRec, out string msg)
        {
            // This operation has a single record and no money side. Only an old single record is
            // replaced.
            if (oldRec != null)
            {
                RecSys sys = new RecSys();
                if (sys.DelOne(oldRec, out msg) == false)
                    return false;

                fundInRec.Id = oldRec.Id;
                fundInRec.CreateTime = oldRec.CreateTime;
                fundInRec.UtcCreateTime = oldRec.UtcCreateTime;
                fundInRec.FlagBit = oldRec.FlagBit;
            }
            fundInRec.DoType = emTallyType.FundBonusInv;
            fundInRec.RecType = emRecType.Invest;
            fundInRec.OccuPerName = PerOrgSys.GetFinanceName(fundInRec.OccuPerId);
            fundInRec.CateId = "-125";
            // In is zeroed, so the record reads as an inflow with no cash.
            fundInRec.In = fundInRec.InDef = 0;
            fundInRec.IsMain = true;

            bool ret = new InvDAL().FundBonusInv(fundInRec, out msg);
            if (ret)
                UpdateInvProStat(fundInRec.AccId, fundInRec.ProId);
            return ret;
        }

        /// <summary>
        /// 基金拆分份额有变化
        /// </summary>
        public bool FundSplit(RecInvInfo fundInRec, decimal newPrice, out string msg)
        {
            // There is no old-record handling here, so each call adds a new split record.
            fundInRec.DoType = emTallyType.FundSplit;
            fundInRec.RecType = emRecType.Invest;
            fundInRec.OccuPerName = PerOrgSys.GetFinanceName(fundInRec.OccuPerId);
            fundInRec.CateId = "-126";
            fundInRec.In = fundInRec.InDef = 0;
            fundInRec.IsMain = true;

            // The same InvDAL instance runs both steps. The split record is stored first, and if
            // that fails the method returns before any price change.
            InvDAL dal = new InvDAL();
            bool ret = dal.FundSplit(fundInRec, out msg);
            if (!ret)
                return ret;

            // InvSetPrice sets newPrice on the product. The fund cache reset and the statistics
            // refresh run only after this second step succeeds, so a failure here returns false
            // with msg still as FundSplit left it.
            ret = dal.InvSetPrice(fundInRec.ProId, newPrice);
            if (ret)
            {
                FinanceInfoSys.ReSetStockCache(emFinanceProClass.Fund);
                UpdateInvProStat(fundInRec.AccId, fundInRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 证券转换
        /// </summary>
        public bool FundConver(IList<RecInfo> oldRecLs, RecInvInfo inRec, RecInvInfo outRec,
            AccBrief moneyAcc, FinanceInfo inInfo, out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                // Old records are matched by content, not position: the IsMain record maps to
                // inRec, a "-26" record to the money record, and any other record to outRec. If no
                // "-26" record was stored earlier, otherRec stays fresh.
                foreach (RecInfo r in oldRecLs)
                {
                    if (r.IsMain)           // 转入主记录
                    {
                        inRec.Id = r.Id;
                        inRec.CreateTime = r.CreateTime;
                        inRec.UtcCreateTime = r.UtcCreateTime;
                        inRec.FlagBit = r.FlagBit;
                    }
                    else if (r.CateId == "-26")        // 其他费用
                    {
                        otherRec.Id = r.Id;
                        otherRec.CreateTime = r.CreateTime;
                        otherRec.UtcCreateTime = r.UtcCreateTime;
                        otherRec.FlagBit = r.FlagBit;
                    }
                    else        // 转出
                    {
                        outRec.Id = r.Id;
                        outRec.CreateTime = r.CreateTime;
                        outRec.UtcCreateTime = r.UtcCreateTime;
                        outRec.FlagBit = r.FlagBit;
                    }
                }
            }

            inRec.DoType = outRec.DoType = otherRec.DoType = emTallyType.FundConver;
            inRec.RecType = outRec.RecType = otherRec.RecType = emRecType.Invest;
            // The inflow and the outflow share "-127". Both names come from inRec.OccuPerId.
            inRec.CateId = outRec.CateId = "-127";
            inRec.OccuPerName = outRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
            // inRec is an inflow and outRec an outflow, each zeroed so that neither carries a
            // money amount.
            inRec.In = inRec.InDef = 0;
            inRec.IsMain = true;
            outRec.Out = outRec.OutDef = 0;
            outRec.IsMain = false;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-26";
            // The money record carries only the combined fees of both legs. Example: inRec.Fees 3
            // and outRec.Fees 2 give Out 5.
            otherRec.Out = inRec.Fees + outRec.Fees;
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = inRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = inRec.Remark;
            otherRec.IsMain = false;

            // The money record is passed only when fees are nonzero; with zero fees null goes to
            // InvDAL, so no "-26" record exists. This is why the loop above must cope with old
            // lists that have only two records.
            bool ret = new InvDAL().FundConver(inRec, outRec, (otherRec.Out == 0) ? null : otherRec,
                inInfo, out msg);
            if (ret)
            {
                // Both products are refreshed, since the conversion moves holdings from one
                // product to another.
                UpdateInvProStat(inRec.AccId, inRec.ProId);
                UpdateInvProStat(outRec.AccId, outRec.ProId);
            }
            return ret;
        }



        /// <summary>
        /// 正回购
        /// </summary>
        public bool BankFnIn(IList<RecInfo> oldRecLs, RecInvInfo inRec, AccBrief moneyAcc,
            FinanceBondsInfo proInfo, out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                inRec.Id = oldRecLs[0].Id;
                inRec.CreateTime = oldRecLs[0].CreateTime;
                inRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                inRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            inRec.DoType = otherRec.DoType = emTallyType.BankFinancIn;
            inRec.RecType = otherRec.RecType = emRecType.Invest;
            inRec.CateId = "-132";
            inRec.In = inRec.InDef = 0;
            // Price is forced to 1 whatever the caller set.
            inRec.Price = 1;
            inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
            inRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-131";
            // The cash amount is inRec.Ratio, not a price-times-quantity product.
            otherRec.Out = inRec.Ratio;
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = inRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = inRec.Remark;
            otherRec.IsMain = false;

            // proInfo is a FinanceBondsInfo. GetFinanceInfo supplies the product info that
            // InvDAL.BondsIn takes, the same DAL call that BondsIn below uses with other
            // categories and DoType.
            bool ret = new InvDAL().BondsIn(inRec, otherRec, proInfo.GetFinanceInfo(), out msg);
            if (ret)
            {
                UpdateInvProStat(inRec.AccId, inRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 逆回购
        /// </summary>
        public bool BankFnOut(IList<RecInfo> oldRecLs, RecInvInfo outRec, AccBrief moneyAcc,
            out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                outRec.Id = oldRecLs[0].Id;
                outRec.CreateTime = oldRecLs[0].CreateTime;
                outRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                outRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            outRec.DoType = otherRec.DoType = emTallyType.BankFinancOut;
            outRec.RecType = otherRec.RecType = emRecType.Invest;
            outRec.CateId = "-134";
            outRec.Out = outRec.OutDef = 0;
            // Price is forced to 1 as in BankFnIn.
            outRec.Price = 1;
            outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
            outRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.OccuDate = outRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = outRec.Remark;
            otherRec.IsMain = false;
            otherRec.CateId = "-133";
            // Cash received is outRec.Ratio. Unlike StockOut, no average cost is looked up and no
            // profit is set.
            otherRec.In = outRec.Ratio;
            otherRec.InDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.In);

            bool ret = new InvDAL().BondsOut(outRec, otherRec, out msg);
            if (ret)
            {
                UpdateInvProStat(outRec.AccId, outRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 回购保持值调整
        /// </summary>
        public bool BondsHeldAdjust(AccBrief invAcc, FinanceBondsInfo proInfo, decimal heldQuan,
            string remark, out string msg)
        {
            // Mirrors HeldAdjust for bond products, but only the quantity is adjusted: there is no
            // cost input, and Price is fixed.
            RecInvInfo recInfo = new RecInvInfo();
            recInfo.AccId = invAcc.Id;
            recInfo.ProId = proInfo.ProId;
            recInfo.CateId = "-111";
            recInfo.DoType = emTallyType.BondsHeldAdjust;
            recInfo.IsMain = true;
            recInfo.OccuDate = DateTime.Now;
            recInfo.OccuPerId = invAcc.OwnerPerId;
            recInfo.OccuPerName = PerOrgSys.GetFinanceName(recInfo.OccuPerId);
            recInfo.RecType = emRecType.Invest;
            recInfo.Remark = remark;

            // The current quantity comes from the passed proInfo, not from StatSys. Example:
            // heldQuan 500 and proInfo.Quantity 700 give -200, so Out is set and Quantity is 200.
            decimal quanDiff = heldQuan - proInfo.Quantity;
            if (quanDiff >= 0)
                recInfo.In = recInfo.InDef = 0;
            else
                recInfo.Out = recInfo.OutDef = 0;
            // As in HeldAdjust, Quantity stores only the size of the difference; the direction
            // is given by In or Out.
            recInfo.Quantity = Math.Abs(quanDiff);
            recInfo.Price = 1; // 逆回购价格为1 在回购方式下

            // Stored through the same single-record InvInOut path as HeldAdjust, with the product
            // info taken from GetFinanceInfo.
            bool ret = new InvDAL().InvInOut(recInfo, proInfo.GetFinanceInfo(), out msg);
            if (ret)
            {
                UpdateInvProStat(recInfo.AccId, recInfo.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 国债买入
        /// </summary>
        public bool BondsIn(IList<RecInfo> oldRecLs, RecInvInfo inRec, AccBrief moneyAcc, FinanceBondsInfo proInfo,
            out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                inRec.Id = oldRecLs[0].Id;
                inRec.CreateTime = oldRecLs[0].CreateTime;
                inRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                inRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            inRec.DoType = otherRec.DoType = emTallyType.BondsIn;
            inRec.RecType = otherRec.RecType = emRecType.Invest;
            // Categories "-142" / "-141". The rest matches BankFnIn: Price 1 and cash taken from
            // Ratio.
            inRec.CateId = "-142";
            inRec.In = inRec.InDef = 0;
            inRec.Price = 1;
            inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
            inRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-141";
            // Example: inRec.Ratio 5000 gives otherRec.Out 5000 and an OutDef converted with the
            // money account's MoneyName.
            otherRec.Out = inRec.Ratio;
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = inRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = inRec.Remark;
            otherRec.IsMain = false;

            bool ret = new InvDAL().BondsIn(inRec, otherRec, proInfo.GetFinanceInfo(), out msg);
            if (ret)
            {
                UpdateInvProStat(inRec.AccId, inRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 国债卖出
        /// </summary>
        public bool BondsOut(IList<RecInfo> oldRecLs, RecInvInfo outRec, AccBrief moneyAcc, out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                outRec.Id = oldRecLs[0].Id;
                outRec.CreateTime = oldRecLs[0].CreateTime;
                outRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                outRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            outRec.DoType = otherRec.DoType = emTallyType.BondsOut;
            outRec.RecType = otherRec.RecType = emRecType.Invest;
            // Categories "-144" / "-143". Cash received is outRec.Ratio, and no profit is
            // computed.
            outRec.CateId = "-144";
            outRec.Out = outRec.OutDef = 0;
            outRec.Price = 1;
            outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
            outRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.OccuDate = outRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = outRec.Remark;
            otherRec.IsMain = false;
            otherRec.CateId = "-143";
            otherRec.In = outRec.Ratio;
            otherRec.InDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.In);

            // Uses the same InvDAL.BondsOut call as BankFnOut.
            bool ret = new InvDAL().BondsOut(outRec, otherRec, out msg);
            if (ret)
            {
                UpdateInvProStat(outRec.AccId, outRec.ProId);
            }
            return ret;
        }



        /// <summary>
        /// 黄金买入
        /// </summary>
        public bool GoldBuyIn(IList<RecInfo> oldRecLs, RecInvInfo inRec, AccBrief moneyAcc,
            FinanceInfo proInfo, out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                inRec.Id = oldRecLs[0].Id;
                inRec.CreateTime = oldRecLs[0].CreateTime;
                inRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                inRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            inRec.DoType = otherRec.DoType = emTallyType.GoldBuyIn;
            inRec.RecType = otherRec.RecType = emRecType.Invest;
            inRec.CateId = "-192";
            inRec.In = inRec.InDef = 0;
            inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
            inRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.CateId = "-191";
            // Cash paid is price times quantity plus Fees only. Example: Price 400, Quantity 10
            // and Fees 6 give 4006.
            otherRec.Out = inRec.Price * inRec.Quantity + inRec.Fees;
            otherRec.OutDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.Out);
            otherRec.OccuDate = inRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = inRec.Remark;
            otherRec.IsMain = false;

            // Stored through InvDAL.InvIn, like StockIn.
            bool ret = new InvDAL().InvIn(inRec, otherRec, proInfo, out msg);
            if (ret)
            {
                UpdateInvProStat(inRec.AccId, inRec.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 黄金卖出
        /// </summary>
        public bool GoldBuyOut(IList<RecInfo> oldRecLs, RecInvInfo outRec, AccBrief moneyAcc,
            FinanceInfo proInfo, out string msg)
        {
            RecInfo otherRec = new RecInfo();
            if (oldRecLs != null)
            {
                RecSys sys = new RecSys();
                if (sys.Del(oldRecLs, out msg) == false)
                    return false;

                outRec.Id = oldRecLs[0].Id;
                outRec.CreateTime = oldRecLs[0].CreateTime;
                outRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                outRec.FlagBit = oldRecLs[0].FlagBit;
                otherRec.Id = oldRecLs[1].Id;
                otherRec.CreateTime = oldRecLs[1].CreateTime;
                otherRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                otherRec.FlagBit = oldRecLs[1].FlagBit;
            }
            // Unlike StockOut, a missing holding does not stop the sale; it only changes the
            // profit figure below.
            InvProInfo prevInvInfo = new InvSys().GetTransPro(outRec.AccId, outRec.ProId);

            outRec.DoType = otherRec.DoType = emTallyType.GoldBuyOut;
            outRec.RecType = otherRec.RecType = emRecType.Invest;
            outRec.CateId = "-194";
            outRec.Out = outRec.OutDef = 0;
            outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
            // With no holding, the average cost counts as 0. Example: Price 400, Quantity 10 and
            // charges of 6 give 4000 - 6 = 3994 with no holding, or (400 - 380) * 10 - 6 = 194
            // when InPiceAge is 380.
            outRec.OutProfitLoss = (outRec.Price - (prevInvInfo == null ? 0 : prevInvInfo.InPiceAge)) * outRec.Quantity
                - (outRec.Commission + outRec.Fees + outRec.Tax);
            outRec.IsMain = true;
            otherRec.AccId = moneyAcc.Id;
            otherRec.OccuDate = outRec.OccuDate;
            otherRec.OccuPerId = moneyAcc.OwnerPerId;
            otherRec.OccuPerName = PerOrgSys.GetFinanceName(moneyAcc.OwnerPerId);
            otherRec.Remark = outRec.Remark;
            otherRec.IsMain = false;
            otherRec.CateId = "-193";
            // Cash received subtracts only Fees, while the profit above also subtracts Commission
            // and Tax. Example: 4000 - Fees 6 = 3994.
            otherRec.In = outRec.Price * outRec.Quantity - outRec.Fees;
            otherRec.InDef = MoneySys.GetDefConvert(moneyAcc.MoneyName, (decimal)otherRec.In);

            // InvDAL.GoldBuyOut receives proInfo, which StockOut's InvOut does not.
            bool ret = new InvDAL().GoldBuyOut(outRec, otherRec, proInfo, out msg);
            if (ret)
            {
                UpdateInvProStat(outRec.AccId, outRec.ProId);
            }
            return ret;
        }


        /// <summary>
        /// 投资流水
        /// </summary>
        /// <param name="dateRange">时间</param>
        /// <param name="perId">人员编号</param>
        /// <param name="accId">账户ID</param>
        /// <param name="recType">记录类型</param>
        /// <returns></returns>
        public IList<RecInvInfoExt> GetFlowRecInvByAcc(DateTime[] dateRange, string perId, string accId, emRecType recType)
        {
            // dateRange goes through unchecked. Its length and the meaning of each element are set
            // by InvDAL.
            return new InvDAL().GetFlowRecInvByAcc(dateRange, perId, accId, recType);
        }

        /// <summary>
        /// 投资流水
        /// </summary>
        /// <param name="dateRange">时间</param>
        /// <param name="accId">账户编号</param>
        /// <returns></returns>
        public IList<RecInvInfo> GetRecInvByAccPro(DateTime[] dateRange, string accId, string proId)
        {
            // Returns plain RecInvInfo records, while the overload below with the same arguments
            // returns RecInvInfoExt.
            return new InvDAL().GetRecInvByAccPro(dateRange, accId, proId);
        }

        public IList<RecInvInfoExt> GetFlowRecInvByAccPro(DateTime[] dateRange, string accId, string proId)
        {
            return new InvDAL().GetFlowRecInvByAccPro(dateRange, accId, proId);
        }

        /// <summary>
        /// 投资流水
        /// </summary>
        /// <param name="dateRange">时间</param>
        /// <param name="perId">人员编号</param>
        /// <param name="accType">账户类型</param>
        /// <returns></returns>
        public IList<RecInvInfoExt> GetFlowRecInvByAccType(DateTime[] dateRange, string perId, emAccType accType, emRecType recType)
        {
            return new InvDAL().GetFlowRecInvByAccType(dateRange, perId, accType, recType);
        }

        /// <summary>
        /// 账户的持仓产品列表
        /// </summary>
        /// <param name="accId">账户编号</param>
        public IList<RecInvInfoExt> GetFlowRecInvByAccPro(string accId, string proId, bool isAll)
        {
            // This overload takes no date range, and isAll goes straight to InvDAL.
            return new InvDAL().GetFlowRecInvByAccPro(accId, proId, isAll);
        }

        /// <summary>
        /// 获得账户内非0数量的条目
        /// </summary>
        /// <param name="accId">账户id</param>
        /// <param name="key">可以是证券代码或者名称</param>
        public IList<FinanceInfo> GetAccPro(string accId, string key)
        {
            // key is forwarded as is. Any matching on code or name happens in InvDAL.
            return new InvDAL().GetAccPro(accId, key);
        }

        /// <summary>
        /// 获得账户内的每一个商品情况
        /// </summary>
        /// <param name="accId">账户ID 如果为空或null则全部账户</param>
        /// <param name="proId">产品ID 如果为空或null则全部产品</param>
        public IList<InvProInfo> GetAccProList(string accId, string proId)
        {
            // Used by EditInvProBaseInfo below with an empty accId.
            return new InvDAL().GetAccProList(accId, proId);
        }

        /// <summary>
        /// 指定账户类型的産品列表
        /// </summary>
        /// <param name="accType"></param>
        public IList<InvProInfo> GetAccTypeProList(emAccType accType)
        {
            return new InvDAL().GetAccTypeProList(accType);
        }

        /// <summary>
        /// 指定账户的産品列表
        /// </summary>
        /// <param name="accOwnerId"></param>
        public static IList<InvProInfo> GetProForAcc(string accOwnerId, string accStateStr)
        {
            // Static, so callers need no instance. accStateStr goes through unchanged.
            return InvDAL.GetProForAcc(accOwnerId, accStateStr);
        }

        /// <summary>
        /// 通过产品的预估成本获得预算买入价格
        /// </summary>
        /// <returns></returns>
        public decimal? GetTransProPrice(string proId)
        {
            // proId is the only argument; no account is involved.
            return new InvDAL().GetTransProPrice(proId);
        }
        /// <summary>
        /// 指定账户内的正在交易的指定的商品
        /// </summary>
        /// <param name="accId">账户号</param>
        /// <param name="proId">产品号</param>
        /// <returns>null表示此商品没有被交易过</returns>
        public InvProInfo GetTransPro(string accId, string proId)
        {
            // StockOut and FundRedeem treat a null result as a reason to stop, while GoldBuyOut
            // uses an average cost of 0 instead.
            return new InvDAL().GetTransPro(accId, proId);
        }

        /// <summary>
        /// 获得投资记录
        /// </summary>
        /// <param name="recId">记录ID</param>
        public RecInvInfo GetOne(string recId)
        {
            return new InvDAL().GetOne(recId);
        }

        /// <summary>
        /// 获得债券投资对象
        /// </summary>
        /// <returns></returns>
        public FinanceBondsInfo GetBondsOne(string accId, string proId)
        {
            return new InvDAL().GetBondsOne(accId, proId);
        }

        /// <summary>
        /// 获得账户清单
        /// </summary>
        public IList<FinanceBondsInfo> GetBondsByAcc(string accId)
        {
            return new InvDAL().GetBondsByAcc(accId);
        }

        /// <summary>
        /// 指定账户类型的債券列表
        /// </summary>
        /// <param name="accType"></param>
        public IList<FinanceBondsInfo> GetAccTypeProListForBonds(emAccType accType)
        {
            return new InvDAL().GetAccTypeProListForBonds(accType);
        }

        /// <summary>
        /// 是否有证券投资对象
        /// </summary>
        /// <param name="proId"></param>
        public bool HasInvRec(string proId)
        {
            // Answers by product only, across accounts.
            return new InvDAL().HasInvRec(proId);
        }

        /// <summary>
        /// 产品基础信息修改
        /// 主要影响各账户的产品情况的计算 InvProInfo
        /// </summary>
        /// <param name="i">新的产品信息</param>
        /// <param name="newProId">如果不为null则修改账户的产品ID</param>
        /// <remarks>
        /// 修改此信息会引起统计数据丢失的功能
        /// 账户针对产品的成本均价需要重新计算
        /// </remarks>
        public bool EditInvProBaseInfo(FinanceInfo i, string newProId)
        {
            // The base information is written first. If that fails, no statistics are touched.
            bool ret = new InvDAL().EditInvProBaseInfo(i, newProId);
            if (!ret)
                return ret;

            // The list is built from newProId, not from i, and with an empty accId, which
            // GetAccProList documents as covering all accounts. Each returned account-product pair
            // is then recomputed, since the summary notes that cost averages depend on this
            // information.
            IList<InvProInfo> ls = new InvSys().GetAccProList("", newProId);
            foreach (InvProInfo info in ls)
            {
                UpdateInvProStat(info.AccId, info.ProId);
            }
            return ret;
        }

        /// <summary>
        /// 更新指定产品的统计数据
        /// </summary>
        public static bool UpdateInvProStat(string accId, string proId)
        {
            // Static, so it can run without an instance. The statistics are computed by StatSys
            // first and then written by InvDAL for the same account and product.
            return InvDAL.UpdateInvProStat(StatSys.GetInvProStat(accId, proId), accId, proId);
        }


        /// <summary>
        /// 获得所有账户中有股仓的股票
        /// </summary>
        public IList<InvProInfo> GetHoldStcokAll()
        {
            // Pairs with UpdateInvProStatHoldAll below, which can recompute the list this returns.
            return new InvDAL().GetHoldStcokAll();
        }

        /// <summary>
        /// 重新计算有数量的记录
        /// </summary>
        public void UpdateInvProStatHoldAll(IList<InvProInfo> ls)
        {
            // Entries with zero quantity are skipped. Example: a list of three where one has
            // Quantity 0 triggers two recomputations.
            foreach (InvProInfo info in ls)
            {
                if (info.Quantity != 0)
                {
                    UpdateInvProStat(info.AccId, info.ProId);
                }
            }
        }

        /// <summary>
        /// 设置持有股票的价格，仅在特殊的情况下
        /// </summary>
        public bool SetHoldStockPrice(IList<InvProInfo> ls)
        {
            // The whole list goes to InvDAL in one call, and its bool is returned as is.
            return new InvDAL().SetHoldStockPrice(ls);
        }


    }
}

/*
 * Records foreign-currency sales, interest and transfers in and out, and keeps each
 * foreign-currency account's stored balance equal to its per-currency holdings converted to the
 * default currency. When a record is edited, each write method first deletes the old record or
 * records. It then copies their Id, creation times and FlagBit onto the new record, fills in a
 * fixed category, the operation type and the default-currency amounts, and passes the record to
 * ForCurrDAL. After a successful save, SetCurrAccBalance reads the holdings back from the data
 * layer and rewrites the account balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Selvetix.Tally.DBAccess;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 外币系统
    /// </summary>
    public sealed class ForCurrSys
    {
        /// <summary>
        /// 设置备注信息(账户ID+币种名称为唯一确定值)
        /// </summary>
        public bool SetRemark(string accId, string moneyName, string remark)
        {
            // A new data-access object is created on each call, and the class holds no fields, so
            // no state carries over between calls.
            ForCurrDAL forCurrDal = new ForCurrDAL();
            return forCurrDal.SetRemark(accId, moneyName, remark);
        }

        /// <summary>
        /// 设置所有ForCurr账户的余额
        /// </summary>
        public void SetAllAccBalance()
        {
            // Only accounts in the shared AccSys cache whose type is foreign currency are
            // refreshed, and the filter runs over the cache's current contents.
            IEnumerable<AccBrief> accLs = AccSys.AccBriefCache.Values.Where(a => a.AccType == emAccType.ForeignCurrency);
            foreach (AccBrief acc in accLs)
            {
                // Each account is summed and written on its own, so one account's result does not
                // depend on another's.
                this.SetCurrAccBalance(acc.Id);
            }
        }

        /// <summary>
        /// 设置ForCurr账户余额,返回余额
        /// </summary>
        public decimal SetCurrAccBalance(string accId)
        {
            // With no holdings, the stored balance becomes 0.
            decimal balance = 0;

            ForCurrDAL forCurrDal = new ForCurrDAL();
            IList<ForCurrProInfo> proLs = forCurrDal.GetForCurrProByAcc(accId);
            foreach (ForCurrProInfo pro in proLs)
            {
                // Each holding is converted from its own currency before summing. For example,
                // holdings of 100 and 50 at default rates of 7 and 1 give 100*7 + 50*1 = 750.
                balance += MoneySys.GetDefConvert(pro.MoneyName, pro.MoneyBalance);
            }

            // The total overwrites the stored balance, so the balance is rebuilt from the holdings
            // each time rather than adjusted by a delta.
            forCurrDal.SetAccBalance(accId, balance);

            return balance;
        }

        /// <summary>
        /// 外币销售
        /// </summary>
        public bool ForCurrSale(RecInfo oldRec, RecForCurrInfo forRec, out string msg)
        {
            RecForCurrInfo oldForRec = null;
            if (oldRec != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                // The old foreign-currency entry is read before DelOne removes it, so it can still
                // be written back if the new save fails.
                oldForRec = this.GetOne(oldRec);
                // The old record is deleted before the new one is written. If the later save
                // fails, the old entry is written back.
                if (!recSys.DelOne(oldRec, out msg))
                    return false;

                // Keeping the old Id, creation times and FlagBit makes the edited record take the
                // deleted record's place instead of appearing as a new one.
                forRec.Id = oldRec.Id;
                forRec.CreateTime = oldRec.CreateTime;
                forRec.UtcCreateTime = oldRec.UtcCreateTime;
                forRec.FlagBit = oldRec.FlagBit;
            }

            //主表ForCurr关联项
            forRec.CateId = "-183";
            forRec.DoType = emTallyType.ForCurrSale;
            // Each side is converted with its own currency name, so InMoney/In and OutMoney/Out
            // must both be set for a sale.
            forRec.InDef = MoneySys.GetDefConvert(forRec.InMoney, forRec.In.Value);
            forRec.OutDef = MoneySys.GetDefConvert(forRec.OutMoney, forRec.Out.Value);
            forRec.IsMain = true;
            forRec.RecType = emRecType.Invest;

            ForCurrDAL forCurrDal = new ForCurrDAL();
            // A failed save leaves msg holding the failure text from this call.
            bool ret = forCurrDal.ForCurrSale(forRec, out msg);
            // The balance is recalculated after a successful save or after the old entry is
            // written back, because it is derived from the saved currency entries.
            if (ret)
                this.SetCurrAccBalance(forRec.AccId);
            else if (oldForRec != null)
            {
                string restoreMsg;
                // The restore reuses the same save path with the entry read before deletion. Its
                // outcome goes to restoreMsg and is not checked.
                forCurrDal.ForCurrSale(oldForRec, out restoreMsg);
                // The balance is rebuilt for the old record's account, which can differ from the
                // account on the new record.
                this.SetCurrAccBalance(oldForRec.AccId);
            }

            return ret;
        }

        /// <summary>
        /// 外币利息
        /// </summary>
        public bool ForCurrInterest(RecInfo oldRec, RecForCurrInfo forRec, out string msg)
        {
            RecForCurrInfo oldForRec = null;
            if (oldRec != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                oldForRec = this.GetOne(oldRec);
                if (!recSys.DelOne(oldRec, out msg))
                    return false;

                forRec.Id = oldRec.Id;
                forRec.CreateTime = oldRec.CreateTime;
                forRec.UtcCreateTime = oldRec.UtcCreateTime;
                forRec.FlagBit = oldRec.FlagBit;
            }

            //主表ForCurr关联项
            forRec.CateId = "-184";
            forRec.DoType = emTallyType.ForCurrInterest;
            // Interest only brings money in, so only the incoming side is converted, and Rate is
            // set to 0.
            forRec.InDef = MoneySys.GetDefConvert(forRec.InMoney, forRec.In.Value);
            forRec.IsMain = true;
            forRec.Rate = 0;
            forRec.RecType = emRecType.Invest;

            ForCurrDAL forCurrDal = new ForCurrDAL();
            // The save, restore and balance steps below follow the same order as in ForCurrSale.
            bool ret = forCurrDal.ForCurrInterest(forRec, out msg);
            if (ret)
                this.SetCurrAccBalance(forRec.AccId);
            else if (oldForRec != null)
            {
                string restoreMsg;
                // The restore writes the interest entry read before deletion back through the same
                // interest path.
                forCurrDal.ForCurrInterest(oldForRec, out restoreMsg);
                this.SetCurrAccBalance(oldForRec.AccId);
            }

            return ret;
        }

        /// <summary>
        /// 外币转入
        /// </summary>
        public bool ForCurrIn(IList<RecInfo> oldRecLs,RecForCurrInfo forRec, AccBrief outAcc, out string msg)
        {
            // The companion record for the source account is created up front so the edit branch
            // can copy old identities into it. It is set to null later when no source account is
            // given.
            RecInfo outRec = new RecInfo();
            if (oldRecLs != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                if (!recSys.Del(oldRecLs,out msg))
                    return false;

                // The first old record is treated as the foreign-currency entry and the second as
                // the source-account entry, so the list must be in that order.
                forRec.Id = oldRecLs[0].Id;
                forRec.CreateTime = oldRecLs[0].CreateTime;
                forRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                forRec.FlagBit = oldRecLs[0].FlagBit;

                // Without a source account, the second old record's identity is not carried over.
                if (outAcc != null && oldRecLs.Count > 1)
                {
                    outRec.Id = oldRecLs[1].Id;
                    outRec.CreateTime = oldRecLs[1].CreateTime;
                    outRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    outRec.FlagBit = oldRecLs[1].FlagBit;
                }
            }

            //主表ForCurr关联项
            forRec.CateId = "-181";
            // The chained assignment gives both records the same operation type.
            forRec.DoType = outRec.DoType = emTallyType.ForCurrIn;
            forRec.InDef = MoneySys.GetDefConvert(forRec.InMoney, forRec.In.Value);
            forRec.IsMain = true;
            forRec.Rate = 0;
            forRec.RecType = outRec.RecType = emRecType.Invest;

            // Without a source account, only the foreign-currency entry is passed to the data
            // layer.
            if (outAcc == null)
                outRec = null;
            else
            {
                outRec.AccId = outAcc.Id;
                outRec.CateId = "-22";
                outRec.Remark = forRec.Remark;
                // The source account pays out exactly what arrives, in both amounts. For example,
                // receiving 100 that converts to 700 records Out 100 and OutDef 700 on the source
                // account.
                outRec.OutDef = forRec.InDef;
                outRec.Out = forRec.In;
                outRec.OccuPerName = forRec.OccuPerName;
                outRec.OccuPerId = forRec.OccuPerId;
                outRec.OccuDate = forRec.OccuDate;
                outRec.IsMain = false;
            }

            ForCurrDAL forCurrDal = new ForCurrDAL();
            bool ret = forCurrDal.ForCurrIn(forRec, outRec, out msg);
            // Only the foreign-currency account's balance is rebuilt; the source account is not a
            // foreign-currency account that this class recomputes.
            if (ret)
                this.SetCurrAccBalance(forRec.AccId);

            return ret;
        }

        /// <summary>
        /// 外币转出
        /// </summary>
        public bool ForCurrOut(IList<RecInfo> oldRecLs, RecForCurrInfo forRec, AccBrief inAcc, out string msg)
        {
            // The counterpart record for the receiving account mirrors ForCurrIn: it is filled
            // from the second old record and is dropped when inAcc is null.
            RecInfo inRec = new RecInfo();
            if (oldRecLs != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                if (!recSys.Del(oldRecLs,out msg))
                    return false;

                forRec.Id = oldRecLs[0].Id;
                forRec.CreateTime = oldRecLs[0].CreateTime;
                forRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                forRec.FlagBit = oldRecLs[0].FlagBit;

                if (inAcc != null && oldRecLs.Count > 1)
                {
                    inRec.Id = oldRecLs[1].Id;
                    inRec.CreateTime = oldRecLs[1].CreateTime;
                    inRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    inRec.FlagBit = oldRecLs[1].FlagBit;
                }
            }

            //主表ForCurr关联项
            forRec.CateId = "-182";
            forRec.DoType = inRec.DoType = emTallyType.ForCurrOut;
            // Only the outgoing side is converted, using the currency named in OutMoney.
            forRec.OutDef = MoneySys.GetDefConvert(forRec.OutMoney, forRec.Out.Value);
            forRec.IsMain = true;
            forRec.Rate = 0;
            forRec.RecType = inRec.RecType = emRecType.Invest;

            if (inAcc == null)
                inRec = null;
            else
            {
                inRec.AccId = inAcc.Id;
                inRec.CateId = "-22";
                inRec.Remark = forRec.Remark;
                // The receiving account takes in the same original and default-currency amounts
                // that leave the foreign-currency account.
                inRec.InDef = forRec.OutDef;
                inRec.In = forRec.Out;
                inRec.OccuPerName = forRec.OccuPerName;
                inRec.OccuPerId = forRec.OccuPerId;
                inRec.OccuDate = forRec.OccuDate;
                inRec.IsMain = false;
            }

            ForCurrDAL forCurrDal = new ForCurrDAL();
            bool ret = forCurrDal.ForCurrOut(forRec, inRec, out msg);
            if (ret)
                this.SetCurrAccBalance(forRec.AccId);

            return ret;
        }

        /// <summary>
        /// 获取外币表数据
        /// </summary>
        public RecForCurrInfo GetOne(string recId)
        {
            ForCurrDAL forCurrDal = new ForCurrDAL();
            // This lookup is by record Id. The overload below takes the whole record and is the
            // one the edit paths use before deletion.
            return forCurrDal.GetOne(recId);
        }

        /// <summary>
        /// 获取外币表数据
        /// </summary>
        public RecForCurrInfo GetOne(RecInfo rec)
        {
            ForCurrDAL forCurrDal = new ForCurrDAL();
            return forCurrDal.GetOne(rec);
        }

        /// <summary>
        /// 获取外币项
        /// </summary>
        public IList<ForCurrProInfo> GetForCurrProByAcc(string accId)
        {
            ForCurrDAL forCurrDal = new ForCurrDAL();
            // These are the same per-currency holdings that SetCurrAccBalance sums.
            return forCurrDal.GetForCurrProByAcc(accId);
        }

        /// <summary>
        /// 获取外币项
        /// </summary>
        public ForCurrProInfo GetForCurrProOne(string accId, string moneyName)
        {
            ForCurrDAL forCurrDal = new ForCurrDAL();
            // A holding is found by the account Id and currency name together, the same pair
            // SetRemark uses.
            return forCurrDal.GetForCurrProOne(accId, moneyName);
        }

        /// <summary>
        /// 获得外币统计明细
        /// </summary>
        /// <param name="dateRange">统计时间区间[min,max]</param>
        /// <param name="accId">为空代表所有账户</param>
        public IList<RecForCurrInfoExt> GetFlowRecByAcc(DateTime[] dateRange, string perId, string accId, emRecType recType)
        {
            ForCurrDAL forCurrDal = new ForCurrDAL();
            // The date range, person and record type are passed to the data layer unchanged.
            return forCurrDal.GetFlowRecByAcc(dateRange, perId, accId, recType);
        }

        /// <summary>
        /// 获得外币统计明细
        /// </summary>
        /// <param name="dateRange">统计时间区间[min,max]</param>
        public IList<RecForCurrInfoExt> GetFlowRec(DateTime[] dateRange, string perId,emRecType recType)
        {
            ForCurrDAL forCurrDal = new ForCurrDAL();
            return forCurrDal.GetFlowRec(dateRange, perId, recType);
        }
    }
}

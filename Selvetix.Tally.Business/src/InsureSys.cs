/*
 * Records insurance premium payments and claim payouts against an insurance account. Each method
 * updates the account's running totals in memory and hands the account, the main insurance record
 * and an optional cash record to InsureDAL in one call. When editing, the old records are deleted,
 * their identity moves to the new records by list position, and the account is reloaded, so totals
 * are adjusted from the stored values rather than from the caller's copy.
 */
using System.Collections.Generic;

using Selvetix.Tally.DBAccess;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 保险系统
    /// </summary>
    public sealed class InsureSys
    {
        /// <summary>
        /// 保险购买（账户为现金保险账户）
        /// </summary>
        public bool InsurePay(IList<RecInfo> oldRecLs, AccInsureInfo acc, RecInsureInfo iseRec, AccBrief outAcc, out string msg)
        {
            // DoType and RecType are set on this record even when it is later dropped for lack of
            // a paying account.
            RecInfo outRec = new RecInfo();
            if (oldRecLs != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                if (!recSys.Del(oldRecLs, out msg))
                    return false;

                iseRec.Id = oldRecLs[0].Id;
                iseRec.CreateTime = oldRecLs[0].CreateTime;
                iseRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                iseRec.FlagBit = oldRecLs[0].FlagBit;

                // The second old record's identity is copied whether or not a paying account is
                // given.
                if (oldRecLs.Count > 1)
                {
                    outRec.Id = oldRecLs[1].Id;
                    outRec.CreateTime = oldRecLs[1].CreateTime;
                    outRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    outRec.FlagBit = oldRecLs[1].FlagBit;
                }

                // Reloading after the delete means the totals below are applied to the account as
                // stored after the old records were removed.
                acc = new AccInsureSys().GetOne(acc.Id);
            }

            decimal inMoney = iseRec.In.Value;

            // The investment check and the kind-based switch each add to MoneyValue independently,
            // so an investment policy of a listed kind gains from both.
            if (acc.IsInv)          //如果理财型保险,收入加到现状值中
                acc.MoneyValue += inMoney;
            switch(acc.IseType)
            {
                case emInsureType.养老:      //如果个人账户的员工养老，那么缴纳的也是现状值
                case emInsureType.医疗:
                    // For these kinds, only the personal part raises the current value. For
                    // example, a payment of 1000 with PerIn 400 adds 400.
                    acc.MoneyValue += iseRec.PerIn;
                    break;
                case emInsureType.住房公积金:    //如果个人账户的公伤，那么缴纳的也是现状值
                    acc.MoneyValue += inMoney;
                    break;
            }

            // With a payment of 1000 split 600 organisation and 400 personal, PaidMoney and
            // Balance rise by 1000, PaidMoneyOrg by 600 and PaidMoneyPer by 400. The split is not
            // checked against In.
            acc.PaidMoney += inMoney;
            acc.Balance += inMoney;
            acc.PaidMoneyOrg +=iseRec.OrgIn;
            acc.PaidMoneyPer +=iseRec.PerIn;
            iseRec.DoType = outRec.DoType = emTallyType.InsurePay;
            iseRec.RecType = outRec.RecType = emRecType.General;

            iseRec.AccId = acc.Id;
            iseRec.CateId = "-161";
            iseRec.InDef = MoneySys.GetDefConvert(acc.MoneyName, inMoney);
            iseRec.IsMain = true;
            iseRec.OccuPerId = acc.OwnerId;         //其实没多大意义的，员工自己交保险不可能是外部交易者
            // The counterparty name is looked up from the owner's Id.
            iseRec.OccuPerName = PerOrgSys.GetFinanceName(iseRec.OccuPerId);

            if (outAcc != null)
            {
                outRec.AccId = outAcc.Id;
                outRec.CateId = "-162";
                outRec.OccuDate = iseRec.OccuDate;
                outRec.OccuPerId = outAcc.OwnerPerId;
                outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
                // This relies on the enum's numeric order: kinds declared before 人身保险 compare as
                // lower.
                if ((int)acc.IseType < (int)emInsureType.人身保险)
                    outRec.Out = iseRec.PerIn;           //一般指是外部扣缴个人部分交保险
                else
                    outRec.Out = iseRec.In;              //个人保险交商业保险，社会统筹等（收入求出现金）
                // The cash amount is converted with the paying account's currency, while the
                // insurance amount uses the insurance account's currency.
                outRec.OutDef = MoneySys.GetDefConvert(outAcc.MoneyName, outRec.Out.Value);
                outRec.Remark = iseRec.Remark;
                outRec.IsMain = false;
            }
            else
                outRec = null;

            InsureDAL iseDal = new InsureDAL();
            // The changed account totals and both records go to the data layer in a single call.
            return iseDal.InsurePay(acc, iseRec, outRec, out msg);
        }

        /// <summary>
        /// 保险理赔兑现（账户为现金保险账户）
        /// </summary>
        public bool InsureReturn(IList<RecInfo> oldRecLs, AccInsureInfo acc, RecInsureInfo iseRec, AccBrief inAcc, out string msg)
        {
            // The cash record follows the same identity-copy and null rules as in InsurePay.
            RecInfo inRec = new RecInfo();
            if (oldRecLs != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                if (!recSys.Del(oldRecLs,out msg))
                    return false;

                iseRec.Id = oldRecLs[0].Id;
                iseRec.CreateTime = oldRecLs[0].CreateTime;
                iseRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                iseRec.FlagBit = oldRecLs[0].FlagBit;

                if (oldRecLs.Count > 1)
                {
                    inRec.Id = oldRecLs[1].Id;
                    inRec.CreateTime = oldRecLs[1].CreateTime;
                    inRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    inRec.FlagBit = oldRecLs[1].FlagBit;
                }

                acc = new AccInsureSys().GetOne(acc.Id);
            }

            // A payout lowers Balance and raises ReturnMoney by the same amount.
            decimal outMoney = iseRec.Out.Value;

            // As with payments, the investment check and the kind-based switch each subtract from
            // MoneyValue. For example, a payout of 300 on an investment medical policy lowers
            // MoneyValue by 600.
            if (acc.IsInv)          //如果理财型保险,支出从现状值中扣除
                acc.MoneyValue -= outMoney;
            switch (acc.IseType)
            {
                case emInsureType.医疗:
                case emInsureType.住房公积金:
                    acc.MoneyValue -= outMoney;
                    break;
            }

            acc.Balance -= outMoney;
            acc.ReturnMoney += outMoney;
            iseRec.DoType = inRec.DoType = emTallyType.InsureReturn;
            iseRec.RecType = inRec.RecType = emRecType.General;
            iseRec.AccId = acc.Id;
            iseRec.CateId = "-163";
            // The payout is converted with the insurance account's currency.
            iseRec.OutDef = MoneySys.GetDefConvert(acc.MoneyName, outMoney);
            iseRec.IsMain = true;
            iseRec.OccuPerId = acc.OwnerId;         //其实没多大意义的，员工自己交保险不可能是外部交易者
            iseRec.OccuPerName = PerOrgSys.GetFinanceName(iseRec.OccuPerId);

            if (inAcc != null)
            {
                inRec.AccId = inAcc.Id;
                inRec.CateId = "-164";
                inRec.OccuDate = iseRec.OccuDate;
                inRec.OccuPerId = inAcc.OwnerPerId;
                inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
                // The receiving account takes the same amount and default-currency amount as the
                // payout, so its own currency is not used.
                inRec.In = iseRec.Out;
                inRec.InDef = iseRec.OutDef;
                inRec.Remark = iseRec.Remark;
                inRec.IsMain = false;
            }
            else
                inRec = null;

            InsureDAL iseDal = new InsureDAL();
            return iseDal.InsureReturn(acc, iseRec, inRec, out msg);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        public RecInsureInfo GetRecOne(string recId)
        {
            InsureDAL iseDal = new InsureDAL();
            // Lookup by record Id; the overload below takes the whole record.
            return iseDal.GetRecOne(recId);
        }

        public RecInsureInfo GetRecOne(RecInfo rec)
        {
            InsureDAL iseDal = new InsureDAL();
            // This overload passes the whole record through to the data layer.
            return iseDal.GetRecOne(rec);
        }
    }
}

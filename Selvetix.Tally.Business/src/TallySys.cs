/*
 * Turns user entries into RecInfo records and hands them to the data layer: single income or
 * expense, edits, transfers, credit card repayment and cash withdrawal, fixed-deposit renewal, and
 * share-in or share-out plans backed by a new debt account. Most methods fill the record fields,
 * then compute a default-currency amount with MoneySys.GetDefConvert from the account's MoneyName,
 * and finally call TallyDAL. When old records are given, they are deleted first, and their Id,
 * CreateTime, UtcCreateTime and FlagBit are copied into the rebuilt records by list position, so
 * the order of that list matters. The class keeps no fields, so calls share no state.
 */
namespace Selvetix.Tally.Business
{
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.DBAccess;
    using System;
    using System.Collections.Generic;

    public class TallySys
    {
        /// <summary>
        /// Marks the record as a main income entry and fills InDef from the account found by AccId
        /// in AccSys.AccBriefCache. In must have a value, or In.Value throws; AccId must be in the
        /// cache, or the indexer fails before anything is written.
        /// </summary>
        public static bool In(Selvetix.Tally.DataInfo.RecInfo inRec, out string msg)
        {
            inRec.DoType = emTallyType.In;
            inRec.IsMain = true;
            inRec.InDef = new decimal?(MoneySys.GetDefConvert(AccSys.AccBriefCache[inRec.AccId].MoneyName, inRec.In.Value));

            return TallyDAL.In(inRec, out msg);
        }

        /// <summary>
        /// Mirror of In for expenses: Out must have a value, and OutDef is converted using the
        /// account's MoneyName.
        /// </summary>
        public static bool Out(Selvetix.Tally.DataInfo.RecInfo outRec, out string msg)
        {
            outRec.DoType = emTallyType.Out;
            outRec.IsMain = true;
            outRec.OutDef = new decimal?(MoneySys.GetDefConvert(AccSys.AccBriefCache[outRec.AccId].MoneyName, outRec.Out.Value));

            return TallyDAL.Out(outRec, out msg);
        }

        /// <summary>
        /// Saves an edit by deleting oldRec and writing newRec as a fresh income or expense that
        /// keeps the old Id, DoType, creation times and FlagBit. If the delete fails, it returns
        /// false with the delete's message and writes nothing.
        /// </summary>
        public bool InOutEdit(Selvetix.Tally.DataInfo.RecInfo oldRec, Selvetix.Tally.DataInfo.RecInfo newRec, out string msg)
        {
            newRec.Id = oldRec.Id;
            newRec.IsMain = true;
            newRec.DoType = oldRec.DoType;

            newRec.CreateTime = oldRec.CreateTime;
            newRec.UtcCreateTime = oldRec.UtcCreateTime;
            newRec.FlagBit = oldRec.FlagBit;

            // A record with no In is treated as an expense, so Out must then have a value.
            if (!newRec.In.HasValue)
            {
                newRec.OutDef = new decimal?(MoneySys.GetDefConvert(AccSys.AccBriefCache[newRec.AccId].MoneyName, newRec.Out.Value));
            }
            else
            {
                newRec.InDef = new decimal?(MoneySys.GetDefConvert(AccSys.AccBriefCache[newRec.AccId].MoneyName, newRec.In.Value));
            }
            var delList = new List<RecInfo>();
            delList.Add(oldRec);

            // The old row is removed before the new one is inserted under the same Id.
            if (new RecDAL().Del(delList, out msg))
            {
                if (newRec.In.HasValue)
                {
                    return TallyDAL.In(newRec, out msg);
                }
                return TallyDAL.Out(newRec, out msg);
            }
            return false;
        }

        /// <summary>
        /// Builds an income record for interest without saving it; callers such as ZcZqXc adjust
        /// and store it. InDef is converted with the currency of the accId account in the cache.
        /// </summary>
        public RecInfo BuildInterestInInfo(string accId, decimal money, DateTime occuDate, string occuPerId, emRecType recType, string remark)
        {
            return new RecInfo { AccId = accId, CateId = "-23", In = new decimal?(money), InDef = new decimal?(MoneySys.GetDefConvert(AccSys.AccBriefCache[accId].MoneyName, money)), OccuDate = occuDate, OccuPerId = occuPerId, OccuPerName = PerOrgSys.GetFinanceName(occuPerId), RecType = recType, Remark = remark, IsMain = true, DoType = emTallyType.In };
        }

        /// <summary>
        /// Writes a transfer as two records, an income on accIn (the main one) and an expense on
        /// accOut. When oldRecLs is given, it must hold the old income at index 0 and the old
        /// expense at index 1. Those are deleted first, and their Ids and creation data are reused.
        /// </summary>
        public static bool Trans(IList<RecInfo> oldRecLs, AccBrief accIn, AccBrief accOut, decimal money, decimal rate, DateTime occuDate, emRecType recType, string remark, out string msg)
        {
            RecInfo inRecInfo = new RecInfo();
            RecInfo outRecInfo = new RecInfo();
            if (oldRecLs != null)
            {
                // If the old pair cannot be deleted, the method stops here with the delete's
                // message and writes nothing new.
                if (!new RecSys().Del(oldRecLs, out msg))
                {
                    return false;
                }
                inRecInfo.Id = oldRecLs[0].Id;
                outRecInfo.Id = oldRecLs[1].Id;

                inRecInfo.CreateTime = oldRecLs[0].CreateTime;
                inRecInfo.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                inRecInfo.FlagBit = oldRecLs[0].FlagBit;
                outRecInfo.CreateTime = oldRecLs[1].CreateTime;
                outRecInfo.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                outRecInfo.FlagBit = oldRecLs[1].FlagBit;
            }

            inRecInfo.AccId = accIn.Id;
            outRecInfo.AccId = accOut.Id;
            inRecInfo.CateId = outRecInfo.CateId = "-22";
            inRecInfo.DoType = outRecInfo.DoType = emTallyType.Tranfser;
            inRecInfo.IsMain = true;
            outRecInfo.IsMain = false;
            inRecInfo.OccuDate = outRecInfo.OccuDate = occuDate;
            inRecInfo.OccuPerId = accIn.OwnerPerId;
            outRecInfo.OccuPerId = accOut.OwnerPerId;
            inRecInfo.OccuPerName = PerOrgSys.GetFinanceName(accIn.OwnerPerId);
            outRecInfo.OccuPerName = PerOrgSys.GetFinanceName(accOut.OwnerPerId);
            inRecInfo.RecType = outRecInfo.RecType = recType;
            inRecInfo.Remark = outRecInfo.Remark = remark;
            inRecInfo.In = outRecInfo.Out = new decimal?(money);
            // Both defaults start from accIn's currency; the expense side is recomputed below only
            // when the currencies differ.
            inRecInfo.InDef = outRecInfo.OutDef = new decimal?(MoneySys.GetDefConvert(accIn.MoneyName, money));
            if (accIn.MoneyName != accOut.MoneyName)
            {
                // rate is a percentage applied to the incoming amount, e.g. money 100 and rate 720
                // give Out = 100 * 720 / 100 = 720 in accOut's currency.
                outRecInfo.Out = new decimal?((money * rate) / 100M);
                outRecInfo.OutDef = new decimal?(MoneySys.GetDefConvert(accOut.MoneyName, outRecInfo.Out.Value));
            }
            return TallyDAL.Trans(inRecInfo, outRecInfo, out msg);
        }

        /// <summary>
        /// Records a card repayment as an income on the card (main), an expense on accOut, and an
        /// optional interest expense on accOut. Old records are deleted one by one, and the method
        /// stops at the first failure. Index 0 of oldRecLs is always the card income.
        /// </summary>
        public bool CreditCardRepay(IList<RecInfo> oldRecLs, AccBrief accCard, AccBrief accOut, decimal money, decimal interest, DateTime occuDate, emRecType recType, string remark, string interestRemark, out string msg)
        {
            RecInfo cardInRecInfo = new RecInfo();
            RecInfo cardOutRecInfo = new RecInfo();
            RecInfo outInterestRecInfo = new RecInfo();
            if (oldRecLs != null)
            {
                RecDAL recDAL = new RecDAL();
                foreach (RecInfo info in oldRecLs)
                {
                    if (!recDAL.DelOne(info, out msg))
                    {
                        return false;
                    }
                }
                cardInRecInfo.Id = oldRecLs[0].Id;
                cardInRecInfo.CreateTime = oldRecLs[0].CreateTime;
                cardInRecInfo.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                cardInRecInfo.FlagBit = oldRecLs[0].FlagBit;
                // Locates the old interest record. With exactly 3 old records, the one at index 1
                // is interest if its CateId is "-51" (num 1, so the expense is at index 2);
                // otherwise interest is at 2 and the expense at 1. With any other count num stays
                // -1, the expense is taken from index 1, and the interest record gets an empty Id.
                int num = -1;
                if (oldRecLs.Count == 3)
                {
                    num = (oldRecLs[1].CateId == "-51") ? 1 : 2;
                }
                int index = (num == 2) || (num == -1) ? 1 : 2;
                cardOutRecInfo.Id = oldRecLs[index].Id;
                cardOutRecInfo.CreateTime = oldRecLs[index].CreateTime;
                cardOutRecInfo.UtcCreateTime = oldRecLs[index].UtcCreateTime;
                cardOutRecInfo.FlagBit = oldRecLs[index].FlagBit;

                outInterestRecInfo.Id = (num == -1) ? "" : oldRecLs[num].Id;
                if (num != -1)
                {
                    outInterestRecInfo.CreateTime = oldRecLs[num].CreateTime;
                    outInterestRecInfo.UtcCreateTime = oldRecLs[num].UtcCreateTime;
                    outInterestRecInfo.FlagBit = oldRecLs[num].FlagBit;
                }
            }
            var perName = PerOrgSys.GetFinanceName(accOut.OwnerPerId);

            cardInRecInfo.AccId = accCard.Id;
            cardOutRecInfo.AccId = outInterestRecInfo.AccId = accOut.Id;
            cardInRecInfo.CateId = cardOutRecInfo.CateId = "-53";
            outInterestRecInfo.CateId = "-51";
            cardInRecInfo.DoType = cardOutRecInfo.DoType = outInterestRecInfo.DoType = emTallyType.CreditCardRepay;
            cardInRecInfo.IsMain = true;
            cardOutRecInfo.IsMain = outInterestRecInfo.IsMain = false;
            cardInRecInfo.OccuDate = cardOutRecInfo.OccuDate = outInterestRecInfo.OccuDate = occuDate;
            cardInRecInfo.OccuPerId = accCard.OwnerPerId;
            cardOutRecInfo.OccuPerId = outInterestRecInfo.OccuPerId = accOut.OwnerPerId;
            cardInRecInfo.OccuPerName = PerOrgSys.GetFinanceName(accCard.OwnerPerId);
            cardOutRecInfo.OccuPerName = outInterestRecInfo.OccuPerName = perName;
            cardInRecInfo.RecType = cardOutRecInfo.RecType = outInterestRecInfo.RecType = recType;
            cardInRecInfo.Remark = cardOutRecInfo.Remark = remark;
            outInterestRecInfo.Remark = interestRemark;
            cardInRecInfo.CreateTime = cardOutRecInfo.CreateTime = DateTime.Now;
            // One tick after a later DateTime.Now read, so the interest record's creation time is
            // later than the pair's.
            outInterestRecInfo.CreateTime = DateTime.Now.AddTicks(1);
            cardInRecInfo.In = cardOutRecInfo.Out = new decimal?(money);
            cardInRecInfo.InDef = cardOutRecInfo.OutDef = new decimal?(MoneySys.GetDefConvert(accCard.MoneyName, money));
            outInterestRecInfo.Out = new decimal?(interest);
            outInterestRecInfo.OutDef = new decimal?(MoneySys.GetDefConvert(accOut.MoneyName, interest));
            // A zero interest is passed to the data layer as null, so only the card pair is
            // written.
            if (interest == 0M)
            {
                outInterestRecInfo = null;
            }
            return new TallyDAL().CreditCardRepayGetMoney(cardInRecInfo, cardOutRecInfo, outInterestRecInfo, out msg);
        }

        /// <summary>
        /// Same pattern as CreditCardRepay for taking cash from a card: the card expense is main,
        /// inAcc gets the income, and a fee expense is charged to the card itself in the card's
        /// currency. Index 0 of oldRecLs is the card expense.
        /// </summary>
        public bool CreditCardGetMoney(IList<RecInfo> oldRecLs, AccBrief accCard, AccBrief inAcc, decimal money, decimal fee, DateTime occuDate, emRecType recType, string remark, string feeRemark, out string msg)
        {
            RecInfo cardOutRecInfo = new RecInfo();
            RecInfo cardInRecInfo = new RecInfo();
            RecInfo feeRecInfo = new RecInfo();
            if (oldRecLs != null)
            {
                RecDAL recDAL = new RecDAL();
                foreach (RecInfo info in oldRecLs)
                {
                    if (!recDAL.DelOne(info, out msg))
                    {
                        return false;
                    }
                }
                cardOutRecInfo.Id = oldRecLs[0].Id;
                cardOutRecInfo.CreateTime = oldRecLs[0].CreateTime;
                cardOutRecInfo.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                cardOutRecInfo.FlagBit = oldRecLs[0].FlagBit;
                int num = -1;
                // With 3 old records, index 1 is the fee if its CateId is "-52", else the fee is
                // at 2; the cash income then sits at the other index. With any other count, the
                // income is at index 1 and the fee Id is empty.
                if (oldRecLs.Count == 3)
                {
                    num = (oldRecLs[1].CateId == "-52") ? 1 : 2;
                }
                int index = (num == 2) || (num == -1) ? 1 : 2;
                cardInRecInfo.Id = oldRecLs[index].Id;
                cardInRecInfo.CreateTime = oldRecLs[index].CreateTime;
                cardInRecInfo.UtcCreateTime = oldRecLs[index].UtcCreateTime;
                cardInRecInfo.FlagBit = oldRecLs[index].FlagBit;

                feeRecInfo.Id = (num == -1) ? "" : oldRecLs[num].Id;
                if (num != -1)
                {
                    feeRecInfo.CreateTime = oldRecLs[num].CreateTime;
                    feeRecInfo.UtcCreateTime = oldRecLs[num].UtcCreateTime;
                    feeRecInfo.FlagBit = oldRecLs[num].FlagBit;
                }
            }

            var perName = PerOrgSys.GetFinanceName(accCard.OwnerPerId);
            cardOutRecInfo.AccId = feeRecInfo.AccId = accCard.Id;
            cardInRecInfo.AccId = inAcc.Id;
            cardOutRecInfo.CateId = cardInRecInfo.CateId = "-54";
            feeRecInfo.CateId = "-52";
            cardOutRecInfo.DoType = cardInRecInfo.DoType = feeRecInfo.DoType = emTallyType.CreditCardGetMoney;


            cardOutRecInfo.IsMain = true;
            cardInRecInfo.IsMain = feeRecInfo.IsMain = false;
            cardOutRecInfo.OccuDate = cardInRecInfo.OccuDate = feeRecInfo.OccuDate = occuDate;
            cardOutRecInfo.OccuPerId = feeRecInfo.OccuPerId = accCard.OwnerPerId;
            cardInRecInfo.OccuPerId = inAcc.OwnerPerId;
            cardOutRecInfo.OccuPerName = feeRecInfo.OccuPerName = perName;
            cardInRecInfo.OccuPerName = PerOrgSys.GetFinanceName(inAcc.OwnerPerId);
            cardOutRecInfo.RecType = cardInRecInfo.RecType = feeRecInfo.RecType = recType;
            cardOutRecInfo.Remark = cardInRecInfo.Remark = remark;
            feeRecInfo.Remark = feeRemark;
            cardOutRecInfo.CreateTime = cardInRecInfo.CreateTime = DateTime.Now;
            feeRecInfo.CreateTime = DateTime.Now.AddTicks(1L);
            cardOutRecInfo.Out = cardInRecInfo.In = new decimal?(money);
            cardOutRecInfo.OutDef = cardInRecInfo.InDef = new decimal?(MoneySys.GetDefConvert(accCard.MoneyName, money));
            feeRecInfo.Out = new decimal?(fee);
            feeRecInfo.OutDef = new decimal?(MoneySys.GetDefConvert(accCard.MoneyName, fee));
            // A zero fee sends null, so no fee record is written.
            if (fee == 0M)
            {
                feeRecInfo = null;
            }
            // The income record goes first and the card expense second, the same argument order
            // CreditCardRepay uses.
            return new TallyDAL().CreditCardRepayGetMoney(cardInRecInfo, cardOutRecInfo, feeRecInfo, out msg);
        }

        /// <summary>
        /// Renews a fixed deposit. It builds an interest income of acc.RateTotal marked DepositRe,
        /// then computes the next term's interest on Balance + RateTotal and passes both to
        /// TallyDAL.ZcZqXc along with the rate and tax figures. rateInfo[1] is the rate and
        /// rateInfo[0] the tax percentage.
        /// </summary>
        public bool ZcZqXc(AccDepositFixedInfo acc, DateTime occuDate, string remark)
        {
            RecInfo info = this.BuildInterestInInfo(acc.Id, acc.RateTotal, occuDate, acc.OwnerId, emRecType.General, remark);
            info.DoType = emTallyType.DepositRe;
            // A Period that is a multiple of 12 is passed as Period / 12 with unit 年 (24 becomes
            // 2); otherwise it is passed unchanged with unit 月 (18 stays 18).
            var rateInfo = new AccDepositFixedSys().GetRate(acc.AccFixType.ToString(), acc.MoneyName, acc.Period % 12 == 0 ? acc.Period / 12 : acc.Period, acc.Period % 12 == 0 ? "年" : "月");
            // A looked-up rate of zero or less falls back to the account's own Rate.
            if (rateInfo[1] <= 0)
                rateInfo[1] = acc.Rate;
            decimal money = AccDepositFixedSys.ComputeInterest(acc.Balance + acc.RateTotal, rateInfo[1], acc.Period, false);
            //计算利息税
            money -= money * (rateInfo[0]/100);

            return new TallyDAL().ZcZqXc(acc, info, occuDate, remark, rateInfo[1], money, rateInfo[0]);
        }

        /// <summary>
        /// Creates a system share-in plan: it first adds a zero-rate 借款 debt account for p.Amount1
        /// in inAcc's currency, then links the plan to it through AccOutId and saves the plan. msg
        /// comes only from the debt step; if AddDebt does not return 1, no plan is added.
        /// </summary>
        public bool ShareIn(PlanInfo p, AccBrief inAcc, string accName, string accRemark, string recRamerk, string planRemark, out string msg)
        {
            p.IsSys = true;
            p.PlanType = emPlanType.ShareIn;
            p.AccMainId = inAcc.Id;
            p.Remark = planRemark;

            AccDebtInfo accInfo = new AccDebtInfo
            {
                Name = accName,
                Balance = p.Amount1,
                BeginDate = p.BeginDate,
                DebtType = emDebtType.借款,
                IoMode = emDebtIOMode.等额本金,
                MoneyName = inAcc.MoneyName,
                OrganId = p.OccuPerId,
                OwnerId = p.OccuPerId,
                PrnpCount = p.Amount1,
                Rates = 0,
                Remark = accRemark
            };

            if (new AccDebtSys().AddDebt(ref accInfo, inAcc, recRamerk, null, out msg) == 1)
            {
                p.AccOutId = accInfo.Id;
                // The plan is saved only after the debt account exists, because AccOutId needs its
                // Id.
                return new PlanSys().Add(ref p);
            }
            return false;
        }

        /// <summary>
        /// Lending counterpart of ShareIn: it adds a 借出款 account through AddLend against outAcc,
        /// then saves the plan with AccMainId set to outAcc and AccOutId set to the new account.
        /// </summary>
        public bool ShareOut(PlanInfo p, AccBrief outAcc, string accName, string accRemark, string recRamerk, string planRemark, out string msg)
        {
            p.IsSys = true;
            p.PlanType = emPlanType.ShareOut;
            p.Remark = planRemark;
            p.AccMainId = outAcc.Id;

            AccDebtInfo accInfo = new AccDebtInfo
            {
                Name = accName,
                Balance = p.Amount1,
                BeginDate = p.BeginDate,
                DebtType = emDebtType.借出款,
                IoMode = emDebtIOMode.等额本金,
                MoneyName = outAcc.MoneyName,
                OrganId = p.OccuPerId,
                OwnerId = p.OccuPerId,
                PrnpCount = p.Amount1,
                Rates = 0,
                Remark = accRemark
            };

            if (new AccDebtSys().AddLend(ref accInfo, outAcc, recRamerk, null, out msg) == 1)
            {
                p.AccOutId = accInfo.Id;
                return new PlanSys().Add(ref p);
            }
            return false;
        }
    }
}

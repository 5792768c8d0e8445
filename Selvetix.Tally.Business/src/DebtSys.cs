/*
 * Calculates interest, per-cycle rates, instalment amounts and repayment schedules for debt
 * accounts, and records lending, collection, borrowing, repayment, write-off and rate changes
 * through DebtDAL. The static methods turn an annual percentage rate into a per-cycle rate with
 * RatesConver and build amortisation rows from it. Each recording operation adjusts an
 * AccDebtInfo, builds its transaction records and saves them. On success it rebuilds the stored
 * schedule for the 等额本金 and 等额本息 modes through ReSetDebtInOut or ReSetDebtInOutForRateAdj. Editing
 * a transaction passes in the old records; they are deleted first and their identity fields are
 * reused. Borrowing is kept as a negative balance, while schedule rows hold positive amounts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;


namespace Selvetix.Tally.Business
{
    /// <summary>
    /// Has no fields, so an instance keeps no state between calls; each data access creates a new
    /// DebtDAL, RecSys, AccDebtSys or AccSys for that call.
    /// </summary>
    public sealed class DebtSys
    {
        #region 计算
        /// <summary>
        /// 计算利息
        /// </summary>
        /// <param name="ioMode">计算方式</param>
        /// <param name="prnp">本金</param>
        /// <param name="rateYear">年利率</param>
        /// <param name="period">最低偿还期</param>
        /// <param name="prdType">最低偿还期时间单位</param>
        /// <returns>利息</returns>
        public static decimal CompInterest(emDebtIOMode ioMode, decimal prnp,
            decimal rateYear, int period, emPeriodType prdType)
        {
            // Modes 不定 and 一次性 charge one year's interest on the principal whatever the period;
            // the other modes multiply the per-cycle rate by the number of cycles. Example: prnp
            // 10000, rateYear 6, period 3, Month gives 10000 × 3 × 0.5 / 100 = 150. Math.Round on
            // decimal rounds half to even by default.
            switch (ioMode)
            {
                case emDebtIOMode.不定:
                case emDebtIOMode.一次性:
                    return Math.Round((prnp * rateYear / 100), 2);
                default:
                    return Math.Round((prnp * period * RatesConver(rateYear, prdType) / 100), 2);
            }
        }

        /// <summary>
        /// 获取应还本金和应还利息
        /// </summary>
        /// <param name="acc">债务账户详情</param>
        /// <param name="date">指定归还日期</param>
        /// <returns>[0]应还本金
        /// [1]应还利息
        /// </returns>
        public static decimal[] GetDebtDoPrnpIst(AccDebtInfo acc, out DateTime date)
        {
            // Index 0 is the principal due and index 1 the interest due; both stay 0 and date
            // stays at the current time when no unpaid schedule row exists.
            decimal[] dcs = new decimal[2];
            date = DateTime.Now;
            switch (acc.IoMode)
            {
                case emDebtIOMode.不定:
                case emDebtIOMode.一次性:
                    // A borrowing account holds a negative balance, so it is negated to give a
                    // positive principal; interest is the full annual rate on it, rounded to 2
                    // places.
                    dcs[0] = (acc.AccType == emAccType.Debt ? -acc.Balance : acc.Balance);
                    dcs[1] = Math.Round(dcs[0] * acc.Rates / 100, 2);
                    break;
                case emDebtIOMode.等额本息:
                case emDebtIOMode.等额本金:
                    // Takes the first unpaid row in the order the data layer returns it, with that
                    // row's stored principal, interest and due date.
                    DebtInOutInfo io = GetDebtInOut(acc.Id).FirstOrDefault(a => !a.AlreadyInOut);
                    if (io != null)
                    {
                        dcs[0] = io.Principal;
                        dcs[1] = io.Interest;
                        date = io.IoDate;
                    }
                    break;
            }
            return dcs;
        }

        /// <summary>
        /// 费率转换-设还款周期为每月
        /// </summary>
        /// <param name="rateYear">以年为周期的费率</param>
        /// <param name="prdType">时间单位</param>
        /// <returns>费率</returns>
        private static decimal RatesConver(decimal rateYear, emPeriodType prdType)
        {
            // Turns an annual percentage rate into the rate for one cycle of the given unit, using
            // a 360-day year. Example: rateYear 12 gives 1 for Month, 3 for Quarter and 0.0333…
            // for Day; NoCycle gives 0 and any other value throws.
            switch (prdType)
            {
                case emPeriodType.Day:
                    return rateYear / 360;
                case emPeriodType.Year:
                    return rateYear;
                case emPeriodType.NoCycle:
                    return 0;
                case emPeriodType.Month:
                    return rateYear / 12;
                case emPeriodType.Quarter:
                    return RatesConver(rateYear, emPeriodType.Month) * 3;
                default:
                    throw new Exception("not exist the emPeriodType mode!");
            }
        }

        /// <summary>
        /// 计算等额本息每期还款额
        /// </summary>
        /// <param name="pn">本金</param>
        /// <param name="rateYear">费率</param>
        /// <param name="timeSum">还款期数</param>
        /// <param name="ioCyeType">期数类型</param>
        /// <returns>每期还款额</returns>
        public static decimal CompDebxEveryPi(decimal pn, decimal rateYear,
            int timeSum, emPeriodType ioCyeType)
        {
            // Zero periods means the whole principal is due at once; a zero rate splits the
            // principal evenly over the periods.
            if (timeSum == 0)
                return pn;
            if (rateYear == 0)
                return pn / timeSum;

            // The per-cycle rate as a fraction; (1 + r)^n is then computed in double and cast back
            // to decimal.
            decimal mPrd = RatesConver(rateYear, ioCyeType) / 100;
            decimal mTmp = (decimal)Math.Pow((double)(1 + mPrd), timeSum);
            // A growth factor of exactly 1 (r is 0, as with NoCycle, or too small to register in
            // double) would make the formula divide by zero, so 0 is returned.
            if (mTmp == 1)
                return 0;

            // Annuity payment P·r·(1+r)^n / ((1+r)^n − 1), left unrounded. Example: 12000 at 12%
            // per year, Month, 12 periods: r = 0.01, 1.01^12 ≈ 1.126825, payment ≈ 12000 × 0.01 ×
            // 1.126825 / 0.126825 ≈ 1066.19.
            return pn * mPrd * mTmp / (mTmp - 1);
        }

        /// <summary>
        /// 通过等额本息计算剩余应还本金
        /// </summary>
        /// <param name="prnp">本金</param>
        /// <param name="rateYear">年利率</param>
        /// <param name="prdTotle">总期数</param>
        /// <param name="prdType">最小期数</param>
        /// <param name="prdAlready">已还期数</param>
        /// <param name="ioCycleType">最小期数单位</param>
        /// <returns>剩余应还本金</returns>
        public static decimal CompDebxBalance(decimal prnp, decimal rateYear,
            int prdTotle, emPeriodType prdType, int prdAlready, emPeriodType ioCycleType)
        {
            // Replays prdAlready annuity instalments from the full principal; from the list, only
            // the previous row's balance is read.
            List<DebtInOutInfo> ls = new List<DebtInOutInfo>();
            DebtInOutInfo d = new DebtInOutInfo();
            d.Balance = prnp;
            d.Principal = prnp;
            ls.Add(d);
            decimal mPrd = RatesConver(rateYear, ioCycleType) / 100;
            decimal m = CompDebxEveryPi(prnp, rateYear, prdTotle, ioCycleType);
            decimal rt = prnp;
            // Each cycle's interest is the previous balance times the per-cycle rate, and the rest
            // of the payment reduces the principal. With prdAlready 0 or less the loop is skipped
            // and prnp is returned. Example in the 12000/12%/12 case: first interest 120,
            // principal 946.19, balance 11053.81.
            for (int i = 1; i <= prdAlready; i++)
            {
                DebtInOutInfo io = new DebtInOutInfo();
                io.Interest = ls[i - 1].Balance * mPrd;
                io.Principal = m - io.Interest;
                rt = io.Balance = ls[i - 1].Balance - io.Principal;
                ls.Add(io);
            }
            return rt;
        }

        /// <summary>
        /// 最小还款期转换
        /// </summary>
        /// <param name="period">时期</param>
        /// <param name="typeFrom">转换前的类型</param>
        /// <param name="typeTo">转换后的类型</param>
        /// <returns>返回最小还款期，如果不属于期范围则返回0</returns>
        public static int PeriodTypeConver(int period, emPeriodType typeFrom, emPeriodType typeTo)
        {
            // NoCycle has no length, so no conversion to or from it exists.
            if (typeFrom == emPeriodType.NoCycle || typeTo == emPeriodType.NoCycle)
                return 0;
            // Only conversions to the same unit or to one that orders at or below typeFrom in
            // emPeriodType are handled; a target that compares greater returns 0.
            if (typeTo > typeFrom)
                return 0;

            // Fixed factors: a month is 30 days, a quarter 90 days, and a year 365 days, 12 months
            // or 4 quarters. Example: 2 years to Month gives 24. Pairs not listed fall through to
            // 0.
            switch (typeTo)
            {
                case emPeriodType.Day:
                    switch (typeFrom)
                    {
                        case emPeriodType.Day:
                            return period;
                        case emPeriodType.Month:
                            return period * 30;
                        case emPeriodType.Quarter:
                            return 90 * period;
                        case emPeriodType.Year:
                            return 365 * period;
                    }
                    break;
                case emPeriodType.Month:
                    switch (typeFrom)
                    {
                        case emPeriodType.Month:
                            return period;
                        case emPeriodType.Quarter:
                            return 3 * period;
                        case emPeriodType.Year:
                            return 12 * period;
                    }
                    break;
                case emPeriodType.Quarter:
                    switch (typeFrom)
                    {
                        case emPeriodType.Quarter:
                            return period;
                        case emPeriodType.Year:
                            return 4 * period;
                    }
                    break;
                case emPeriodType.Year:
                    // Any typeFrom that passed the earlier checks is returned unchanged for a Year
                    // target.
                    return period;
            }


            return 0;
        } 
        #endregion

        /// <summary>
        /// 获取利率记录数据
        /// </summary>
        /// <param name="rateId">利率记录ID</param>
        /// <returns></returns>
        public DebtRateInfo GetRateOne(string rateId)
        {
            return new DebtDAL().GetRateOne(rateId);
        }


        /// <summary>
        /// 获取债务账户利率调整记录
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public IList<DebtRateInfo> GetAccRate(string accId)
        {
            // The methods below treat the first record in this list as the account's opening rate
            // and the last as its current rate.
            return new DebtDAL().GetAccRate(accId);
        }

        /// <summary>
        /// 按时间获取费率
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="d"></param>
        /// <param name="acc"></param>
        /// <returns></returns>
        private decimal GetRateForData(IList<DebtRateInfo> ls, DateTime d, AccDebtInfo acc)
        {
            // Time of day is dropped so that a rate taking effect on a date applies for that whole
            // day.
            d = d.Date;
            // With no rate records the account's stored rate is returned.
            decimal m = acc.Rates;
            // Walks the records in order and stops at the last one, or at the first record whose
            // successor starts after d, returning that record's rate. The scan relies on ascending
            // UpdateDate order, and the first record's rate is used even for a date before its
            // UpdateDate. Example: records from days 1 (5%), 10 (6%) and 20 (7%) give 6% for day
            // 15 and 7% for day 20.
            for (int i = ls.Count, j = 0; j < i; j++)
            {
                m = ls[j].Rates;
                if (j == i - 1)
                    break;
                if (d < ls[j + 1].UpdateDate.Date)
                    break;
            }

            return m;
        }

        /// <summary>
        /// 利率调整
        /// </summary>
        /// <param name="acc">调整账户</param>
        /// <param name="rate">当前年化利率</param>
        /// <param name="adjDate">调整日期</param>
        /// <param name="msg">提示信息</param>
        /// <returns></returns>
        public bool RateAdj(AccDebtInfo acc, decimal rate, DateTime adjDate, out string msg)
        {
            // Dropping the time of day lets the equality tests below match a stored record on the
            // same date.
            adjDate = adjDate.Date;
            DebtRateInfo rec = new DebtRateInfo();
            // Only the instalment modes keep dated rate records and a schedule; the other modes
            // just change the account's rate.
            bool isNoNlm = acc.IoMode == emDebtIOMode.等额本息 || acc.IoMode == emDebtIOMode.等额本金;
            bool isAnyDay = false;
            if (isNoNlm)
            {
                /*如果调整日期到当前最近调整日期为止，没有发生改变，则当前账户设置为新利率
                 * 如果日期到最新调整日期为止发生了改变，则是修改以前的记录
                 *                                  1.如果日期 >最新一条调整时间则，增加一条记录
                 *                                  2.如果日期 <=最新一条调整时间则修改此时间之后的最新利率
                 */
                IList<DebtRateInfo> ls = GetAccRate(acc.Id);
                // An existing record on the same date is updated rather than duplicated: its id is
                // copied into rec below, and isAnyDay tells the data layer to update.
                isAnyDay = ls.Any(a => a.UpdateDate == adjDate); //存在
                // The account's current rate changes only when the adjustment falls on or after
                // the latest record. An earlier date rewrites history and leaves the current rate
                // alone. Last throws if the account has no rate records.
                if (ls.Last().UpdateDate <= adjDate)
                    acc.Rates = rate;
                rec.AccId = acc.Id;
                if (isAnyDay)
                    rec.Id = ls.Last(a => a.UpdateDate == adjDate).Id; //会在DAL出修改
                rec.Rates = rate;
                rec.UpdateDate = adjDate;
            }
            else
            {
                rec = null;
                acc.Rates = rate;
            }
            // Saves the account and the rate record together; rec is null for modes without a
            // schedule. The schedule is rebuilt with the new rates only after a successful save.
            bool ret = new DebtDAL().RateAdj(acc, rec, isAnyDay, out msg);
            if (!ret) return ret;
            if (isNoNlm)
                ReSetDebtInOutForRateAdj(acc);
            return ret;
        }


        /// <summary>
        /// 删除费率调整记录-账户同时还会修改账户利率值
        /// </summary>
        /// <param name="accId">账户ID</param>
        /// <param name="rateId">利率调整ID</param>
        /// <returns>-1:不能删除第一条；0：删除错误；1：成功</returns>
        public int RateDel(string accId, string rateId)
        {
            IList<DebtRateInfo> ls = GetAccRate(accId);
            // ls[0] is the opening rate; this check runs before the account is loaded, and an
            // account without rate records throws here.
            if (ls[0].Id == rateId) return -1; //不能删除第一条
            AccDebtInfo acc = new AccDebtSys().GetOne(accId);
            bool isLast = false;
            // Removing the latest record makes the one before it current. That index exists
            // because a last record that is not also the first means at least two records.
            if (ls.Last().Id == rateId)
            {
                isLast = true;
                acc.Rates = ls[ls.Count - 2].Rates;
            }
            // isLast tells the data layer to save the reverted account rate along with the
            // deletion; on success the schedule is rebuilt from the remaining records.
            bool ret = new DebtDAL().RateDel(acc, rateId, isLast);
            if (ret) ReSetDebtInOutForRateAdj(acc);
            return ret ? 1 : 0;
        }

        /// <summary>
        /// 修改历史记录
        /// </summary>
        /// <param name="i">利率实体信息</param>
        /// <returns></returns>
        public bool RateEdit(DebtRateInfo i)
        {
            IList<DebtRateInfo> ls = GetAccRate(i.AccId);
            AccDebtInfo acc = new AccDebtSys().GetOne(i.AccId);
            bool isLast = false;
            // Only an edit to the latest record changes the account's current rate; an edit to an
            // older record changes history only, which the rebuild then picks up.
            if (ls.Last().Id == i.Id)
            {
                isLast = true;
                acc.Rates = i.Rates;
            }
            bool ret = new DebtDAL().RateEdit(acc, i, isLast);
            if (ret) ReSetDebtInOutForRateAdj(acc);
            return ret;
        }


        /// <summary>
        /// 计算还款周期
        /// </summary>
        /// <param name="period"></param>
        /// <param name="prdType"></param>
        /// <param name="ioCycle"></param>
        /// <param name="ioCleType"></param>
        /// <returns></returns>
        public static int CompInOutPeriod(int period, emPeriodType prdType,
            int ioCycle, emPeriodType ioCleType)
        {
            // Number of repayments: the term in cycle units divided by the cycle length,
            // truncated. Example: 1 Year with a 3-Month cycle gives 12 / 3 = 4. A term that cannot
            // be converted gives 0, and ioCycle 0 throws DivideByZeroException.
            return PeriodTypeConver(period, prdType, ioCleType) / ioCycle;
        }

        /// <summary>
        /// 重新计算债务账户还贷流水
        /// </summary>
        /// <param name="acc">账户</param>
        /// <returns></returns>
        public bool ReSetDebtInOut(AccDebtInfo acc)
        {
            // There is nothing to rebuild for a null account or for modes without a schedule.
            if (acc == null) return true;
            if (acc.IoMode == emDebtIOMode.不定 || acc.IoMode == emDebtIOMode.一次性)
                return true;

            /*
             * 重算方式：
             * 1.获取最后一笔还款记录
             * 2.计算
             */
            //获取已还款部分的还贷流水
            IOrderedEnumerable<DebtInOutInfo> ls = GetDebtInOut(acc.Id).OrderBy(a => a.IoDate);
            // Repaid rows sorted by date are renumbered 0, 1, 2… and their balances recomputed as
            // a running total: row 0 takes the full PrnpCount, and each later row takes the
            // previous balance minus its own principal. This keeps list index equal to TimeNO,
            // which the loop below relies on.
            List<DebtInOutInfo> ls1 = new List<DebtInOutInfo>();
            int n = 0;
            foreach (DebtInOutInfo i in ls)
            {
                if (!i.AlreadyInOut)
                    continue;
                ls1.Add(i);
                ls1[n].TimeNO = n;
                // i is the object just stored at ls1[n], so its TimeNO is n at this point.
                if (i.TimeNO == 0)
                    i.Balance = acc.PrnpCount;
                else
                    i.Balance = ls1[n - 1].Balance - i.Principal;
                n++;
            }

            //重算未还款部分
            DebtInOutInfo v = ls1.Last(); //获取最后一条还贷流水
            // Remaining cycles count from PeriodAlready, which ClaimsIn and DebtRepay increase
            // before calling here.
            int remainPeriod = acc.PeriodTotle - acc.PeriodAlready;//剩余期数
            //剩余计息期数的利率
            decimal mPrd = RatesConver(acc.Rates, acc.IoCycleType) / 100;
            // Outstanding principal as a positive amount, since a borrowing account's balance is
            // negative. The payment below is this amount split evenly over the remaining cycles
            // for 等额本金, or the annuity on it otherwise.
            decimal prnBalance = acc.AccType == emAccType.Debt ? -acc.Balance : acc.Balance;
            //计算还款期数的还款额（等额本金、等额本息）
            decimal thePeriodCapitalRepaymntMyself = acc.IoMode == emDebtIOMode.等额本金
                ? (remainPeriod != 0 ? prnBalance / remainPeriod : prnBalance)
                : CompDebxEveryPi(prnBalance, acc.Rates, remainPeriod, acc.IoCycleType);
            // Moves the last repaid date to the day of month of the first due date. Example: a
            // payment on day 17 with FirstDate on day 5 gives day 5 of the same month. Rebuilt due
            // dates are whole cycles after this anchor.
            DateTime curDate = v.IoDate.AddDays(-v.IoDate.Day + acc.FirstDate.Day);
            // New rows continue the numbering after the last repaid row, so each TimeNO stays
            // equal to its list index.
            for (int i = v.TimeNO + 1; i <= acc.PeriodTotle; i++)
            {
                DebtInOutInfo io = new DebtInOutInfo();
                int remainIndex = i - (v.TimeNO + 1);
                // The first new row starts from the account's outstanding balance, and each later
                // one from the row just added at index i − 1.
                decimal prnp = i == v.TimeNO + 1 ? prnBalance : ls1[i - 1].Balance;
                // Stops once nothing remains owed.
                if (prnp <= 0) break;
                io.AccId = acc.Id;
                io.AlreadyInOut = false;
                io.TimeNO = i;
                // timeNO remainIndex + 2 puts the first new row one cycle after the anchor date,
                // the next two cycles after it, and so on.
                io.IoDate = CompIoDate(curDate, acc.IoCycle, acc.IoCycleType, remainIndex + 2);
                io.Interest = prnp * mPrd;
                decimal ca = acc.IoMode == emDebtIOMode.等额本息
                    ? thePeriodCapitalRepaymntMyself - io.Interest
                    : thePeriodCapitalRepaymntMyself;
                // Principal is capped at what remains, so the last row brings the balance to
                // exactly 0 and the loop ends there. Interest is left unrounded.
                io.Principal = prnp - ca >= 0 ? ca : prnp;
                io.Balance = prnp - io.Principal;
                ls1.Add(io);
                if (io.Balance <= 0) break;
            }

            // Saves the renumbered repaid rows together with the newly computed unpaid rows.
            return new DebtDAL().ReSetDebtInOut(acc.Id, ls1);
        }

        /// <summary>
        /// 利率调整针对还款流水重算
        /// 发生利率调整后，剩余还款期数的还款方式仍然是按照等额本金和等额本息，所以要进行还款流水的重建
        /// </summary>
        /// <param name="acc">当前账户</param>
        /// <returns></returns>
        public bool ReSetDebtInOutForRateAdj(AccDebtInfo acc)
        {
            if (acc == null) return true;
            if (acc.IoMode == emDebtIOMode.不定 || acc.IoMode == emDebtIOMode.一次性)
                return true;
            IList<DebtRateInfo> rt = GetAccRate(acc.Id);
            // The stored rows of the opening and the instalments already repaid, numbered 0..n-1
            // (BuildDebtInOutNew, ReSetDebtInOut).
            List<DebtInOutInfo> paid = GetDebtInOut(acc.Id).Where(a => a.AlreadyInOut).ToList();
            // Unlike ReSetDebtInOut, the schedule is rebuilt from the opening row, so that each
            // cycle can use the rate in force on its own due date.
            List<DebtInOutInfo> ls = new List<DebtInOutInfo>();

            // The opening row is numbered 0 and holds the full principal; instalments are then
            // 1..PeriodTotle, so paid[i] below matches instalment i.
            DebtInOutInfo begin = new DebtInOutInfo();
            begin.AccId = acc.Id;
            begin.AlreadyInOut = true;
            begin.Balance = acc.PrnpCount;
            begin.Interest = 0;
            begin.IoDate = acc.BeginDate;
            begin.Principal = 0;
            begin.TimeNO = 0;
            ls.Add(begin);

            // The starting payment uses the rate in force on the first due date. For 等额本金 it is
            // the principal split evenly over all cycles, and later rates do not change it.
            decimal rateCurr = GetRateForData(rt, acc.FirstDate, acc);
            //计算等额本金每期还款额
            decimal thePeriodCapitalRepaymntMyself = acc.IoMode == emDebtIOMode.等额本金
                ? acc.PrnpCount / acc.PeriodTotle
                : CompDebxEveryPi(acc.PrnpCount, rateCurr, acc.PeriodTotle, acc.IoCycleType);
            for (int i = 1; i <= acc.PeriodTotle; i++)
            {
                // An instalment already repaid keeps its row: the amounts, date and record actually
                // paid. Only the rows after the repaid ones are rebuilt.
                if (i < paid.Count)
                {
                    ls.Add(paid[i]);
                    // A kept repaid row that has cleared the balance ends the schedule.
                    if (paid[i].Balance <= 0) break;
                    continue;
                }
                DebtInOutInfo io = new DebtInOutInfo();
                // The balance carried from the previous row, whether that row was kept or rebuilt.
                decimal prnBalance = ls[i - 1].Balance; //本金
                io.AccId = acc.Id;
                // A rebuilt row numbered within PeriodAlready that has no stored repaid row is
                // still marked as repaid.
                io.AlreadyInOut = i > acc.PeriodAlready ? false : true;
                io.TimeNO = i;
                // Instalment i falls i − 1 cycles after FirstDate.
                io.IoDate = CompIoDate(acc.FirstDate, acc.IoCycle, acc.IoCycleType, i);
                //获取还款日的利率
                decimal rateDt = GetRateForData(rt, io.IoDate, acc);
                // For 等额本息 a rate change re-levels the payment: the annuity is recomputed on the
                // balance left over the cycles still to run. Example: with 12 cycles and a rate
                // change before cycle 5, the payment is recomputed on the balance after cycle 4
                // over 12 − 5 + 1 = 8 cycles. The first rebuilt row also triggers this when its
                // rate differs from the rate on FirstDate.
                if (acc.IoMode == emDebtIOMode.等额本息 && rateCurr != rateDt)
                {
                    rateCurr = rateDt;
                    thePeriodCapitalRepaymntMyself = CompDebxEveryPi(prnBalance, rateDt, acc.PeriodTotle - i + 1, acc.IoCycleType);
                }
                // Each cycle's interest uses that cycle's own rate on the balance carried in.
                io.Interest = prnBalance * RatesConver(rateDt, acc.IoCycleType) / 100;
                decimal ca = acc.IoMode == emDebtIOMode.等额本息
                    ? thePeriodCapitalRepaymntMyself - io.Interest
                    : thePeriodCapitalRepaymntMyself;
                io.Principal = prnBalance - ca >= 0 ? ca : prnBalance;
                io.Balance = prnBalance - io.Principal;
                ls.Add(io);
                if (io.Balance <= 0) break;
            }

            // Replaces the stored schedule with the kept repaid rows and the rebuilt ones.
            return new DebtDAL().ReSetDebtInOut(acc.Id, ls);
        }

        /// <summary>
        /// 创建债务账户还贷流水计划表[还款方式为非再归]
        /// </summary>
        /// <param name="acc">账户</param>
        /// <returns>还贷计划表</returns>
        public IList<DebtInOutInfo> BuildDebtInOutNew(AccDebtInfo acc)
        {
            // Returns null rather than an empty list for modes without a schedule or for a
            // non-positive number of cycles.
            if (acc.IoMode == emDebtIOMode.不定 || acc.IoMode == emDebtIOMode.一次性)
                return null;
            if (acc.PeriodTotle < 1)
                return null;
            List<DebtInOutInfo> ls = new List<DebtInOutInfo>();

            DebtInOutInfo begin = new DebtInOutInfo();
            begin.AccId = acc.Id;
            begin.AlreadyInOut = true;
            begin.Balance = acc.PrnpCount;
            begin.Interest = 0;
            begin.IoDate = acc.BeginDate;
            begin.Principal = 0;
            begin.TimeNO = 0;
            ls.Add(begin);

            // The account's current rate is used for every cycle.
            decimal mPrd = RatesConver(acc.Rates, acc.IoCycleType) / 100;
            // A fixed per-cycle amount: the principal split evenly for 等额本金, otherwise the annuity
            // payment (1066.19 for 12000 at 12% over 12 months).
            decimal m = acc.IoMode == emDebtIOMode.等额本金
                ? acc.PrnpCount / acc.PeriodTotle
                : CompDebxEveryPi(acc.PrnpCount, acc.Rates, acc.PeriodTotle, acc.IoCycleType);
            // Every cycle gets a row, with no early stop or cap, giving PeriodTotle + 1 rows
            // including the opening row. The first PeriodAlready instalments are marked as repaid.
            for (int i = 1; i <= acc.PeriodTotle; i++)
            {
                DebtInOutInfo io = new DebtInOutInfo();
                io.AccId = acc.Id;
                io.AlreadyInOut = i > acc.PeriodAlready ? false : true;
                io.TimeNO = i;
                io.IoDate = CompIoDate(acc.FirstDate, acc.IoCycle, acc.IoCycleType, i);
                // Interest is charged on the previous row's balance. For 等额本息 the principal is the
                // payment less this interest, so it grows each cycle (946.19, then 955.65 in the
                // 12000 example).
                io.Interest = ls[i - 1].Balance * mPrd;
                io.Principal = acc.IoMode == emDebtIOMode.等额本息
                    ? m - io.Interest
                    : m;
                io.Balance = ls[i - 1].Balance - io.Principal;
                ls.Add(io);
            }
            return ls;
        }

        /// <summary>
        /// 计算指定还款日
        /// </summary>
        /// <param name="fistDate">首次还款日</param>
        /// <param name="cycle">单位值</param>
        /// <param name="cyeType">单位类型，到期一次还清与随时还清无时间单位</param>
        /// <param name="timeNO">时期序号</param>
        /// <returns></returns>
        private static DateTime CompIoDate(DateTime fistDate, int cycle,
            emPeriodType cyeType, int timeNO)
        {
            // Instalment 1 falls on the first due date itself, and instalment k falls (k − 1) ×
            // cycle units later. Example: cycle 1, Quarter, timeNO 3 gives 6 months later.
            // AddMonths keeps the day where it can and otherwise uses the month's last day.
            int period = cycle * (timeNO - 1);
            switch (cyeType)
            {
                case emPeriodType.Day:

                    return fistDate.AddDays(period);
                case emPeriodType.Month:
                    return fistDate.AddMonths(period);
                case emPeriodType.Quarter:
                    return fistDate.AddMonths(period * 3);
                case emPeriodType.Year:
                    return fistDate.AddYears(period);
                default:
                    // NoCycle and any other unit give a date one year after the first due date,
                    // whatever timeNO is.
                    return fistDate.AddYears(1); //类型错误
            }
        }

        /// <summary>
        /// 获取账户的还贷流水列表
        /// </summary>
        /// <param name="accId">账户ID</param>
        /// <returns></returns>
        public static IList<DebtInOutInfo> GetDebtInOut(string accId)
        {
            return new DebtDAL().GetDebtInOut(accId);
        }


        /// <summary>
        /// 添加债权
        /// </summary>
        /// <param name="oldRecLs">需要处理的旧交易流水，一笔或两笔</param>
        /// <param name="acc">债权账户</param>
        /// <param name="outAcc">债权对应账户（为空则为欠条）</param>
        /// <param name="lendRec">债权交易流水</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool ClaimsAdd(IList<RecInfo> oldRecLs,
            AccDebtInfo acc, AccBrief outAcc, RecDebtInfo lendRec,
            out string msg)
        {
            // The counter record for outAcc; it is set to null below when there is no other
            // account.
            RecInfo outRec = new RecInfo();
            // Editing: the old main record (first) and counter record (second, if present) are
            // deleted, returning false with the message if that fails. Their id, creation times
            // and flag bits are carried over so the re-saved records keep their identity. The
            // account is then reloaded from storage, so the amounts below apply to the stored
            // account rather than the caller's copy.
            if (oldRecLs != null)
            {
                if (!new RecSys().Del(oldRecLs, out msg)) return false;
                lendRec.Id = oldRecLs[0].Id;
                lendRec.CreateTime = oldRecLs[0].CreateTime;
                lendRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                lendRec.FlagBit = oldRecLs[0].FlagBit;
                if (oldRecLs.Count > 1)
                {
                    outRec.Id = oldRecLs[1].Id;
                    outRec.CreateTime = oldRecLs[1].CreateTime;
                    outRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    outRec.FlagBit = oldRecLs[1].FlagBit;
                }

                acc = new AccDebtSys().GetOne(acc.Id);
            }

            // Lending raises both the total principal and the outstanding claim by the entered
            // amount.
            acc.PrnpCount += lendRec.In.Value;
            acc.Balance += lendRec.In.Value;
            #region 交易流水赋值
            lendRec.CateId = "-155";
            lendRec.InDef = MoneySys.GetDefConvert(acc.MoneyName, lendRec.In.Value);
            lendRec.OccuPerId = acc.OwnerId;
            lendRec.OccuPerName = PerOrgSys.GetFinanceName(lendRec.OccuPerId);
            lendRec.IsMain = true;
            lendRec.AccId = acc.Id;
            lendRec.DoType = emTallyType.ClaimsAdd;
            // The other account pays the same amount out, reusing the InDef computed with the
            // claim account's MoneyName; with no other account only the main record is saved.
            if (outAcc != null)
            {
                outRec.AccId = outAcc.Id;
                outRec.CateId = "-151";
                outRec.Out = lendRec.In;
                outRec.OutDef = lendRec.InDef;
                outRec.OccuPerId = outAcc.OwnerPerId;
                outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
                outRec.IsMain = false;
                outRec.OccuDate = lendRec.OccuDate;
                outRec.RecType = lendRec.RecType;
                outRec.Remark = lendRec.Remark;
                outRec.DoType = emTallyType.ClaimsAdd;
            }
            else
                outRec = null;
            #endregion

            // Saves the account and records together; the schedule is rebuilt from the increased
            // balance only after a successful save.
            bool ret = new DebtDAL().ClaimsAdd(acc, lendRec, outRec, out msg);
            if (!ret) return ret;
            if (acc.IoMode == emDebtIOMode.等额本金 || acc.IoMode == emDebtIOMode.等额本息)
                ReSetDebtInOut(acc);
            return ret;
        }

        /// <summary>
        /// 债权减少
        /// </summary>
        /// <param name="oldRecLs">需要处理的旧交易流水，一笔或两笔</param>
        /// <param name="acc">债权账户</param>
        /// <param name="inAcc">减少债权流入，为空则为坏账，减少债权用于冲减</param>
        /// <param name="claimsRec">交易流水</param>
        /// <param name="msg"></param>
        /// <param name="isLogout">是否自动注销 true:注销；false：不注销</param>
        /// <returns></returns>
        public bool ClaimsIn(IList<RecInfo> oldRecLs, AccDebtInfo acc,
            AccBrief inAcc, RecDebtInfo claimsRec, bool isLogout, out string msg)
        {
            RecInfo inRec = new RecInfo();
            // Same edit handling as ClaimsAdd: delete the old records, keep their identity fields,
            // reload the account.
            if (oldRecLs != null)
            {
                if (!new RecSys().Del(oldRecLs, out msg)) return false;
                claimsRec.Id = oldRecLs[0].Id;
                claimsRec.CreateTime = oldRecLs[0].CreateTime;
                claimsRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                claimsRec.FlagBit = oldRecLs[0].FlagBit;
                if (oldRecLs.Count > 1)
                {
                    inRec.Id = oldRecLs[1].Id;
                    inRec.CreateTime = oldRecLs[1].CreateTime;
                    inRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    inRec.FlagBit = oldRecLs[1].FlagBit;
                }
                acc = new AccDebtSys().GetOne(acc.Id);
            }

            // A collection lowers the outstanding claim and counts as one more repaid cycle, which
            // shortens the remaining term used by ReSetDebtInOut.
            acc.Balance -= claimsRec.Out.Value;
            acc.PeriodAlready += 1;
            #region 交易流水
            claimsRec.CateId = "-156";
            claimsRec.OutDef = MoneySys.GetDefConvert(acc.MoneyName, claimsRec.Out.Value);
            claimsRec.OccuPerId = acc.OwnerId;
            claimsRec.OccuPerName = PerOrgSys.GetFinanceName(claimsRec.OccuPerId);
            claimsRec.IsMain = true;
            claimsRec.AccId = acc.Id;
            claimsRec.DoType = emTallyType.ClaimsIn;
            if (inAcc != null)
            {
                inRec.AccId = inAcc.Id;
                inRec.CateId = "-152";
                // The receiving account gets principal plus interest, converted with its own
                // MoneyName. Both Out and Interest must have values, since a null in the sum makes
                // In null and .Value throw.
                inRec.In = claimsRec.Out + claimsRec.Interest;
                inRec.InDef = MoneySys.GetDefConvert(inAcc.MoneyName, inRec.In.Value);
                inRec.OccuPerId = inAcc.OwnerPerId;
                inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
                inRec.IsMain = false;
                inRec.OccuDate = claimsRec.OccuDate;
                inRec.RecType = claimsRec.RecType;
                inRec.Remark = claimsRec.Remark;
                inRec.DoType = emTallyType.ClaimsIn;
            }
            else
                inRec = null;
            #endregion

            #region 债务还款流水
            // For instalment modes the payment becomes a repaid schedule row holding the balance
            // after this payment. Its TimeNO is left unset because ReSetDebtInOut renumbers repaid
            // rows by date.
            bool isInOut = acc.IoMode == emDebtIOMode.等额本金 ||
                           acc.IoMode == emDebtIOMode.等额本息;
            DebtInOutInfo io=new DebtInOutInfo();
            if (isInOut)
            {
                io.AccId = acc.Id;
                io.AlreadyInOut = true;
                io.Balance = acc.Balance;
                io.Interest = claimsRec.Interest.Value;
                io.IoDate = claimsRec.OccuDate;
                io.Principal = claimsRec.Out.Value;
            }
            else
                io = null;
            #endregion

            // The account, records and new row are saved together. The unpaid rows are rebuilt
            // afterwards and the account is closed last when requested; neither happens if the
            // save fails.
            bool ret = new DebtDAL().ClaimsIn(acc, claimsRec, inRec,io, out msg);
            if (!ret) return ret;
            if(isInOut)
                ReSetDebtInOut(acc); //不包含账户余额操作

            if (isLogout) //注销账户
                new AccSys().Close(acc.Id);
            return ret;
        }

        /// <summary>
        /// 坏账
        /// </summary>
        /// <param name="oldRec">需要处理的旧交易流水</param>
        /// <param name="acc">债权账户</param>
        /// <param name="rec">交易流水</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Bad(RecInfo oldRec, AccDebtInfo acc,
            RecDebtInfo rec, out string msg)
        {
            // Same edit handling as ClaimsAdd, for a single old record.
            if (oldRec != null)
            {
                if (!new RecSys().DelOne(oldRec, out msg)) return false;
                rec.Id = oldRec.Id;
                rec.CreateTime = oldRec.CreateTime;
                rec.UtcCreateTime = oldRec.UtcCreateTime;
                rec.FlagBit = oldRec.FlagBit;
                acc = new AccDebtSys().GetOne(acc.Id);
            }
            // A borrowing account's balance is negative, so the written-off amount is negated,
            // moving the balance toward zero from either side. Example: a debt balance of −1000
            // with 200 written off becomes −800, and a claim of 1000 becomes 800.
            if (acc.AccType == emAccType.Debt) //如果是借入
                rec.Out = -rec.Out.Value;

            acc.Balance -= rec.Out.Value;
            #region 交易流水
            rec.CateId = "-159";
            rec.OutDef = MoneySys.GetDefConvert(acc.MoneyName, rec.Out.Value);
            rec.OccuPerId = acc.OwnerId;
            rec.OccuPerName = PerOrgSys.GetFinanceName(rec.OccuPerId);
            rec.IsMain = true;
            rec.AccId = acc.Id;
            rec.DoType = emTallyType.DebtBad;
            #endregion

            // A write-off does not count as a repaid cycle and adds no schedule row; for
            // instalment modes only the unpaid rows are rebuilt from the reduced balance.
            bool ret = new DebtDAL().Bad(acc, rec, out msg);
            if (!ret) return ret;
            if (acc.IoMode == emDebtIOMode.等额本金 || acc.IoMode == emDebtIOMode.等额本息)
                ReSetDebtInOut(acc);
            return ret;
        }


        /// <summary>
        /// 增加债务
        /// </summary>
        /// <param name="oldRecLs">需要处理的旧交易流水，一笔或两笔</param>
        /// <param name="acc">债权账户</param>
        /// <param name="inAcc">增加债权流出；默认为空，若不填写，则视为借款</param>
        /// <param name="debtRec">交易流水</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool DebtAdd(IList<RecInfo> oldRecLs, AccDebtInfo acc,
            AccBrief inAcc, RecDebtInfo debtRec, out string msg)
        {
            RecInfo inRec = new RecInfo();
            // Same edit handling as ClaimsAdd: delete the old records, keep their identity fields,
            // reload the account.
            if (oldRecLs != null)
            {
                if (!new RecSys().Del(oldRecLs, out msg)) return false;
                debtRec.Id = oldRecLs[0].Id;
                debtRec.CreateTime = oldRecLs[0].CreateTime;
                debtRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                debtRec.FlagBit = oldRecLs[0].FlagBit;
                if (oldRecLs.Count > 1)
                {
                    inRec.Id = oldRecLs[1].Id;
                    inRec.CreateTime = oldRecLs[1].CreateTime;
                    inRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    inRec.FlagBit = oldRecLs[1].FlagBit;
                }
                acc = new AccDebtSys().GetOne(acc.Id);
            }
            // Borrowing is entered as a positive amount and stored negative. Example: borrowing
            // 5000 sets In to −5000, adds 5000 to PrnpCount and −5000 to Balance.
            debtRec.In = -debtRec.In; //反义处理

            acc.PrnpCount += -debtRec.In.Value;
            acc.Balance += debtRec.In.Value;
            #region 交易流水
            debtRec.CateId = "-157";
            debtRec.InDef = MoneySys.GetDefConvert(acc.MoneyName, debtRec.In.Value);
            debtRec.OccuPerId = acc.OwnerId;
            debtRec.OccuPerName = PerOrgSys.GetFinanceName(debtRec.OccuPerId);
            debtRec.IsMain = true;
            debtRec.AccId = acc.Id;
            debtRec.DoType = emTallyType.DebtAdd;
            if (inAcc != null)
            {
                inRec.AccId = inAcc.Id;
                inRec.CateId = "-153";
                // The receiving account gets the positive amount, and its InDef is the negation of
                // the value computed above.
                inRec.In = -debtRec.In;
                inRec.InDef = -debtRec.InDef;
                inRec.OccuPerId = inAcc.OwnerPerId;
                inRec.OccuPerName = PerOrgSys.GetFinanceName(inRec.OccuPerId);
                inRec.IsMain = false;
                inRec.OccuDate = debtRec.OccuDate;
                inRec.RecType = debtRec.RecType;
                inRec.Remark = debtRec.Remark;
                inRec.DoType = emTallyType.DebtAdd;
            }
            else
                inRec = null;
            #endregion

            bool ret = new DebtDAL().DebtAdd(acc, debtRec, inRec, out msg);
            if (!ret) return ret;
            if (acc.IoMode == emDebtIOMode.等额本金 || acc.IoMode == emDebtIOMode.等额本息)
                ReSetDebtInOut(acc);
            return ret;
        }

        /// <summary>
        /// 归还债务
        /// </summary>
        /// <param name="oldRecLs">需要处理的旧交易流水，一笔或两笔</param>
        /// <param name="acc">债权账户</param>
        /// <param name="outAcc">归还债务流出，为空则为自动现金流出，归还债务用于冲减,特殊：债权账户只能为空</param>
        /// <param name="debtRec">交易流水</param>
        /// <param name="isLogout">是否自动注销 true:注销；false：不注销</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool DebtRepay(IList<RecInfo> oldRecLs, AccDebtInfo acc,
            AccBrief outAcc, RecDebtInfo debtRec, bool isLogout, out string msg)
        {
            RecInfo outRec = new RecInfo();
            // Same edit handling as ClaimsAdd: delete the old records, keep their identity fields,
            // reload the account.
            if (oldRecLs != null)
            {
                if (!new RecSys().Del(oldRecLs, out msg)) return false;
                debtRec.Id = oldRecLs[0].Id;
                debtRec.CreateTime = oldRecLs[0].CreateTime;
                debtRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                debtRec.FlagBit = oldRecLs[0].FlagBit;
                if (oldRecLs.Count > 1)
                {
                    outRec.Id = oldRecLs[1].Id;
                    outRec.CreateTime = oldRecLs[1].CreateTime;
                    outRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    outRec.FlagBit = oldRecLs[1].FlagBit;
                }
                acc = new AccDebtSys().GetOne(acc.Id);
            }
            // Repayment is entered positive and negated, so subtracting it raises the negative
            // balance toward zero. Example: repaying 1000 on −5000 leaves −4000, and PeriodAlready
            // grows by one.
            debtRec.Out = -debtRec.Out;

            acc.Balance -= debtRec.Out.Value;
            acc.PeriodAlready += 1;
            #region 交易流水
            debtRec.CateId = "-158";
            debtRec.OutDef = MoneySys.GetDefConvert(acc.MoneyName, debtRec.Out.Value);
            debtRec.OccuPerId = acc.OwnerId;
            debtRec.OccuPerName = PerOrgSys.GetFinanceName(debtRec.OccuPerId);
            debtRec.IsMain = true;
            debtRec.AccId = acc.Id;
            debtRec.DoType = emTallyType.DebtRepay;
            if (outAcc != null)
            {
                outRec.AccId = outAcc.Id;
                outRec.CateId = "-154";
                // The paying account gives principal plus interest, converted with its own
                // MoneyName; Out and Interest must both have values.
                outRec.Out = -debtRec.Out + debtRec.Interest;
                outRec.OutDef = MoneySys.GetDefConvert(outAcc.MoneyName, outRec.Out.Value);
                outRec.OccuPerId = outAcc.OwnerPerId;
                outRec.OccuPerName = PerOrgSys.GetFinanceName(outRec.OccuPerId);
                outRec.IsMain = false;
                outRec.OccuDate = debtRec.OccuDate;
                outRec.RecType = debtRec.RecType;
                outRec.Remark = debtRec.Remark;
                outRec.DoType = emTallyType.DebtRepay;
            }
            else
                outRec = null;
            #endregion

            #region 债务还款流水
            bool isInOut = acc.IoMode == emDebtIOMode.等额本金 ||
                           acc.IoMode == emDebtIOMode.等额本息;
            DebtInOutInfo io=new DebtInOutInfo();
            // The schedule row stores positive figures, −Balance as the outstanding amount and
            // −Out as the principal, matching the rows the rebuild methods compute.
            if (isInOut)
            {
                io.AccId = acc.Id;
                io.AlreadyInOut = true;
                io.Balance = -acc.Balance;
                io.Interest = debtRec.Interest.Value;
                io.IoDate = debtRec.OccuDate;
                io.Principal = -debtRec.Out.Value;
            }
            else
                io = null;
            #endregion

            // As in ClaimsIn, the rebuild and the optional closing follow a successful save only.
            bool ret = new DebtDAL().DebtRepay(acc, debtRec, outRec,io, out msg);
            if (!ret) return ret;
            if(isInOut)
                ReSetDebtInOut(acc); //不包含账户余额操作
            if (isLogout) //注销账户
                new AccSys().Close(acc.Id);
            return ret;
        }

        /// <summary>
        /// 获取债务类交易流水
        /// </summary>
        /// <param name="recId">交易流水Id</param>
        /// <returns></returns>
        public RecDebtInfo GetRecOne(string recId)
        {
            return new DebtDAL().GetRecOne(recId);
        }

        /// <summary>
        /// 统计债务类账户的收支明细
        /// </summary>
        /// <param name="dateRange">统计日期范围</param>
        /// <param name="perId">经手人ID，为-1（表示全部）</param>
        /// <param name="accId">账户ID</param>
        /// <param name="recType">统计类型</param>
        /// <returns></returns>
        public IList<RecInfoExt> GetDebtFlowRecByAcc(DateTime[] dateRange,
            string perId, string accId, emRecType recType)
        {
            return new DebtDAL().GetDebtFlowRecByAcc(dateRange, perId, accId, recType);
        }
    }
}

/*
 * Business rules for fixed-term deposit accounts: adding each deposit subtype, editing, rollover,
 * interest estimates, principal-plus-interest totals, schedule strings for recurring plans,
 * maturity dates and rate lookup from a rate file. The add methods share one sequence: they set
 * type, state and subtype and build an income record. The inherited SetRecInOutOfAdd then fills
 * the income and transfer-out records, AccDepositFixedDAL persists them, and the account brief
 * cache is rebuilt only on a result of 1. Edit and Tran check the name first and return -2 on a
 * clash. The static helpers work only on the values passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using System.Xml.Linq;

namespace Selvetix.Tally.Business
{
    public sealed class AccDepositFixedSys : AccSys
    {
        /// <summary>
        /// 新增整存整取类的定期存款账户
        /// </summary>
        /// <param name="acc">账户信息</param>
        /// <param name="inRemark">收入备注，如果tranAcc存在，inRemark无用</param>
        /// <returns>
        /// 1:成功
        /// -1:未知原因无法新增
        /// -2:账户名称存在
        /// </returns>
        public int AddZcZq(ref AccDepositFixedInfo acc, AccBrief tranAcc, string inRemark, List<PlanInfo> planLs, out string msg)
        {
            //账户类型
            acc.AccType = emAccType.DepositFixed;
            acc.State = emAccState.Normol;
            // Unlike the other add methods, the subtype here is fixed to 整存整取 rather than taken
            // from a parameter.
            acc.AccFixType = emAccDepositFixedType.整存整取;
            RecInfo recIn = new RecInfo();
            recIn.Remark = inRemark;
            RecInfo recOut = null;

            this.SetRecInOutOfAdd(acc, tranAcc, ref recIn, ref recOut);
            int result = new AccDepositFixedDAL().Add(ref acc, recIn, recOut, planLs, out msg);
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
        /// <summary>
        /// 新增零存整取
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="tranAcc"></param>
        /// <param name="inRemark"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int AddLcZq(ref AccDepositFixedInfo acc, AccBrief tranAcc, string inRemark, out string msg, List<PlanInfo> planLs, emAccDepositFixedType fixType)
        {
            //账户类型
            acc.AccType = emAccType.DepositFixed;
            acc.State = emAccState.Normol;
            // The caller chooses the subtype, so this path can store any fixType; Edit later
            // routes 零存整取 and 教育储蓄 to the same DAL edit.
            acc.AccFixType = fixType;
            RecInfo recIn = new RecInfo();
            recIn.Remark = inRemark;
            RecInfo recOut = null;

            this.SetRecInOutOfAdd(acc, tranAcc, ref recIn, ref recOut);
            int result = new AccDepositFixedDAL().Add(ref acc, recIn, recOut, planLs, out msg);
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
        /// <summary>
        /// 新增存本取息
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="tranAcc"></param>
        /// <param name="inRemark"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int AddZcLq(ref AccDepositFixedInfo acc, AccBrief tranAcc, string inRemark, out string msg, List<PlanInfo> planLs, emAccDepositFixedType fixType)
        {
            //账户类型
            acc.AccType = emAccType.DepositFixed;
            acc.State = emAccState.Normol;
            acc.AccFixType = fixType;
            RecInfo recIn = new RecInfo();
            recIn.Remark = inRemark;
            RecInfo recOut = null;

            this.SetRecInOutOfAdd(acc, tranAcc, ref recIn, ref recOut);
            int result = new AccDepositFixedDAL().Add(ref acc, recIn, recOut, planLs, out msg);
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
        /// <summary>
        /// 新增定活两便
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="tranAcc"></param>
        /// <param name="inRemark"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int AddDhLb(ref AccDepositFixedInfo acc, AccBrief tranAcc, string inRemark, out string msg, emAccDepositFixedType fixType)
        {
            //账户类型
            acc.AccType = emAccType.DepositFixed;
            acc.State = emAccState.Normol;
            acc.AccFixType = fixType;
            RecInfo recIn = new RecInfo();
            recIn.Remark = inRemark;
            RecInfo recOut = null;

            this.SetRecInOutOfAdd(acc, tranAcc, ref recIn, ref recOut);
            // No plan list is passed, so this subtype is stored without scheduled plans.
            int result = new AccDepositFixedDAL().Add(ref acc, recIn, recOut, null, out msg);
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
        /// <summary>
        /// 修改定期存款账户
        /// </summary>
        /// <param name="acc">账户信息</param>
        /// <returns>
        /// 1:成功
        /// -1:未知原因无法新增
        /// -2:账户名称存在
        /// </returns>
        public int Edit(AccDepositFixedInfo a, List<PlanInfo> planList, string oldName, out string msg)
        {
            msg = "";
            if (this.HaveName(a.Name, oldName))
            {
                return -2;
            }

            //删除计划
            PlanSys planSys = new PlanSys();
            // Every stored plan of the account returned by GetAccPlan is deleted before the
            // matching DAL edit writes the new planList.
            IList<PlanInfo> oldPlanLs = planSys.GetAccPlan(a.Id, true);
            foreach (var item in oldPlanLs)
            {
                planSys.Del(item.Id);
            }

            int result = -1;
            // Subtypes with shared storage rules share a DAL method: 零存整取 with 教育储蓄, 存本取息 with
            // 整存零取. Any other value throws instead of returning an error code.
            switch (a.AccFixType)
            {
                case emAccDepositFixedType.整存整取:
                    result = new AccDepositFixedDAL().EditZcZq(a, planList, out msg);
                    break;
                case emAccDepositFixedType.零存整取:
                case emAccDepositFixedType.教育储蓄:
                    result = new AccDepositFixedDAL().EditLcZq(a, planList, out msg);
                    break;
                case emAccDepositFixedType.存本取息:
                case emAccDepositFixedType.整存零取:
                    result = new AccDepositFixedDAL().EditCbQx(a, planList, out msg);
                    break;
                case emAccDepositFixedType.定活两便:
                    result = new AccDepositFixedDAL().EditDhLb(a, planList, out msg);
                    break;
                case emAccDepositFixedType.通知存款:
                    result = new AccDepositFixedDAL().EditTzCk(a, planList, out msg);
                    break;
                default:
                    throw new Exception("not exist the fixed deposit type!");
            }
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
        /// <summary>
        /// 转存
        /// </summary>
        /// <param name="a"></param>
        /// <param name="planList"></param>
        /// <param name="oldName"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int Tran(AccDepositFixedInfo a, IList<PlanInfo> planList, string oldName, out string msg)
        {
            msg = "";
            if (this.HaveName(a.Name, oldName))
            {
                return -2;
            }
            // Unlike Edit, existing plans are not deleted here, and msg stays empty whatever the
            // DAL returns.
            int result = new AccDepositFixedDAL().Tran(a, planList);
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
        /// <summary>
        /// 计算收益
        /// </summary>
        /// <param name="money">存入金额</param>
        /// <param name="rate">利率</param>
        /// <param name="peroid">期限数</param>
        /// <param name="isYear">是否是年</param>
        /// <returns>收益金额</returns>
        public static decimal ComputeInterest(decimal money, decimal rate, int peroid, bool isYear)
        {
            // Formatting with N0 and parsing back rounds the amount to whole units, so 1234.56
            // becomes 1235. Both steps use the current culture, so group separators round-trip.
            money = decimal.Parse(money.ToString("N0"));
            if (money <= 0 || rate <= 0 || peroid <= 0)
            {
                return 0M;
            }
            if (isYear)
            {
                peroid *= 12;//统一转换成月
            }
            // Simple interest at the monthly rate (annual percent / 100 / 12) over the months:
            // 10000 at 3 for 2 years gives 10000 × 0.0025 × 24 = 600.00.
            return Math.Round(money * (rate / 100 / 12) * peroid, 2);
        }
        /// <summary>
        /// 计算零存整取收益
        /// </summary>
        /// <param name="monthMoney">每月存入金额</param>
        /// <param name="rate">利率</param>
        /// <param name="peroid">期限数：年</param>
        /// <returns></returns>
        public static decimal ComputeInterestLcZq(decimal monthMoney, decimal rate, int peroid)
        {
            monthMoney = decimal.Parse(monthMoney.ToString("N0"));
            if (monthMoney <= 0 || rate <= 0 || peroid <= 0)
            {
                return 0M;
            }
            peroid = peroid * 12; //转化为月    
            // a counts month-deposits, n(n+1)/2 for n months. ++peroid makes it n+1 before the
            // division, so 12 months gives 13 / 2 = 6, times 13 = 78. Because n is a multiple of
            // 12 and so even, the integer division loses nothing.
            int a = (++peroid) / 2 * peroid;
            // Each deposit earns interest for every month it stays in: 100 a month at 1.2 for one
            // year gives 100 × 78 × 0.001 = 7.80.
            return Math.Round(monthMoney * a * (rate / 100 / 12), 2);
        }
        /// <summary>
        /// 定期定额类账户每期存期计算收益
        /// </summary>
        /// <param name="money">存入金额</param>
        /// <param name="freq">存入频率</param>
        /// <param name="rate">利率</param>
        /// <param name="peroid">期限数 -- 限定为年</param>
        /// <returns>收益金额</returns>
        public static decimal ComputeInterestZcLq(decimal money, int freq, decimal rate, int peroid)
        {
            money = decimal.Parse(money.ToString("N0"));
            if (money <= 0 || rate <= 0 || peroid <= 0)
            {
                return 0M;
            }
            peroid *= 12;//统一转换成月
            // times is the number of withdrawal periods, months divided by freq in integer
            // division. A freq of zero throws DivideByZeroException here, and a freq larger than
            // the term in months makes times zero, so the next division throws.
            int times = peroid / freq;
            // The balance falls from money to one period's share, so interest is the average of
            // the first and last balances over times × freq months. For example, 12000 over one
            // year every 3 months gives times 4 and a share of 3000; at a rate of 2 that is (12000
            // + 3000) / 2 × 12 × (2 / 1200) = 150.00. Months left over when freq does not divide
            // the term are not counted.
            decimal averageMoney = money / times;
            //σ((n-i-1)*d+d)*r
            return Math.Round((money + averageMoney) / 2 * times * freq * (rate / 100 / 12), 2);
        }
        /// <summary>
        /// 获取本息合计
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static decimal GetBx(AccDepositFixedInfo a)
        {
            // 整存整取, 教育储蓄 and 整存零取 add the accrued RateTotal to Balance. 存本取息 adds it to the
            // original AccMoney, while 通知存款 and 定活两便 report Balance alone.
            switch (a.AccFixType)
            {
                case emAccDepositFixedType.整存整取:
                case emAccDepositFixedType.教育储蓄:
                    return a.Balance + a.RateTotal;
                case emAccDepositFixedType.存本取息:
                    return a.AccMoney + a.RateTotal;
                case emAccDepositFixedType.通知存款:
                case emAccDepositFixedType.定活两便:
                    return a.Balance;
                case emAccDepositFixedType.零存整取:
                    // Counts the full planned deposits, not the current balance: 500 a month over
                    // a Period of 12 gives 6000 plus RateTotal.
                    return a.MoneyMonth * a.Period + a.RateTotal;
                case emAccDepositFixedType.整存零取:
                    return a.Balance + a.RateTotal;
                default:
                    throw new Exception("not exist the fixed deposit type!");
            }
        }
        /// <summary>
        /// 获取零存整取的Frequency和BeginDayOfWeekOrMonth字符串
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static string[] GetLczqFreqCode(AccDepositFixedInfo a)
        {
            // The first element is a monthly rule on the begin day, such as "M1.15" for a start on
            // the 15th; the second is a range "start|E|end". The start skips the months already
            // paid, floor(Balance / MoneyMonth), so 1500 paid at 500 a month starts three months
            // after BeginDate. The end is the day before the term of Period months closes. A
            // MoneyMonth of zero throws DivideByZeroException.
            string[] result = new string[] { "", "" };
            //所属月的某一天
            result[0] = "M1." + a.BeginDate.Day.ToString();
            //日期1|E|日期2   oldAcc.LastTranDate.Value.AddMonths(3) --> 下期存入日期
            result[1] = a.BeginDate.AddMonths((int)Math.Floor(a.Balance / a.MoneyMonth)).ToString("yyyy-MM-dd")
                + "|E|" + a.BeginDate.AddMonths(a.Period).AddDays(-1).ToString("yyyy-MM-dd");
            return result;
        }
        /// <summary>
        /// 获取整存零取的Frequency和BeginDayOfWeekOrMonth字符串
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static string[] GetZcLqFreqCode(AccDepositFixedInfo a)
        {
            // Same shape as GetLczqFreqCode, but the step is Freq months, such as "M3.15". The
            // range starts at today's date rather than after the deposits already made.
            string[] result = new string[] { "", "" };
            //所属月的某一天
            result[0] = "M" + a.Freq + "." + a.BeginDate.Day.ToString();
            //日期1|E|日期2   oldAcc.LastTranDate.Value.AddMonths(3) --> 下期存入日期
            result[1] = DateTime.Now.ToString("yyyy-MM-dd") + "|E|"
                + a.BeginDate.AddMonths(a.Period).AddDays(-1).ToString("yyyy-MM-dd");
            return result;
        }
        /// <summary>
        /// 到期日期
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static DateTime? GetToDate(AccDepositFixedInfo a)
        {
            // 通知存款 and 定活两便 have no fixed term and so no maturity date. Other subtypes mature
            // Period months after BeginDate, one day after the end used in the schedule strings.
            if (a.AccFixType == emAccDepositFixedType.通知存款 || a.AccFixType == emAccDepositFixedType.定活两便)
            {
                return null;
            }
            else
            {
                return a.BeginDate.AddMonths(a.Period);
            }
        }
        /// <summary>
        /// 定期存款账户列表
        /// </summary>
        /// <param name="ownerId">账户所有者Id</param>
        /// <param name="stateStr">状态字符串</param>
        /// <returns></returns>
        public IList<AccDepositFixedInfo> GetList(string ownerId, string stateStr)
        {
            AccDepositFixedDAL dal = new AccDepositFixedDAL();
            return dal.GetList(ownerId, stateStr);
        }
        /// <summary>
        /// 获取一个定期存款账户
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public AccDepositFixedInfo GetOne(string accId)
        {
            AccDepositFixedDAL dal = new AccDepositFixedDAL();
            return dal.GetOne(accId);
        }
        /// <summary>
        /// 获取不同定期存款利息
        /// </summary>
        /// <param name="depoName"></param>
        /// <param name="peroid"></param>
        /// <param name="peroidType"></param>
        /// <returns>
        /// 返回结果第一个是股息税,第二个是利率
        /// </returns>
        public decimal[] GetRate(string depoName, string moneyName, int peroid, string peroidType)
        {
            decimal[] result = new decimal[2];
            // The rate file is read from disk on every call, from the rate folder under
            // SysConfigInfo.AppPath.
            XElement root = XElement.Load(SysConfigInfo.AppPath + "\\rate\\Rate.xml");
            //除息税外
            result[0] = decimal.Parse(root.Element("Tax").Value);

            // Matches Type elements by their own Name and by the Name of their parent Money
            // element. If nothing matches or the first match is empty, the method returns with
            // only the tax filled and a rate of 0.
            var xmlRate = root.Element("Deposit").Elements("Money")
                .Elements("Type").Where(a => a.Parent.Attribute("Name").Value == moneyName && a.Attribute("Name").Value == depoName);
            if (xmlRate.Count() <= 0 || xmlRate.First().Elements().Count() <= 0)
            {
                return result;
            }
            string pType = "Year";
            // Only 年, 月 and 日 are recognised; any other string keeps the default of Year.
            switch (peroidType)
            {
                case "年":
                    pType = "Year";
                    break;
                case "月":
                    pType = "Month";
                    break;
                case "日":
                    pType = "Day";
                    break;
                default: break;
            }
            var xml = xmlRate.First().Elements("Period");
            if (xml.Count() <= 0)
            {
                return result;
            }
            //匹配期数
            result[1] = decimal.Parse(xml.ElementAt(0).Value);
            // The rate starts as the first Period element whatever its type. It is then replaced
            // by each entry of the right type whose PeriodNum does not exceed the request,
            // stopping on an exact match. With Year entries 1, 2, 3 and 5 and a request of 4, the
            // result is the rate for 3. A request below every entry keeps the first element's
            // rate.
            foreach (var item in xml)
            {
                if (item.Attribute("PeriodType").Value != pType)
                {
                    continue;
                }
                int period = int.Parse(item.Attribute("PeriodNum").Value);
                if (period > peroid)
                {
                    continue;
                }
                result[1] = decimal.Parse(item.Value);
                if (period == peroid)
                {
                    break;
                }
            }
            return result;
        }
        
    }
}

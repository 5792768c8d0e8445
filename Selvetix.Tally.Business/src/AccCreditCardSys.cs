/*
 * Handles credit card accounts. Add, Edit and Tran fill in account or record fields and pass
 * persistence to AccCreditCardDAL, then rebuild the shared account brief cache when the DAL
 * returns TallyConst.Effect1. The static date helpers work out bill and payment dates from the
 * card's fixed or floating settings. GetPaymentDateNear calls GetBillDateNear for floating payment
 * days, and GetPaymentDateList repeatedly snaps monthly steps to the next payment date.
 * GetLimitMoneyMsg loads the full card through GetOne to report its limit and overdraft.
 */
using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using Selvetix.Comm.SysComm;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 信用卡账户业务类
    /// </summary>
    public sealed class AccCreditCardSys : AccSys
    {
        /// <summary>
        /// 增加一个信用卡账户基本信息
        /// </summary>
        /// <param name="acc">账户信息</param>
        /// <param name="inRemark">初始化存入记录备注</param>
        /// <param name="planLs">计划列表</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int Add(ref AccCreditCardInfo acc, string inRemark, List<PlanInfo> planLs, out string msg)
        {
            // Type and state are forced here, so anything the caller set for them is overwritten
            // before the DAL sees the account.
            acc.AccType = emAccType.CreditCard;
            acc.State = emAccState.Normol;

            // The opening record books the starting balance as income. In holds it in the card's
            // currency, and InDef holds the same amount converted to the default currency by
            // MoneySys.GetDefConvert. Date and person come from the account's BeginDate and
            // OwnerId.
            RecInfo r = new RecInfo();
            r.Remark = inRemark;
            decimal accMoneyDef = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
            r.In = acc.Balance;
            r.InDef = accMoneyDef;
            r.OccuDate = acc.BeginDate;
            r.OccuPerId = acc.OwnerId;
            r.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerId);
            r.RecType = emRecType.General;
            r.IsMain = true;
            r.DoType = emTallyType.CreateAcc;
            r.CateId = "-11";//账户分类为初始化支出
            // The cache is rebuilt only when exactly TallyConst.Effect1 comes back. Any other
            // result, and msg, go straight back to the caller.
            int i = new AccCreditCardDAL().Add(ref acc, r, planLs, out msg);
            if (i == TallyConst.Effect1)
                BuildAccBriefCache(); //账户值变化，需要重建账户缓存
            return i;
        }

        /// <summary>
        /// 更新一条信用卡账户基本信息
        /// </summary>
        /// <param name="a">账户对象</param>
        /// <param name="planList">更新后的计划列表</param>
        /// <param name="oldName">原账户名</param>
        /// <returns></returns>
        public int Edit(AccCreditCardInfo a, List<PlanInfo> planList, string oldName)
        {
            // A name clash returns -2 before the old plans are deleted.
            if (HaveName(a.Name, oldName))
                return -2;
            //直接删除以前的计划，然后重新插入
            PlanSys ps = new PlanSys();
            // Every current plan that GetAccPlan returns for this account is deleted one by one
            // before planList is handed to the DAL edit.
            IList<PlanInfo> oldPlanLs = ps.GetAccPlan(a.Id, true);
            foreach (PlanInfo plan in oldPlanLs)
                ps.Del(plan.Id);
            //更新账户基础信息
            int i = new AccCreditCardDAL().Edit(a, planList, oldName);
            if (i == TallyConst.Effect1)
                BuildAccBriefCache();
            return i;
        }

        /// <summary>
        /// 信用卡账户转账(设置有效/失效/作废)
        /// </summary>
        /// <param name="a"></param>
        /// <param name="accState"></param>
        /// <returns></returns>
        public int Tran(AccCreditCardInfo a, IList<PlanInfo> planList, string oldName)
        {
            // Unlike Edit, there is no name check and no plan deletion here; the DAL result is
            // returned unchanged.
            int e = new AccCreditCardDAL().Tran(a, planList, oldName);
            if (e == TallyConst.Effect1)
                BuildAccBriefCache();
            return e;
        }

        /// <summary>
        /// 根据人员ID和账户状态字符串获取账户列表
        /// </summary>
        /// <param name="ownerId"></param>
        /// <param name="stateStr"></param>
        /// <returns></returns>
        public IList<AccCreditCardInfo> GetList(string ownerId, string stateStr)
        {
            return new AccCreditCardDAL().GetList(ownerId, stateStr);
        }

        /// <summary>
        /// 根据账户ID获取一个信用卡账户
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public AccCreditCardInfo GetOne(string accId)
        {
            return new AccCreditCardDAL().GetOne(accId);
        }

        /// <summary>
        /// 根据预计周期起始日获取一个还款日
        /// </summary>
        /// <param name="a"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetPaymentDateNear(AccCreditCardInfo a, DateTime d)
        {
            // With a fixed payment day, the result is this month's payment day if d has not passed
            // it, otherwise next month's. For example, PaymentDate 20 and d on the 25th give the
            // 20th of the following month.
            if (a.IsFixPaymentDate)
            {
                if (d.Day <= a.PaymentDate)
                    return d.SetDay(a.PaymentDate);
                else
                    return d.AddMonths(1).SetDay(a.PaymentDate);
            }
            else
            {
                // With a floating payment day, PaymentDate counts days after the bill date. A bill
                // date of Jan 31 with PaymentDate 20 gives Jan 31 + 19 days = Feb 19, so day 19 is
                // then placed in d's month or the next by the same rule as above.
                DateTime billDate = GetBillDateNear(a, d);
                int thisPaymentDay = billDate.AddDays(a.PaymentDate - 1).Day;//本还款日;
                if (d.Day <= thisPaymentDay)
                    return d.SetDay(thisPaymentDay);
                else
                    return d.AddMonths(1).SetDay(thisPaymentDay);
            }
        }

        /// <summary>
        /// 根据计划起始日获取一个账单日
        /// </summary>
        /// <param name="a"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetBillDateByPaymentDate(AccCreditCardInfo a, DateTime paymentDate)
        {
            //还款日不固定
            if (!a.IsFixPaymentDate)
                return paymentDate.AddDays(-a.PaymentDate);
            //还款日固定(取上月的账单日的前一天)
            else
                return GetBillDateNear(a, paymentDate.AddMonths(-1)).AddDays(-1);
        }

        /// <summary>
        /// 根据预计周期起始日获取一个账单日
        /// </summary>
        /// <param name="a"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetBillDateNear(AccCreditCardInfo a, DateTime d)
        {
            // A fixed bill day follows the same rule: BillDate 5 and d on Mar 10 give Apr 5, while
            // d on Mar 5 stays Mar 5. Without a fixed bill day, the result is whatever
            // GetMonthLastDay returns for d.
            if (a.IsFixBillDate)
            {
                if (d.Day <= a.BillDate)
                    return d.SetDay(a.BillDate);
                else
                    return d.AddMonths(1).SetDay(a.BillDate);
            }
            else
            {
                return d.GetMonthLastDay();
            }
        }

        /// <summary>
        /// 获取一段期间内的信用卡还款日列表
        /// </summary>
        /// <param name="a"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<DateTime> GetPaymentDateList(AccCreditCardInfo a, DateTime start, DateTime end)
        {
            // Each pass snaps d forward to the nearest payment date, stops once that date is past
            // end, and otherwise records it and steps one month on. With fixed day 20, start Jan
            // 25 and end Apr 10, Feb 20 and Mar 20 are added, then Apr 20 is past end. Only dates
            // are compared, so time of day is ignored.
            List<DateTime> ls = new List<DateTime>();
            for (DateTime d = start; d.Date <= end.Date; d = d.AddMonths(1))
            {
                d = GetPaymentDateNear(a, d);
                if (d.Date > end.Date)
                    return ls;
                ls.Add(d);
            }
            return ls;
        }

        /// <summary>
        /// 获取信用卡额度信息
        /// </summary>
        /// <param name="a"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool GetLimitMoneyMsg(AccBrief a, out string msg)
        {
            // msg is set before the null check because it is an out parameter; a null account
            // yields an empty message and false.
            msg = "";
            if (a == null)
                return false;
            AccCreditCardInfo ac = new AccCreditCardSys().GetOne(a.Id);
            // The overdraft part is added only when Balance is negative, and it is shown as a
            // positive amount.
            msg = a.Name + " 透支限额:" + ac.LimitMoney + "元 " + (ac.Balance < 0 ? "已透支:" + (-ac.Balance) + "元" : "");
            // Returns true when the remaining credit, LimitMoney + Balance, is at most a tenth of
            // the limit. With limit 10000 and Balance -9500, 500 remains, which is at most 1000,
            // so the result is true.
            return ac.LimitMoney + ac.Balance <= ac.LimitMoney / 10;
        }
    }
}

/*
 * Turns stored plans into dated plan items and carries out the bookkeeping action of each item.
 * BuildDuePlanItem walks every ongoing plan. Plans whose type sorts below Awake are checked at
 * most once a day against live data such as balances, debt schedules, card payment dates or
 * prices. The remaining plans are scheduled by PlanRegular from their frequency and time-range
 * codes. New items go through AddPlanItemDoAuto, which hands them to PlanDo right away when the
 * plan has AutoDo set; PlanDoByItem runs the same path for an item the user picks. The rest of the
 * class builds PlanInfo objects, converts between PlanInfo fields and the "begin|mode|value"
 * time-range text, and passes plain reads and writes to PlanDAL.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Selvetix.Comm.DBAccessComm;      // DBA
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;

using Selvetix.Tally.DBAccess;
using Selvetix.Comm;
using Selvetix.Tally.DataInfo;
using System.Linq;
using Selvetix.Tally.TallyNet;
namespace Selvetix.Tally.Business
{

    
    public sealed class PlanSys
    {
        /// <summary>
        /// 确定当前时间，有无到期的计划事项
        /// </summary>
        /// <returns></returns>
        public bool BuildDuePlanItem()
        {
            // One PlanDAL instance is shared by every helper called in this pass, so each read and
            // write goes through the same data-access object.
            PlanDAL dal = new PlanDAL();
            IList<PlanInfo> list = dal.GetPlanOngoing();//取出所有进行的计划
            DateTime dt = DateTime.Now;
            foreach (PlanInfo p in list)
            {
                // Types that sort below Awake are the no-time kinds. They produce items from
                // current account or market state instead of from a frequency, and they bypass
                // PlanRegular entirely.
                if (p.PlanType < emPlanType.Awake)
                {
                    //无时间类计划
                    BuildNoTimePlanItem(p, dal);
                    // The stamp is written even when no item was produced. BuildNoTimePlanItem
                    // compares against it, so the plan is skipped for the rest of today unless it
                    // is edited.
                    dal.SetLastBuildTime(p.Id, System.DateTime.Now);
                    continue;
                }
                //时间类计划
                PlanRegular pr = new PlanRegular(p.FreqCode, GetTimeRangeCode(p), p.LastDoDate, p.LastBuildTime, p.BuildSum); 
                // A result of 1 means due dates are waiting in pr.Items, and -1 means the plan's
                // range or count is used up. Any other value means nothing is due. Every branch
                // updates LastBuildTime.
                switch (pr.BuildPlan(dt, p.UpdateTime))
                {
                    case 1:
                        AddPlanItemDoAuto(p, pr.Items, dal);
                        dal.SetLastBuildTime(p.Id, System.DateTime.Now);
                        break;
                    case -1:
                        // The plan is set to End and no items are added for it, so GetPlanOngoing
                        // should not return it on later passes.
                        dal.SetState(p, emPlanState.End);
                        dal.SetLastBuildTime(p.Id, System.DateTime.Now);
                        break;
                    default:
                        dal.SetLastBuildTime(p.Id, System.DateTime.Now);
                        break;
                }
            }
            // The result is true whatever happened to the individual plans.
            return true;
        }

        /// <summary>
        /// Dispatches a no-time plan to its builder by PlanType. Any type not listed here throws,
        /// which stops the whole BuildDuePlanItem loop.
        /// </summary>
        private void BuildNoTimePlanItem(PlanInfo p, PlanDAL dal)
        {

            // 每次打开时 只判断执行一次
            DateTime dt = p.LastBuildTime;
            DateTime date = dt.Date;
            DateTime now = DateTime.Now;
            // The check is skipped only when the last build fell on today's date and the plan has
            // not been updated since then. Example: built today at 08:00 and edited yesterday
            // means return; edited today at 09:00 means build again.
            if (date == now.Date && p.UpdateTime <= p.LastBuildTime)
            {
                return;
            }

            switch (p.PlanType)
            {
                case emPlanType.AccMinBalaAwake:
                case emPlanType.AccMaxBalaAwake:                    
                    BuildAccBalanPlan(p, dal);
                    break;
                case emPlanType.CreditCardPay:
                    //还账时间，因为账单时间1月1日，还款时间是1月12，则还款时间计划事项时间应该为1月1日，否则会生成1月1日和1月12日两笔计划，导致还款两次
                    //而账单时间不会受1月1日和1月12日的影响，所以只需看1月1日
                    BuildCreditCardPay(p,dal);
                    break;
                case emPlanType.CreditPaymentDate:
                    BuildCreditPaymentDate(p,dal);
                    break;
                case emPlanType.DebtAwake:
                    BuildDebtAwake(p, dal);
                    break;
                case emPlanType.DebtTally:
                    BuildDebtTally(p, dal);
                    break;
                case emPlanType.StockAwake:
                case emPlanType.FundAwake:
                    BuildInvPriceAwake(p, dal);
                    break;
                default:
                    throw new Exception("not exists the no time plan type!");
            }

        }

        /// <summary>
        /// 建立一次投资物品价格唤醒，没有完成处于开始时间至截至时间之内的比对都要建立
        /// 因为建立后会首先进行比较，假如不建立则不会有后续比较，则设置的唤醒就无效了
        /// </summary>
        /// <param name="p"></param>
        /// <param name="dal"></param>
        private void BuildInvPriceAwake(PlanInfo p, PlanDAL dal)
        {
            // The lookup key is CateId and the value is AccOutId. The first entry of the returned
            // collection is read as the current price.
            NameValueCollection codes = new NameValueCollection();
            NameValueCollection result = null;
            codes.Add(p.CateId, p.AccOutId);
            // Any exception from the price service is swallowed. That leaves result null, so the
            // check below ends the method without touching the plan.
            try { result = new RealTimePrice().GetNowPrice(codes); }
            catch { }

            if (result == null || result.Count < 1) //发生错误
                return;
            if (string.IsNullOrEmpty(result[0]))
                return;

            // decimal.Parse throws if the service returns non-numeric text, because only empty
            // text is filtered above.
            decimal price = decimal.Parse(result[0]);
            FinanceInfoSys fi_sys = new FinanceInfoSys();
            // The fetched price is written back to the FinanceInfo record of AccMainId before the
            // thresholds are tested, so the stored price follows the quote even when no item is
            // added.
            FinanceInfo fi=fi_sys.GetOne(p.AccMainId);
            if (fi != null)
            {
                fi.Price = price;
                fi_sys.Edit(fi);
            }
            //大于
            if (p.Amount != -1 && price >= p.Amount)
            {
                dal.AddPlanItem(System.DateTime.Now, p);
            }
            //小于
            if (p.Amount1 != -1 && price <= p.Amount1)
            {
                dal.AddPlanItem(System.DateTime.Now, p);
            }
        }

        /// <summary>
        /// 建立一次未完结的债务唤醒计划项
        /// </summary>
        /// <param name="p"></param>
        /// <param name="dal"></param>
        private void BuildDebtAwake(PlanInfo p, PlanDAL dal)
        {
            AccDebtInfo acc = new AccDebtSys().GetOne(p.AccMainId);
            if (acc == null)
                return;
            DateTime now = DateTime.Now;
            DateTime dt = now.Date;

            // 不定 debts have no fixed schedule, so no reminder is built. Other modes are timed from
            // the repayment date minus AwakeDay days.
            switch (acc.IoMode)
            {
                case emDebtIOMode.不定:
                    return;

                case emDebtIOMode.一次性:
                    // Example: FirstDate on day 20 with AwakeDay 3 gives day 17, so the reminder
                    // appears from day 17 on.
                    DateTime dt1 = acc.FirstDate.AddDays(-p.AwakeDay);
                    // BuildSum == 0 limits the one-off debt to a single reminder over the plan's
                    // life.
                    if (p.BuildSum == 0 && dt1 <= dt)
                    {
                        dal.AddPlanItem(dt1, p);
                    }
                    break;
                default:
                    // Only the earliest unsettled installment is used, taking the first one in the
                    // order GetDebtInOut returns. Settled rows have AlreadyInOut set and are
                    // passed over.
                    DebtInOutInfo row = DebtSys.GetDebtInOut(acc.Id).FirstOrDefault(a1 => !a1.AlreadyInOut);
                    if (row == null)
                    {
                        return;
                    }
                    DateTime dt2 = row.IoDate.AddDays(-p.AwakeDay);
                    if (dt2 <= dt)
                    {
                        dal.AddPlanItem(dt2, p);
                    }
                    break;
            }
        }



        /// <summary>
        /// 建立索引还款或收款计划任务项
        /// </summary>
        /// <param name="p"></param>
        /// <param name="dal"></param>
        private void BuildDebtTally(PlanInfo p, PlanDAL dal)
        {
            AccDebtInfo acc = new AccDebtSys().GetOne(p.AccMainId);
            if (acc == null)
                return;

            // Collects every repayment date that is already due. AddPlanItemDoAuto then turns each
            // date into an item and may settle it at once.
            List<DateTime> list = new List<DateTime>();
            DateTime dt = DateTime.Now.Date;
            IEnumerable<DebtInOutInfo> debtInOutList;

            switch (acc.IoMode)
            {
                case emDebtIOMode.不定:
                    return;
                case emDebtIOMode.一次性:
                    // A one-off debt is due on FirstDate, and it is listed only while no item has
                    // been built yet for this plan.
                    if (p.BuildSum == 0 && acc.FirstDate <= dt)
                    {
                        list.Add(acc.FirstDate);
                    }
                    break;
                default:
                    debtInOutList = DebtSys.GetDebtInOut(acc.Id).Where(a1 => !a1.AlreadyInOut);
                    foreach (var row in debtInOutList)
                    {
                        // Every unsettled installment dated today or earlier is listed, so several
                        // missed installments all come due in one pass. DoDebtIOTally later
                        // matches each item back to its installment by this exact date.
                        if (row.IoDate <= dt)
                        {
                            list.Add(row.IoDate);
                        }
                    }
                    break;
            }
            AddPlanItemDoAuto(p, list, dal);
        }
        

        /// <summary>
        /// 建立一次信用卡还账计划项
        /// </summary>
        /// <param name="p"></param>
        /// <param name="dal"></param>
        private void BuildCreditCardPay(PlanInfo p, PlanDAL dal)
        {
            // The lookahead is 0 here, so the repayment item falls on the payment date itself once
            // that date has arrived.
            List<DateTime> ls = GetCreditPaymentDateList(p, 0);
            AddPlanItemDoAuto(p, ls, dal);
        }


        /// <summary>
        /// 建立一次信用卡还账时间计划
        /// </summary>
        /// <param name="p"></param>
        /// <param name="dal"></param>
        private void BuildCreditPaymentDate(PlanInfo p, PlanDAL dal)
        {
            // The search window reaches AwakeDay days past now, so a payment date inside the next
            // AwakeDay days is found early. The loop then moves each date back by the same amount.
            List<DateTime> ls = GetCreditPaymentDateList(p,p.AwakeDay);
            for (int i = 0; i < ls.Count; i++)
            {
                // Example: payment day 12 with AwakeDay 3 is found once today is day 9 or later,
                // and its item is dated day 9.
                ls[i] = ls[i].AddDays(-p.AwakeDay);
            }
            AddPlanItemDoAuto(p, ls, dal);
        }

        /// <summary>
        /// 获取信用卡还账日的列表，一个年月一个还账日
        /// </summary>
        /// <param name="p">信用卡还账计划</param>
        /// <param name="awakeDay">截止时间向后延的天数</param>
        /// <returns></returns>
        private List<DateTime> GetCreditPaymentDateList(PlanInfo p,int awakeDay)
        {
            AccCreditCardSys sys = new AccCreditCardSys();
            AccCreditCardInfo acc = sys.GetOne(p.AccMainId);
            // The search starts the day after the last build when that build is later than
            // BeginDate, so dates from earlier passes are not returned again. Otherwise it starts
            // at BeginDate.
            DateTime beginDate = p.LastBuildTime.Date > p.BeginDate.Date ? p.LastBuildTime.AddDays(1) : p.BeginDate;
            return sys.GetPaymentDateList(acc,
                beginDate,
                DateTime.Now.AddDays(awakeDay));
        }

        /// <summary>
        /// 建立账户余额计划
        /// </summary>
        /// <param name="p"></param>
        /// <param name="dal"></param>
        private void BuildAccBalanPlan(PlanInfo p, PlanDAL dal)
        {
            // The live balance of AccMainId is compared with Amount on every daily pass. A balance
            // that stays past the limit therefore adds another item each day.
            decimal sum = new AccSys().GetOne(p.AccMainId).Balance;
            switch (p.PlanType)
            {
                case emPlanType.AccMinBalaAwake:
                    if (sum <= p.Amount)
                    {
                        dal.AddPlanItem(System.DateTime.Now, p);
                    }
                    break;
                case emPlanType.AccMaxBalaAwake:
                    if (sum >= p.Amount)
                    {
                        dal.AddPlanItem(System.DateTime.Now, p);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 自动添加计划任务项
        /// </summary>
        /// <param name="p"></param>
        /// <param name="ls"></param>
        /// <param name="dal"></param>
        private void AddPlanItemDoAuto(PlanInfo p, List<DateTime> ls, PlanDAL dal)
        {
            // A null list means nothing to add. An empty list also adds nothing.
            if (ls == null)
            {
                return;
            }
            PlanItemInfo item;
            foreach (DateTime dt in ls)
            {
                // AddPlanItem can return null, and then the date is not executed. Only a returned
                // item is passed to PlanDo, and only when the plan has AutoDo set.
                item= dal.AddPlanItem(dt, p);
                if (item != null && p.AutoDo)
                {
                    PlanDo(p, item, dal);
                }
            }
        }



        /// <summary>
        /// 处理完一项计划任务项的的相应操作
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public bool PlanDoByItem(string itemId)
        {
            PlanDAL dal = new PlanDAL();
            PlanItemInfo pItem = dal.GetItmeOne(itemId);
            // An item already marked done returns true at once, so a second click cannot post the
            // same action twice.
            if (pItem.IsDo)
            {
                return true;
            }
            PlanInfo plan = dal.GetOne(pItem.PlanId);
            return PlanDo(plan, pItem, dal);
         }

        /// <summary>
        /// 采取相应动作
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <param name="dal"></param>
        /// <returns></returns>
        private bool PlanDo(PlanInfo p, PlanItemInfo i, PlanDAL dal)
        {
            // This guard repeats the done check for the AddPlanItemDoAuto path, which does not
            // look at IsDo itself.
            if (i.IsDo)
            {
                return true;
            }
            // isOk starts as true, so reminder-only and balance types leave it unchanged and their
            // items are simply marked done.
            bool isOk = true;

            switch (p.PlanType)
            {                   
                case  emPlanType.AccMinBalaAwake:
                    case  emPlanType.AccMaxBalaAwake:
                        break;
                case emPlanType.CreditCardPay:
                    isOk = DoCreditCardPay(p, i);
                    break;
                case   emPlanType.InPlan:
                    isOk = DoInOrOut(p, i, true);
                    break;
                case emPlanType.OutPlan:
                    isOk= DoInOrOut(p, i,false);
                    break;
                case emPlanType.TranPlan:
                        isOk= DoTran(p, i);
                        break;
                case  emPlanType.DepositFixedZcZqRe:
                        isOk= DoZcZqXc(p, i);
                        break;
                    case   emPlanType.DebtTally:
                    isOk = DoDebtIOTally(p, i);
                        break;
                    case  emPlanType.InsurePay:
                    isOk = DoInsurePay(p, i);
                     break;
                case emPlanType.GoodsSetDeprec:
                    isOk = DoGoodsDeprec(p, i);
                    break;
                case emPlanType.ShareIn:
                    isOk = DoShareIn(p, i);
                    break;
                case emPlanType.ShareOut:
                    isOk = DoShareOut(p, i);
                    break;
                case emPlanType.HouseRent:
                    isOk = DoHouseRent(p, i);
                    break;
                    case  emPlanType.FundRegularIn:
                        // FundRegularIn returns false before the marking step below, so its items
                        // stay undone.
                        return false;
                    case  emPlanType.StockAwake:
                    case  emPlanType.FundAwake:
                    case  emPlanType.CreditPaymentDate:
                    case  emPlanType.DebtAwake:
                    case  emPlanType.Awake:
                    case  emPlanType.AwakeBirth:
                        break;
                    default:
                    throw new Exception("not exists the time plan type!");
                     

            }
            // On success a log entry is written, then the item is marked done and the plan's last
            // do date is set to the item's DoDate, not to the current time.
            if (isOk)
            {
                LogSys.Add("Do:" + p.Name, "system");
                dal.SetItemDoAndPlanLastDoTime(p.Id, i.ItemId, i.DoDate);
                //计划、计划项状态的调整在数据
            }
            return isOk;
        }

        /// <summary>
        /// Marks an item done and sets the plan's last do date without running any action.
        /// </summary>
        public bool SetItemDoAndPlanLastDoTime(string planId, string itemId, DateTime doDate)
        {
            return new PlanDAL().SetItemDoAndPlanLastDoTime(planId, itemId, doDate);
        }

        /// <summary>
        /// 执行租房收款计划 要涉及到物品的修改，价格的变化。应该指到这里
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool DoHouseRent(PlanInfo p, PlanItemInfo i)
        {
            // The first goods record linked to AccMainId is the one whose income is recorded.
            GoodsInfo goods = new GoodsDAL().GetGoodsByAcc(p.AccMainId)[0];
            // The rent Amount goes in on the goods side. The owner of AccMainId, read from the
            // account cache, is recorded as the person.
            RecGoodsInfo recIn = new RecGoodsInfo
            {
                AccId = goods.AccId,
                ProId = goods.ProId,
                In = p.Amount,
                Remark = "Do:" + p.Name,
                RecType = p.RecType,
                OccuDate = i.DoDate,
                OccuPerId = AccSys.AccBriefCache[p.AccMainId].OwnerPerId
            };
            recIn.OccuPerName = Selvetix.Tally.Business.PerOrgSys.GetFinanceName(recIn.OccuPerId);
            // The paired record names the receiving account AccOutId and the category. Its amount
            // is not set here.
            RecInfo recOut = new RecInfo
            {
                AccId = p.AccOutId,
                CateId = p.CateId,
            };
            string errInfo;
            return new GoodsSys().Income(null, recIn, recOut, out errInfo);

        }

        /// <summary>
        /// 执行分享收的计划，已经都形成了大的事务，在Do方法的开头，支持嵌套则不需要再事务操作
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool DoShareIn(PlanInfo p, PlanItemInfo i)
        {                       
            // Out is set to the plan Amount, so the debt account AccOutId is repaid by that amount
            // against AccMainId.
            RecDebtInfo re = new RecDebtInfo
            {
                OccuDate = i.DoDate,
                Out = p.Amount,
                Interest = 0,
                Remark = "Do:" + p.Name,
                RecType = p.RecType
            };
            AccDebtInfo accD = new AccDebtSys().GetOne(p.AccOutId);
            string errInfo;
            // If the debt step fails, the method returns false before the income below is posted.
            if (!new DebtSys().DebtRepay(null, accD, AccSys.AccBriefCache[p.AccMainId], re, false, out errInfo))
            {
                return false;
            } 
            RecInfo rec = new RecInfo
            {
                AccId = p.AccMainId,
                CateId = p.CateId,
                OccuDate = i.DoDate,
                Remark = "Do:" + p.Name + "\r\n" + p.Remark,
                OccuPerId = p.OccuPerId,
            };
            rec.OccuPerName = Selvetix.Tally.Business.PerOrgSys.GetFinanceName(rec.OccuPerId);
            rec.RecType = p.RecType;
            rec.In = p.Amount;
            // Income of the same Amount is then recorded on AccMainId, with the plan's remark
            // added after the action name.
            return TallySys.In(rec, out errInfo);
        }


        /// <summary>
        /// Mirror of DoShareIn: collects on the claims account AccOutId through ClaimsIn, then
        /// posts an expense of Amount on AccMainId. The expense is skipped if the collection fails.
        /// </summary>
        private bool DoShareOut(PlanInfo p, PlanItemInfo i)
        {
            RecDebtInfo re = new RecDebtInfo
            {
                OccuDate = i.DoDate,
                Out = p.Amount,
                Interest = 0,
                Remark = "Do:" + p.Name,
                RecType = p.RecType
            };
            AccDebtInfo accD = new AccDebtSys().GetOne(p.AccOutId);
            string errInfo;
            if (!new DebtSys().ClaimsIn(null, accD, AccSys.AccBriefCache[p.AccMainId], re, false, out errInfo))
            {
                return false;
            }
          
            RecInfo rec = new RecInfo
            {
                AccId = p.AccMainId,
                CateId = p.CateId,
                OccuDate = i.DoDate,
                Remark = "Do:" + p.Name + "\r\n" + p.Remark,
                OccuPerId = p.OccuPerId,               
            };
            rec.OccuPerName = Selvetix.Tally.Business.PerOrgSys.GetFinanceName(rec.OccuPerId);
            rec.RecType = p.RecType;
            rec.Out = p.Amount;
            return TallySys.Out(rec, out errInfo);
        }

      

        /// <summary>
        /// 执行物品计提
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool DoGoodsDeprec(PlanInfo p, PlanItemInfo i)
        {
            GoodsInfo goods = new GoodsSys().GetGoodsOne(p.AccMainId, p.CateId);
            if (goods == null)
            {
                return false;
            }
            
            AccBrief acc = AccSys.AccBriefCache[goods.AccId];          
            RecGoodsInfo recGoods = new RecGoodsInfo();

            //计提值不得小于最小值
            if (goods.Valuation - p.Amount < p.Amount1)
            {
                // This changes the PlanInfo passed in, so the capped Amount is also what the rest
                // of this call sees.
                p.Amount = goods.Valuation - p.Amount1;
            }
            // House accounts take the HouseValuation path and a different category; all other
            // goods take GoodsValuation.
            bool isIn = AccSys.AccBriefCache[goods.AccId].AccType == emAccType.House;

            recGoods.AccId = goods.AccId;
            recGoods.ProId = goods.ProId;
            recGoods.Out = p.Amount; //总价，输入
            // OutDef is the same amount converted from the account's currency by
            // MoneySys.GetDefConvert.
            recGoods.OutDef = MoneySys.GetDefConvert(acc.MoneyName, p.Amount);

            recGoods.CateId = isIn ? "-209" : "-177";
            recGoods.RecType = p.RecType;

            recGoods.IsMain = true;
            recGoods.DoType = isIn ? emTallyType.HouseValuation : emTallyType.GoodsValuation; //升值或折旧

            recGoods.OccuDate = i.DoDate;
            recGoods.OccuPerId = p.OccuPerId;
            recGoods.OccuPerName = Selvetix.Tally.Business.PerOrgSys.GetFinanceName(recGoods.OccuPerId);
            recGoods.Remark ="Do:" + p.Name;


            string errInfo;
            // The new and old valuations are passed together, with the new one equal to the old
            // minus the possibly capped Amount.
            return (new GoodsDAL()).Valuation(recGoods, goods.Valuation - p.Amount, goods.Valuation, out errInfo);

        }

        /// <summary>
        /// 执行保险支付计划
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool DoInsurePay(PlanInfo p, PlanItemInfo i)
        {
            //找到保险，组合财务记录，进行保险支付
            AccInsureInfo acc = new AccInsureSys().GetOne(p.AccMainId);
            RecInsureInfo rec = new RecInsureInfo
            {
                OccuDate = i.DoDate,
            };
            // For types that sort below 人身保险, Amount1 is the personal share and Amount the
            // organisation's share, and the total paid is their sum. Example: 200 + 300 gives In
            // 500.
            if (acc.IseType < emInsureType.人身保险)
            {
                rec.PerIn = p.Amount1;
                rec.OrgIn = p.Amount;
                rec.In = rec.PerIn + rec.OrgIn;
            }
            else
            {
                rec.In = p.Amount;
            }
            rec.Remark = "Do:" + p.Name;
            string errInfo;
            // An empty AccOutId passes null as the paying account. Otherwise the account comes
            // from the cache.
            return new InsureSys().InsurePay(null, acc, rec, string.IsNullOrEmpty(p.AccOutId) ? null : AccSys.AccBriefCache[p.AccOutId], out errInfo);

        }

        /// <summary>
        /// 执行债务收款或还款任务（收到或还款后）主要是修改借据的余额和所在索引表的记录（等于你借据）
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool DoDebtIOTally(PlanInfo p, PlanItemInfo i)
        {
            AccDebtInfo acc = new AccDebtSys().GetOne(p.AccMainId);
            if (acc == null)
                return false;
            string errInfo;
            RecDebtInfo re = new RecDebtInfo();

            // 不定 debts cannot be settled automatically and return false, which leaves the item
            // undone.
            switch (acc.IoMode)
            {
                case emDebtIOMode.不定:
                    return false;
                case emDebtIOMode.一次性:
                    // For a Debt account the balance is stored negative, so its sign is flipped to
                    // give a positive repayment. A claims balance is used as it is.
                    re.Out = acc.AccType == emAccType.Debt ? -acc.Balance : acc.Balance;
                    // A promissory note is settled in full at its balance (a 借款单's, kept
                    // negative, with its sign flipped), with interest equal to that amount times
                    // Rates percent. Example: balance 1000 at Rates 5 gives 50.
                    re.Interest = re.Out * acc.Rates / 100;
                    break;
                default:
                    IList<DebtInOutInfo> l = DebtSys.GetDebtInOut(acc.Id);

                    // The installment must be unsettled and its IoDate must equal the item's
                    // DoDate exactly. An item with any other date finds no row and fails.
                    DebtInOutInfo row = l.FirstOrDefault(a1 => !a1.AlreadyInOut && a1.IoDate == i.DoDate);
                    if (row == null)
                    {
                        return false;
                    }
                    re.Out = row.Principal;
                    re.Interest = row.Interest;
                    break;
            }
            re.OccuDate = i.DoDate;
            re.Remark = "Do：" + p.Name;
            re.RecType = emRecType.General;
            // Claims accounts collect through ClaimsIn and every other type repays through
            // DebtRepay. Both use AccOutId as the cash account.
            if (acc.AccType == emAccType.Claims)
            {
                return new DebtSys().ClaimsIn(null, acc, AccSys.AccBriefCache[p.AccOutId], re, false, out errInfo);
            }
            else
            {
                return new DebtSys().DebtRepay(null, acc, AccSys.AccBriefCache[p.AccOutId], re, false, out errInfo);
            }
        }

        /// <summary>
        /// 信用卡还款（还账时间符合的时候处理,还账）
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public bool DoCreditCardPay(PlanInfo p, PlanItemInfo i)
        {
            AccBrief credit = AccSys.AccBriefCache[p.AccMainId];
            AccBrief accCurrent = AccSys.AccBriefCache[p.AccOutId];
            // The bill date is worked out from the item's payment date, and the card balance is
            // then read as of that bill date.
            DateTime billDate = AccCreditCardSys.GetBillDateByPaymentDate(new AccCreditCardSys().GetOne(credit.Id), i.DoDate);
            decimal creditDef=   RecDAL.GetAccBalanceDateLast(p.AccMainId,
                billDate,
                DateTime.MaxValue.ToFileTimeUtc());
            // A balance of zero or more means nothing is owed. This returns true, so PlanDo marks
            // the item done without posting a repayment.
            if (creditDef>=0)
            {
                //没欠账
                return true;
            }
                       
            TallySys tallySys = new TallySys();
            string errInfo;
            // The amount repaid is the negated balance. Example: balance -800 repays 800 from
            // AccOutId into the card.
            return tallySys.CreditCardRepay(null, credit,  accCurrent,
                 -creditDef, 0, i.DoDate, emRecType.General, "Do:" + p.Name, "Do:" + p.Name, out errInfo);
           
        }
        /// <summary>
        /// 根据转入或转出执行收、支任务
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <param name="isIn"></param>
        /// <returns></returns>

        public bool DoInOrOut(PlanInfo p, PlanItemInfo i, bool isIn)
        {
            RecInfo rec = new RecInfo
            {
                AccId = p.AccMainId,
                CateId = p.CateId,
                OccuDate = i.DoDate, 
            };
            // The same Amount becomes either income or expense on AccMainId, depending on isIn.
            if (isIn)
            {
                rec.In = p.Amount;
            }
            else
            {
                rec.Out = p.Amount;
            }
            rec.Remark = "Do: " + p.Name;
            rec.OccuPerId = p.OccuPerId;
            rec.OccuPerName = Selvetix.Tally.Business.PerOrgSys.GetFinanceName(p.OccuPerId);
            rec.RecType = p.RecType;

            string errInfo;
            if (isIn)
            {
                return TallySys.In(rec, out errInfo);
            }
            else
            {
                return TallySys.Out(rec, out errInfo);
            }

        }

        /// <summary>
        /// 账户转入转出任务（银行账户转账）
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public bool DoTran(PlanInfo p, PlanItemInfo i)
        {
            AccBrief accOut = AccSys.AccBriefCache[p.AccMainId];
            AccBrief accIn = AccSys.AccBriefCache[p.AccOutId];
            string errInfo;
            // Amount moves from AccMainId to AccOutId. The rate passed is from the source
            // account's currency to the target account's currency.
            return TallySys.Trans(null, accOut, accIn, p.Amount, MoneySys.GetRate(accOut.MoneyName, accIn.MoneyName), i.DoDate, p.RecType, "Do:" + p.Name, out errInfo);


        }

        /// <summary>
        /// 定期资金转现金任务
        /// </summary>
        /// <param name="p"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public bool DoZcZqXc(PlanInfo p, PlanItemInfo i)
        {
            AccDepositFixedInfo acc = new AccDepositFixedSys().GetOne(p.AccMainId);
            // The deposit account is read again from AccMainId at run time, so the conversion
            // works from its current stored terms.
            return new TallySys().ZcZqXc(acc, i.DoDate, "Do:" + p.Name);
        }

        #region 计划的CU
        /// <summary>
        /// 生成账户余额设置的计划信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="accId"></param>
        /// <param name="money"></param>
        /// <param name="t"></param>
        /// <param name="remark"></param>
        /// <param name="isAcc"></param>
        /// <returns></returns>
        public PlanInfo BuildAccBalanInfo(string name, string accId, decimal money, emPlanType t, string remark, bool isAcc)
        {
            // Only the account, name, threshold and type are set. No frequency or dates are
            // needed, because balance plans are no-time plans checked daily.
            return new PlanInfo
            {
                AccMainId = accId,
                Name = name,
                Amount = money,
                Remark = remark,
                PlanType = t,
                IsSys = isAcc
            };
        }

        /// <summary>
        /// 生成提醒的计划信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="accId"></param>
        /// <param name="freqCode"></param>
        /// <param name="timeRangeCode"></param>
        /// <param name="remark"></param>
        /// <param name="isAcc"></param>
        /// <returns></returns>
        public PlanInfo BuildAwake(string name, string accId, string freqCode, string timeRangeCode, string remark, bool isAcc)
        {
            PlanInfo row = new PlanInfo
            {
                AccMainId = accId,
                Name = name,
                FreqCode = freqCode
            };
            // Must come after FreqCode is set on the new object, because SetInfoByDateCode only
            // fills BeginDate, EndDate and PlanSum.
            SetInfoByDateCode(timeRangeCode, ref row);
            row.Remark = remark;
            row.IsSys = isAcc;
            row.PlanType = emPlanType.Awake;
            return row;
        }

        /// <summary>
        /// 生成转账计划
        /// </summary>
        /// <param name="name"></param>
        /// <param name="accMainId"></param>
        /// <param name="accOutId"></param>
        /// <param name="freqCode"></param>
        /// <param name="timeRangeCode"></param>
        /// <param name="outMoney"></param>
        /// <param name="recType"></param>
        /// <param name="remark"></param>
        /// <param name="autoDo"></param>
        /// <param name="isAcc"></param>
        /// <returns></returns>
        public PlanInfo BuildTran(string name, string accMainId, string accOutId, string freqCode, string timeRangeCode, decimal outMoney, emRecType recType, string remark, bool autoDo, bool isAcc)
        {
            PlanInfo row = new PlanInfo
            {
                AccMainId = accMainId,
                AccOutId = accOutId,
                Amount = outMoney,
                Name = name,
                FreqCode = freqCode
            };
            SetInfoByDateCode(timeRangeCode, ref row);
            row.Remark = remark;
            row.IsSys = isAcc;
            row.RecType = recType;
            row.AutoDo = autoDo;
            row.PlanType = emPlanType.TranPlan;
            return row;
        }

        /// <summary>
        /// 信用卡还款计划
        /// </summary>
        /// <param name="name"></param>
        /// <param name="accMainId"></param>
        /// <param name="accOutId"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public PlanInfo BuildCreditCardPayPlan(string name, string accMainId, string accOutId, string remark)
        {
            PlanInfo row = new PlanInfo();
            row.AccMainId = accMainId;
            row.AccOutId = accOutId;
            row.Name = name;
            row.Remark = remark;
            row.IsSys = true;
            row.FreqCode = "M1.1";  //每月1号，起始日应该为1号
            // The range starts today with mode N, which means no end date and no count limit.
            SetInfoByDateCode(DateTime.Now.ToString("yyyy-MM-dd") + "|N|", ref row);
            row.RecType = emRecType.General;
            row.AutoDo = true;
            row.PlanType = emPlanType.CreditCardPay;
            return row;
        }

        /// <summary>
        /// 信用卡还账日计划
        /// </summary>
        /// <param name="name"></param>
        /// <param name="accId"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public PlanInfo BuildCreditPaymentDate(string name, string accId, string remark)
        {
            PlanInfo row = new PlanInfo();
            row.AccMainId = accId;
            row.Name = name;
            row.Remark = remark;
            row.IsSys = true;
            // With AwakeDay 3, the private BuildCreditPaymentDate dates each reminder three days
            // before the payment date.
            row.AwakeDay = 3;
            row.FreqCode = "M1.1";
            SetInfoByDateCode(DateTime.Now.ToString("yyyy-MM-dd") + "|N|", ref row);
            row.PlanType = emPlanType.CreditPaymentDate;
            return row;
        }


        /// <summary>
        /// 生成定期资金转现金计划
        /// </summary>
        /// <param name="name"></param>
        /// <param name="acc"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public PlanInfo BuildDepositFixedZcZqRe(string name, AccDepositFixedInfo acc, string remark)
        {
            PlanInfo row = new PlanInfo();
            row.Name = name;
            row.AccMainId = acc.Id;
            // The frequency code is built from the deposit period in months. Example: Period 12
            // gives "M12f".
            row.FreqCode = "M" + acc.Period.ToString() + "f";
            // The first due date is the deposit's BeginDate plus Period months, with no end or
            // count.
            SetInfoByDateCode(acc.BeginDate.AddMonths(acc.Period).ToString("yyyy-MM-dd") + "|N|", ref row);
            row.Remark = remark;
            row.PlanType = emPlanType.DepositFixedZcZqRe;
            row.IsSys = true;
            row.AutoDo = true;
            return row;
        }

        /// <summary>
        /// 新增或修改生日唤醒计划（设置保险缴费定额时，将出现生日提醒，每年重新计算一次）
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool SetAwakeBirth(PlanInfo p)
        {
            // Sets IsSys and PlanType on the given object first. An existing birthday plan found
            // by AccMainId is then edited in place, keeping its Id, and otherwise a new one is
            // added.
            if (p == null)
                return false;
            p.IsSys = true;
            p.PlanType = emPlanType.AwakeBirth;

            PlanInfo p1 = new PlanDAL().GetAwakeBirth(p.AccMainId);
            if (p1 == null)
                return Add(ref p);

            p.Id = p1.Id;
            return Edit(p, false);
        }

        public void DelAwakeBirth(string perId)
        {
           new PlanDAL().DelAwakeBirth(perId);
        }

        public bool Add(ref PlanInfo p)
        {
            // p is passed by ref so PlanDAL.Add can write values such as the new Id back to the
            // caller's variable.
            return new PlanDAL().Add(ref p);
        }


        /// <summary>
        /// 获取时间区代码
        /// </summary>
        /// <param name="timeRangeCode">是区间|E|结束区间、计划课|C|次数</param>
        /// <param name="p"></param>
        public void SetInfoByDateCode(string timeRangeCode, ref PlanInfo p)
        {
            // The format is begin|mode|value, and DateTime.Parse or int.Parse throws on text it
            // cannot read. Example: "<begin>|C|5" sets PlanSum 5 and clears EndDate.
            string[] codes = timeRangeCode.Split('|');
            p.BeginDate = DateTime.Parse(codes[0]);
            //如果没有结束时间(IsEnded=false)则进行其它信息处理)
            if (codes.Length < 3)
                       return;
            switch (codes[1])
            {
                case "C":
                    p.PlanSum = int.Parse(codes[2]);
                    p.EndDate = null;
                    break;
                case "E":
                    p.EndDate = DateTime.Parse(codes[2]);
                    p.PlanSum = 0;
                    break;
                case "N":
                    p.EndDate = null;
                    p.PlanSum = 0;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 编辑计划
        /// </summary>
        /// <param name="p"></param>
        /// <param name="isReDo">是否要重新执行一遍，设置为true则，已建立的事项状态г设置为未处理（非编辑）</param>
        /// <returns></returns>
        public bool Edit(PlanInfo p, bool isReDo)
        {
            // A redo rewinds the plan: LastBuildTime goes back to a fixed far-past date,
            // LastDoDate is cleared and BuildSum is reset. The next BuildDuePlanItem pass then
            // rebuilds items from the start of the range.
            if (isReDo)
            {
                p.LastBuildTime = DateTime.Parse("1000-01-01");
                p.LastDoDate = null;
                p.BuildSum = 0;
                p.State = emPlanState.Ongoing;
            }
            string errInfo;
            return new PlanDAL().Edit(p,isReDo,out errInfo);
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="p"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool SetState(PlanInfo p, emPlanState state)
        {
            return new PlanDAL().SetState(p, state);
        }

        /// <summary>
        /// 计划种类录入
        /// </summary>
        /// <param name="t"></param>
        /// <param name="stateStr"></param>
        /// <returns></returns>
        public IList<PlanInfo> Get(emPlanType t, string stateStr)
        {
            return new PlanDAL().Get(t, stateStr);
        }

        /// <summary>
        /// 获取指定账户的计划(但不是系统生成的)
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="isSys">是系统生成的，主要指欠信用卡的还款计划</param>
        /// <returns></returns>
        public IList<PlanInfo> GetAccPlan(string accId, bool isSys)
        {
            return new PlanDAL().GetAccPlan(accId,isSys);
        }
        /// <summary>
        /// 获取账户系统计划
        /// </summary>
        /// <param name="accIdStr"></param>
        /// <returns></returns>
        public IList<PlanInfo> GetAccMainSysPlan(string accIdStr)
        {
            return new PlanDAL().GetAccMainSysPlan(accIdStr);
        }

        public PlanInfo GetOne(string id)
        {
            return new PlanDAL().GetOne(id);
        }
        public PlanInfo GetOne(string accId, string cateId)
        {
            return new PlanDAL().GetOne(accId, cateId);
        }

        /// <summary>
        /// 由单个计划任务项获取此任务项所属的计划任务项的集

        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public IList<PlanItemInfo> GetItem(string planId)
        {
            return new PlanDAL().GetItem(planId);
        }
        /// <summary>
        /// 获取所有未处理的计划任务项
        /// </summary>
        /// <returns></returns>
        public IList<PlanItemInfo> GetPlanItemNoDo()
        {
            return new PlanDAL().GetPlanItemNoDo();
        }

        /// <summary>
        /// 获取计划任务项的信息
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public PlanItemInfo GetItmeOne(string itemId)
        {
            return new PlanDAL().GetItmeOne(itemId);
        }

        #endregion



        /// <summary>
        /// 生成计划周期代码
        /// （线性起止代码，次数代码，无截止代码）
        /// </summary>
        /// <param name="p"></param>
        public static string GetTimeRangeCode(PlanInfo p)
        {
            // Inverse of SetInfoByDateCode. An EndDate wins over PlanSum, and PlanSum wins over
            // the no-limit form.
            string endDateStr = p.EndDate == null ? "" : ((DateTime)p.EndDate).ToString("yyyy-MM-dd");
            string dateRangeStr = p.BeginDate.ToString("yyyy-MM-dd");
            if (endDateStr != string.Empty)
            {
                dateRangeStr += "|E|" + endDateStr;
            }
            else if (p.PlanSum > 0)
            {
                // Example: no EndDate and PlanSum 4 gives "<begin>|C|4".
                dateRangeStr += "|C|" + p.PlanSum;
            }
            else
            {
                // With no end and no count, frequency "C1" is written as a one-time count of 1 and
                // everything else as N.
                dateRangeStr += (p.FreqCode == "C1" ? "|C|1" : "|N|");
            }
            return dateRangeStr;
        }

        public bool Del(string planId)
        {
            return new PlanDAL().Del(planId);
        }
        /// <summary>
        /// 删除计划任务事项
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public bool DelPlanItem(string itemId)
        {
            return new PlanDAL().DelPlanItem(itemId);
        }
    }
}

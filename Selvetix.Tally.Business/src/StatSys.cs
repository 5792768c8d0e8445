/*
 * Builds account, income/expense, investment-product, goods and current-account statistics for the
 * business layer. Most methods hand their arguments straight to StatDAL or another data class. The
 * rest loop over records, filter them by category id or account status, and sum them into arrays
 * or lists. Amounts are converted to the default currency through MoneySys.GetDefConvert, and
 * account details come from AccSys lists and its brief cache. When incAccOut is false, accounts,
 * insurance entries and products whose StatBit is StatOut are left out of the balance totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using Selvetix.Comm.SysComm;
using DateTimeExt = Selvetix.Comm.SysComm.DateTimeExt;
using System.Collections;

namespace Selvetix.Tally.Business
{
    // 明细账目统计
    public sealed class StatSys
    {
        #region 资金
        // 账户种类余额统计
        public IList<DeciDeciNullStr> AccCateStat(DateTime[] statDate, string accId)
        {
            return new StatDAL().AccCateStat(statDate, accId);
        }

        // 账户月统计对比
        public IList<DeciDeciStr> AccMonthCompStat(string accId, DateTime[] dataRange)
        {
            return new StatDAL().AccMonthCompStat(accId, dataRange);
        }

        // 账户收入统计
        public IList<RecInfo> AccInOutFlowDayStat(string accId, DateTime[] dateRange)
        {
            return new StatDAL().AccInOutFlowDayStat(accId, dateRange);
        }

        // 账户毛收入统计
        public IList<RecInfo> AccInOutDefFlowDayStat(string accId, DateTime[] dateRange)
        {
            return new StatDAL().AccInOutDefFlowDayStat(accId, dateRange);
        }

        /// <summary>
        /// 账户种类转换为MoneyDef余额统计
        /// incAccOut true表示计算账户外的 false不计算账户外的
        /// </summary>
        public static Dictionary<emAccType, decimal> AccTypeBalanceStatDefMn(string perId, bool incAccOut)
        {
            Dictionary<emAccType, decimal> rtn = new Dictionary<emAccType, decimal>();
            // Every emAccType value is seeded with 0 first, so the += below and callers such as
            // MoneyAndDepoBalanceStatDefMn can index any type without a missing-key exception.
            foreach (emAccType ac in Enum.GetValues(typeof(emAccType)))
            {
                rtn.Add(ac, 0);
            }

            string moneyDef = MoneySys.MoneyDef.Name;
            {
                // 需要取账户余额所以暂时没有用SP来统计
                IList<AccInfo> cdList = AccSys.GetList(perId, "using");
                foreach (AccInfo ai in cdList)
                {
                    // An account is skipped only when out-of-stat accounts are excluded and this
                    // account is StatOut. Balances already in the default currency are added as
                    // they are; all others are converted first.
                    if ((incAccOut == false && ai.StatBit == emAccStat.StatOut) == false)
                        rtn[ai.AccType] += ai.MoneyName == moneyDef ? ai.Balance :
                            MoneySys.GetDefConvert(ai.MoneyName, ai.Balance);
                }
                return rtn;
            }
        }
        
        /// <summary>
        /// 实体账户和银行账户转换为MoneyDef余额统计 decimal[2]
        /// incAccOut true表示计算账户外的 false不计算账户外的
        /// </summary>
        public static decimal[] MoneyAndDepoBalanceStatDefMn(string perId, bool incAccOut)
        {
            var sm = AccTypeBalanceStatDefMn(perId, incAccOut);
            decimal[] rtn = new decimal[2];
            // Slot 0 is the Money total. Slot 1 adds current deposits, fixed deposits, other funds
            // and credit cards, so a credit card with a negative balance lowers slot 1.
            rtn[0] = sm[emAccType.Money];
            rtn[1] += (sm[emAccType.DepositCurr] + sm[emAccType.DepositFixed] + sm[emAccType.OtherFunds] + sm[emAccType.CreditCard]);
            return rtn;
        }

        /// <summary>
        /// 统计所有账户指定日期段中收入和支出  in是正的  out是负的
        /// 主要是用于ExtAccFlowQueryCtl
        /// </summary>
        public IList<RecInfoExt> AccFlowBalanceStat(DateTime[] dataRange)
        {
            return new StatDAL().AccFlowBalanceStat(dataRange);
        }
        
        /// <summary>
        /// 统计个人外财务所有账户账户外不统计
        /// 0:当前金额 1:借出 2:投资总成本 3:借入总金额 4:借入利息 5:正白条 6:总理财
        /// </summary>
        public static decimal[] GetBalanceDebtStat(string perId, bool incAccOut)
        {
            decimal[] rns = new decimal[7];
            // in161 collects ForeignCurrency balances and out161 collects negative credit card
            // balances; both are folded into the result after the loop.
            decimal in161 = 0, out161 = 0;
            IList<AccInfo> cdList = AccSys.GetList(perId, "using");
            foreach (AccInfo ai in cdList)
            {
                if ((incAccOut == false && ai.StatBit == emAccStat.StatOut))
                    continue;

                // Converted once per account, and every case except ForeignCurrency adds this
                // converted value.
                decimal bal = MoneySys.GetDefConvert(ai.MoneyName, ai.Balance);
                switch (ai.AccType)
                {
                    case emAccType.Money:
                        rns[0] += bal;
                        break;
                    case emAccType.DepositCurr:
                    case emAccType.DepositFixed:
                    case emAccType.OtherFunds:
                        rns[1] += bal;
                        break;
                    case emAccType.GoodsAssets:
                        rns[2] += bal;
                        break;
                    case emAccType.CreditCard:
                        // Positive credit card balances count with deposits in slot 1; negative
                        // ones go to out161 and end up in slot 3.
                        if (bal > 0)
                            rns[1] += bal;
                        else
                            out161 += bal;
                        break;
                    case emAccType.Bonds:
                        rns[2] += bal;
                        break;
                    case emAccType.Fund:
                        rns[2] += bal;
                        break;
                    case emAccType.Stock:
                    case emAccType.Gold:
                        rns[2] += bal;
                        break;
                    case emAccType.BankFinancing:
                        rns[2] += bal;
                        break;
                    case emAccType.House:
                        rns[6] += bal;
                        break;
                    case emAccType.Debt:
                        rns[5] += bal;
                        break;
                    case emAccType.ForeignCurrency:
                        // Adds the account's Balance as stored, without GetDefConvert.
                        in161 += ai.Balance;
                        break;
                    case emAccType.Claims:
                        rns[4] += bal;
                        break;
                    case emAccType.OtherInvest:
                        rns[6] += bal;
                        break;
                }
            }

            // The order of these steps matters. Slot 3 is the negative credit card sum plus slot
            // 5. Slot 6 gains the product value and in161 before it is added into slot 2, and slot
            // 2 then also takes slots 4, 0 and 1. Example with no insurance or products: Money
            // 100, DepositCurr 200, Stock 50 and House 300 give slot 6 = 300 and slot 2 = 50 + 300
            // + 100 + 200 = 650.
            rns[3] = out161 + rns[5];
            rns[2] += GetInsureStat(perId, incAccOut);
            rns[6] += GetInvStat(perId, incAccOut) + in161;
            rns[2] += rns[6];
            rns[2] += rns[4] + rns[0] + rns[1];
            return rns;
        }

        // 得到个人财务保险中当前资金统计
        private static decimal GetInsureStat(string perId, bool incAccOut)
        {
            IList<AccInsureInfo> ais = AccInsureSys.GetList(perId, "using");
            decimal sum = 0;
            foreach (AccInsureInfo ai in ais)
            {
                // Entries marked IsDir are skipped, so only non-directory entries add their
                // MoneyValue.
                if (!ai.IsDir)
                {
                    if (incAccOut == false && ai.StatBit == emAccStat.StatOut)
                        continue;
                    
                    sum += MoneySys.GetDefConvert(ai.MoneyName, ai.MoneyValue);
                }
            }
            return sum;
        }

        // 得到个人财务理财中当前资金统计
        private static decimal GetInvStat(string perId, bool incAccOut)
        {
            decimal rns = 0;
            IList<InvProInfo> ipList = InvSys.GetProForAcc(perId, "using");
            AccBrief ab;
            foreach (InvProInfo ip in ipList)
            {
                // Status and currency come from the owning account's cached brief, not from the
                // product itself.
                ab = AccSys.AccBriefCache[ip.AccId];
                if (incAccOut == false && ab.StatBit == emAccStat.StatOut)
                    continue;

                // Each product's value is quantity times current price, converted from the
                // account's currency.
                rns += MoneySys.GetDefConvert(ab.MoneyName, ip.Quantity * ip.Price);
            }
            return rns;
        }
        #endregion

        #region 收支
        /// <summary>
        /// 产品收入统计(default为产品币种转换为MoneyDef) 多个银行或现金
        /// 例如:[
        ///     [null, '兴业', '交通', ......],
        ///     ['工资', 100, 200, ......],
        ///     ['外资', 300, 330, ......],
        ///     ......
        /// ]
        /// </summary>
        public IList<DeciDeciNullStr> ThingInOutStatDefMn(DateTime[] statDate, string perId, emRecType recType, bool isIncDebt, bool incAccOut)
        {
            return new StatDAL().ThingInOutStatDefMn(statDate, perId, recType, isIncDebt, incAccOut);
        }

        /// <summary>
        /// 分类收入统计(default为产品币种转换为MoneyDef)
        /// 统计每个月每个分类的数额 不包含借入债务和投资按资金收支 用于流水查询和exe报表
        /// </summary>
        public IList<RecInfo> CateInOutMonthCompDefMn(DateTime[] statDate, string perId, emRecType recType, bool isIncDebt, bool incAccOut)
        {
            return new StatDAL().CateInOutMonthCompDefMn(statDate, perId, recType, isIncDebt, incAccOut);
        }

        /// <summary>
        /// 分类收入统计(default为产品币种转换为MoneyDef)
        /// 统计每个月每个分类的数额 不包含借入债务和投资按资金收支 用于单个分类统计
        /// </summary>
        public static IList<DeciDeciStr> CateInOutStatDefMn(DateTime[] statDate, string perId, emRecType recType, bool isIncDebt, bool incAccOut)
        {
            return StatDAL.CateInOutStatDefMn(statDate, perId, recType, isIncDebt, incAccOut);
        }
        
        /// <summary>
        /// 分类的所有子分类统计(default为产品币种转换为MoneyDef) 可以统计除投资和债务外的所有统计 传parentCateId == "" 就是所有分类一起统计 
        /// 主要用于UChartCate和UCalChartDiagram
        /// </summary>
        public static IList<IdNameDecimal> CateChildsInOutStatDefMn(string parentCateId, DateTime[]statDate,string perId, emRecType recType, bool isIn, bool incAccOut)
        {
            return StatDAL.CateChildsInOutStatDefMn(parentCateId, statDate, perId, recType, isIn, incAccOut);
        }
        
        /// <summary>
        /// 某个分类收支求和
        /// isIn参数重要，表示是计算收入或者支出的分类求和，实体分类分null和MoneyDef两种同一个值
        /// 产品的分类实体要转换成MoneyDef，统一返回为 收|支 求和
        /// </summary>
        public static decimal CateOneInOutStatDefMn(string cateID, DateTime[] dateRange, bool isIn)
        {
            // The data layer filters on the category's CPath, not on its id.
            string rootCate = CateSys.GetCateCache(CateSys.Cate, cateID).CPath;
            return StatDAL.CatesInOutStatDefMn(rootCate, dateRange, isIn);
        }
        // 单个分类的统计 按日统计 for chart
        public static IList<DateDecimal> CateInOutDayStatDefMn(string cateID, DateTime[] dateRange)
        {
            CateCache cc = CateSys.GetCateCache(CateSys.Cate, cateID);
            // System categories throw. Any other type that is not In is counted as outgoing.
            if (cc.CateType == emCateType.System)
                throw new Exception("System cate not do this stat!");
            return StatDAL.CateInOutDayStatDefMn(cc.CPath, dateRange, cc.CateType == emCateType.In);
        }

        // 带出分类统计
        public static IList<IdNameDecimal> CateInOrOutStatDefMn(string perId, DateTime[] dateRange, bool isIn, emRecType recType, bool incDebt, bool incAccOut)
        {
            // Rolls the per-category sums from StatDAL up onto every cached category node. A row
            // adds to a node when its ID, wrapped in single quotes, occurs in that node's CPath,
            // so one row can add to several nodes. For example, a row with ID 12 and Sum 40 adds
            // 40 to every node whose CPath contains '12'. Nodes whose total stays 0 are left out.
            IList<IdNameDecimal> rnsTemp = StatDAL.CateInOrOutStatDefMn(perId, dateRange, isIn, recType, incDebt, incAccOut);
            List<IdNameDecimal> rns = new List<IdNameDecimal>();
            IdNameDecimal tmpV;
            foreach (CateCache cc in CateSys.Cate.Nodes.Values)
            {
                tmpV = new IdNameDecimal(cc.Id, cc.Name, 0);
                foreach (IdNameDecimal id in rnsTemp)
                {
                    if (cc.CPath.Contains("'" + id.ID + "'"))
                    {
                        tmpV.Sum += id.Sum;
                        rns.Remove(id);
                    }
                }
                if(tmpV.Sum != 0)
                    rns.Add(tmpV);
            }
            // Sorted ascending by Sum, so the smallest totals come first.
            rns.Sort(CompareIdNameDecimal);
            return rns;
        }
        private static int CompareIdNameDecimal(IdNameDecimal x, IdNameDecimal y)
        {
            return x.Sum.CompareTo(y.Sum);
        }

        #region 流水相关
        /// <summary>
        /// 某个个人各账户收支求和信息
        /// </summary>
        /// <returns>
        /// [{AccId:"AI-090000000", MoneyName:"人民币", In:2, Out:1, InDef:1.72, OutDef:0.86}, {}.....]
        /// </returns>
        public static IList<RecInfo> PerInOutDayStatDefMn(string perId, DateTime[] dateRange, emRecType recType, bool incDebt, bool incAccOut)
        {
            return StatDAL.PerInOutDayStatDefMn(perId, dateRange, recType, incDebt, incAccOut);
        }


        /// <summary>
        /// 按照账户分组，进行求和得到In和Out以及默认币种两种流水
        /// </summary>
        public IList<RecInfo> PerGroupInOutDefMn(DateTime[] dateRange, emRecType recType, bool incDebt, bool incAccOut)
        {
            return new StatDAL().PerGroupInOutDefMn(dateRange, recType, incDebt, incAccOut);
        }

        /// <summary>
        /// 某个个人统计求和二个值 AccInOut:{'In', Out', 'InDef','OutDef'}
        /// </summary>
        /// <returns>
        /// 值 0:In 1:Out 2:InDef 3:OutDef
        /// </returns>
        public static decimal[] PerInOutStatDefMn(string perId, DateTime[] dateRange, emRecType recType, bool incDebt, bool incAccOut)
        {
            return StatDAL.PerInOutStatDefMn(perId, dateRange, recType, incDebt, incAccOut);
        }

        #endregion
        #endregion

        #region 理财相关
        // 产品的每日数量和均价  剔除分红金额为0
        public IList<InvDateStatInfo> InvInOutDayStat(string accId, string proId, DateTime[] dataRange)
        {
            return new StatDAL().InvInOutDayStat(accId, proId, dataRange);
        }

        /// <summary>
        /// 某账户按产品计算当前总成本、市值和浮动盈亏
        /// </summary>
        /// <returns>[ 成本，市值，盈亏]</returns>
        public IList<IdNameDecimal>[] GetInvAccCostMaketStat(string accId)
        {
            // Three parallel lists in one array. Index 0 holds quantity × current price, index 1
            // holds quantity × InPiceAge, and index 2 holds FloatProfitLoss, with one entry per
            // product in the same order.
            List<IdNameDecimal> rns = new List<IdNameDecimal>();
            List<IdNameDecimal> rns2 = new List<IdNameDecimal>();
            List<IdNameDecimal> rns3 = new List<IdNameDecimal>();
            List<IdNameDecimal>[] rns4 = new List<IdNameDecimal>[]{rns, rns2, rns3};

            // Products with zero quantity are dropped, so all three lists keep the same length and
            // order.
            IEnumerable<InvProInfo> ips = from a in new InvSys().GetAccProList(accId, "")
                                              where a.Quantity != 0
                                              select a;

            foreach (InvProInfo ipi in ips)
            {
                rns.Add(new IdNameDecimal(ipi.ProId, ipi.Name, ipi.Quantity * ipi.Price));
                rns2.Add(new IdNameDecimal(ipi.ProId, ipi.Name, ipi.Quantity * ipi.InPiceAge));
                rns3.Add(new IdNameDecimal(ipi.ProId, ipi.Name, ipi.FloatProfitLoss));
            }

            return rns4;
        }
        #endregion

        #region 统计产品信息
        /// <summary>
        /// 获取账户中产品统计信息，包括持有数量，价格，盈亏
        /// <param name="accId">标识账户 当 String.Empty 为所有账户</param>
        /// <param name="proId">不为空加入参数</param>
        /// </summary>
        public static InvProInfo GetInvProStat(string accId, string proId)
        {
            // AccId and ProId are set before the lookup, so an empty result still returns an
            // object that names the request, with every figure left at its default.
            InvProInfo ipi = new InvProInfo();
            ipi.AccId = accId;
            ipi.ProId = proId;
            // 得到最后的市价信息
            IList<RecInvInfo> recList = new InvDAL().GetLastHeldRec(accId, proId);
            if (recList.Count < 1)
                return ipi;

            // An empty accId stands for all accounts; the first record's account then decides the
            // account type.
            AccBrief ab = AccSys.AccBriefCache[accId == string.Empty ? recList[0].AccId : accId];
            // For Bonds and BankFinancing accounts, each record's Ratio is used as its amount
            // instead of quantity × price.
            bool isFloor = ab.AccType == emAccType.Bonds || ab.AccType == emAccType.BankFinancing;
            // The price comes from GetTransProPrice when it has a value, otherwise from the cached
            // finance info, otherwise it is 1.
            decimal? temp = new InvSys().GetTransProPrice(proId);
            if (!temp.HasValue)
            {
                FinanceInfo fi = FinanceInfoSys.GetCacheOne(proId);
                ipi.Price = fi == null ? 1 : fi.Price;
            }
            else
                ipi.Price = temp.Value;

            // 计算过程值
            int firstInt = 0;                               // 是否第一次
            decimal inProfit = 0, inCost = 0, inSum = 0;    // in
            decimal outProfit = 0, outCost = 0, outSum = 0;  // out
            decimal otherIn = 0;                            // 其他收入
            decimal temp_decimal;
            foreach (RecInvInfo rii in recList)
            {
                // Held quantity is taken only from the first record returned, so the order
                // GetLastHeldRec returns records in decides it.
                if (firstInt == 0)
                {
                    firstInt = 1;
                    ipi.Quantity = rii.ProQuantiey;
                }

                // Category -110 rows only add their In amount to otherIn and skip every other
                // total; In.Value throws if In is null.
                if (rii.CateId == "-110")
                {
                    otherIn += rii.In.Value;
                    continue;
                }

                if (rii.CateId == "-125")     // 分红不影响持有数量
                {
                    // For a non-floor in-record of this category, this subtraction and the
                    // addition below cancel out, so only its quantity and fees count.
                    inProfit -= rii.Quantity * rii.Price;
                }
                temp_decimal = isFloor ? rii.Ratio : rii.Quantity * rii.Price;
                if (rii.Out == null)
                {   // in
                    inProfit += temp_decimal;
                    inCost += rii.Tax + rii.Commission + rii.Fees;
                    inSum += rii.Quantity;
                }
                else
                {   // out
                    outProfit += temp_decimal;
                    outCost += rii.Tax + rii.Commission + rii.Fees;
                    outSum += rii.Quantity;
                }
            }

            // Worked example: one buy of 100 units at 10 with 5 commission, a current price of 12
            // and a first-record quantity of 100 gives InCost 1005, InPiceAge 10.05,
            // ProfitLossTotal -1005, SurplusCost 1005, CostPrice 10.05, FloatProfitLoss 195 and
            // FloatProfitLossRate (1200 - 1005) / 1005 ≈ 0.194.
            ipi.InCost = inProfit + inCost;
            // A bought quantity of zero gives an average of 0 instead of a division by zero.
            ipi.InPiceAge = inSum == 0 ? 0 : ipi.InCost / inSum;

            ipi.ProfitLossTotal = outProfit - ipi.InCost - outCost;

            // Per-unit and floating figures are computed only while something is held, which also
            // keeps CostPrice from dividing by zero.
            if (ipi.Quantity != 0)
            {
                ipi.SurplusCost = inProfit + inCost - outProfit + outCost - otherIn;
                ipi.CostPrice = ipi.SurplusCost / ipi.Quantity;
                ipi.FloatProfitLoss = (ipi.Price - ipi.CostPrice) * ipi.Quantity;
                ipi.FloatProfitLossRate = ipi.InCost == 0 ? 0 : (ipi.Price * ipi.Quantity + otherIn + outProfit - outCost - ipi.InCost) / ipi.InCost;
                ipi.BuyProfitLoss = ipi.Price * ipi.Quantity - ipi.CostPrice * ipi.Quantity;
            }

            return ipi;
        }

        #region 商品相关
        // 计算InvProStatInfo的属性InMoney,OutMoney,Fees,BonusMoney,InSum,OutSum
        public static InvProStatInfo GetInvGoodStatDate(DateTime[] statDate, string accId, string proId)
        {
            InvProStatInfo ipsi = new InvProStatInfo();
            ipsi.AccId = accId;
            ipsi.ProId = proId;

            // 得到所有的RecGoodsInfo
            IList<RecGoodsInfoExt> recList = new GoodsDAL().GetRecGoodsByAccPro(statDate, accId, proId);
            if (recList.Count < 1)
                return ipsi;

            // 计算过程值
            foreach (RecGoodsInfoExt rii in recList)
            {
                // Rows are sorted into totals by category id. Two pairs go to BonusMoney and Fees,
                // -201 adds to InMoney, and four ids are ignored. The amount read through .Value
                // must be present, or Nullable.Value throws.
                switch (rii.CateId)
                {
                    case "-203":
                    case "-178":
                        ipsi.BonusMoney += rii.In.Value;
                        break;
                    case "-205":
                    case "-179":
                        ipsi.Fees += rii.Out.Value;
                        break;
                    case "-201":
                        ipsi.InMoney += rii.In.Value;
                        break;
                    case "-208":
                    case "-209":
                    case "-176":
                    case "-177":
                        break;

                    default:
                        // Every other category adds Quantity and Cost to the in side when Out is
                        // null, and to the out side otherwise.
                        if (rii.Out == null)
                        {   // in
                            ipsi.InSum += rii.Quantity;
                            ipsi.InMoney += rii.Cost;
                        }
                        else
                        {   // out
                            ipsi.OutSum += rii.Quantity;
                            ipsi.OutMoney += rii.Cost;
                        }
                        break;
                }
            }
            return ipsi;
        }
        #endregion

        #region 理财相关
        // 计算InvProStatInfo的属性InMoney,OutMoney,Fees,BonusMoney,InSum,OutSum
        public static InvProStatInfo GetInvProStatDate(DateTime[] statDate, string accId, string proId)
        {
            InvProStatInfo ipsi = new InvProStatInfo();
            ipsi.AccId = accId;
            ipsi.ProId = proId;

            // Unlike GetInvProStat, accId is used directly as the cache key, so it must name a
            // single account.
            AccBrief ab = AccSys.AccBriefCache[accId];
            bool isFloor = ab.AccType == emAccType.Bonds || ab.AccType == emAccType.BankFinancing;
            // 得到所有的RecInvInfo
            IList<RecInvInfo> recList = new InvDAL().GetRecInvByAccPro(statDate, accId, proId);
            if (recList.Count < 1)
                return ipsi;

            // 计算过程值
            decimal otherIn, temp_decimal;
            foreach (RecInvInfo rii in recList)
            {
                // Category -110 rows only add their In amount to BonusMoney and skip the quantity
                // and money sums.
                if (rii.CateId == "-110")
                {
                    ipsi.BonusMoney += rii.In.Value;
                    continue;
                }

                if (rii.CateId == "-125")     // 分红不影响持有数量
                {
                    // This category adds quantity × price to BonusMoney and then still falls
                    // through into the fee and in/out sums below.
                    ipsi.BonusMoney += rii.Quantity * rii.Price;
                }
                // Fees, tax and commission are added to InMoney on buys and subtracted from
                // OutMoney on sells, so both sides are net of costs. For example, a sell of 10
                // units at 8 with 2 in fees adds 78 to OutMoney and 2 to Fees.
                otherIn = rii.Fees + rii.Tax + rii.Commission;
                temp_decimal = isFloor ? rii.Ratio : rii.Quantity * rii.Price;
                ipsi.Fees += otherIn;
                if (rii.Out == null)
                {   // in
                    ipsi.InSum += rii.Quantity;
                    ipsi.InMoney += temp_decimal + otherIn;
                }
                else
                {   // out
                    ipsi.OutSum += rii.Quantity;
                    ipsi.OutMoney += temp_decimal - otherIn;
                }
            }
            return ipsi;
        }
        #endregion

        // 商品费用按日统计
        public IList<RecInfo> GoodsInFeesDayStatDefMn(string accId, string proId, DateTime[] dateRange)
        {
            return new StatDAL().GoodsInFeesDayStatDefMn(accId, proId, dateRange);
        }
        #endregion
        #region 往来相关
        public IList<RecInfo> ForCurrMoneyInOutFlowDayStat(string accId, string moneyName, DateTime[] dateRange)
        {
            return new StatDAL().ForCurrMoneyInOutFlowDayStat(accId, moneyName, dateRange);
        }

        public decimal GetForCurrAccCost(string accId)
        {
            // Reads every record of the account over the full range up to now, in all categories
            // and record types.
            IList<RecForCurrInfoExt> ss = new ForCurrDAL().GetFlowRecByAcc(DateTimeExt.GetStart_End(emDateRange.All, DateTime.Now), "all", accId, emRecType.All);
            decimal rns = 0;
            foreach (RecForCurrInfoExt ris in ss)
            {
                // Rows in -181 add InDef and rows in -182 subtract OutDef; -183, -184 and every
                // other category leave the total unchanged. Example: InDef 500 followed by OutDef
                // 200 gives 300.
                if (ris.CateId == "-184" || ris.CateId == "-183")
                    continue;
                if (ris.CateId == "-181")
                    rns += ris.InDef.Value;
                if (ris.CateId == "-182")
                    rns -= ris.OutDef.Value;
            }
            return rns;
        }

        // 得到往来账户某个时间段中的出借和收回
        public decimal[] GetForCurrAccInOut(DateTime[] dateRange, string accId)
        {
            IList<RecForCurrInfoExt> infos = new ForCurrDAL().GetFlowRecByAcc(dateRange, "all", accId, emRecType.All);
            // Slot 0 sums InDef of -181 rows and slot 1 sums OutDef of -182 rows within the range;
            // other categories are ignored, and a missing InDef or OutDef on a matching row makes
            // .Value throw.
            decimal[] rns = new decimal[2];
            foreach (RecForCurrInfoExt ris in infos)
            {
                if (ris.CateId == "-184" || ris.CateId == "-183")
                    continue;
                if (ris.CateId == "-181")
                    rns[0] += ris.InDef.Value;
                if (ris.CateId == "-182")
                    rns[1] += ris.OutDef.Value;
            }
            return rns;
        }
        #endregion
    }
}

/*
 * Business layer for investment and sales accounts, and for household consumable accounts. It
 * fills in account and record fields, calls AccInvDAL or GoodsDAL, and rebuilds the shared
 * AccSys.AccBriefCache after each successful add or edit. Every write reports success as 1 and
 * returns the data layer's code unchanged otherwise. HouseAccAdd can run in two steps: it saves
 * the account and its goods item, then optionally records a purchase paid from another account.
 * That second step reads the rebuilt cache.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 应收往来逻辑处理
    /// </summary>
    public sealed class AccInvSys : AccSys
    {
        /// <summary>
        /// 增加进销项科目
        /// </summary>
        public int Add(ref AccInvInfo acc,AccBrief tranAcc, string inRemark, List<PlanInfo> planLs,out string msg)
        {
            //初始化科目状态为未确保 add之前
            acc.State = emAccState.Normol;
            // rec1 is created only for types other than OtherInvest and ForeignCurrency, so for
            // those two types both records start as null. SetRecInOutOfAdd receives both by
            // reference and can therefore assign either one before they reach the data layer.
            RecInfo rec1 =null;
            RecInfo rec2 = null;
            if (acc.AccType != emAccType.OtherInvest
                && acc.AccType != emAccType.ForeignCurrency)
            {
                rec1 = new RecInfo();
                rec1.Remark = inRemark;
            }
            SetRecInOutOfAdd(acc, tranAcc, ref rec1, ref rec2);

            // The brief cache is rebuilt only when the add returns 1; any other code leaves it as
            // it was.
            int re = new AccInvDAL().Add(ref acc, rec1, rec2, planLs, out msg);
            if (re == 1)
                BuildAccBriefCache();
            return re;
        }
        public AccInvInfo GetOne(string accId)
        {
            return new AccInvDAL().GetOne(accId);
        }
        /// <summary>
        /// 根据所有者和是否启用获取进/销项(不包含证券商)
        /// </summary>
        public IList<AccInvInfo> GetList(string ownerId, string stateStr, emAccType t)
        {
            return new AccInvDAL().GetList(ownerId, stateStr,t);
        }
        public IList<AccInvInfo> GetListAll(string ownerId, string stateStr)
        {
            return new AccInvDAL().GetListAll(ownerId, stateStr);
        }
        /// <summary>
        /// 更新科目
        /// </summary>
        public int Edit(AccInvInfo a,string oldName)
        {
            // An empty-string MoneyAccId points the account at itself, except for OtherInvest,
            // ForeignCurrency and House. A null MoneyAccId is not equal to string.Empty and is
            // passed on unchanged.
            if (a.AccType != emAccType.OtherInvest
                && a.AccType != emAccType.ForeignCurrency
                && a.AccType!= emAccType.House
                && a.MoneyAccId == string.Empty)
            {
                a.MoneyAccId = a.Id;
            }
            int re= new AccInvDAL().Edit(a, oldName);
            if (re == 1)
                BuildAccBriefCache();
            return re;
        }
        /// <summary>
        /// 获取股票账户的费用设置
        /// </summary>
        public IList<StockTaxFeesInfo> GetStockAccTaxFees(string accId)
        {
            return new AccInvDAL().GetStockAccTaxFees(accId);
        }
        /// <summary>
        /// 设置费用设置
        /// </summary>
        public bool EditStockAccTaxFees(StockTaxFeesInfo i)
        {
            return new AccInvDAL().EditStockAccTaxFees(i);
        }

        #region 易耗品类
        /// <summary>
        /// 添加易耗品类易耗品类
        /// </summary>
        public int HouseAccAdd(ref AccInvInfo acc, GoodsInfo g, RecInfo moneyOutRec, out string msg)
        {
            #region 科目处理
            //初始化科目状态为未确保
            acc.State = emAccState.Normol;
            acc.AccType = emAccType.House;
            acc.InvType = emAccInvType.House;
            #endregion

            #region 往来物品
            // The goods item mirrors the account with a quantity of 1. The account number is
            // copied into g.State before acc.AccNO is cleared, so this order must be kept.
            g.Name = acc.Name;
            g.Sum = 1;
            g.Unit = "";
            g.Remark = acc.Remark;
            g.State = acc.AccNO;
            acc.AccNO = "";
            #endregion

            // g is passed by reference, and the purchase record below reads g.AccId and g.ProId
            // only after this call.
            int re = new AccInvDAL().HouseAccAdd(ref acc, ref g, out msg);
            if (re != 1)
                return re;
            if (re == 1)
            {
                BuildAccBriefCache();
            }

            // With no payment record, the method returns as soon as the account and its goods item
            // are saved.
            if (moneyOutRec == null)
                return re;
            //生成购买
            RecGoodsInfo buyRgs = new RecGoodsInfo();
            buyRgs.AccId = g.AccId;
            buyRgs.ProId = g.ProId;
            buyRgs.Quantity = 0;
            buyRgs.Cost = 0;
            buyRgs.CateId = "-201";
            buyRgs.In = moneyOutRec.Out;
            // This looks up AccBriefCache by the new account id, so it depends on the rebuild just
            // above. It also requires moneyOutRec.Out to be non-null, because .Value is read.
            buyRgs.InDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[buyRgs.AccId].MoneyName, buyRgs.In.Value);
            buyRgs.IsMain = true;
            buyRgs.Remark = moneyOutRec.Remark;
            // Each chained assignment writes the same value to both the purchase record and the
            // payment record.
            buyRgs.DoType = moneyOutRec.DoType = emTallyType.HousePay;
            buyRgs.RecType = moneyOutRec.RecType = emRecType.Invest;
            buyRgs.OccuDate = moneyOutRec.OccuDate = acc.BeginDate;
            buyRgs.OccuPerId = moneyOutRec.OccuPerId = acc.OwnerId;
            buyRgs.OccuPerName = moneyOutRec.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerId);
            //付款
            moneyOutRec.IsMain = false;
            // The purchase is the main record ("-201") and the payment is the secondary one
            // ("-202"). The payment amount is converted using the currency of its own account.
            moneyOutRec.CateId = "-202";
            moneyOutRec.OutDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[moneyOutRec.AccId].MoneyName, moneyOutRec.Out.Value);
            // A failed payment returns -3 after the account has already been saved. msg then holds
            // the GoodsDAL message.
            bool paySuc = new GoodsDAL().HousePay(buyRgs, moneyOutRec, out msg);
            if (!paySuc)
            {
                return -3;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// 编辑易耗品类
        /// </summary>
        public int HouseAccEdit(AccInvInfo a,string oldName)
        {
            int re= new AccInvDAL().HouseAccEdit(a,oldName);
            if (re == 1)
                BuildAccBriefCache();
            return re;
        }
        #endregion
    }
}

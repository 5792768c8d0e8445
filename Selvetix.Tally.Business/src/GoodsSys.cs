/*
 * Builds the goods-ledger records for buying, consuming, revaluing, re-costing, earning income
 * from and paying fees on goods, then passes them to GoodsDAL to be stored. Each write method
 * fills a goods record and, when given one, a paired money record that it fills from the goods
 * record; the goods record is marked IsMain and the money record is not. When a list of old
 * records is supplied the call is an edit: the old rows are first deleted through RecSys, then the
 * new records take over their Id, create times and flag bits, goods record from entry 0 and money
 * record from entry 1. Amounts are converted to the default currency with MoneySys.GetDefConvert,
 * using the currency of the goods account looked up in AccSys.AccBriefCache. The read and
 * goods-maintenance methods are direct calls into GoodsDAL, except that deleting goods also
 * recomputes the account's balances.
 */
using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 商品业务类
    /// </summary>
    public sealed class GoodsSys
    {
        /// <summary>
        /// 增加商品(对商品的增加的处理应通过该方法进行。)
        /// </summary>
        /// <param name="oldRecLs">商品仓库旧记录(主要用于编辑时先根据现有数据删除现有记录)</param>
        /// <param name="g">商品</param>
        /// <param name="goodsRec">商品记录</param>
        /// <param name="moneyOutRec">钱财支出记录</param>
        /// <param name="msg">日志信息</param>
        /// <returns>是否成功</returns>
        public bool Add(IList<RecInfo> oldRecLs, GoodsInfo g, RecGoodsInfo goodsRec, RecInfo moneyOutRec, out string msg)
        {
            // Deletion runs before any field is filled, so a failed delete returns false with
            // RecSys's message and leaves the new records untouched.
            if (oldRecLs != null)
            {
                //如果旧记录不为空，则表示是采购编辑，那么需要先删除已有的记录
                if (!new RecSys().Del(oldRecLs, out msg))
                {
                    //如果原数据库中无记录则不会处理
                    return false;
                }

                // Indexing entry 0 needs a non-empty list; reusing its Id and creation times lets
                // the rewritten goods record stand in for the deleted one rather than appear as a
                // new entry.
                goodsRec.Id = oldRecLs[0].Id;
                goodsRec.CreateTime = oldRecLs[0].CreateTime;
                goodsRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                goodsRec.FlagBit = oldRecLs[0].FlagBit;

                // Entry 1 is taken as the old money record only when both a money record and a
                // second old entry exist; otherwise the money record keeps whatever Id the caller
                // gave it.
                if (moneyOutRec != null && oldRecLs.Count > 1)
                {
                    moneyOutRec.Id = oldRecLs[1].Id;
                    moneyOutRec.CreateTime = oldRecLs[1].CreateTime;
                    moneyOutRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    moneyOutRec.FlagBit = oldRecLs[1].FlagBit;
                }
            }

            // The goods record carries the goods' account, product, quantity (from Sum) and cost,
            // and books the valuation as its incoming amount.
            goodsRec.AccId = g.AccId;
            goodsRec.ProId = g.ProId;
            goodsRec.Quantity = g.Sum;
            goodsRec.Cost = g.Cost;
            // Fixed category id used for every goods add; Cut, Valuation, Cost, Income and Fees
            // each write their own.
            goodsRec.CateId = "-171";
            goodsRec.In = g.Valuation;
            // The default-currency figure is converted from the goods account's currency, so AccId
            // must already be set on the line above and present in the cache.
            goodsRec.InDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, goodsRec.In.Value);
            goodsRec.IsMain = true;
            goodsRec.Remark = g.Remark;
            goodsRec.DoType = emTallyType.GoodsAdd;

            // The money record mirrors date, person, record type and remark from the goods record,
            // which the caller must have filled before this call.
            if (moneyOutRec != null)
            {
                moneyOutRec.IsMain = false;
                moneyOutRec.OccuDate = goodsRec.OccuDate;
                moneyOutRec.OccuPerId = goodsRec.OccuPerId;
                moneyOutRec.OccuPerName = goodsRec.OccuPerName;
                // The money side pays out the cost, not the valuation: with valuation 120 and cost
                // 100 the goods record gets In 120 and the money record Out 100.
                moneyOutRec.Out = g.Cost;
                // Converted with the goods account's currency, not one taken from the money
                // record.
                moneyOutRec.OutDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, moneyOutRec.Out.Value);
                moneyOutRec.RecType = goodsRec.RecType;
                moneyOutRec.Remark = goodsRec.Remark;
                moneyOutRec.DoType = emTallyType.GoodsAdd;
            }

            // A null money record is passed through as is.
            return new GoodsDAL().Add(
                g, goodsRec, moneyOutRec, out msg
                );
        }

        /// <summary>
        /// 减少商品(对商品的减少的处理应通过该方法进行。)
        /// </summary>
        /// <param name="oldRecLs">商品仓库旧记录(主要用于编辑时先根据现有数据删除现有记录)</param>
        /// <param name="g">商品</param>
        /// <param name="goodsRec">商品记录</param>
        /// <param name="moneyInRec">钱财收入记录</param>
        /// <param name="msg">日志信息</param>
        /// <returns>是否成功</returns>
        public bool Cut(IList<RecInfo> oldRecLs, GoodsInfo g, RecGoodsInfo goodsRec, RecInfo moneyInRec, out string msg)
        {
            // Same edit handling as Add: delete first, stop with false if the delete fails.
            if (oldRecLs != null)
            {
                //如果旧记录不为空，则表示是消耗编辑，那么需要先删除已有的记录
                if (!new RecSys().Del(oldRecLs, out msg))
                {
                    //如果原数据库中无记录则不会处理
                    return false;
                }

                // Entry 0 is taken as the old goods record and must exist.
                goodsRec.Id = oldRecLs[0].Id;
                goodsRec.CreateTime = oldRecLs[0].CreateTime;
                goodsRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                goodsRec.FlagBit = oldRecLs[0].FlagBit;

                // As in Add, entry 1 is used only when both it and a money record are present.
                if (moneyInRec != null && oldRecLs.Count > 1)
                {
                    moneyInRec.Id = oldRecLs[1].Id;
                    moneyInRec.CreateTime = oldRecLs[1].CreateTime;
                    moneyInRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    moneyInRec.FlagBit = oldRecLs[1].FlagBit;
                }
            }

            // Mirror of Add with sides swapped: the valuation leaves as Out on the goods record.
            goodsRec.AccId = g.AccId;
            goodsRec.ProId = g.ProId;
            goodsRec.Quantity = g.Sum;
            goodsRec.Cost = g.Cost;
            goodsRec.CateId = "-173";
            goodsRec.Out = g.Valuation;
            // Needs the account in AccBriefCache, keyed by the AccId set just above.
            goodsRec.OutDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, goodsRec.Out.Value);
            goodsRec.IsMain = true;
            goodsRec.Remark = g.Remark;
            goodsRec.DoType = emTallyType.GoodsCut;

            // The money record receives the goods cost as income; with valuation 90 and cost 100
            // the goods record gets Out 90 and the money record In 100.
            if (moneyInRec != null)
            {
                moneyInRec.IsMain = false;
                moneyInRec.OccuDate = goodsRec.OccuDate;
                moneyInRec.OccuPerId = goodsRec.OccuPerId;
                moneyInRec.OccuPerName = goodsRec.OccuPerName;
                moneyInRec.In = g.Cost;
                moneyInRec.InDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, moneyInRec.In.Value);
                moneyInRec.RecType = goodsRec.RecType;
                moneyInRec.Remark = goodsRec.Remark;
                moneyInRec.DoType = emTallyType.GoodsCut;
            }

            // Passing g lets the DAL update the goods item together with the records.
            return new GoodsDAL().Cut(
                g, goodsRec, moneyInRec, out msg
                );
        }

        /// <summary>
        /// 产品估值
        /// </summary>
        /// <param name="goodsRec">商品记录</param>
        /// <param name="oldValuation">旧估值</param>
        /// <param name="msg">日志信息</param>
        /// <returns>是否成功</returns>
        public bool Valuation(RecGoodsInfo goodsRec, decimal oldValuation, out string msg)
        {
            // The caller hands the new valuation in goodsRec.Out; it is read here and Out is
            // cleared so only the difference is written.
            decimal newValuation = goodsRec.Out.Value;
            goodsRec.Out = null;
            // Only the change is booked: old 500, new 530 gives sub 30 and In 30; new 480 gives
            // sub -20 and Out 20, the sign removed. Equal values fall into the first branch with
            // In 0.
            decimal sub = newValuation - oldValuation;
            AccBrief accBrief = AccSys.AccBriefCache[goodsRec.AccId];
            if (sub >= 0)
            {
                //升值
                goodsRec.In = sub;
                goodsRec.InDef = MoneySys.GetDefConvert(accBrief.MoneyName, sub);
            }
            else
            {
                //贬值
                goodsRec.Out = -sub;
                goodsRec.OutDef = MoneySys.GetDefConvert(accBrief.MoneyName, -sub);
            }

            // House-type accounts get their own category and tally type; every other account type
            // uses the goods ones.
            bool isRmbFinanceAcc = AccSys.AccBriefCache[goodsRec.AccId].AccType == emAccType.House;
            goodsRec.CateId = isRmbFinanceAcc ? "-209" : "-177";
            goodsRec.RecType = emRecType.General;
            goodsRec.IsMain = true;
            goodsRec.DoType = isRmbFinanceAcc ? emTallyType.HouseValuation : emTallyType.GoodsValuation;
            // A revaluation is dated now and attributed to the account owner, not to a person
            // supplied by the caller.
            goodsRec.OccuDate = DateTime.Now;
            goodsRec.OccuPerId = accBrief.OwnerPerId;
            goodsRec.OccuPerName = PerOrgSys.GetFinanceName(accBrief.OwnerPerId);

            // Both absolute valuations go to the DAL alongside the record that holds only their
            // difference.
            return new GoodsDAL().Valuation(goodsRec, newValuation, oldValuation, out msg);
        }

        /// <summary>
        /// 对商品进行价值调整
        /// </summary>
        /// <param name="goodsRec">商品记录</param>
        /// <param name="oldCost">调整前成本</param>
        /// <param name="msg">信息</param>
        /// <returns>true 成功; false 失败</returns>
        public bool Cost(RecGoodsInfo goodsRec, decimal oldCost, out string msg)
        {
            // The caller passes the new cost in goodsRec.Cost; it is saved here because Cost is
            // overwritten with the difference further down.
            decimal newCost = goodsRec.Cost;
            decimal sub = newCost - oldCost;
            AccBrief accBrief = AccSys.AccBriefCache[goodsRec.AccId];
            // Only the side matching the sign of the change is zeroed together with its
            // default-currency figure; the other side keeps whatever the caller set.
            if (sub >= 0)
                //升值
                goodsRec.In = goodsRec.InDef = 0;
            else
                //贬值
                goodsRec.Out = goodsRec.OutDef = 0;

            // Cost now holds the size of the change: old 100, new 80 gives sub -20, Out and OutDef
            // set to 0, and Cost 20.
            goodsRec.Cost = Math.Abs(sub);

            // House accounts again take separate category and tally type.
            bool isRmbFinanceAcc = AccSys.AccBriefCache[goodsRec.AccId].AccType == emAccType.House;
            goodsRec.CateId = isRmbFinanceAcc ? "-208" : "-176";
            goodsRec.RecType = emRecType.General;
            goodsRec.IsMain = true;
            goodsRec.DoType = isRmbFinanceAcc ? emTallyType.HouseCost : emTallyType.GoodsCost;
            // Like Valuation, dated now and attributed to the account owner.
            goodsRec.OccuDate = DateTime.Now;
            goodsRec.OccuPerId = accBrief.OwnerPerId;
            goodsRec.OccuPerName = PerOrgSys.GetFinanceName(accBrief.OwnerPerId);

            // newCost is passed separately because goodsRec.Cost no longer holds it.
            return new GoodsDAL().Cost(goodsRec, newCost, out msg);
        }

        /// <summary>
        /// 商品收入(收到钱或银行卡)
        /// </summary>
        /// <param name="oldRecLs">商品仓库旧记录(主要用于编辑时先根据现有数据删除现有记录)</param>
        /// <param name="goodsRec">商品记录</param>
        /// <param name="moneyInRec">钱财收入记录</param>
        /// <param name="msg">日志信息</param>
        /// <returns>是否成功</returns>
        public bool Income(IList<RecInfo> oldRecLs, RecGoodsInfo goodsRec, RecInfo moneyInRec, out string msg)
        {
            // Same delete-then-reuse edit step as Add and Cut.
            if (oldRecLs != null)
            {
                //如果旧记录不为空，则表示是编辑，那么需要先删除已有的记录
                if (!new RecSys().Del(oldRecLs, out msg))
                {
                    //如果原数据库中无记录则不会处理
                    return false;
                }

                // Entry 0 is the old goods record and must exist.
                goodsRec.Id = oldRecLs[0].Id;
                goodsRec.CreateTime = oldRecLs[0].CreateTime;
                goodsRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                goodsRec.FlagBit = oldRecLs[0].FlagBit;

                // Entry 1 is used only when a money record is also given.
                if (moneyInRec != null && oldRecLs.Count > 1)
                {
                    moneyInRec.Id = oldRecLs[1].Id;
                    moneyInRec.CreateTime = oldRecLs[1].CreateTime;
                    moneyInRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    moneyInRec.FlagBit = oldRecLs[1].FlagBit;
                }
            }

            // No GoodsInfo is involved; the amount must already be in goodsRec.In, and only its
            // default-currency value is derived here.
            bool isRmbFinanceAcc = AccSys.AccBriefCache[goodsRec.AccId].AccType == emAccType.House;
            goodsRec.CateId = isRmbFinanceAcc ? "-203" : "-178";
            // Needs a non-null In; the account's currency is the one from the cache.
            goodsRec.InDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, goodsRec.In.Value);
            goodsRec.IsMain = true;
            goodsRec.DoType = isRmbFinanceAcc ? emTallyType.HouseRent : emTallyType.GoodsIncome;

            // The money record copies the already converted amounts from the goods record instead
            // of converting again, so both sides show the same figures.
            if (moneyInRec != null)
            {
                moneyInRec.IsMain = false;
                moneyInRec.OccuDate = goodsRec.OccuDate;
                moneyInRec.OccuPerId = goodsRec.OccuPerId;
                moneyInRec.OccuPerName = goodsRec.OccuPerName;
                moneyInRec.In = goodsRec.In;
                moneyInRec.InDef = goodsRec.InDef;
                moneyInRec.RecType = goodsRec.RecType;
                moneyInRec.Remark = goodsRec.Remark;
                // The money record shares the goods record's tally type, house or goods.
                moneyInRec.DoType = isRmbFinanceAcc ? emTallyType.HouseRent : emTallyType.GoodsIncome;
            }

            // A null money record is passed through to the DAL as is.
            return new GoodsDAL().Income(goodsRec, moneyInRec, out msg);
        }

        /// <summary>
        /// 商品相关费用
        /// </summary>
        /// <param name="oldRecLs">商品仓库旧记录(主要用于编辑时先根据现有数据删除现有记录)</param>
        /// <param name="goodsRec">商品记录</param>
        /// <param name="moneyOutRec">钱财支出记录</param>
        /// <param name="msg">日志信息</param>
        /// <returns>是否成功</returns>
        public bool Fees(IList<RecInfo> oldRecLs, RecGoodsInfo goodsRec, RecInfo moneyOutRec, out string msg)
        {
            // Same delete-then-reuse edit step as the other write methods.
            if (oldRecLs != null)
            {
                //如果旧记录不为空，则表示是编辑，那么需要先删除已有的记录
                if (!new RecSys().Del(oldRecLs, out msg))
                {
                    //如果原数据库中无记录则不会处理
                    return false;
                }

                // Entry 0 is the old goods record and must exist.
                goodsRec.Id = oldRecLs[0].Id;
                goodsRec.CreateTime = oldRecLs[0].CreateTime;
                goodsRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                goodsRec.FlagBit = oldRecLs[0].FlagBit;

                // Entry 1 is used only when a money record is also given.
                if (moneyOutRec != null && oldRecLs.Count > 1)
                {
                    moneyOutRec.Id = oldRecLs[1].Id;
                    moneyOutRec.CreateTime = oldRecLs[1].CreateTime;
                    moneyOutRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    moneyOutRec.FlagBit = oldRecLs[1].FlagBit;
                }
            }

            // The fee amount must already be in goodsRec.Out; category and tally type depend on
            // whether the account is a house account.
            bool isRmbFinanceAcc = AccSys.AccBriefCache[goodsRec.AccId].AccType == emAccType.House;
            goodsRec.CateId = isRmbFinanceAcc ? "-205" : "-179";
            goodsRec.OutDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, goodsRec.Out.Value);
            goodsRec.IsMain = true;
            goodsRec.DoType = isRmbFinanceAcc ? emTallyType.HouseFees : emTallyType.GoodsFees;

            // Copies the converted fee amounts to the money record, as Income does for receipts.
            if (moneyOutRec != null)
            {
                moneyOutRec.IsMain = false;
                moneyOutRec.OccuDate = goodsRec.OccuDate;
                moneyOutRec.OccuPerId = goodsRec.OccuPerId;
                moneyOutRec.OccuPerName = goodsRec.OccuPerName;
                moneyOutRec.Out = goodsRec.Out;
                moneyOutRec.OutDef = goodsRec.OutDef;
                moneyOutRec.RecType = goodsRec.RecType;
                moneyOutRec.Remark = goodsRec.Remark;
                moneyOutRec.DoType = isRmbFinanceAcc ? emTallyType.HouseFees : emTallyType.GoodsFees;
            }

            // Both records go to the DAL in one call.
            return new GoodsDAL().Fees(goodsRec, moneyOutRec, out msg);
        }

        #region 商品相关

        /// <summary>
        /// 获取对应的商品(为防止底层少数调用该方法没有传ProId时应使用该方法)
        /// </summary>
        /// <param name="accId">账户ID</param>
        /// <param name="proId">物品(产品或商品)ID</param>
        /// <returns>商品</returns>
        public GoodsInfo GetGoodsOne(string accId, string proId)
        {
            // Direct call to GoodsDAL with both keys.
            return new GoodsDAL().GetGoodsOne(accId, proId);
        }

        /// <summary>
        /// 由账户ID获取商品列表(使用时应根据Sum域判断是否显示)
        /// </summary>
        /// <param name="accId">账号ID</param>
        /// <returns>商品列表</returns>
        public IList<GoodsInfo> GetGoodsByAcc(string accId)
        {
            // Returns all goods of the account as the DAL gives them; per the summary, callers
            // check Sum before showing an item.
            return new GoodsDAL().GetGoodsByAcc(accId);
        }

        /// <summary>
        /// 获取账户对应类型的产品(商品)列表(如果账户为空则表示获取所有账户对应产品)
        /// </summary>
        /// <param name="accType">账户类型</param>
        /// <returns>账户类型对应产品</returns>
        public IList<GoodsInfo> GetAccTypeProList(emAccType accType)
        {
            // Direct call to GoodsDAL.
            return new GoodsDAL().GetAccTypeProList(accType);
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="g">商品</param>
        /// <returns>是否成功</returns>
        public bool GoodsAdd(ref GoodsInfo g)
        {
            // g is passed by ref, so the DAL can hand back a changed or replaced object to the
            // caller.
            return new GoodsDAL().GoodsAdd(ref g);
        }

        /// <summary>
        /// 编辑商品
        /// </summary>
        /// <param name="g">商品</param>
        /// <returns>是否成功</returns>
        public bool GoodsEdit(GoodsInfo g)
        {
            // Direct call to GoodsDAL.
            return new GoodsDAL().GoodsEdit(g);
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="accId">记录账户ID</param>
        /// <param name="proId">产品ID</param>
        /// <returns>是否成功</returns>
        public bool GoodsDel(string accId, string proId)
        {
            // Balances are recomputed only after a successful delete; on failure the account is
            // left as it was.
            bool ret = new GoodsDAL().GoodsDel(accId, proId);
            if (ret)
            {
                //删除记录对账户及关系人余额的影响
                new AccDAL().ReSetRecBalanceForGoodsAcc(accId);
            }
            return ret;
        }

        #endregion

        #region 商品记录相关

        /// <summary>
        /// 获取商品记录
        /// </summary>
        /// <param name="recId">商品记录ID</param>
        /// <returns>商品</returns>
        public RecGoodsInfo GetRecOne(string recId)
        {
            // Lookup by record id, done by GoodsDAL.
            return new GoodsDAL().GetRecOne(recId);
        }

        /// <summary>
        /// 获取商品记录
        /// </summary>
        /// <param name="rec">普通记录对象</param>
        /// <returns>商品</returns>
        public RecGoodsInfo GetRecOne(RecInfo rec)
        {
            // Overload taking an existing general record instead of an id.
            return new GoodsDAL().GetRecOne(rec);
        }

        /// <summary>
        /// 获取商品(产品)账户流向记录
        /// </summary>
        /// <param name="dateRange">记录日期范围</param>
        /// <param name="perId">记录相关人，为空表示获取所有人</param>
        /// <param name="accId">订阅账户，如果为空表示所有账户</param>
        /// <param name="recType">记录类型，如果小于0表示所有类型</param>
        /// <returns>流向记录</returns>
        public IList<RecGoodsInfoExt> GetFlowRecGoodsByAcc(DateTime[] dateRange, string perId, string accId, emRecType recType)
        {
            // The filters are passed to GoodsDAL as given; the parameter notes describe their
            // empty and negative meanings.
            return new GoodsDAL().GetFlowRecGoodsByAcc(dateRange, perId, accId, recType);
        }

        /// <summary>
        /// 获取商品(产品)账户流向记录
        /// </summary>
        /// <param name="dateRange">记录日期范围</param>
        /// <param name="perId">记录相关人，为空表示获取所有人</param>
        /// <param name="accType">账户类型，如果小于0表示所有账户类型</param>
        /// <param name="recType">记录类型，如果小于0表示所有类型</param>
        /// <returns>流向记录</returns>
        public IList<RecGoodsInfoExt> GetFlowRecGoodsByAccType(DateTime[] dateRange, string perId, emAccType accType, emRecType recType)
        {
            // Same as the by-account query, but filtered on account type instead of a single
            // account.
            return new GoodsDAL().GetFlowRecGoodsByAccType(dateRange, perId, accType, recType);
        }
        #endregion
    }
}

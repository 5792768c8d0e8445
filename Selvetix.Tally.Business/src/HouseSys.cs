/*
 * Records buying and selling a house held in a goods account, each as a main goods record plus an
 * optional cash record on another account. When editing, the old records are deleted first. Their
 * Id, creation times and FlagBit move to the new records by list position: the first goes to the
 * goods record and the second to the cash record. Default-currency amounts use the currency of
 * each account looked up in the shared AccSys cache.
 */
using System.Collections.Generic;

using Selvetix.Tally.DBAccess;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 楼宇系统
    /// </summary>
    public sealed class HouseSys
    {
        /// <summary>
        /// 房楼购买（现金账户）
        /// </summary>
        public bool HousePay(IList<RecInfo> oldRecLs,RecGoodsInfo goodsRec,RecInfo outRec,out string msg)
        {
            if (oldRecLs != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                if (!recSys.Del(oldRecLs,out msg))
                    return false;

                // The first old record is always the goods record; a second one, when present,
                // belongs to the cash record.
                goodsRec.Id = oldRecLs[0].Id;
                goodsRec.CreateTime = oldRecLs[0].CreateTime;
                goodsRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                goodsRec.FlagBit = oldRecLs[0].FlagBit;

                if (outRec != null && oldRecLs.Count > 1)
                {
                    outRec.Id = oldRecLs[1].Id;
                    outRec.CreateTime = oldRecLs[1].CreateTime;
                    outRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    outRec.FlagBit = oldRecLs[1].FlagBit;
                }
            }

            // A purchase stores the house with zero quantity and zero cost. The amount paid is
            // carried only in In.
            goodsRec.Quantity = 0;
            goodsRec.Cost = 0;

            //主表房屋信息
            goodsRec.CateId = "-201";
            // Conversion uses the goods account's currency, so the goods account must be present
            // in AccBriefCache.
            goodsRec.InDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, goodsRec.In.Value);
            goodsRec.IsMain = true;
            goodsRec.DoType = emTallyType.HousePay;
            goodsRec.RecType = emRecType.Invest;

            if (outRec != null)
            {
                outRec.IsMain = false;
                outRec.DoType = emTallyType.HousePay;
                outRec.RecType = emRecType.Invest;
                outRec.OccuDate = goodsRec.OccuDate;
                outRec.OccuPerId = goodsRec.OccuPerId;
                outRec.OccuPerName = goodsRec.OccuPerName;
                // The cash account pays out exactly the purchase amount.
                outRec.Out = goodsRec.In;
                // This amount is converted with the cash account's own currency, so the two
                // default-currency amounts can differ when the accounts use different currencies.
                outRec.OutDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[outRec.AccId].MoneyName, outRec.Out.Value);
                outRec.Remark = goodsRec.Remark;
            }

            GoodsDAL goodsDal = new GoodsDAL();
            // The goods record and the optional cash record go to the data layer in one call.
            return goodsDal.HousePay(goodsRec,outRec,out msg);
        }

        /// <summary>
        /// 房楼出售
        /// </summary>
        public bool HouseOut(IList<RecInfo> oldRecLs,GoodsInfo g, RecGoodsInfo goodsRec, RecInfo moneyInRec,out string msg)
        {
            if (oldRecLs != null)           //修改删除原记录
            {
                RecSys recSys = new RecSys();
                if (!recSys.Del(oldRecLs,out msg))
                    return false;

                goodsRec.Id = oldRecLs[0].Id;
                goodsRec.CreateTime = oldRecLs[0].CreateTime;
                goodsRec.UtcCreateTime = oldRecLs[0].UtcCreateTime;
                goodsRec.FlagBit = oldRecLs[0].FlagBit;

                if (moneyInRec != null && oldRecLs.Count > 1)
                {
                    moneyInRec.Id = oldRecLs[1].Id;
                    moneyInRec.CreateTime = oldRecLs[1].CreateTime;
                    moneyInRec.UtcCreateTime = oldRecLs[1].UtcCreateTime;
                    moneyInRec.FlagBit = oldRecLs[1].FlagBit;
                }

                // When editing, the house item is reloaded from storage and replaces the caller's
                // instance, so only its AccId and ProId are used from the passed object.
                g = new GoodsDAL().GetGoodsOne(g.AccId,g.ProId);
            }

            g.Cost = goodsRec.Cost;     //房屋出售或修改后，更新账户中的房屋的成本
            g.State = "已转让";

                                        //主表房屋信息
            goodsRec.AccId = g.AccId;
            goodsRec.ProId = g.ProId;
            // A sale moves one house out at its valuation. The sale price is kept in Cost and
            // written to the item above.
            goodsRec.Quantity = 1;
            goodsRec.CateId = "-206";  //-206为家庭损益=出售楼宇
            goodsRec.Out = g.Valuation;
            goodsRec.OutDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, goodsRec.Out.Value);
            goodsRec.IsMain = true;
            goodsRec.RecType = emRecType.Invest;
            goodsRec.DoType = emTallyType.HouseOut;
          

            if (moneyInRec != null)     //现金入账
            {
                moneyInRec.IsMain = false;
                moneyInRec.OccuDate = goodsRec.OccuDate;
                moneyInRec.OccuPerId = goodsRec.OccuPerId;
                moneyInRec.OccuPerName = goodsRec.OccuPerName;
                // The cash received is the sale price. For example, a valuation of 500 and a price
                // of 600 record 500 out of the goods account and 600 into the cash account.
                moneyInRec.In = goodsRec.Cost;
                // The cash amount is converted with the goods account's currency, not the cash
                // account's.
                moneyInRec.InDef = MoneySys.GetDefConvert(AccSys.AccBriefCache[goodsRec.AccId].MoneyName, moneyInRec.In.Value);
                moneyInRec.RecType = emRecType.Invest;
                moneyInRec.Remark = goodsRec.Remark;
                moneyInRec.DoType = emTallyType.HouseOut;
            }

            GoodsDAL goodsDal = new GoodsDAL();
            // The updated item, the goods record and the cash record are saved together.
            bool ret = goodsDal.HouseOut(g, goodsRec, moneyInRec, out msg);
            if (ret)
                new AccSys().Close(g.AccId);

            return ret;
        }
    }
}

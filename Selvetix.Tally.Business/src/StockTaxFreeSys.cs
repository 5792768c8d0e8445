/*
 * Works out the fees for securities trades from per-account rate tables, and reads or saves those
 * tables. GetOutTaxFees picks the account's entry for the product type and adds stamp tax, other
 * fees and commission for a sale. Rates are percentages of the trade amount. Fund and warrant
 * types pay a percentage surcharge and a capped percentage transfer fee; other types pay both as
 * fixed amounts. Commission has a minimum, and null fields count as no charge.
 */
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>股票费率</summary>
    public sealed class StockTaxFreeSys
    {
        /// <summary>计算售出证券的相关费用（印花税、经手费、规费、过户费、佣金等）</summary>
        public static decimal GetOutTaxFees(FinanceInfo proInfo, string accId,
            decimal price, decimal sum)
        {
            // A zero price or quantity means no fees, and the rate table is not even read.
            if (price == 0 || sum == 0) return 0;
            IList<StockTaxFeesInfo> stockList = new AccInvSys().GetStockAccTaxFees(accId);

            StockTaxFeesInfo i; //获取对应的证券费率信息

            try
            {
                // First throws when no entry matches the product type. The catch turns that case,
                // or any other failure here, into zero fees.
                i = stockList.First(a => a.ProType == proInfo.ProType);
            }
            catch
            {
                return 0;
            }

            // With price 10 and quantity 1000, money is 10000. A StampOut of 0.1 gives 10, and a
            // CommissionOut of 0.03 gives 3, raised to 5 if CommissionMin is 5.
            decimal money = price * sum;
            return GetStamp(i, money, false)
                + GetOtherFee(i, money) + GetCommission(i, money, false);

        }
        /// <summary>获取证券的其它税费（规费、过户费等）</summary>
        public static decimal GetOtherFee(StockTaxFeesInfo i, decimal money)
        {
            if (i == null || money <= 0) return 0;
            decimal re = 0;

            if (i.ProType == emFinanceProType.深沪基金 || i.ProType == emFinanceProType.深沪权证)
            {
                re = i.Surcharge == null ? 0 : (decimal)i.Surcharge / 100 * money;
                decimal tempF = i.TransferFee == null ? 0 : (decimal)i.TransferFee / 100 * money;
                // The transfer fee is capped. For example, 0.02% of 10000 is 2, and with
                // TransferFeeMax at 1 the result is 1. A null maximum means no cap.
                re += i.TransferFeeMax == null ? tempF : tempF >= i.TransferFeeMax ? (decimal)i.TransferFeeMax : tempF;
            }
            else
            {
                // For other product types, Surcharge and TransferFee are fixed amounts, not
                // percentages, and no cap applies.
                re = i.Surcharge == null ? 0 : (decimal)i.Surcharge;
                re += i.TransferFee == null ? 0 : (decimal)i.TransferFee;
            }

            return re;
        }

        /// <summary>计算证券的印花税</summary>
        public static decimal GetStamp(StockTaxFeesInfo i, decimal money, bool isIn)
        {
            if (i == null || money <= 0) return 0;

            if (!isIn)
            {
                // The stamp rate for the direction is a percentage of money; a null rate gives
                // zero.
                return i.StampOut == null ? 0 : (decimal)i.StampOut / 100 * money;
            }
            else
            {
                return i.StampIn == null ? 0 : (decimal)i.StampIn / 100 * money;
            }
        }

        /// <summary>计算证券的佣金</summary>
        public static decimal GetCommission(StockTaxFeesInfo i, decimal money, bool isIn)
        {
            if (i == null || money <= 0) return 0;

            decimal re;

            if (isIn)
            {
                re = i.CommissionIn == null ? 0 : (decimal)i.CommissionIn / 100 * money;
            }
            else
            {
                re = i.CommissionOut == null ? 0 : (decimal)i.CommissionOut / 100 * money;
            }

            // The minimum applies even when the rate is null, so a null rate with CommissionMin 5
            // still gives 5.
            if (i.CommissionMin != null && i.CommissionMin > re)
            {
                return (decimal)i.CommissionMin;
            }


            return re;
        }

        /// <summary>获取所有的证券费率</summary>
        public IList<StockTaxFeesInfo> GetAll()
        {
            return new StockTaxFreeDAL().GetAll();
        }

        /// <summary>修改证券费率</summary>
        public bool Edit(StockTaxFeesInfo i)
        {
            return new StockTaxFreeDAL().Edit(i);
        }
    }
}

/*
 * Extends RecInfo with one investment trade. It holds the product id, quantity, unit price, tax,
 * commission and fees, the product quantity left afterwards, a ratio, and the profit or loss the
 * trade caused. It is built empty or from a RecInfo, whose shared fields SetByRecInfo copies,
 * leaving these values at their defaults.
 */
namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 投资交易记录信息类
    /// </summary>
    public class RecInvInfo : RecInfo
    {
        private string _proId;

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }

        private decimal _quantity;

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// Nothing here multiplies Price by Quantity or adds Tax, Commission and Fees; the trade
        /// amount is left to callers.
        /// </summary>
        private decimal _price;

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private decimal _tax = 0;

        /// <summary>
        /// 税
        /// </summary>
        public decimal Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        private decimal _commission = 0;

        /// <summary>
        /// 佣金
        /// </summary>
        public decimal Commission
        {
            get { return _commission; }
            set { _commission = value; }
        }

        private decimal _fees = 0;

        /// <summary>
        /// 费
        /// </summary>
        public decimal Fees
        {
            get { return _fees; }
            set { _fees = value; }
        }

        private decimal _proQuantiey;

        /// <summary>
        /// 产品余量
        /// </summary>
        public decimal ProQuantiey
        {
            get { return _proQuantiey; }
            set { _proQuantiey = value; }
        }

        /// <summary>
        /// Stored as given, with no fixed scale or range.
        /// </summary>
        private decimal _ratio;

        /// <summary>
        /// 比例
        /// </summary>
        public decimal Ratio
        {
            get { return _ratio; }
            set { _ratio = value; }
        }

        /// <summary>
        /// Nullable and null by default, so a trade with no profit or loss recorded can be told
        /// apart from one that broke even at 0.
        /// </summary>
        private decimal? _outProfitLoss;

        /// <summary>
        /// 交易导致的盈亏
        /// </summary>
        public decimal? OutProfitLoss
        {
            get { return _outProfitLoss; }
            set { _outProfitLoss = value; }
        }

        public RecInvInfo()
        {
        }

        public RecInvInfo(RecInfo r)
        {
            SetByRecInfo(r);
        }
    }
}

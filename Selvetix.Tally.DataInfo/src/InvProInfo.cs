/*
 * Holds one investment product's position figures in addition to what FinanceInfo provides. These
 * are the account name, cost price, remaining cost, and profit and loss in total, floating and
 * realized form. They also include the floating rate, money put in by operations and by transfers,
 * and the actual balance. Each is a plain settable value, and none is recomputed from another.
 */
namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 投资的产品信息类
    /// </summary>
    public sealed class InvProInfo : FinanceInfo
    {
        private string _accName;

        /// <summary>
        /// 账户名
        /// </summary>
        public string AccName
        {
            get { return _accName; }
            set { _accName = value; }
        }
        private decimal _costPrice;

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal CostPrice
        {
            get { return _costPrice; }
            set { _costPrice = value; }
        }
        private decimal _surplusCost;

        /// <summary>
        /// 剩余成本
        /// </summary>
        public decimal SurplusCost
        {
            get { return _surplusCost; }
            set { _surplusCost = value; }
        }
        /// <summary>
        /// Not derived from FloatProfitLoss and BuyProfitLoss; when those change, this keeps its
        /// old value until a caller sets it again.
        /// </summary>
        private decimal _profitLossTotal;

        /// <summary>
        /// 盈亏合计
        /// </summary>
        public decimal ProfitLossTotal
        {
            get { return _profitLossTotal; }
            set { _profitLossTotal = value; }
        }
        private decimal _floatProfitLoss;

        /// <summary>
        /// 浮动的盈亏
        /// </summary>
        public decimal FloatProfitLoss
        {
            get { return _floatProfitLoss; }
            set { _floatProfitLoss = value; }
        }

        /// <summary>
        /// Stored as given; nothing here fixes its scale, so 0.05 and 5 are both possible readings
        /// of five percent.
        /// </summary>
        private decimal _floatProfitLossRate;

        /// <summary>
        /// 浮动的盈亏总体比率
        /// </summary>
        public decimal FloatProfitLossRate
        {
            get { return _floatProfitLossRate; }
            set { _floatProfitLossRate = value; }
        }

        private decimal _InCost;

        /// <summary>
        /// 投入总成本，运营收支导致的成本变化
        /// </summary>
        public decimal InCost
        {
            get { return _InCost; }
            set { _InCost = value; }
        }

        private decimal _InPiceAge;

        /// <summary>
        /// 净入金，转入转出导致的成本变化
        /// </summary>
        public decimal InPiceAge
        {
            get { return _InPiceAge; }
            set { _InPiceAge = value; }
        }

        private decimal _buyProfitLoss;

        /// <summary>
        /// 已实现盈亏
        /// </summary>
        public decimal BuyProfitLoss
        {
            get { return _buyProfitLoss; }
            set { _buyProfitLoss = value; }
        }

        private decimal _amount;

        /// <summary>
        /// 实际余额
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

    }
}

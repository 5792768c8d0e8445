/*
 * Holds a bond or bank wealth-management product together with the amount and quantity held.
 * GetFinanceInfo builds a FinanceInfo from it so the product can be handled in the holding shape.
 * Only the id, name and product type carry over; the code fields are blanked and the price is
 * fixed.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 债券、银行理财产品信息类
    /// </summary>
    public sealed class FinanceBondsInfo
    {
        private string _proId;
        /// <summary>产品ID</summary>
        public string ProId { get { return _proId; } set { _proId = value; } }

        private string _proName;
        /// <summary>产品名</summary>
        public string ProName { get { return _proName; } set { _proName = value; } }

        private emFinanceProType _proType;
        /// <summary>产品类型</summary>
        public emFinanceProType ProType { get { return _proType; } set { _proType = value; } }

        private string _orgId;
        /// <summary>发行机构ID</summary>
        public string OrgId { get { return _orgId; } set { _orgId = value; } }

        private string _orgName;
        /// <summary>发行机构名</summary>
        public string OrgName { get { return _orgName; } set { _orgName = value; } }

        private string _moneyName;
        /// <summary>币种名</summary>
        public string MoneyName { get { return _moneyName; } set { _moneyName = value; } }

        private DateTime _beginDate;
        /// <summary>起始日</summary>
        public DateTime BeginDate { get { return _beginDate; } set { _beginDate = value; } }

        /// <summary>
        /// Null when the product has no fixed maturity, whereas BeginDate is non-nullable and so
        /// always holds a value.
        /// </summary>
        private DateTime? _endDate;
        /// <summary>到期日，null为不定</summary>
        public DateTime? EndDate { get { return _endDate; } set { _endDate = value; } }

        /// <summary>
        /// A count read together with PeriodType, so 6 means six of whatever unit PeriodType names.
        /// </summary>
        private int _period;
        /// <summary>期限</summary>
        public int Period { get { return _period; } set { _period = value; } }

        private emPeriodType _periodType;
        /// <summary>期限单位</summary>
        public emPeriodType PeriodType { get { return _periodType; } set { _periodType = value; } }

        /// <summary>
        /// A percent, so 3.2 means 3.2 percent a year.
        /// </summary>
        private decimal _rates;
        /// <summary>年利率，百分比</summary>
        public decimal Rates { get { return _rates; } set { _rates = value; } }

        private int _interestPeriod;
        /// <summary>付息周期</summary>
        public int InterestPeriod { get { return _interestPeriod; } set { _interestPeriod = value; } }

        private DateTime _updateTime;
        /// <summary>更新时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }

        private decimal _amount;
        /// <summary>持有金额</summary>
        public decimal Amount { get { return _amount; } set { _amount = value; } }

        private decimal _quantity;
        /// <summary>持有数量</summary>
        public decimal Quantity { get { return _quantity; } set { _quantity = value; } }

        /// <summary>
        /// 转为库存所用的产品信息
        /// </summary>
        public FinanceInfo GetFinanceInfo()
        {
            // Bonds and repos are held at a unit price of 1 and have no market code, so the stock
            // price update, which skips products with an empty code, leaves them alone.
            FinanceInfo i = new FinanceInfo();
            i.ProId = ProId;
            i.Name = ProName;
            // Code and PyCode are set to empty strings rather than left null.
            i.Code = "";
            i.PyCode = "";
            i.Price = 1;
            i.ProType = ProType;
            // Returns a new object on each call, so later changes to it do not reach this product.
            // Its other fields keep their defaults: ProClass its enum default, IsUser false,
            // UpdateDate DateTime.MinValue, AccId null and Quantity 0. Neither Amount nor Quantity
            // of this product is copied.
            return i;
        }
    }
}

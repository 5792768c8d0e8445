/*
 * Holds small result rows for reports and statistics. The rows are a date with an amount, an id
 * and name with an amount, and two decimals with a text in plain and nullable forms. Two more hold
 * per-day buy and sell totals for a product and per-account, per-product trade totals. The classes
 * store what callers set and derive nothing; no field is computed from another.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 统计期间、指标日期和金额类
    /// </summary>
    public sealed class DateDecimal
    {
        /// <summary>
        /// DateTime.MinValue until set, so rows built without a date come first when ordered by
        /// Date.
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Defaults to 0, so an unfilled row reads as a zero amount and cannot be told apart from a
        /// real zero; DeciDeciNullStr uses nullable values for that case.
        /// </summary>
        private decimal _sum;

        /// <summary>
        /// 报表值
        /// </summary>
        public decimal Sum
        {
            get { return _sum; }
            set { _sum = value; }
        }
    }

    /// <summary>
    /// 例如 账户ID名称和金额类
    /// </summary>
    public sealed class IdNameDecimal
    {
        private string _id;

        /// <summary>
        /// 账户或品项ID
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;

        /// <summary>
        /// 账户或品项名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private decimal _sum;

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Sum
        {
            get { return _sum; }
            set { _sum = value; }
        }

        /// <summary>
        /// Sets all three fields at once; the parameterless constructor leaves ID and Name null and
        /// Sum at 0.
        /// </summary>
        public IdNameDecimal(string id, string name, decimal sum)
        {
            _id = id;
            _name = name;
            _sum = sum;
        }
        public IdNameDecimal()
        {
        }
    }
    /// <summary>
    /// 表达2个decimal类型变量的数据结构类
    /// </summary>
    public sealed class DeciDeciStr
    {
        /// <summary>
        /// Nothing here ties InDeci and OutDeci to income or expense; both are plain values
        /// starting at 0.
        /// </summary>
        private decimal _in;

        /// <summary>
        /// 值1
        /// </summary>
        public decimal InDeci
        {
            get { return _in; }
            set { _in = value; }
        }

        private decimal _out;

        /// <summary>
        /// 值2
        /// </summary>
        public decimal OutDeci
        {
            get { return _out; }
            set { _out = value; }
        }

        /// <summary>
        /// Empty by default, so Text is not null unless a caller sets null.
        /// </summary>
        private string _text = "";

        /// <summary>
        /// 文本3
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
    }
    /// <summary>
    /// 表达2个decimal(null)类型变量的数据结构类
    /// </summary>
    public sealed class DeciDeciNullStr
    {
        /// <summary>
        /// Nullable, so null can mark a missing value while 0 stays a real zero; both values start
        /// null.
        /// </summary>
        private decimal? _in;

        /// <summary>
        /// 值1
        /// </summary>
        public decimal? InDeci
        {
            get { return _in; }
            set { _in = value; }
        }

        private decimal? _out;

        /// <summary>
        /// 值2
        /// </summary>
        public decimal? OutDeci
        {
            get { return _out; }
            set { _out = value; }
        }

        private string _text = "";

        /// <summary>
        /// 文本3
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
    }

    /// <summary>
    /// 每天的总和值，大范围数据统计类
    /// </summary>
    public sealed class InvDateStatInfo
    {
        /// <summary>
        /// Keeps any time of day it is given; nothing here trims it to the day.
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _proId;

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }

        private decimal _inQuan;

        /// <summary>
        /// 买入数量
        /// </summary>
        public decimal InQuantity
        {
            get { return _inQuan; }
            set { _inQuan = value; }
        }

        /// <summary>
        /// Holds one decimal with no link to InQuantity. If it is the total its summary describes,
        /// a unit price is InPrice / InQuantity, which throws DivideByZeroException when InQuantity
        /// is 0.
        /// </summary>
        private decimal _inPrice;

        /// <summary>
        /// 买入总金额
        /// </summary>
        public decimal InPrice
        {
            get { return _inPrice; }
            set { _inPrice = value; }
        }

        private decimal _inTaxFees;

        /// <summary>
        /// 买入费用总金额
        /// </summary>
        public decimal InTaxFees
        {
            get { return _inTaxFees; }
            set { _inTaxFees = value; }
        }

        /// <summary>
        /// The explicit = 0 initializers on the out fields equal the decimal default, and the in
        /// fields start at 0 too.
        /// </summary>
        private decimal _outQuan= 0;

        /// <summary>
        /// 卖出数量
        /// </summary>
        public decimal OutQuantity
        {
            get { return _outQuan; }
            set { _outQuan = value; }
        }

        private decimal _outPrice= 0;

        /// <summary>
        /// 卖出总金额
        /// </summary>
        public decimal OutPrice
        {
            get { return _outPrice; }
            set { _outPrice = value; }
        }

        private decimal _outTaxFees = 0;

        /// <summary>
        /// 卖出费用总金额
        /// </summary>
        public decimal OutTaxFees
        {
            get { return _outTaxFees; }
            set { _outTaxFees = value; }
        }
    }

    /// <summary>
    /// Totals per account and product: quantity and money on each side, plus bonus and fees. All
    /// are plain settable decimals starting at 0, with AccId and ProId starting null.
    /// </summary>
    public sealed class InvProStatInfo
    {
        private string _accId;

        /// <summary>
        /// 账户ID
        /// </summary>
        public string AccId
        {
            get { return _accId; }
            set { _accId = value; }
        }

        private string _proId;

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }

        private decimal _inSum;

        /// <summary>
        /// 买入数量
        /// </summary>
        public decimal InSum
        {
            get { return _inSum; }
            set { _inSum = value; }
        }

        private decimal _inMoney;

        /// <summary>
        /// 买入总金额
        /// </summary>
        public decimal InMoney
        {
            get { return _inMoney; }
            set { _inMoney = value; }
        }

        private decimal _outSum;

        /// <summary>
        /// 卖出数量
        /// </summary>
        public decimal OutSum
        {
            get { return _outSum; }
            set { _outSum = value; }
        }

        private decimal _outMoney;

        /// <summary>
        /// 卖出总金额
        /// </summary>
        public decimal OutMoney
        {
            get { return _outMoney; }
            set { _outMoney = value; }
        }

        /// <summary>
        /// Kept separate from InMoney and OutMoney; no property here sums them.
        /// </summary>
        private decimal _bonusMoney;

        /// <summary>
        /// 分红或者派息
        /// </summary>
        public decimal BonusMoney
        {
            get { return _bonusMoney; }
            set { _bonusMoney = value; }
        }

        private decimal _fees ;

        /// <summary>
        /// 费用总金额
        /// </summary>
        public decimal Fees
        {
            get { return _fees; }
            set { _fees = value; }
        }
    }
}

/*
 * Holds one currency with its abbreviation, rate, base-currency flag and sort number. Everything
 * but UpdateTime is fixed by the constructor.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 币种信息类
    /// </summary>
    public sealed class MoneyInfo
    {
        private string _name;
        /// <summary>币种名</summary>
        public string Name { get { return _name; } }

        private string _ab;
        /// <summary>币种缩写</summary>
        public string Ab { get { return _ab; } }

        /// <summary>
        /// Per 100 units: a Rate of 650 means 100 units equal 650 of the base currency, so 20 units
        /// equal 20 × 650 / 100 = 130.
        /// </summary>
        private decimal _rate;
        /// <summary>汇率，100单位本币种折合本位币的金额</summary>
        public decimal Rate { get { return _rate; } }

        private bool _isDef;
        /// <summary>是否本位币</summary>
        public bool IsDef { get { return _isDef; } }

        private int _sortNO;
        /// <summary>排序号</summary>
        public int SortNO { get { return _sortNO; } }

        /// <summary>
        /// The only settable property, so the time can change while the rate stays as constructed.
        /// </summary>
        private DateTime _updateTime;
        /// <summary>更新时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }

        public MoneyInfo(string name, string ab, decimal rate, bool isDef, int sortNO, DateTime updateTime)
        {
            _name = name;
            _ab = ab;
            _rate = rate;
            _isDef = isDef;
            _sortNO = sortNO;
            _updateTime = updateTime;
        }
    }
}

/*
 * Gathers the filter values of a combined record search as plain properties, where a blank or
 * catch-all value means that criterion does not narrow the search. The defaults are PerId "all",
 * empty text fields, null Acc and Cate, and the enum's default RecType.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 收支记录综合搜索条件
    /// </summary>
    public sealed class RecSearchSelectInfo
    {
        /// <summary>
        /// Read as a two-element array of start and end; its length and order are not checked here.
        /// </summary>
        private DateTime[] _dateRange;
        /// <summary>日期范围：开始、结束</summary>
        public DateTime[] DateRange { get { return _dateRange; } set { _dateRange = value; } }

        private AccBrief _acc;
        /// <summary>账户，null为所有账户</summary>
        public AccBrief Acc { get { return _acc; } set { _acc = value; } }

        private CateInfo _cate;
        /// <summary>分类(含下级)，null为所有分类</summary>
        public CateInfo Cate { get { return _cate; } set { _cate = value; } }

        private string _perId = "all";
        /// <summary>经手人ID，"all"为所有人</summary>
        public string PerId { get { return _perId; } set { _perId = value; } }

        private emRecType _recType;
        /// <summary>记录种类</summary>
        public emRecType RecType { get { return _recType; } set { _recType = value; } }

        private string _thing = "";
        /// <summary>事物，空为不限</summary>
        public string Thing { get { return _thing; } set { _thing = value; } }

        private string _remark = "";
        /// <summary>备注包含的文字，空为不限</summary>
        public string Remark { get { return _remark; } set { _remark = value; } }

        /// <summary>
        /// The amounts are held as strings, so parsing them and handling non-numeric text falls to
        /// whoever applies the filter.
        /// </summary>
        private string _minMoney = "";
        /// <summary>最小金额，空为不限</summary>
        public string MinMoney { get { return _minMoney; } set { _minMoney = value; } }

        private string _maxMoney = "";
        /// <summary>最大金额，空为不限</summary>
        public string MaxMoney { get { return _maxMoney; } set { _maxMoney = value; } }
    }
}

/*
 * Describes one product held in an inventory account: its account and product ids and names,
 * category, count, unit, cost, valuation, sales fees, income, state, remark and timestamps. The
 * three-argument constructor fills only the account id, product id and name. Every other value
 * goes through a plain setter with no checks.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 进销存相关信息类
    /// </summary>
    public sealed class GoodsInfo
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

        private string _accName;

        /// <summary>
        /// 账户名
        /// </summary>
        public string AccName
        {
            get { return _accName; }
            set { _accName = value; }
        }

        private string _proId;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }

        private string _name;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _classify;

        /// <summary>
        /// 商品分类
        /// </summary>
        public string Classify
        {
            get { return _classify; }
            set { _classify = value; }
        }

        /// <summary>
        /// An int, so counts are whole numbers only, while RecGoodsInfo.Quantity is decimal;
        /// copying a quantity of 2.5 into Sum needs an explicit cast, which drops the fraction and
        /// gives 2.
        /// </summary>
        private int _sum;

        /// <summary>
        /// 数量
        /// </summary>
        public int Sum
        {
            get { return _sum; }
            set { _sum = value; }
        }

        private string _unit;

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Cost, Valuation, Fees and Income are stored independently; no margin or profit is
        /// derived from them here.
        /// </summary>
        private decimal _cost;

        /// <summary>
        /// 成本
        /// </summary>
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        private decimal _valuation;

        /// <summary>
        /// 估值
        /// </summary>
        public decimal Valuation
        {
            get { return _valuation; }
            set { _valuation = value; }
        }

        private decimal _fees;

        /// <summary>
        /// 销售过程中发生的费用
        /// </summary>
        public decimal Fees
        {
            get { return _fees; }
            set { _fees = value; }
        }

        private decimal _income;

        /// <summary>
        /// 收入
        /// </summary>
        public decimal Income
        {
            get { return _income; }
            set { _income = value; }
        }

        /// <summary>
        /// Empty by default and a free string rather than an enum, so any value is accepted; the
        /// other strings start null.
        /// </summary>
        private string _state = "";

        /// <summary>
        /// 状态
        /// </summary>
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// Both timestamps read DateTime.MinValue until set; nothing here stamps them.
        /// </summary>
        private DateTime _createTime;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        private DateTime _updateTime;

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        public GoodsInfo()
        {
        }

        /// <summary>
        /// proName goes to Name. AccName, Classify, Unit and Remark stay null, State stays empty
        /// and the numbers stay 0, so callers set the rest afterwards.
        /// </summary>
        public GoodsInfo(string accId, string proId, string proName)
        {
            _accId = accId;
            _proId = proId;
            _name = proName;
        }
    }
}

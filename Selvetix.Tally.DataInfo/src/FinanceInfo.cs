/*
 * Holds a tradable financial product: id, market code, name, pinyin initials, current price, type
 * and class, whether a user added it and when it was updated. For a holding it also carries the
 * account and the quantity held. Bond products reach this shape through
 * FinanceBondsInfo.GetFinanceInfo.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 理财产品信息类
    /// </summary>
    public class FinanceInfo
    {
        private string _proId;
        /// <summary>产品ID</summary>
        public string ProId { get { return _proId; } set { _proId = value; } }

        /// <summary>
        /// Empty for products built by FinanceBondsInfo.GetFinanceInfo, and null by default
        /// otherwise.
        /// </summary>
        private string _code;
        /// <summary>产品代码</summary>
        public string Code { get { return _code; } set { _code = value; } }

        private string _name;
        /// <summary>产品名</summary>
        public string Name { get { return _name; } set { _name = value; } }

        private string _pyCode;
        /// <summary>拼音首字母</summary>
        public string PyCode { get { return _pyCode; } set { _pyCode = value; } }

        /// <summary>
        /// Fixed at 1 for products built by FinanceBondsInfo.GetFinanceInfo, and 0 by default.
        /// </summary>
        private decimal _price;
        /// <summary>现价</summary>
        public decimal Price { get { return _price; } set { _price = value; } }

        private emFinanceProType _proType;
        /// <summary>产品类型</summary>
        public emFinanceProType ProType { get { return _proType; } set { _proType = value; } }

        private emFinanceProClass _proClass;
        /// <summary>产品分类</summary>
        public emFinanceProClass ProClass { get { return _proClass; } set { _proClass = value; } }

        private bool _isUser;
        /// <summary>是否用户添加</summary>
        public bool IsUser { get { return _isUser; } set { _isUser = value; } }

        private DateTime _updateDate;
        /// <summary>更新时间</summary>
        public DateTime UpdateDate { get { return _updateDate; } set { _updateDate = value; } }

        private string _accId;
        /// <summary>持有账户ID</summary>
        public string AccId { get { return _accId; } set { _accId = value; } }

        /// <summary>
        /// Starts at 0 and is not filled by FinanceBondsInfo.GetFinanceInfo.
        /// </summary>
        private decimal _quantity;
        /// <summary>持有数量</summary>
        public decimal Quantity { get { return _quantity; } set { _quantity = value; } }
    }
}

/*
 * Holds the securities trading fee settings for one product type or account: stamp duty and
 * commission rates for buying and selling, a minimum commission, a transfer fee rate with a
 * maximum, and a surcharge. Every figure is nullable, and null means the item is not set, which is
 * distinct from zero. Id holds the account's ID when the settings belong to an account.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 证券交易税费信息类，费率为null表示未设置
    /// </summary>
    public sealed class StockTaxFeesInfo
    {
        private string _id;
        /// <summary>税费ID(账户税费为账户ID)</summary>
        public string Id { get { return _id; } set { _id = value; } }

        private emFinanceProType _proType;
        /// <summary>产品类型</summary>
        public emFinanceProType ProType { get { return _proType; } set { _proType = value; } }

        /// <summary>
        /// Stamp duty and commission are kept separately for buying and selling; a null on one side
        /// says nothing about the other.
        /// </summary>
        private decimal? _stampIn;
        /// <summary>买入印花税率</summary>
        public decimal? StampIn { get { return _stampIn; } set { _stampIn = value; } }

        private decimal? _stampOut;
        /// <summary>卖出印花税率</summary>
        public decimal? StampOut { get { return _stampOut; } set { _stampOut = value; } }

        private decimal? _commissionIn;
        /// <summary>买入佣金率</summary>
        public decimal? CommissionIn { get { return _commissionIn; } set { _commissionIn = value; } }

        private decimal? _commissionOut;
        /// <summary>卖出佣金率</summary>
        public decimal? CommissionOut { get { return _commissionOut; } set { _commissionOut = value; } }

        private decimal? _commissionMin;
        /// <summary>最低佣金</summary>
        public decimal? CommissionMin { get { return _commissionMin; } set { _commissionMin = value; } }

        private decimal? _transferFee;
        /// <summary>过户费率</summary>
        public decimal? TransferFee { get { return _transferFee; } set { _transferFee = value; } }

        private decimal? _transferFeeMax;
        /// <summary>最高过户费</summary>
        public decimal? TransferFeeMax { get { return _transferFeeMax; } set { _transferFeeMax = value; } }

        private decimal? _surcharge;
        /// <summary>附加费</summary>
        public decimal? Surcharge { get { return _surcharge; } set { _surcharge = value; } }

        private DateTime _updateTime;
        /// <summary>更新时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }
    }
}

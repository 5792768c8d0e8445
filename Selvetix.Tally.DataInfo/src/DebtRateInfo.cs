/*
 * Records one interest-rate change for a debt account: the new annual rate and the date it takes
 * effect.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 债务利率调整信息类
    /// </summary>
    public sealed class DebtRateInfo
    {
        private string _id;
        /// <summary>利率ID</summary>
        public string Id { get { return _id; } set { _id = value; } }

        private string _accId;
        /// <summary>账户ID</summary>
        public string AccId { get { return _accId; } set { _accId = value; } }

        /// <summary>
        /// Stored as a percent, so 4.35 means 4.35 percent a year, not 0.0435.
        /// </summary>
        private decimal _rates;
        /// <summary>年利率，百分比</summary>
        public decimal Rates { get { return _rates; } set { _rates = value; } }

        private DateTime _updateDate;
        /// <summary>生效日期</summary>
        public DateTime UpdateDate { get { return _updateDate; } set { _updateDate = value; } }
    }
}

/*
 * Holds one installment row of a debt account's schedule: its number, the principal and interest
 * parts, a balance, the date money moves and whether it has moved. The row is tied to an account
 * by AccId and to an income or expense record by RecId.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 债务出入款流水(每期本金、利息)
    /// </summary>
    public sealed class DebtInOutInfo
    {
        private string _id;
        /// <summary>流水ID</summary>
        public string Id { get { return _id; } set { _id = value; } }

        private string _accId;
        /// <summary>账户ID</summary>
        public string AccId { get { return _accId; } set { _accId = value; } }

        private string _recId;
        /// <summary>对应的收支记录ID</summary>
        public string RecId { get { return _recId; } set { _recId = value; } }

        private int _timeNO;
        /// <summary>期次</summary>
        public int TimeNO { get { return _timeNO; } set { _timeNO = value; } }

        private decimal _principal;
        /// <summary>本金</summary>
        public decimal Principal { get { return _principal; } set { _principal = value; } }

        private decimal _interest;
        /// <summary>利息</summary>
        public decimal Interest { get { return _interest; } set { _interest = value; } }

        private decimal _balance;
        /// <summary>余额</summary>
        public decimal Balance { get { return _balance; } set { _balance = value; } }

        private DateTime _ioDate;
        /// <summary>出入款日期</summary>
        public DateTime IoDate { get { return _ioDate; } set { _ioDate = value; } }

        /// <summary>
        /// A plain flag with no link to IoDate; it starts false, so a new row reads as not yet paid
        /// in or out.
        /// </summary>
        private bool _alreadyInOut;
        /// <summary>是否已出入款</summary>
        public bool AlreadyInOut { get { return _alreadyInOut; } set { _alreadyInOut = value; } }
    }
}

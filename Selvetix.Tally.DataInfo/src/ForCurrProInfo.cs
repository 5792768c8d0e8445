/*
 * Carries one foreign-currency account's id, name, currency name, balance and remark as plain
 * settable properties; the strings start null and the balance starts at 0.
 */
namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 外币账户
    /// </summary>
    public sealed class ForCurrProInfo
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

        private string _moneyName;

        /// <summary>
        /// 币种名
        /// </summary>
        public string MoneyName
        {
            get { return _moneyName; }
            set { _moneyName = value; }
        }

        /// <summary>
        /// The balance in the account's own currency. Nothing here holds an exchange rate or a
        /// converted amount, so totals across accounts need each balance converted first.
        /// </summary>
        private decimal _moneyBalance;

        /// <summary>
        /// 以原币计算的余额
        /// </summary>
        public decimal MoneyBalance
        {
            get { return _moneyBalance; }
            set { _moneyBalance = value; }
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
    }
}

/*
 * Holds a securities account as a serializable extension of AccInfo. It adds an account type,
 * Shenzhen and Shanghai investor codes and a linked money account id. Each is kept in a private
 * backing field behind a plain get/set property that does no checking.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 证券账户信息。
    /// </summary>
    [Serializable]
    public sealed class AccInvInfo : AccInfo
    {
        public AccInvInfo()
        {
        }

        /// <summary>
        /// Fills the inherited part from an existing AccInfo through SetByAccInfo. Field
        /// initializers run before this body, so the codes and money account id start as empty
        /// strings and InvType at its enum default.
        /// </summary>
        public AccInvInfo(AccInfo a)
        {
            SetByAccInfo(a);
        }

        #region Private attribute

        private emAccInvType _invType;
        /// <summary>
        /// Both holder codes start as empty strings rather than null, but their setters accept any
        /// value, null included.
        /// </summary>
        private string _szHolderCode = "";
        private string _shHolderCode = "";
        private string _moneyAccId = "";

        #endregion

        #region Public property

        /// <summary>
        /// 账户类型
        /// </summary>
        public emAccInvType InvType
        {
            get
            {
                return _invType;
            }
            set
            {
                _invType = value;
            }
        }
        /// <summary>
        /// 深圳对应的投资者代码
        /// </summary>
        public string SzHolderCode
        {
            get
            {
                return _szHolderCode;
            }
            set
            {
                _szHolderCode = value;
            }
        }
        /// <summary>
        /// 上海对应的投资者代码
        /// </summary>
        public string ShHolderCode
        {
            get
            {
                return _shHolderCode;
            }
            set
            {
                _shHolderCode = value;
            }
        }
        /// <summary>
        /// 对应资金账户
        /// </summary>
        public string MoneyAccId
        {
            get
            {
                return _moneyAccId;
            }
            set
            {
                _moneyAccId = value;
            }
        }
        #endregion
    }
}

/*
 * Holds a user's person ID and name, login name, password string and last update time as plain
 * properties with no checks.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 用户信息类
    /// </summary>
    public sealed class UserInfo
    {
        /// <summary>
        /// PerId ties the login to a person record, and PerName is carried with it.
        /// </summary>
        private string _perId;
        /// <summary>人物ID</summary>
        public string PerId { get { return _perId; } set { _perId = value; } }

        private string _perName;
        /// <summary>人物姓名</summary>
        public string PerName { get { return _perName; } set { _perName = value; } }

        private string _logonName;
        /// <summary>登录名</summary>
        public string LogonName { get { return _logonName; } set { _logonName = value; } }

        private string _pw;
        /// <summary>密码</summary>
        public string Pw { get { return _pw; } set { _pw = value; } }

        private DateTime _updateTime;
        /// <summary>更新时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }
    }
}

/*
 * Records one operation log entry: when, by which user and what was done. The four values are set
 * only by the constructor and exposed read-only.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 操作日志信息类
    /// </summary>
    public sealed class LogInfo
    {
        private string _logID;
        /// <summary>日志ID</summary>
        public string LogID { get { return _logID; } }

        private DateTime _doTime;
        /// <summary>操作时间</summary>
        public DateTime DoTime { get { return _doTime; } }

        private string _userName;
        /// <summary>操作用户</summary>
        public string UserName { get { return _userName; } }

        private string _content;
        /// <summary>日志内容</summary>
        public string Content { get { return _content; } }

        /// <summary>
        /// Takes the values as given; a null user name or content is stored as null.
        /// </summary>
        public LogInfo(string logID, DateTime doTime, string userName, string content)
        {
            _logID = logID;
            _doTime = doTime;
            _userName = userName;
            _content = content;
        }
    }
}

/*
 * Records one deletion: the table, the id of the deleted row and the time. The fields are set only
 * by the constructor and exposed read-only, so an entry cannot change after it is built.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 删除记录日志信息类
    /// </summary>
    public sealed class DelLogInfo
    {
        private string _id;
        /// <summary>删除日志ID</summary>
        public string Id { get { return _id; } }

        private string _tableFrom;
        /// <summary>被删除数据所在的表</summary>
        public string TableFrom { get { return _tableFrom; } }

        private string _delId;
        /// <summary>被删除数据的ID</summary>
        public string DelId { get { return _delId; } }

        private DateTime _delTime;
        /// <summary>删除时间</summary>
        public DateTime DelTime { get { return _delTime; } }

        /// <summary>
        /// Stores the arguments as given, with no checks for null.
        /// </summary>
        public DelLogInfo(string id, string tableFrom, string delId, DateTime delTime)
        {
            _id = id;
            _tableFrom = tableFrom;
            _delId = delId;
            _delTime = delTime;
        }
    }
}

/*
 * Holds one stored common phrase with its id, text, sort number and creation time; all four are
 * plain settable properties with no checks, and the strings stay null until assigned.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 常用语信息类
    /// </summary>
    public sealed class CommWordInfo
    {
        private string _id;
        /// <summary>常用语ID</summary>
        public string Id { get { return _id; } set { _id = value; } }

        private string _text;
        /// <summary>常用语</summary>
        public string Text { get { return _text; } set { _text = value; } }

        private int _orderNO;
        /// <summary>排序号</summary>
        public int OrderNO { get { return _orderNO; } set { _orderNO = value; } }

        private DateTime _createTime;
        /// <summary>创建时间</summary>
        public DateTime CreateTime { get { return _createTime; } set { _createTime = value; } }
    }
}

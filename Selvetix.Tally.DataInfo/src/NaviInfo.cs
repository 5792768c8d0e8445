/*
 * Holds one node of a web navigation tree: a named link or a directory, with its RSS flag, type,
 * note, parent id and a list of child nodes.
 */
using System.Collections.Generic;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 网址导航信息类
    /// </summary>
    public sealed class NaviInfo
    {
        private string _id;
        /// <summary>导航ID</summary>
        public string Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Name, Url, ParentId and Title start as empty strings rather than null, while Id starts
        /// null.
        /// </summary>
        private string _name = "";
        /// <summary>名称</summary>
        public string Name { get { return _name; } set { _name = value; } }

        private string _url = "";
        /// <summary>网址</summary>
        public string Url { get { return _url; } set { _url = value; } }

        private string _parentId = "";
        /// <summary>父节点ID</summary>
        public string ParentId { get { return _parentId; } set { _parentId = value; } }

        private bool _isDir;
        /// <summary>是否目录</summary>
        public bool IsDir { get { return _isDir; } set { _isDir = value; } }

        private bool _isRss;
        /// <summary>是否RSS</summary>
        public bool IsRss { get { return _isRss; } set { _isRss = value; } }

        private emNaviType _naviType;
        /// <summary>导航类型</summary>
        public emNaviType NaviType { get { return _naviType; } set { _naviType = value; } }

        private string _title = "";
        /// <summary>说明</summary>
        public string Title { get { return _title; } set { _title = value; } }

        /// <summary>
        /// Created with the object and exposed only by a getter, so it is never null. Callers
        /// change children through this list but cannot replace it.
        /// </summary>
        private List<NaviInfo> _items = new List<NaviInfo>();
        /// <summary>下级节点</summary>
        public List<NaviInfo> Items { get { return _items; } }
    }
}

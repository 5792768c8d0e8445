/*
 * Plain holder for one RSS item's title, link, description, publication date and author, filled by
 * Rss.GetItemByXml. Text fields not found in the feed stay null. PubDate stays DateTime.MinValue
 * when the item has no pubDate child.
 */
using System;

namespace Selvetix.Comm.SysComm
{
    /// <summary>
    /// rss元素类
    /// </summary>
    public sealed class RssItemInfo
    {
        private string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _link;

        public string Link
        {
            get { return _link; }
            set { _link = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        private DateTime _pubDate;

        public DateTime PubDate
        {
            get { return _pubDate; }
            set { _pubDate = value; }
        }
        private string _author;

        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }
    }
}

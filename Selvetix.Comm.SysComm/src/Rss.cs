/*
 * Reads RSS items from a URL, either synchronously through GetItem or on a worker thread through
 * GetItemAsync. GetItem opens an XmlReader on the URL and lets GetItemByXml turn each item element
 * into an RssItemInfo. It reports the outcome through msg: "ok", or "err:" plus the exception
 * message. The async path runs GetItem through a delegate's BeginInvoke. Its callback collects the
 * list and message with EndInvoke and raises OnRssGetItemCompleted with an RssGetItemAges carrying
 * them.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Selvetix.Comm.SysComm
{
    public sealed class Rss
    {
        /// <summary>
        /// Any exception while opening or parsing is caught and reported as a null list with msg
        /// starting "err:". The finally block closes the reader on both paths.
        /// </summary>
        public IList<RssItemInfo> GetItem(string url, out string msg)
        {
            XmlReader reader = null;
            try
            {
                reader = XmlReader.Create(url);
                msg = "ok";
                return GetItemByXml(reader);
            }
            catch (Exception ex)
            {
                msg = "err:" + ex.Message;
                return null;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        private delegate IList<RssItemInfo> GetItemAsyncDg(string url, out string msg);

        public void GetItemAsync(string url)
        {
            GetItemAsyncDg dg = new GetItemAsyncDg(GetItem);
            string msg;
            // The msg passed here only fills the out parameter slot; the real message is read back
            // by EndInvoke in the callback. The delegate itself travels as the async state.
            dg.BeginInvoke(url, out msg, new AsyncCallback(CallbackGetItemAsync), dg);
        }

        /// <summary>
        /// 根据Url异步获取完成
        /// </summary>
        public event RssGetItemHandler OnRssGetItemCompleted;
        public delegate void RssGetItemHandler(object sender, RssGetItemAges e);

        private void CallbackGetItemAsync(IAsyncResult ar)
        {
            // This runs on the thread that completed the asynchronous call, so event handlers run
            // there too rather than on the thread that called GetItemAsync.
            GetItemAsyncDg dgResult = (GetItemAsyncDg)ar.AsyncState;
            string msg;
            IList<RssItemInfo> ls = dgResult.EndInvoke(out msg, ar);

            bool isOk = true;
            // Success is judged only from the "err" prefix that GetItem writes, so IsOk false
            // always comes with a null Item.
            if (msg.StartsWith("err"))
                isOk = false;

            if (OnRssGetItemCompleted != null)
                OnRssGetItemCompleted(dgResult, new RssGetItemAges(isOk, msg, ls));
        }

        //遍历Item
        private IList<RssItemInfo> GetItemByXml(XmlReader reader)
        {
            List<RssItemInfo> ls = new List<RssItemInfo>();
            while (reader.Read())
            {
                // Any node named item, at any depth, starts a new RssItemInfo. Closing the subtree
                // reader afterwards leaves the outer reader on the item's end tag, which the next
                // Read moves past.
                if (reader.Name != "item")
                    continue;
                XmlReader tmp = reader.ReadSubtree();
                RssItemInfo rss = new RssItemInfo();
                while (tmp.Read())
                {
                    // Child names are compared in lower case, so pubDate matches "pubdate".
                    // Unmatched children are skipped, and fields that are absent stay at their
                    // defaults.
                    switch (tmp.Name.ToLower())
                    {
                        case "title":
                            rss.Title = tmp.ReadString();
                            break;
                        case "link":
                            rss.Link = tmp.ReadString();
                            break;
                        case "description":
                            rss.Description = tmp.ReadString();
                            break;
                        case "author":
                            rss.Author = tmp.ReadString();
                            break;
                        case "pubdate":
                            rss.PubDate = ToDate(tmp.ReadString());
                            break;
                    }
                }
                tmp.Close();
                ls.Add(rss);
            }
            return ls;
        }

        /// <summary>
        /// A date string that DateTime.TryParse rejects under the current culture becomes the
        /// current local time.
        /// </summary>
        private DateTime ToDate(string s)
        {
            DateTime dt;
            if (DateTime.TryParse(s, out dt))
                return dt;

            return DateTime.Now;
        }
    }

    /// <summary>
    /// Item 异步事件
    /// </summary>
    public sealed class RssGetItemAges : EventArgs
    {
        private IList<RssItemInfo> _item;
        private bool _isOk;
        private string _msg;

        /// <summary>
        /// Holds the outcome of one async fetch; the values are fixed here and can only be read
        /// afterwards.
        /// </summary>
        public RssGetItemAges(bool isOk, string msg, IList<RssItemInfo> ls)
        {
            _isOk = isOk;
            _msg = msg;
            _item = ls;
        }

        public IList<RssItemInfo> Item
        {
            get { return _item; }
        }

        public bool IsOk
        {
            get { return _isOk; }
        }

        public string Msg
        {
            get { return _msg; }
        }
    }
}

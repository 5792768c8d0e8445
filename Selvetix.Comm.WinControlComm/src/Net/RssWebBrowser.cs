/*
 * A WebBrowser that downloads one or more RSS or Atom feeds on a thread-pool thread and turns
 * their item or entry elements into RssItem records. It sorts them newest first, drops
 * near-duplicate titles and renders the result as an HTML list. LoadRss(urls) stores the list in
 * _urls, so the parameterless LoadRss can reload the same sources. The HTML is posted back to the
 * captured UI context, where ShowHtml writes it to a file under the program directory and
 * navigates to it, or falls back to DocumentText when the file cannot be written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Selvetix.Comm.WinControlComm.Net
{
    /// <summary>
    /// 资讯浏览框：读取一个或多个 RSS/Atom 源，合并、去掉标题相近的重复条目、按时间倒序，
    /// 生成页面写到程序目录下的 HtmPath 里再显示
    /// </summary>
    public class RssWebBrowser : WebBrowser
    {
        /// <summary>
        /// Sources that the parameterless LoadRss reads again; LoadRss(IList&lt;string&gt;)
        /// replaces the whole list.
        /// </summary>
        private IList<string> _urls = new List<string>();

        public RssWebBrowser()
        {
            HtmPath = @"\htm";
            MaxItemCount = 100;
            Similarity = 2;
        }

        #region 属性
        [DefaultValue(@"\htm"), Description("生成页面所在的目录（相对程序目录）")]
        public string HtmPath { get; set; }

        [DefaultValue(false), Description("小窗口样式：只列标题")]
        public bool IsSmall { get; set; }

        [DefaultValue(100), Description("最多显示条数")]
        public int MaxItemCount { get; set; }

        /// <summary>
        /// Compared with Distance as an edit count, so 2 merges titles that differ by up to two
        /// characters, and 0 drops only exact title matches.
        /// </summary>
        [Description("标题相差不超过此字数的视为同一条")]
        public decimal Similarity { get; set; }
        #endregion

        public void LoadRss(string url)
        {
            LoadRss(new List<string> { url });
        }

        public void LoadRss(IList<string> urls)
        {
            _urls = urls;
            LoadRss();
        }

        /// <summary>
        /// 重新读取当前的源（在后台读取，读完回到界面线程显示）
        /// </summary>
        public void LoadRss()
        {
            // The list and the UI context are captured before queuing. The worker then uses the
            // sources current at call time and can post its result back to the calling thread.
            // When Current is null, ShowHtml runs on the worker thread itself.
            IList<string> urls = _urls;
            SynchronizationContext ui = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(delegate
            {
                string html = BuildHtml(ReadItems(urls));
                if (ui != null)
                    ui.Post(delegate { ShowHtml(html); }, null);
                else
                    ShowHtml(html);
            });
        }

        internal sealed class RssItem
        {
            public string Title, Link, Summary;
            public DateTime Date;
        }

        /// <summary>
        /// 读取各源的条目；读不到的源跳过
        /// </summary>
        internal List<RssItem> ReadItems(IList<string> urls)
        {
            List<RssItem> all = new List<RssItem>();
            foreach (string url in urls)
            {
                try
                {
                    // Only WebException and XmlException are caught, so an unreachable or
                    // malformed feed is skipped and the other feeds still load.
                    using (WebClient wc = new WebClient())
                    using (MemoryStream ms = new MemoryStream(wc.DownloadData(url)))
                        all.AddRange(ParseFeed(XDocument.Load(ms)));
                }
                catch (WebException) { }
                catch (System.Xml.XmlException) { }
            }
            return Merge(all);
        }

        internal static IEnumerable<RssItem> ParseFeed(XDocument doc)
        {
            // Elements are matched by local name, so RSS item and Atom entry elements are found at
            // any depth whatever their namespace. An Atom link carries its URL in href and an RSS
            // link in its text. The summary and the date each take the first tag name that is
            // present.
            foreach (XElement e in doc.Descendants().Where(x => x.Name.LocalName == "item" || x.Name.LocalName == "entry"))
            {
                XElement link = Child(e, "link");
                yield return new RssItem
                {
                    Title = Value(Child(e, "title")),
                    Link = link == null ? "" : (link.Attribute("href") != null ? link.Attribute("href").Value : link.Value.Trim()),
                    Summary = Value(Child(e, "description") ?? Child(e, "summary") ?? Child(e, "content")),
                    Date = ParseDate(Value(Child(e, "pubDate") ?? Child(e, "updated") ?? Child(e, "published") ?? Child(e, "date")))
                };
            }
        }

        /// <summary>
        /// 按时间倒序，标题相差不超过 Similarity 个字的只留最新一条，最多 MaxItemCount 条
        /// </summary>
        internal List<RssItem> Merge(IEnumerable<RssItem> items)
        {
            List<RssItem> list = new List<RssItem>();
            // Sorting comes first, so when two titles are within Similarity the newer one is kept.
            // Items with no usable date have MinValue and sort last. Each candidate is compared
            // with every item already kept.
            foreach (RssItem i in items.OrderByDescending(x => x.Date))
            {
                // The cap counts kept items, not inspected ones, so up to MaxItemCount distinct
                // titles are returned.
                if (list.Count >= MaxItemCount) break;
                if (!list.Any(x => Distance(x.Title, i.Title) <= Similarity)) list.Add(i);
            }
            return list;
        }

        private string BuildHtml(List<RssItem> items)
        {
            StringBuilder html = new StringBuilder("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'/>");
            html.Append("<style>body{font-size:12px;margin:4px;background:#f5f5f5}a{color:#1f3f7f;text-decoration:none}a:hover{text-decoration:underline}")
                .Append("li{margin:3px 0}.d{color:#808080}.s{color:#404040;margin:2px 0 8px 0}</style></head><body><ul style='padding-left:16px'>");
            if (items.Count == 0) html.Append("<li>暂时没有读到资讯</li>");
            foreach (RssItem i in items)
            {
                html.Append("<li><a target='_blank' href='").Append(WebUtility.HtmlEncode(i.Link)).Append("'>").Append(WebUtility.HtmlEncode(i.Title)).Append("</a>");
                // MinValue marks a date that was missing or could not be parsed, so no date span
                // is written for that item.
                if (i.Date != DateTime.MinValue) html.Append(" <span class='d'>").Append(i.Date.ToString(IsSmall ? "MM-dd" : "yyyy-MM-dd HH:mm")).Append("</span>");
                // Summaries appear only in the full layout and only when they are non-empty; the
                // small layout shows just titles and MM-dd dates.
                if (!IsSmall && i.Summary.Length > 0) html.Append("<div class='s'>").Append(i.Summary).Append("</div>");
                html.Append("</li>");
            }
            return html.Append("</ul></body></html>").ToString();
        }

        private void ShowHtml(string html)
        {
            // The control can be disposed while the feeds are still downloading, and the posted
            // call then does nothing.
            if (IsDisposed) return;
            try
            {
                // HtmPath is trimmed of leading and trailing slashes so that Path.Combine treats
                // it as relative; the default \htm becomes the htm folder under the program
                // directory. The small and full layouts use different file names, so a small
                // browser and a full browser each get their own file.
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (HtmPath ?? "").Trim('\\', '/').Replace('\\', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, IsSmall ? "rssmin.htm" : "rss.htm");
                File.WriteAllText(file, html, Encoding.UTF8);
                Navigate(file);
            }
            catch (IOException)
            {
                // If the directory or the file cannot be written, the page is shown from memory
                // instead.
                DocumentText = html;
            }
            catch (UnauthorizedAccessException)
            {
                DocumentText = html;
            }
        }

        #region 工具
        private static XElement Child(XElement e, string name)
        {
            return e.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        }

        private static string Value(XElement e)
        {
            return e == null ? "" : e.Value.Trim();
        }

        private static DateTime ParseDate(string s)
        {
            DateTimeOffset d;
            // A missing date element gives empty text, and that maps to MinValue.
            if (s.Length == 0) return DateTime.MinValue;
            // RFC822 的时区如 +0800 改为 +08:00
            if (s.Length > 5 && (s[s.Length - 5] == '+' || s[s.Length - 5] == '-')) s = s.Insert(s.Length - 2, ":");
            return DateTimeOffset.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d) ? d.LocalDateTime : DateTime.MinValue;
        }

        /// <summary>
        /// 两个标题的编辑距离（相差的字数）
        /// </summary>
        internal static int Distance(string a, string b)
        {
            // Levenshtein distance kept in two rolling rows, so memory grows only with b's length.
            // Each cell is the cheapest of an insert, a delete, or a substitution that costs 0
            // when the characters match. Example: "abc" against "abd" gives 1.
            int[] prev = new int[b.Length + 1], cur = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++) prev[j] = j;
            for (int i = 1; i <= a.Length; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                    cur[j] = Math.Min(Math.Min(cur[j - 1], prev[j]) + 1, prev[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
                // Swapping the rows after each pass leaves the finished row in prev, which is why
                // prev is read at the end.
                int[] t = prev; prev = cur; cur = t;
            }
            return prev[b.Length];
        }
        #endregion
    }
}

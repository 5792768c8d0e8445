/*
 * Loads promotional entries from config\adv.xml into two static lists, one for text and one for
 * pictures, chosen by each Adv element's form attribute. MainTxtLs loads on first read; MainPicLs
 * does not, so it stays null until SetAll has run, either directly or through MainTxtLs. Each
 * child of an Adv element becomes an AdvInfo holding its image, link, text and regDis flag.
 */
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI
{
    /// <summary>
    /// 列表类
    /// </summary>
    internal static class Adv
    {
        private static List<AdvInfo> _mainTxtLs;
        private static List<AdvInfo> _mainPicLs;

        internal static List<AdvInfo> MainPicLs
        {
            get
            {
                return _mainPicLs;
            }
        }

        /// <summary>
        /// 所有广告
        /// </summary>
        internal static IList<AdvInfo> MainTxtLs
        {
            get { if (_mainTxtLs == null) SetAll(); return _mainTxtLs; }
        }

        /// <summary>
        /// 设置列表
        /// </summary>
        internal static void SetAll()
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                // Any failure is swallowed, leaving the lists null or partly filled; this covers a
                // missing file, a missing attribute or a bad regDis value.
                doc.Load(Application.StartupPath+"\\config\\adv.xml");
                XmlNodeList nodes = doc.SelectNodes("//Adv");
 
                foreach (XmlNode n in nodes)
                {
                     // Elements with other form values are ignored; if two elements share a value,
                     // the later one replaces the earlier list.
                     switch (n.Attributes["form"].InnerText)
                     {
                         case "main":
                             BuildList(ref _mainTxtLs, n);
                             break;
                         case "mainPic":
                             BuildList(ref _mainPicLs, n);
                             break;
                     }
                }
            }
            catch
            {
            }
        }

        private static void BuildList(ref List<AdvInfo> advLs, XmlNode node)
        {
            // Clearing an existing list makes a repeated SetAll call replace entries instead of
            // appending them.
            if (advLs == null)
            {
                advLs = new List<AdvInfo>();
            }
            else
            {
                advLs.Clear();
            }

            XmlNodeList nodes = node.ChildNodes;
            AdvInfo tp;
            foreach (XmlNode n in nodes)
            {
                tp = new AdvInfo();
                tp.ImgUrl = n.Attributes["imgUrl"].InnerText;
                // bool.Parse accepts only true or false, case-insensitive; any other text throws
                // and ends the whole load.
                tp.IsDisReg = bool.Parse(n.Attributes["regDis"].InnerText);
                tp.LnkUrl = n.Attributes["lnkUrl"].InnerText;
                tp.Text = n.InnerText;
                
                advLs.Add(tp);
            }
        }
    }

    /// <summary>
    /// 广告类
    /// </summary>
    internal sealed class AdvInfo
    {
        
        /// <summary>
        /// 是否跟注册有关，true 未注册时显示
        /// </summary>
        public bool IsDisReg {  set { isDisReg = value; } get { return isDisReg; } }

        private bool isDisReg;

        /// <summary>
        /// 文本
        /// </summary>
        public string Text { get { return _text; } set { _text = value; } }
        /// <summary>
        /// Text defaults to an empty string; the two URL fields stay null unless set.
        /// </summary>
        private string _text = "";
        /// <summary>
        /// 链接地址(base网站文件地址)
        /// </summary>
        public string LnkUrl { get { return _lnkUrl; } set { _lnkUrl = value; } }
        private string _lnkUrl;
        /// <summary>
        /// 图片文件
        /// </summary>
        public string ImgUrl { get { return _imgUrl; } set { _imgUrl = value; } }
        private string _imgUrl;
    }
}

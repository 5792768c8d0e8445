/*
 * Builds the in-memory navigation tree of web links and feeds. The system part is read from an
 * outline XML file, and the user-entered part is built from NetDAL rows linked by ParentId. GetAll
 * puts the user branch first under the XML root. The other methods search that tree recursively by
 * id or url, collect its feed urls, or delete a node together with its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 网址导航逻辑处理
    /// </summary>
    public sealed class NetSys
    {
        #region 在线订阅源
        /// <summary>
        /// 获得导航信息下的所有url子系
        /// </summary>
        public List<string> GetNaviInfoAllChildUrl(NaviInfo n)
        {
            List<string> ls= new List<string>();
            BindNaviInfoChildUrl(n, ref ls);
            return ls;
        }
        /// <summary>
        /// 递归调用，绑定url子系
        /// </summary>
        private void BindNaviInfoChildUrl(NaviInfo n, ref List<string> ls)
        {
            // Only leaf feed nodes with a non-empty url are collected. The walk visits a node
            // before its children, so urls come out in tree order.
            if (!n.IsDir && n.IsRss && n.Url != string.Empty)
                ls.Add(n.Url);
            foreach (NaviInfo i in n.Items)
            {
                BindNaviInfoChildUrl(i,ref ls);
            }
        }
        /// <summary>
        /// 递归便利获取符合id的节点信息
        /// </summary>
        public NaviInfo GetOne(NaviInfo all, string id)
        {
            // Null is checked here for the starting node; a null child in Items would also stop
            // the search at that point.
            if (all == null)
                return null;
            if (all.Id == id)
                return all;
            foreach (NaviInfo i in all.Items)
            {
                NaviInfo re = GetOne(i, id);
                if (re != null)
                    return re;
            }
            return null;
        }
        /// <summary>
        /// 根据Id(优先)或者url(无Id时)，获取符合条件的导航节点内容
        /// </summary>
        public NaviInfo GetOneByIdUrl(NaviInfo n, NaviInfo i)
        {
            //Id优先
            if (i.Id != string.Empty)
            {
                if (n.Id == i.Id)
                    return n;
            }
            else
            {
                    // When the sample has an empty Id, urls are compared case-insensitively
                    // through ToLower. When it has an Id, urls are not compared at all.
                    if (n.Url.ToLower()== i.Url.ToLower())
                        return n;
            }
            foreach (NaviInfo child in n.Items)
            {
                NaviInfo re = GetOneByIdUrl(child, i);
                if (re != null)
                    return re;
            }
            return null;
        }
        #endregion
        #region Navi 内存化
        /// <summary>
        /// 获取导航站所有信息
        /// </summary>
        public NaviInfo GetAll(string xmlPath)
        {
            NaviInfo systemInfo = GetInfoNaviSysXml(xmlPath);
            // Index 0 places the user-entered branch ahead of every system category.
            systemInfo.Items.Insert(0,GetNaviUserDB());//添加到首位
            return systemInfo;
        }
        /// <summary>
        /// 获取所有系统预置的网址导航
        /// </summary>
        private NaviInfo GetInfoNaviSysXml(string path)
        {
            // The system root has id "0" and parent "-1". The user root created in GetNaviUserDB
            // names "0" as its parent.
            NaviInfo systemInfo = GetInfoNaviInfo("0", "all", "", "-1", true, true,"",emNaviType.Info);
            XmlDocument textXml = new XmlDocument();
            // Clearing the resolver stops the load from fetching external DTDs or entities.
            textXml.XmlResolver = null;
            textXml.Load(path);
            // Only outline elements directly under body become top-level entries; deeper outlines
            // are reached through the recursion below.
            XmlNodeList outlines = textXml.SelectNodes("//body/outline");
            foreach (XmlNode n in outlines)
            {
                AddInfoChildXml(n, ref systemInfo);
            }
            return systemInfo;
        }

        /// <summary>
        /// 获取节点导航
        /// </summary>
        private void AddInfoChildXml(XmlNode n, ref NaviInfo parentInfo)
        {
            // The url comes from xmlUrl first, then url, then "". A node with no url becomes a
            // directory. The id and text attributes are read without a null check, so every child
            // node must carry them.
            string url = n.Attributes["xmlUrl"] == null ? (n.Attributes["url"] == null ? "" : n.Attributes["url"].InnerText) : n.Attributes["xmlUrl"].InnerText;
            bool isRss = n.Attributes["type"] != null && n.Attributes["type"].InnerText.ToLower() == "rss";
            NaviInfo info = GetInfoNaviInfo(n.Attributes["id"].InnerText, n.Attributes["text"].InnerText,url, parentInfo.Id, isRss, (url==string.Empty),n.Attributes["title"]==null?"":n.Attributes["title"].InnerText,emNaviType.Info);
            parentInfo.Items.Add(info);
            foreach (XmlNode item in n.ChildNodes)
            {
                AddInfoChildXml(item, ref info);
            }
        }
        /// <summary>
        /// 获取录入归类
        /// </summary>
        public NaviInfo GetNaviUserDB()
        {
            NaviInfo info = GetInfoNaviInfo("user", "user", "", "0", false, true, "", emNaviType.Info);
           IList<NaviInfo> ls=new NetDAL().GetUser();
           if (ls == null || ls.Count < 1)
               return info;

           //第一层
           IEnumerable<NaviInfo> q = ls.Where(a => a.ParentId.Length < 5 && a.NaviType==emNaviType.Info);
           foreach (NaviInfo i in q)
           {
               info.Items.Add(GetNaviChild(ls, i));
           }
           
           return info;
        }
        public IList<NaviInfo> GetUser()
        {
            return new NetDAL().GetUser();
        }
        private NaviInfo GetNaviChild(IList<NaviInfo> ls,NaviInfo n)
        {
            // Children are found by matching ParentId and attached in place to the rows in ls. A
            // cycle of ParentId links would make this recursion endless.
            IEnumerable<NaviInfo> q = ls.Where(a => a.ParentId == n.Id);
            foreach (NaviInfo i in q)
            {
                n.Items.Add(GetNaviChild(ls,i));
            }
            return n;
        }
        private NaviInfo GetInfoNaviInfo(string id, string name, string url, string parentId, bool isRss, bool isDir,string title,emNaviType t)
        {
            return new NaviInfo()
            {
                Id = id,
                Name = name,
                Url = url,
                ParentId = parentId,
                IsDir = isDir,
                IsRss = isRss,
                NaviType=t,
                Title=title
            };
        }
        /// <summary>
        /// 增加录入导航节点
        /// </summary>
        public bool Add(ref NaviInfo i)
        {
            return new NetDAL().Add(ref i);
        }
        /// <summary>
        /// 删除录入导航节点,连带删除子节点
        /// </summary>
        public bool Del(NaviInfo i)
        {
            // Children are deleted before their parent. The first failure returns false, leaving
            // the nodes already deleted removed and this node kept.
            foreach (NaviInfo n in i.Items)
            {
                if (!Del(n))
                    return false;
            }
            return new NetDAL().DelOne(i.Id);
        }
        /// <summary>
        /// 更改录入目录名称
        /// </summary>
        public bool NaviRename(string id, string name)
        {
            return new NetDAL().NaviRename(id, name);
        }
        #endregion
    }
}

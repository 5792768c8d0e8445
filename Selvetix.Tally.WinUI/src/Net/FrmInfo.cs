/*
 * Displays information feeds in an embedded browser beside a navigation tree read from an OPML
 * config file. Load must run before Shown: Load creates the icon list and the history list, and
 * Shown fills both the history and the tree. History is `_naviLs` with cursor `_nowIndex`. GoNew
 * drops every entry after the cursor, appends the new one and calls Navigate, while Back and
 * Forward only move the cursor. Navigate renders the current entry and refreshes the address box,
 * title and buttons. Add and delete write through `NetSys` and then reload `all`.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Net
{
    public sealed partial class FrmInfo : FrmInnerBase
    {
        /// <summary>
        /// Root of the navigation tree as read from the config file; reloaded after an add or a
        /// delete.
        /// </summary>
        private NaviInfo all;
        /// <summary>
        /// Home entry, looked up by `WinUIConfig.InfoDefId`; the home button pushes it onto the
        /// history.
        /// </summary>
        private NaviInfo _defNaviInfo;
        /// <summary>
        /// Set only by the entry constructor; Shown replaces a null value with the home entry.
        /// </summary>
        private NaviInfo _firstNaviInfo;
        private ImageList _imgList;
        private List<NaviInfo> _naviLs;
        /// <summary>
        /// Index into `_naviLs` of the entry on screen; GoNew always leaves it on the last element.
        /// </summary>
        private int _nowIndex;
        /// <summary>
        /// Set by any key other than Enter typed in the address box, so Go treats the text as a new
        /// address rather than a refresh.
        /// </summary>
        private bool _isInputNew;

        public FrmInfo()
        {
            InitializeComponent();
        }

        public FrmInfo(NaviInfo naviInfo)
        {
            InitializeComponent();
            _firstNaviInfo = naviInfo;
        }


        private void FrmInfo_Load(object sender, EventArgs e)
        {
            // Image index 0 is used for directory nodes and index 1 for leaf nodes in InitTree and
            // AddTreeNode.
            _imgList = new ImageList();
            _imgList.ImageSize = new System.Drawing.Size(16, 16);
            _imgList.Images.Add(WinUI.Properties.Resources.folder);
            _imgList.Images.Add(WinUI.Properties.Resources.d2);

            tvMain.ImageList = _imgList;

            _naviLs = new List<NaviInfo>();
        }

        private void FrmInfo_Shown(object sender, EventArgs e)
        {
            NetSys ns = new NetSys();
            all = ns.GetAll(Application.StartupPath + "\\config\\InfoNaviSysOpml.xml");
            _defNaviInfo = ns.GetOne(all, WinUIConfig.InfoDefId);
            if(_firstNaviInfo == null)
            {
                _firstNaviInfo = _defNaviInfo;
            }
            // History starts with exactly one entry at index 0, so Back and Forward start
            // disabled.
            _naviLs.Add(_firstNaviInfo);
            _nowIndex = 0;
            Navigate();
            InitTree(all);
            rssBrow.Focus();
            WinUIComm.SetStatus("就绪");
        }

        private void FrmInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the browser when the form closes.
            rssBrow.Dispose();
        }

        private void InitTree(NaviInfo all)
        {
            tvMain.SuspendLayout();
            tvMain.Nodes.Clear();
            int index;

            // Only top-level items are handled here; AddTreeNode recurses into deeper levels. The
            // top-level node named "user" is shown as 自定义 and always expanded, and when there are
            // fewer than 6 top-level items every one is expanded, for example 5 items.
            foreach (NaviInfo navi in all.Items)
            {
                index = navi.IsDir ? 0 : 1;
                TreeNode node = new TreeNode(navi.Name == "user"?"自定义": navi.Name, index, index);
                node.Tag = navi;
                AddTreeNode(navi, node);
                tvMain.Nodes.Add(node);
                if(navi.Name == "user" || all.Items.Count < 6)
                {
                    node.Expand();
                }
            }
            tvMain.ResumeLayout();
        }

        /// <summary>
        /// Depth-first: each child gets its own subtree before it is attached, and its Tag holds
        /// its NaviInfo for later navigation, rename and delete.
        /// </summary>
        private void AddTreeNode(NaviInfo i, TreeNode n)
        {
            int index;
            foreach (NaviInfo navi in i.Items)
            {
                index = navi.IsDir ? 0 : 1;
                TreeNode kid = new TreeNode(navi.Name, index, index);
                kid.Tag = navi;
                AddTreeNode(navi, kid);
                n.Nodes.Add(kid);
            }
        }

        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if(e.Node.Tag == null)
            {
                return;
            }
            NaviInfo ni = (NaviInfo) e.Node.Tag;
            // Selecting a node pushes it onto the history.
            GoNew(ni);
            // Delete and rename stay enabled only for entries whose Id is longer than 10
            // characters.
            mitemDel.Enabled = mitemReName.Enabled = ni.Id.Length > 10;
        }

        private void Navigate()
        {
            // An out-of-range cursor leaves the page and the buttons unchanged.
            if(_nowIndex<0 || _nowIndex > _naviLs.Count -1)
            {
                return;
            }

            NaviInfo ni = _naviLs[_nowIndex];
            if(ni == null)
            {
                return;
            }

            // This branch returns before the address box, title and buttons are updated.
            if(!WinUIComm.IsRegOrTryUser() && ni.Id.StartsWith("RE"))
            {
                rssBrow.Navigate(new WinUIComm().GetRegHtmPath());
                return;
            }

            if (ni.IsDir)
            {
                // Only direct children that are RSS feeds and not directories are collected, so
                // feeds in nested directories are skipped. With 11 or more URLs a notice is shown
                // before loading.
                List<string> urlLs = new List<string>();
                foreach (NaviInfo itemSub in ni.Items)
                {
                    if(itemSub.IsRss && !itemSub.IsDir)
                    {
                        urlLs.Add(itemSub.Url);
                    }
                }
                if(urlLs.Count>10)
                {
                    lblMsg.DisMsg("正在从大量栏目下载资讯！");
                }
                rssBrow.LoadRss(urlLs);
            }
            else 
            { 
                if (ni.IsRss)
                {
                    rssBrow.LoadRss(ni.Url); 
                }
                else
                {
                    rssBrow.Navigate(ni.Url);
                }
            }

            txtUrl.Text = ni.Url;
            lblTilte.TextTitle = "资讯 " + (ni.Name == "user" ? "自定义" : ni.Name);

            SetBtn();
        }

        private void SetBtn()
        {
            // For a history of 3 entries at index 1, both Back and Forward are enabled. At index
            // 0, Back is disabled.
            btnBack.Enabled = (_nowIndex > 0);
            btnForward.Enabled = (_nowIndex < _naviLs.Count - 1);
            btnToIe.Enabled = (_naviLs[_nowIndex].IsDir == false);
        }

        private void txtUrl_Enter(object sender, EventArgs e)
        {
            // Marks the box as just focused so that the first left mouse-up keeps the whole text
            // selected; MouseUp clears the mark afterwards.
            txtUrl.Tag = true;
            txtUrl.SelectAll();
        }

        private void txtUrl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && (bool)txtUrl.Tag)
            {
                txtUrl.SelectAll();
            }
            txtUrl.Tag = false;
        }

        private void txtUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs Go without marking the input as new.
            if (e.KeyChar == '\r' || e.KeyChar == '\r')
            {
                Go();
                return;
            }
            _isInputNew = true;
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            Go();
        }


        private void Go()
        {
            // Blank or whitespace-only input does nothing and leaves `_isInputNew` as it was.
            string url = txtUrl.Text.Trim();
            if(url == string.Empty)
            {
                return;
            }
            // A typed address becomes a plain web-page entry pushed onto the history; otherwise
            // the current entry is reloaded.
            if(_isInputNew)
            {
                NaviInfo ni = new NaviInfo();
                ni.Url = url;
                ni.IsRss = false;
                ni.IsDir = false;
                GoNew(ni);
            }
            else
            {
                Navigate();
            }
            _isInputNew = false;
        }

        private void GoNew(NaviInfo i)
        {
            // Cuts the forward history. With 5 entries and the cursor at 2, RemoveRange(3, 2)
            // removes entries 3 and 4, the new entry goes in at 3, and the cursor becomes 3.
            _naviLs.RemoveRange(_nowIndex + 1, _naviLs.Count - _nowIndex - 1);
            _naviLs.Add(i);
            _nowIndex++;
            Navigate();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            rssBrow.Stop();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if(_nowIndex<0)
            {
                return;
            }
            // Navigate ignores an index outside the list.
            _nowIndex--;
            Navigate();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            if(_nowIndex>=_naviLs.Count)
            {
                return;
            }
            _nowIndex++;
            Navigate();
        }

        private void btnToIe_Click(object sender, EventArgs e)
        {
            NaviInfo ni = _naviLs[_nowIndex];
            if (ni.IsDir)
            {
                return;
            }
            // Opens the entry's URL with the system's default handler; directories have no single
            // URL and are skipped.
            Process.Start(ni.Url);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NaviInfo ni;
            // The context-menu item is told apart by its text and starts with an empty entry. The
            // toolbar button, and the call from tmiSetDef_Click, pass the entry on screen.
            if(sender.ToString() == "添加栏目")
            {
                ni = new NaviInfo();
            }
            else
            {
                ni = _naviLs[_nowIndex];
            }

            // The tree is rebuilt from the file only when the dialog returns OK.
            if(new FrmInfoNaviAdd(ni).ShowDialog()!= DialogResult.OK)
            {
                return;
            }
            lblMsg.DisMsg("添加成功");
            all = new NetSys().GetAll(Application.StartupPath + "\\config\\InfoNaviSysOpml.xml");
            InitTree(all);

        }

        private void tvMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right click selects the node under the pointer so the context menu acts on
                // that node.
                TreeNode tn = tvMain.GetNodeAt(e.X, e.Y);
                if (tn != null)
                {
                    tvMain.SelectedNode = tn;
                }
            }
        }

        private void mitemReName_Click(object sender, EventArgs e)
        {
            if(tvMain.SelectedNode == null)
            {
                return;
            }
            new FrmRename(this, (NaviInfo) tvMain.SelectedNode.Tag).ShowDialog();
        }

        /// <summary>
        /// Relies on the tree's selected node still being the one chosen when rename started; the
        /// new name is set on both the node text and its NaviInfo.
        /// </summary>
        public void RenameBack(string newName)
        {
            tvMain.SelectedNode.Text = newName;
            ((NaviInfo) tvMain.SelectedNode.Tag).Name = newName;
            lblMsg.DisMsg("重命名成功");
        }

        private void mitemDel_Click(object sender, EventArgs e)
        {
            if (tvMain.SelectedNode == null)
            {
                return;
            }

            NaviInfo ni =(NaviInfo) tvMain.SelectedNode.Tag ;

            if(Selvetix.Comm.WinControlComm.MessageBoxMy.MsgBoxMy(this, "确定删除‘" + ni.Name + "'及其所有子栏目? ", false)
                != DialogResult.OK)
            {
                return;
            }

            // On success the node is removed from the tree directly and `all` is reloaded, but the
            // tree is not rebuilt.
            if (new NetSys().Del(ni))
            {
                LogSys.Add("删除导航栏目：" + ni.Name, WinUIConfig.UserName);

                tvMain.SelectedNode.Remove();
                lblMsg.DisMsg("删除成功");
                // If the home page was deleted, the setting falls back to the "zh" entry.
                if(ni.Id == WinUIConfig.InfoDefId)
                {
                    WinUIConfig.InfoDefId = "zh";
                }
                all = new NetSys().GetAll(Application.StartupPath + "\\config\\InfoNaviSysOpml.xml");
            }
            else
            {
                lblMsg.DisMsg("删除失败");
            }

        }

        private void lnkTj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new WinUIComm().InfoNaviRecommend();
        }

        private void lnkExp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's own text holds the expand/collapse state.
            bool isExp = lnkExp.Text == "展开";
            if(isExp)
            {
                tvMain.ExpandAll();
            }
            else
            {
                tvMain.CollapseAll();
            }
            lnkExp.Text = isExp ? "收缩" : "展开";
        }

        private void btnDef_ButtonClick(object sender, EventArgs e)
        {
            GoNew(_defNaviInfo);
        }


        private void tmiSetDef_Click(object sender, EventArgs e)
        {
            if (_nowIndex < 0 || _nowIndex > _naviLs.Count - 1) { return; }
            NaviInfo ni = _naviLs[_nowIndex];
            if (ni == null)
            {
                lblMsg.DisMsg("当前页面不存在，请重新点击链接打开后再设置！");
                return;
            }

            // An entry that is already home is only reported as set.
            if (ni.Id == _defNaviInfo.Id)
            {
                lblMsg.DisMsg("设置成功！");
                return;
            }

            // The entry must be found in the tree before it can become home; if it is not found,
            // the add dialog opens for the current entry.
            NaviInfo ni1 = new NetSys().GetOneByIdUrl(all,ni);
            if(ni1 == null)
            {
                lblMsg.DisMsg("请将当前页面添加到自定义栏目后再设置首页！");
                btnAdd_Click(sender,e);
                return;
            }
            _defNaviInfo = ni1;
            // Stores the new home Id in the config so later sessions start from it.
            WinUIConfig.InfoDefId = ni1.Id;
            lblMsg.DisMsg("设置成功");
        }

    }
}

/*
 * Shows news channels from a NaviInfo tree in a small RssWebBrowser window. The constructor stores
 * the tree, and Load picks the first channel by looking up the saved RssMsgDef id with
 * NetSys.GetOne. The first Activated event queues LoadNaviOnLoad, which builds the toolbar split
 * buttons and the context-menu entries from the tree and then shows that channel. Every generated
 * button and menu item carries its NaviInfo in Tag, so menu_Click can hand it straight to
 * LoadNavi. _nowNaviInfo is updated by LoadNavi and read by the set-home and view-more actions.
 */
namespace Selvetix.Tally.WinUI.Net
{
    using Selvetix.Comm.WinControlComm;
    using Selvetix.Comm.WinControlComm.Net;
    using Selvetix.Tally.Business;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Comm;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public sealed class FrmRssMin : FormSimplexTitle
    {
        private IContainer components;

        private LinkLabel lnkMore;

        private LinkLabel lnkDef;

        private CheckBox chkDis;

        private RssWebBrowser rssBrow;

        private ContextMenuStrip cmsMain;

        private LabelMsg lblMsg;

        private LinkLabel lnkTj;

        /// <summary>
        /// This button is 1×1 pixels and is the form's CancelButton, so pressing Escape closes the
        /// window through btnClose_Click.
        /// </summary>
        private Button btnClose;

        private ToolStrip stMain;

        /// <summary>
        /// Starts true and is cleared on the first activation, so the menus are built and the first
        /// channel is loaded once rather than on every reactivation.
        /// </summary>
        private bool _isShown = true;

        private NaviInfo _nowNaviInfo;

        private NaviInfo _all;

        public FrmRssMin(NaviInfo all)
        {
            this.InitializeComponent();
            this._all = all;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// InitializeComponent wires this to Click, not CheckedChanged, so Load setting Checked
        /// from the config does not save again or show the message.
        /// </summary>
        private void chkNoDis_CheckedChanged(object sender, EventArgs e)
        {
            WinUIConfig.IsDisRssMsg = this.chkDis.Checked;
            this.lblMsg.DisMsg("保存设置成功");
        }

        private void FrmRssMin_Activated(object sender, EventArgs e)
        {
            this.rssBrow.Focus();
            if (this._isShown)
            {
                this._isShown = false;
                // The menus are built on the UI thread, after the window is shown.
                base.BeginInvoke(new WaitCallback(this.LoadNaviOnLoad), new object[] { null });
            }
        }

        /// <summary>
        /// The handler re-posts itself to the UI thread when needed. Any exception from disposing
        /// the browser is swallowed so that closing cannot fail.
        /// </summary>
        private void FrmRssMin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new FormClosedEventHandler(this.FrmRssMin_FormClosed), new object[] { sender, e });
            }
            else
            {
                try
                {
                    this.rssBrow.Dispose();
                }
                catch
                {
                }
            }
        }

        private void FrmRssMin_Load(object sender, EventArgs e)
        {
            this.chkDis.Checked = WinUIConfig.IsDisRssMsg;
            if (this._all != null)
            {
                // When a tree is given, it must have at least one top-level child; the first child
                // is retitled as the user-defined channel.
                this._all.Items[0].Title = "您自己定义的资讯频道";
            }
            this._nowNaviInfo = new NetSys().GetOne(this._all, WinUIConfig.RssMsgDef);
        }

        /// <summary>
        /// Each top-level child gets a toolbar split button and a context-menu item with the same
        /// text, Tag and drop-down. Inserting at Count - 4 keeps the separator and the three fixed
        /// items last. For example, after two channels the menu holds 6 items, so the third channel
        /// is inserted at index 2.
        /// </summary>
        private void InitCms(NaviInfo all)
        {
            if (all != null)
            {
                foreach (NaviInfo info in all.Items)
                {
                    string text;

                    // The child named "user" is shown under a fixed label instead of its name.
                    if (info.Name == "user")
                    {
                        text = "自定义";
                    }
                    else
                    {
                        text = info.Name;
                    }

                    ToolStripSplitButton button = new ToolStripSplitButton(text);
                    button.DisplayStyle = ToolStripItemDisplayStyle.Text;

                    ToolStripMenuItem item = new ToolStripMenuItem(text);

                    // Both Tags receive the same NaviInfo, so a click on either control loads the
                    // same channel.
                    ToolStripMenuItem menuItem = item;
                    ToolStripSplitButton splitButton = button;
                    NaviInfo naviInfo = info;
                    object targetObject = naviInfo;
                    menuItem.Tag = naviInfo;
                    splitButton.Tag = targetObject;

                    button.ToolTipText = info.Title;
                    button.ButtonClick += new EventHandler(this.menu_Click);
                    item.Click += new EventHandler(this.menu_Click);

                    this.SetChild1(item, button, info);
                    this.stMain.Items.Add(button);
                    this.cmsMain.Items.Insert(this.cmsMain.Items.Count - 4, item);
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.stMain = new ToolStrip();
            this.cmsMain = new ContextMenuStrip(this.components);
            this.lnkTj = new LinkLabel();
            this.lnkDef = new LinkLabel();
            this.lnkMore = new LinkLabel();
            this.chkDis = new CheckBox();
            this.rssBrow = new RssWebBrowser();
            this.lblMsg = new LabelMsg();
            this.btnClose = new Button();
            Panel panel = new Panel();
            ToolStripSeparator separator = new ToolStripSeparator();
            ToolStripMenuItem item = new ToolStripMenuItem();
            ToolStripMenuItem item2 = new ToolStripMenuItem();
            ToolStripMenuItem item3 = new ToolStripMenuItem();
            PanelMoveFrm frm = new PanelMoveFrm();
            ((ISupportInitialize) this.picTitle).BeginInit();
            this.panTitle.SuspendLayout();
            this.panFrm.SuspendLayout();
            this.panAll.SuspendLayout();
            this.panTitleTop.SuspendLayout();
            panel.SuspendLayout();
            this.cmsMain.SuspendLayout();
            frm.SuspendLayout();
            base.SuspendLayout();
            this.picTitle.Visible = false;
            this.lblTitle.Location = new Point(4, 4);
            this.lblTitle.Size = new Size(0x35, 12);
            this.lblTitle.TabIndex = 10;
            this.lblTitle.Text = "综合资讯";
            this.panTitle.Size = new Size(0xe7, 20);
            this.panFrm.Size = new Size(0xe7, 0x182);
            this.panAll.BackColor = Color.WhiteSmoke;
            this.panAll.Controls.Add(this.rssBrow);
            this.panAll.Controls.Add(frm);
            this.panAll.Controls.Add(panel);
            this.panAll.Location = new Point(0, 20);
            this.panAll.Padding = new Padding(0);
            this.panAll.Size = new Size(0xe7, 0x16e);
            this.panTitleTop.Controls.Add(this.lblMsg);
            this.panTitleTop.Size = new Size(0xe7, 0x19);
            this.panTitleTop.Controls.SetChildIndex(this.lblMsg, 0);
            this.panTitleTop.Controls.SetChildIndex(this.picTitle, 0);
            this.panTitleTop.Controls.SetChildIndex(this.lblTitle, 0);
            panel.Controls.Add(this.stMain);
            panel.Dock = DockStyle.Top;
            panel.Location = new Point(0, 0);
            panel.Name = "panel1";
            panel.Size = new Size(0xe7, 0x17);
            panel.TabIndex = 0;
            this.stMain.BackColor = Color.WhiteSmoke;
            this.stMain.ContextMenuStrip = this.cmsMain;
            this.stMain.Dock = DockStyle.Fill;
            this.stMain.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.stMain.GripStyle = ToolStripGripStyle.Hidden;
            this.stMain.Location = new Point(0, 0);
            this.stMain.Name = "stMain";
            this.stMain.Size = new Size(0xe7, 0x17);
            this.stMain.TabIndex = 2;
            this.stMain.Text = "toolStrip1";
            this.stMain.MouseEnter += new EventHandler(this.toolStrip1_MouseEnter);
            this.cmsMain.Items.AddRange(new ToolStripItem[] { separator, item, item2, item3 });
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new Size(0xb9, 0x62);
            separator.Name = "toolStripSeparator1";
            separator.Size = new Size(0xb5, 6);
            item.Name = "将当前频道设为首页ToolStripMenuItem";
            item.Size = new Size(0xb8, 0x16);
            item.Text = "将当前频道设为首页";
            item.Click += new EventHandler(this.lnkDef_Click);
            item2.Name = "查看更多资讯ToolStripMenuItem";
            item2.Size = new Size(0xb8, 0x16);
            item2.Text = "查看更多.设置自定义";
            item2.ToolTipText = "查看更多资讯，设置自定义频道";
            item2.Click += new EventHandler(this.lnkMore_Click);
            item3.Name = "刷新ToolStripMenuItem";
            item3.Size = new Size(0xb8, 0x16);
            item3.Text = "刷新";
            item3.Click += new EventHandler(this.re_Click);
            frm.Controls.Add(this.lnkTj);
            frm.Controls.Add(this.lnkDef);
            frm.Controls.Add(this.lnkMore);
            frm.Controls.Add(this.chkDis);
            frm.Dock = DockStyle.Bottom;
            frm.Location = new Point(0, 0x15a);
            frm.Name = "panelMoveFrm1";
            frm.Size = new Size(0xe7, 20);
            frm.TabIndex = 3;
            this.lnkTj.AutoSize = true;
            this.lnkTj.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkTj.LinkColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lnkTj.Location = new Point(0x77, 5);
            this.lnkTj.Name = "lnkTj";
            this.lnkTj.Size = new Size(0x1d, 12);
            this.lnkTj.TabIndex = 3;
            this.lnkTj.TabStop = true;
            this.lnkTj.Text = "推荐";
            this.toolTipMain.SetToolTip(this.lnkTj, "推荐自定义栏目");
            this.lnkTj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkTj_LinkClicked);
            this.lnkDef.AutoSize = true;
            this.lnkDef.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkDef.LinkColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lnkDef.Location = new Point(2, 5);
            this.lnkDef.Name = "lnkDef";
            this.lnkDef.Size = new Size(0x35, 12);
            this.lnkDef.TabIndex = 0;
            this.lnkDef.TabStop = true;
            this.lnkDef.Text = "设为首页";
            this.toolTipMain.SetToolTip(this.lnkDef, "设置当前频道为‘资讯’窗口首页");
            this.lnkDef.Click += new EventHandler(this.lnkDef_Click);
            this.lnkMore.AutoSize = true;
            this.lnkMore.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkMore.LinkColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lnkMore.Location = new Point(60, 5);
            this.lnkMore.Name = "lnkMore";
            this.lnkMore.Size = new Size(0x35, 12);
            this.lnkMore.TabIndex = 1;
            this.lnkMore.TabStop = true;
            this.lnkMore.Text = "查看更多";
            this.toolTipMain.SetToolTip(this.lnkMore, "转到资讯窗口查看更多资讯，设置自定义频道");
            this.lnkMore.Click += new EventHandler(this.lnkMore_Click);
            this.chkDis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDis.AutoSize = true;
            this.chkDis.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.chkDis.Location = new Point(0x9f, 2);
            this.chkDis.Name = "chkDis";
            this.chkDis.Size = new Size(0x48, 0x10);
            this.chkDis.TabIndex = 2;
            this.chkDis.Text = "自动打开";
            this.toolTipMain.SetToolTip(this.chkDis, "软件打开时自动打开‘资讯’小窗口");
            this.chkDis.UseVisualStyleBackColor = true;
            this.chkDis.Click += new EventHandler(this.chkNoDis_CheckedChanged);
            this.rssBrow.AllowWebBrowserDrop = false;
            this.rssBrow.ContextMenuStrip = this.cmsMain;
            this.rssBrow.Dock = DockStyle.Fill;
            this.rssBrow.HtmPath = @"\htm";
            this.rssBrow.IsSmall = true;
            this.rssBrow.IsWebBrowserContextMenuEnabled = false;
            this.rssBrow.Location = new Point(0, 0x17);
            this.rssBrow.MaxItemCount = 30;
            this.rssBrow.MinimumSize = new Size(20, 20);
            this.rssBrow.Name = "rssBrow";
            this.rssBrow.Similarity = 2M;
            this.rssBrow.Size = new Size(0xe7, 0x143);
            this.rssBrow.TabIndex = 0;
            this.rssBrow.WebBrowserShortcutsEnabled = false;
            this.lblMsg.Anchor = AnchorStyles.Top;
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new Point(0x41, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(0x3f, 0x10);
            this.lblMsg.TabIndex = 11;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(1, 1);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(0xeb, 0x186);
            base.Controls.Add(this.btnClose);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmRssMin";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "综合资讯";
            base.Activated += new EventHandler(this.FrmRssMin_Activated);
            base.FormClosed += new FormClosedEventHandler(this.FrmRssMin_FormClosed);
            base.Load += new EventHandler(this.FrmRssMin_Load);
            base.Controls.SetChildIndex(this.btnClose, 0);
            base.Controls.SetChildIndex(this.panFrm, 0);
            ((ISupportInitialize) this.picTitle).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panFrm.ResumeLayout(false);
            this.panAll.ResumeLayout(false);
            this.panTitleTop.ResumeLayout(false);
            this.panTitleTop.PerformLayout();
            panel.ResumeLayout(false);
            panel.PerformLayout();
            this.cmsMain.ResumeLayout(false);
            frm.ResumeLayout(false);
            frm.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Unregistered, non-trial users who pick a channel whose Id starts with "RE" get the
        /// registration page; in that case the title and _nowNaviInfo stay unchanged.
        /// </summary>
        private void LoadNavi(NaviInfo i)
        {
            if (i != null)
            {
                if (!WinUIComm.IsRegOrTryUser() && i.Id.StartsWith("RE"))
                {
                    this.rssBrow.Navigate(new WinUIComm().GetRegHtmPath());
                }
                else
                {
                    if (i.IsDir)
                    {
                        // Only the direct children are collected, and only those that are RSS and
                        // not directories. For example, children A (rss), B (dir) and C (web page)
                        // load just A's feed.
                        List<string> urls = new List<string>();
                        foreach (NaviInfo info in i.Items)
                        {
                            if (info.IsRss && !info.IsDir)
                            {
                                urls.Add(info.Url);
                            }
                        }
                        this.rssBrow.LoadRss((IList<string>) urls);
                    }
                    else if (i.IsRss)
                    {
                        this.rssBrow.LoadRss(i.Url);
                    }
                    else
                    {
                        this.rssBrow.Navigate(i.Url);
                    }
                    this.Text = (i.Name == "user") ? "自定义" : i.Name;
                    this._nowNaviInfo = i;
                    // The page may not have a document yet, so a failed focus is ignored.
                    try
                    {
                        this.rssBrow.Document.Focus();
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void LoadNaviOnLoad(object obj)
        {
            try
            {
                // A failure while building the menus is swallowed so the first channel still
                // loads.
                this.InitCms(this._all);
            }
            catch
            {
            }
            this.LoadNavi(this._nowNaviInfo);
        }

        /// <summary>
        /// The saved id becomes the starting channel the next time Load runs.
        /// </summary>
        private void lnkDef_Click(object sender, EventArgs e)
        {
            WinUIConfig.RssMsgDef = this._nowNaviInfo.Id;
            this.lblMsg.DisMsg("设置首页成功");
        }

        /// <summary>
        /// This window closes, and a full FrmInfo for the same channel fills the main form's panel.
        /// Any previous inner form is closed and the new one replaces it in WinUIConfig.InnerForm.
        /// </summary>
        private void lnkMore_Click(object sender, EventArgs e)
        {
            base.Close();
            FrmInfo form = new FrmInfo(this._nowNaviInfo);
            form.Size = WinUIConfig.MainForm.panMain.Size;
            form.TopLevel = false;
            form.Parent = WinUIConfig.MainForm.panMain;
            form.Dock = DockStyle.Fill;
            form.Show();
            if (WinUIConfig.InnerForm != null)
            {
                WinUIConfig.InnerForm.Close();
            }
            WinUIConfig.InnerForm = form;
        }

        private void lnkTj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new WinUIComm().InfoNaviRecommend();
        }

        private void menu_Click(object sender, EventArgs e)
        {
            this.LoadNavi((NaviInfo) ((ToolStripItem) sender).Tag);
        }

        private void re_Click(object sender, EventArgs e)
        {
            // Stops any navigation in progress before calling the parameterless LoadRss.
            this.rssBrow.Stop();
            this.rssBrow.LoadRss();
        }

        /// <summary>
        /// Recurses through the whole subtree, adding only RSS or directory nodes, so plain pages
        /// and everything below them are left out.
        /// </summary>
        private void SetChild(ToolStripMenuItem i, NaviInfo n)
        {
            foreach (NaviInfo info in n.Items)
            {
                if (info.IsRss || info.IsDir)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(info.Name);
                    item.Tag = info;
                    item.Click += new EventHandler(this.menu_Click);
                    i.DropDownItems.Add(item);
                    this.SetChild(item, info);
                }
            }
        }

        /// <summary>
        /// A single strip is shared by the menu item and the split button. It is attached only once
        /// a child qualifies, so a channel whose children are all plain pages gets no drop-down.
        /// </summary>
        private void SetChild1(ToolStripMenuItem i, ToolStripSplitButton b, NaviInfo n)
        {

            if (n.Items.Count >= 1)
            {
                ContextMenuStrip strip = new ContextMenuStrip();

                foreach (NaviInfo info in n.Items)
                {
                    if (info.IsRss || info.IsDir)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(info.Name);
                        item.Tag = info;
                        item.Click += new EventHandler(this.menu_Click);
                        strip.Items.Add(item);
                        i.DropDown = strip;
                        b.DropDown = strip;
                        this.SetChild(item, info);
                    }
                }
            }
        }

        /// <summary>
        /// Takes focus from the browser, which Activated focused, when the pointer enters the
        /// toolbar.
        /// </summary>
        private void toolStrip1_MouseEnter(object sender, EventArgs e)
        {
            base.Focus();
        }
    }
}

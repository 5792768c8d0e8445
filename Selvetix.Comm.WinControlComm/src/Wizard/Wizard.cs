/*
 * A user control that steps through a list of WizardPage controls, showing one at a time above a
 * right-to-left button bar. Next and Back work out a default target and let the leaving page's
 * handler change it through PageEventArgs. They then call ActivatePage, which adds the page as a
 * child if needed, hides the others, enables Back only past the first page and relabels the Next
 * button. The new page's show hook is raised after that. OnLoad activates the first page unless
 * NextTo already chose one, and Next on a finish page raises Finish instead of moving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm.Wizard
{
    /// <summary>
    /// 向导：Pages 按顺序翻页，底部为 帮助、上一步、下一步(完成)、取消 按钮。
    /// 离开一页时触发该页的 CloseFromNext/CloseFromBack，处理程序可改 e.Page 以跳页或留在本页。
    /// </summary>
    [DefaultEvent("Finish")]
    public class Wizard : UserControl
    {
        private readonly List<WizardPage> _pages = new List<WizardPage>();
        private readonly FlowLayoutPanel _panButton = new FlowLayoutPanel();
        private readonly Button _btnCancel = new Button(), _btnNext = new Button(), _btnBack = new Button(), _btnHelp = new Button();
        private WizardPage _activePage;
        private string _nextText = "下一步", _finishText = "完 成";

        public event EventHandler Finish;
        public event EventHandler HelpClick;

        public Wizard()
        {
            _panButton.Dock = DockStyle.Bottom;
            _panButton.Height = 42;
            _panButton.FlowDirection = FlowDirection.RightToLeft;
            _panButton.Padding = new Padding(6, 8, 6, 0);
            // With RightToLeft flow the first button added sits at the right, so Cancel is
            // rightmost, then Next, then Back, with Help at the left.
            foreach (Button b in new[] { _btnCancel, _btnNext, _btnBack, _btnHelp })
            {
                b.Size = new Size(75, 25);
                _panButton.Controls.Add(b);
            }
            _btnCancel.Text = "取 消";
            _btnNext.Text = _nextText;
            _btnBack.Text = "上一步";
            _btnHelp.Text = "帮 助";
            // Cancel closes the containing form if there is one and raises no wizard event.
            _btnCancel.Click += delegate { Form f = FindForm(); if (f != null) f.Close(); };
            _btnNext.Click += delegate { Next(); };
            _btnBack.Click += delegate { Back(); };
            _btnHelp.Click += delegate { if (HelpClick != null) HelpClick(this, EventArgs.Empty); };
            Controls.Add(_panButton);
        }

        #region 属性
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<WizardPage> Pages
        {
            get { return _pages; }
        }

        /// <summary>当前页；未显示过时为第一页</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WizardPage ActivePage
        {
            // Before any page is activated this falls back to the first page, so Next works even
            // before OnLoad. It is null only when Pages is empty.
            get { return _activePage ?? (_pages.Count > 0 ? _pages[0] : null); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BackEnabled
        {
            get { return _btnBack.Enabled; }
            set { _btnBack.Enabled = value; }
        }

        public string BackText
        {
            get { return _btnBack.Text; }
            set { _btnBack.Text = value; }
        }

        public string NextText
        {
            get { return _nextText; }
            // Changing either caption reapplies it at once through SetNextText, which picks the
            // caption by whether the current page is a finish page.
            set { _nextText = value; SetNextText(); }
        }

        public string FinishText
        {
            get { return _finishText; }
            set { _finishText = value; SetNextText(); }
        }

        public string CancelText
        {
            get { return _btnCancel.Text; }
            set { _btnCancel.Text = value; }
        }

        public string HelpText
        {
            get { return _btnHelp.Text; }
            set { _btnHelp.Text = value; }
        }

        [DefaultValue(true)]
        public bool HelpVisible
        {
            get { return _btnHelp.Visible; }
            set { _btnHelp.Visible = value; }
        }
        #endregion

        /// <summary>
        /// 下一步：在完成页触发 Finish；否则离开当前页（处理程序可改目标页）并显示目标页
        /// </summary>
        public void Next()
        {
            WizardPage cur = ActivePage;
            if (cur == null) return;
            if (cur.IsFinishPage)
            {
                if (Finish != null) Finish(this, EventArgs.Empty);
                return;
            }
            int i = _pages.IndexOf(cur);
            // On the last page the default target is the page itself, so Next stays put unless a
            // handler redirects it. Example: with three pages and the second showing, the target
            // is the third, but a handler may set e.Page to any page.
            PageEventArgs e = new PageEventArgs(i + 1 < _pages.Count ? _pages[i + 1] : cur);
            cur.OnCloseFromNext(e);
            // Null or the current page cancels the move: the leaving page stays visible and no
            // show hook runs.
            if (e.Page == null || e.Page == cur) return;
            ActivatePage(e.Page);
            e.Page.OnShowFromNext();
        }

        /// <summary>
        /// 上一步：离开当前页（处理程序可改目标页）并回到目标页
        /// </summary>
        public void Back()
        {
            WizardPage cur = ActivePage;
            int i = _pages.IndexOf(cur);
            // Nothing happens on the first page or when the current page is not in Pages.
            if (i <= 0) return;
            PageEventArgs e = new PageEventArgs(_pages[i - 1]);
            cur.OnCloseFromBack(e);
            if (e.Page == null || e.Page == cur) return;
            ActivatePage(e.Page);
            e.Page.OnShowFromBack();
        }

        /// <summary>
        /// 直接转到指定页，按“下一步”到达处理
        /// </summary>
        public void NextTo(WizardPage page)
        {
            // No close hook runs for the page being left; only the target's show-from-next hook is
            // raised.
            ActivatePage(page);
            page.OnShowFromNext();
        }

        private void ActivatePage(WizardPage page)
        {
            // Pages become child controls only when first shown, and OnControlAdded then brings
            // them to the front so they fill the space above the button bar.
            if (page.Parent != this) Controls.Add(page);
            _activePage = page;
            foreach (WizardPage p in _pages)
                p.Visible = p == page;
            // Each activation resets Back, so a BackEnabled change made earlier is overwritten;
            // set it after activating a page.
            _btnBack.Enabled = _pages.IndexOf(page) > 0;
            SetNextText();
        }

        private void SetNextText()
        {
            WizardPage cur = ActivePage;
            _btnNext.Text = cur != null && cur.IsFinishPage ? _finishText : _nextText;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // 页放在最前，停靠时最后排布，填满按钮栏以外的部分
            if (e.Control is WizardPage) e.Control.BringToFront();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // 窗体 Load 里已用 NextTo 选过页的，保持该页及其设置的按钮状态
            if (_activePage == null && _pages.Count > 0) ActivatePage(_pages[0]);
        }
    }
}

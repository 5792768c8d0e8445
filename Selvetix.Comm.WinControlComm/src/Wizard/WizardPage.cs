/*
 * A panel that works as one wizard page. It carries a finish-page flag and four navigation events:
 * two fire before the page is left and two after it is shown, each by Next or by Back. The On
 * methods that raise them are internal, so only code in this assembly can raise them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm.Wizard
{
    /// <summary>
    /// 向导页
    /// </summary>
    [DefaultEvent("CloseFromNext")]
    public class WizardPage : Panel
    {
        [DefaultValue(false), Description("是否为完成页：在此页“下一步”显示为“完成”并触发向导的 Finish")]
        public bool IsFinishPage { get; set; }

        /// <summary>点“下一步”离开此页前</summary>
        public event PageEventHandler CloseFromNext;
        /// <summary>点“上一步”离开此页前</summary>
        public event PageEventHandler CloseFromBack;
        /// <summary>由“下一步”来到此页后</summary>
        public event EventHandler ShowFromNext;
        /// <summary>由“上一步”回到此页后</summary>
        public event EventHandler ShowFromBack;

        internal void OnCloseFromNext(PageEventArgs e)
        {
            // The null check skips raising when no handler is attached, since invoking a null
            // event field would throw.
            if (CloseFromNext != null) CloseFromNext(this, e);
        }

        internal void OnCloseFromBack(PageEventArgs e)
        {
            if (CloseFromBack != null) CloseFromBack(this, e);
        }

        internal void OnShowFromNext()
        {
            if (ShowFromNext != null) ShowFromNext(this, EventArgs.Empty);
        }

        internal void OnShowFromBack()
        {
            if (ShowFromBack != null) ShowFromBack(this, EventArgs.Empty);
        }
    }
}

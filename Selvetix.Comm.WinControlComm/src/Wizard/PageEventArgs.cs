/*
 * Carries the target page into CloseFromNext and CloseFromBack handlers; Wizard reads Page back
 * afterwards and treats null like the current page.
 */
using System;

namespace Selvetix.Comm.WinControlComm.Wizard
{
    /// <summary>
    /// 向导翻页参数：Page 为将要显示的页；处理程序可改为别的页，改为当前页则停留在本页
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page)
        {
            Page = page;
        }

        public WizardPage Page { get; set; }
    }
}

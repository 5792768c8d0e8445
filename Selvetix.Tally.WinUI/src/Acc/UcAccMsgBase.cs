/*
 * Base user control for showing one account's details: it holds the account in Acc, and subclasses
 * override BindData to fill themselves from it. Callers set Acc before calling BindData.
 */
using Selvetix.Tally.DataInfo;
using System.Windows.Forms;
using System.ComponentModel;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 帐户信息显示基类
    /// </summary>
    [ToolboxItem(false)]
    public class UcAccMsgBase : UserControl
    {
        private AccBrief _acc;

        public UcAccMsgBase()
        {
            // Turns off automatic font and DPI scaling, so derived controls keep their design-time
            // pixel sizes.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        public AccBrief Acc {
            get { return _acc; }
            set { _acc = value; }
        }

        /// <summary>
        /// Does nothing here; subclasses override it to load and show data for Acc.
        /// </summary>
        public virtual void BindData()
        {
        }
    }
}

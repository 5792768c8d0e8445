using System.ComponentModel;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 账户信息窗口基类（嵌入账户管理右侧，由 FrmAdmin.SetInfo 按名称创建）
    /// </summary>
    internal class FrmAccInfo : FrmInnerBase
    {
        private AccBrief _acc;

        /// <summary>
        /// 当前账户（须在 Load 之前设置）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }
    }
}

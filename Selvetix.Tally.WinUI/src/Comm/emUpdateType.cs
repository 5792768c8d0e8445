#region using引用

using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.SysWebVerify;

#endregion

namespace Selvetix.Tally.WinUI.Comm
{
    /// <summary>
    /// 财金升级
    /// </summary>
    public enum emUpdateType
    {
        /// <summary>
        /// 利率
        /// </summary>
        Rate,

        /// <summary>
        /// 理财产品
        /// </summary>
        Finance
    }
}

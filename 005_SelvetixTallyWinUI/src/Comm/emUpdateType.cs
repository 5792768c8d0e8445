#region using引用

using System.Windows.Forms;
using Selvetix.Framework.ComComponent.SelvetixAuthen;
using Selvetix.Tally.Business.NewStat;
using Selvetix.Tally.Business.Rate;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.SysWebVerify;
using Selvetix.Utility;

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

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Finance;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 理财产品选择页面的接口
    /// </summary>
    public interface IFinanceSelectHost : IFinanceAddEdit
    {
        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindData();

        /// <summary>
        /// 选择的理财产品
        /// </summary>
        FinanceInfo SelectFinance { get; set; }

        /// <summary>
        /// 关闭
        /// </summary>
        void Close();
    }
}

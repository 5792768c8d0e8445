using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 理财产品添加修改触发接口
    /// </summary>
    public interface IFinanceAddEdit
    {
        /// <summary>
        /// 重新设置一个实例
        /// </summary>
        /// <param name="i">FinanceInfo</param>
        void ReSet(FinanceInfo i);
    }

    /// <summary>
    /// 理财产品保证触发接口
    /// </summary>
    public interface IFinanceBondsAddEdit
    {
        /// <summary>
        /// 重新设置一个实例
        /// </summary>
        /// <param name="i">FinanceBondsInfo</param>
        void ReSet(FinanceBondsInfo i);
    }
}

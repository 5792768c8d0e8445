using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 债券账户流水记录显示
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public sealed class UcAccInvBondsRecList : UcAccInvRecList
    {
        public UcAccInvBondsRecList()
        {
            Name = "UcAccInvBondsRecList";
            dvUser.Columns["colPrice"].HeaderText = "收支金额";
        }

        /// <summary>
        /// Bonds show the rate (Ratio) in place of a price.
        /// </summary>
        protected override object PriceOf(RecInvInfoExt rec)
        {
            return rec.Ratio;
        }
    }
}

/*
 * Reuses the investment product list with its default columns, renaming the quantity and price
 * headers and the export file name for bonds.
 */
using System.ComponentModel;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 债券、银行理财账户中某一产品的出入列表（数量为份额/张数，价格为净价）
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcStatInvBondsRecList : UcStatInvRecList
    {
        public UcStatInvBondsRecList()
        {
            OutFileName = "债券理财出入列表";
            dvUser.Columns["colQuantity"].HeaderText = "份额";
            dvUser.Columns["colPrice"].HeaderText = "净价";
        }
    }
}

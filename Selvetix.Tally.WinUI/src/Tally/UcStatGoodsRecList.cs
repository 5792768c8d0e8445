/*
 * Lists one goods item's inflows and outflows in an account. It reuses the investment product list
 * with a person column, quantity and cost in place of the product columns. Totals and export come
 * from the base class.
 */
using System.ComponentModel;
using System.Linq;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 房产、其他投资账户中某一物品的出入列表
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcStatGoodsRecList : UcStatInvRecList
    {
        /// <summary>
        /// Names without a header must already be columns of the grid. colQuantity and colCost are
        /// built styled like colOut.
        /// </summary>
        public UcStatGoodsRecList()
            : base("物品出入列表", "colDate", "colPer", "colCate", "colRemark", "colIn", "colOut", "colQuantity:数量", "colCost:成本", "colId")
        {
            Name = "UcStatGoodsRecList";
        }

        protected override void AddRows(ref decimal inSum, ref decimal outSum)
        {
            // All of the account's goods records for the period are read, and only those of ProId
            // are kept.
            foreach (RecGoodsInfoExt r in new GoodsSys().GetFlowRecGoodsByAcc(SelectDate, "all", Acc.Id, emRecType.All).Where(a => a.ProId == ProId))
            {
                if (r.In != null) inSum += r.In.Value;
                if (r.Out != null) outSum += r.Out.Value;
                // 顺序与列colDate至colId一致
                dvUser.Rows.Add(r.OccuDate, r.OccuPerName, r.CateName, r.Remark, r.In, r.Out, r.Quantity, r.Cost, r.Id);
            }
        }
    }
}

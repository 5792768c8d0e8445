/*
 * Describes depreciation plans for goods or property: the account, the item, the depreciation per
 * period and the residual value.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 物品房产折旧计划说明
    /// </summary>
    public sealed class UcDescGoodsDeprec : UcPlanDescBase
    {
        public UcDescGoodsDeprec(PlanInfo p)
            : base(p)
        {
        }

        protected override void AddTypeLines()
        {
            AddLine("账    户：", AccName(_plan.AccMainId));
            // The item is found by the account id together with CateId. If there is no match, the
            // name is left blank.
            GoodsInfo g = new GoodsSys().GetGoodsOne(_plan.AccMainId, _plan.CateId);
            AddLine("物    品：", g == null ? "" : g.Name);
            // Amount is the depreciation per period, Amount1 the residual value (FrmAddGoodsSetDeprec).
            AddLine("每次折旧：", _plan.Amount.ToString("N2"));
            AddLine("残    值：", _plan.Amount1.ToString("N2"));
        }
    }
}

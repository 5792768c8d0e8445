/*
 * Shows search results, using the criteria object held in Tag.
 */
using System.Collections.Generic;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 按条件查询的结果（Tag：RecSearchSelectInfo）
    /// </summary>
    public sealed class FrmRecListSearch : FrmRecListAccType
    {
        protected override IList<RecInfoExt> GetRecLs()
        {
            // The Tag must hold a RecSearchSelectInfo, or the cast throws.
            return new RecSys().GetRecSearch((RecSearchSelectInfo)this.Tag);
        }

        protected override string GetMoneyMsg()
        {
            // Searching one account gives its amounts in that account's currency.
            AccBrief acc = ((RecSearchSelectInfo)this.Tag).Acc;
            // With no account chosen, this falls back to the default currency text.
            return acc == null ? base.GetMoneyMsg() : "币种：" + acc.MoneyName;
        }
    }
}

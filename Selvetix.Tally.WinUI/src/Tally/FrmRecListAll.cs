/*
 * Lists records across all accounts when the Tag is "all", or else across the account types of one
 * account class, converted to the default currency.
 */
using System.Collections.Generic;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 全部账户流水帐（Tag："all"），或一个账户类目下各类型账户的流水帐（Tag：emAccTypeClass 值）
    /// </summary>
    public sealed class FrmRecListAll : FrmRecListAccType
    {
        protected override IList<RecInfoExt> GetRecLs()
        {
            string tag = this.Tag.ToString();
            // A non-"all" Tag must be an integer class value. It is turned into that class's
            // account type id string.
            string accTypeStr = tag == "all" ? tag : AccUIType.GetClassInterTypeIDStr((emAccTypeClass)int.Parse(tag));
            return new RecSys().GetFlowRecDefMoney(this.SelectDate, this.DisPerId, accTypeStr, this.RecType);
        }
    }
}

/*
 * Lists the records of every sub-account under a multi-account card, in the default currency.
 */
using System.Collections.Generic;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 多户卡/折流水帐（Tag：多户卡账户ID），列出其下各子账户的记录
    /// </summary>
    public sealed class FrmRecListAccMore : FrmRecListAccType
    {
        protected override IList<RecInfoExt> GetRecLs()
        {
            // The whole Tag is passed as the card's account id.
            return new RecSys().GetFlowRecAccMoreDefMoney(this.SelectDate, this.DisPerId, this.Tag.ToString(), this.RecType);
        }
    }
}

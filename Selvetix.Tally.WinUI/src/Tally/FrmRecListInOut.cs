using System.Collections.Generic;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 所有账户的收入/支出（Tag："inmin"/"outmin"）或流入/流出（Tag："in"/"out"）记录
    /// </summary>
    public sealed class FrmRecListInOut : FrmRecListAccType
    {
        protected override IList<RecInfoExt> GetRecLs()
        {
            string tag = this.Tag.ToString();
            if (tag == "inmin" || tag == "outmin")
            {
                return new RecSys().GetInOutDefMoney(this.SelectDate, this.DisPerId, this.RecType, tag == "inmin", this.IncDebt, this.IncAccOut);
            }
            // For the flow lists FrmRecList labels the debt box "转账": IncDebt means with transfers.
            return new RecSys().GetFlowDefMoney(this.SelectDate, this.DisPerId, this.RecType, tag == "in", this.IncDebt);
        }
    }
}

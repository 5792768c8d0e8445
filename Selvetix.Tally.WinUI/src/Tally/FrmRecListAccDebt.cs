/*
 * Lists the flow of one claim or debt account, including interest, with the in/out headers set
 * from the account type.
 */
using System.Collections.Generic;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 债权/债务账户流水帐（Tag："账户ID*账户类型"），带利息
    /// </summary>
    public sealed class FrmRecListAccDebt : FrmRecListAcc
    {
        public FrmRecListAccDebt()
        {
            // DvMain is already set by the base constructor, which runs first.
            this.DvMain.Columns["colInterest"].Visible = true;
        }

        public override void BindList()
        {
            // The type is the part after '*'. For example, "12*5" gives type 5. It is set before
            // base.BindList so the totals get the right headers.
            this.SetDebtHeader((emAccType)byte.Parse(this.Tag.ToString().Split('*')[1]));
            base.BindList();
        }

        protected override IList<RecInfoExt> GetRecLs()
        {
            return new DebtSys().GetDebtFlowRecByAcc(this.SelectDate, this.DisPerId, this.AccId, this.RecType);
        }
    }
}

/*
 * Lists the records of all accounts of one account type in the default currency, with an account
 * column and no balance column. Derived lists reuse this layout and footer and replace only the
 * record source.
 */
using System.Collections.Generic;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 账户类型流水帐（Tag：账户类型值），各账户的记录按本位币列出
    /// </summary>
    public class FrmRecListAccType : FrmRecListAcc
    {
        public FrmRecListAccType()
        {
            // 多个账户：显示账户列，不显示单一账户的余额
            this.DvMain.Columns["colAcc"].Visible = true;
            this.DvMain.Columns["colBalance"].Visible = false;
        }

        protected override IList<RecInfoExt> GetRecLs()
        {
            // The Tag must be a byte value, for example "3", read as the account type.
            return new RecSys().GetFlowRecDefMoney(this.SelectDate, this.DisPerId, (emAccType)byte.Parse(this.Tag.ToString()), this.RecType);
        }

        protected override string GetMoneyMsg()
        {
            // Amounts over several accounts are converted, so the footer names the default
            // currency.
            return "币种换算为：" + MoneySys.MoneyDef.Name;
        }
    }
}

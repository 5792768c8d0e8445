/*
 * Creates and edits multi-card accounts whose balance is the sum of their child accounts. Add
 * fixes the parent's fields and hands the parent and its children to AccMoreAccCardDAL. Edit
 * passes through to the same DAL. Both rebuild the account-brief cache only on a result of 1.
 */
using System.Collections.Generic;
using Selvetix.Tally.DBAccess;
using Selvetix.Tally.DataInfo;


namespace Selvetix.Tally.Business
{
    /// <summary>多卡帐户</summary>
    public sealed class AccMoreAccCard : AccSys
    {
        /// <summary>添加2.0账户（可含子账户）,账户余额=所有子账户余额之和</summary>
        public new int Add(ref AccInfo acc, List<AccInfo> childAcc, out string msg)
        {
            acc.AccType = emAccType.MoreAccCard;
            acc.State = emAccState.Normol;
            // The parent always uses the database's current default currency, whatever acc carried
            // in.
            acc.MoneyName = MoneySys.MoneyDef.Name;
            acc.OwnerId = "all";
            acc.Balance = 0;//账户余额，建立账户后，认为初始余额都是0
            // The account is marked as a directory, which fits a parent that holds child accounts.
            acc.IsDir = true;
            int re = new AccMoreAccCardDAL().Add(ref acc, childAcc, out msg);
            // acc is passed by ref, so the caller sees whatever AccMoreAccCardDAL.Add wrote back
            // into it.
            if (re == 1) BuildAccBriefCache();
            return re;
        }
        /// <summary>编辑账户（可含子账户）,账户余额=所有子账户余额之和</summary>
        public int Edit(AccInfo a, List<AccInfo> childAcc, string oldName)
        {
            int re = new AccMoreAccCardDAL().Edit(a, childAcc, oldName);
            if (re == 1) BuildAccBriefCache();
            return re;
        }
    }
}

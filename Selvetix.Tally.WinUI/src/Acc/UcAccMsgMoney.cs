/*
 * Reuses the credit-card account info control for money-type accounts. The constructor removes the
 * limit, statement-day and payment-day labels and empties the auto-pay label. BindData reloads the
 * account by Id and lets the base BindInfo fill the shared fields. For investment accounts it then
 * writes the linked money account into the auto-pay label, plus the holder codes for stock
 * accounts. The three sealed subclasses add nothing and only give each account kind its own type.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary> 
    /// 资金账户信息（现金、其它资金、活期存款、投资账户共用）
    /// </summary>
    [ToolboxItem(false)]
    public class UcAccMsgMoney : UcAccMsgCreditCard
    {
        /// <summary>
        /// 信用卡信息的控件，去掉透支限额、账单日和还款日；自动还款一行显示投资账户的资金账户
        /// </summary>
        public UcAccMsgMoney()
        {
            foreach (string name in new string[] { "label5", "lblLimit", "label11", "lblNoteDate", "label13", "lblPayDate" })
            {
                // Disposing a child control also removes it from this control's Controls
                // collection, so each listed label leaves the layout.
                Controls[name].Dispose();
            }
            this.lblAutoPay.Text = "";
            this.Name = "UcAccMsgMoney";
        }

        public override void BindData()
        {
            if (Acc == null) return;//没有选择数据

            AccInfo info = new AccSys().GetOne(Acc.Id);
            if (info == null) return;//无法获取数据

            BindInfo(info);

            // Investment accounts also show the account that holds their money, and stock
            // accounts their holder codes.
            if (Acc.IsInv)
            {
                AccInvInfo inv = new AccInvSys().GetOne(Acc.Id);
                if (inv == null) return;
                // An empty MoneyAccId, or one equal to the account's own Id, means the account
                // holds its own money; otherwise the name comes from the account brief cache keyed
                // by that Id.
                this.lblAutoPay.Text = inv.MoneyAccId == "" || inv.MoneyAccId == inv.Id ? "资金账户：自身"
                    : "资金账户：" + AccSys.AccBriefCache[inv.MoneyAccId].Name;
                if (inv.AccType == emAccType.Stock)
                    this.lblAutoPay.Text += "  沪:" + inv.ShHolderCode + " 深:" + inv.SzHolderCode;
            }
        }
    }

    /// <summary>
    /// 活期存款账户信息
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcAccMsgDepositCurr : UcAccMsgMoney
    {
    }

    /// <summary>
    /// 基金等投资账户信息
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcAccMsgFund : UcAccMsgMoney
    {
    }

    /// <summary>
    /// 股票证劵账户信息
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcAccMsgStock : UcAccMsgMoney
    {
    }
}

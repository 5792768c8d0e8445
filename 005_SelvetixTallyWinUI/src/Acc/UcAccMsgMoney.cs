using System.ComponentModel;
using System.Drawing;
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

            this.lblBalance.Text = info.Balance.ToString("N2");
            this.lblBeginDate.Text = info.BeginDate.ToString("yyyy-MM-dd");
            // Appends to the designer's caption prefix instead of replacing it.
            this.lblCreate.Text += info.CreateTime.ToString("yyyy-MM-dd");
            this.lblUpdata.Text += info.UpdateTime.ToString("yyyy-MM-dd");
            this.lblMoney.Text = info.MoneyName;
            this.lblName.Text = info.Name;
            this.lblNo.Text = info.AccNO;
            this.toolTip1.SetToolTip(this.lblNo, info.AccNO);
            this.lblOrg.Text = info.OrganId == string.Empty ? "" : new PerOrgSys().GetOne(info.OrganId).Name;
            this.lblOwnerPer.Text = Admin.PerOrg.PerOrgHelper.GetFinanceName(info.OwnerId);
            this.lblRemark.Text = info.Remark;
            this.toolTip1.SetToolTip(this.lblRemark, info.Remark);
            this.lblState.Text = info.State == emAccState.Logout ? "已注销" : "正常";
            if (info.Balance <= 0)
            {
                this.lblBalance.ForeColor = Color.Red;
            }
            if (info.State == emAccState.Logout)
            {
                this.lblState.ForeColor = Color.Red;
            }

            // Investment accounts also show the account that holds their money, and stock
            // accounts their holder codes.
            if (Acc.IsInv)
            {
                AccInvInfo inv = new AccInvSys().GetOne(Acc.Id);
                if (inv == null) return;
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

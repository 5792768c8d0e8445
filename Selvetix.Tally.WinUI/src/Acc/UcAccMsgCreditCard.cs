/*
 * Shows a credit card account's details in labels. BindData loads the card record for the selected
 * Acc, has BindInfo fill the fields shared with other account types, then sets the limit,
 * auto-repayment, payment-day and bill-day text. It returns without changes when no account is
 * selected or no record is found.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary> 
    /// 实体设置详细 输出
    /// </summary>
    [ToolboxItem(false)]
    public partial class UcAccMsgCreditCard : UcAccMsgBase
    {
        public UcAccMsgCreditCard()
        {
            InitializeComponent();
        }

        public override void BindData()
        {
            if (Acc == null) return;//没有选择数据

            AccCreditCardInfo info = new AccCreditCardSys().GetOne(Acc.Id);

            if (info == null) return;//无法获取数据

            BindInfo(info);
            // "N2" adds group separators and two decimals, e.g. 12345.5 becomes "12,345.50" under
            // a comma-grouping culture.
            this.lblLimit.Text = info.LimitMoney.ToString("N2");

            // The repayment account's name comes from AccSys.AccBriefCache, keyed by AccDeopsitId.
            this.lblAutoPay.Text = info.IsAutoTran ? "自动还款记账。还款账户：" + AccSys.AccBriefCache[info.AccDeopsitId].Name : "";
            // A fixed date reads as a day of each month; otherwise PaymentDate counts days after
            // the bill date, e.g. 20 gives "账单日后：20日".
            this.lblPayDate.Text = (info.IsFixPaymentDate ? "每月 " : "账单日后：") + info.PaymentDate.ToString() + "日";
            this.lblNoteDate.Text = info.IsFixBillDate ? "每月 " + info.BillDate.ToString() + "日" : "每月最后一天";
        }

        /// <summary>
        /// 显示账户的基本信息：余额、日期、币种、机构、所有者、备注、状态
        /// </summary>
        protected void BindInfo(AccInfo info)
        {
            this.lblBalance.Text = info.Balance.ToString("N2");
            this.lblBeginDate.Text = info.BeginDate.ToString("yyyy-MM-dd");
            // Appends to the designer caption, so the label reads caption then date.
            this.lblCreate.Text += info.CreateTime.ToString("yyyy-MM-dd");
            this.lblUpdata.Text += info.UpdateTime.ToString("yyyy-MM-dd");
            this.lblMoney.Text = info.MoneyName;
            this.lblName.Text = info.Name;
            this.lblNo.Text = info.AccNO;
            this.toolTip1.SetToolTip(this.lblNo, info.AccNO);
            // An empty OrganId skips the lookup and leaves the organisation and its tooltip blank.
            this.lblOrg.Text = info.OrganId == string.Empty ? "" : new PerOrgSys().GetOne(info.OrganId).Name;
            if(info.OrganId != string.Empty)
            {
                this.toolTip1.SetToolTip(this.lblOrg, this.lblOrg.Text);
            }
            this.lblOwnerPer.Text = Admin.PerOrg.PerOrgHelper.GetFinanceName(info.OwnerId);
            this.lblRemark.Text = info.Remark;
            this.toolTip1.SetToolTip(this.lblRemark, info.Remark);

            
            this.lblState.Text = info.State == emAccState.Logout ? "已注销" : "正常";
            
            if(info.Balance <= 0)
            {
                this.lblBalance.ForeColor = Color.Red;
            }

            if (info.State == emAccState.Logout)
            {
                this.lblState.ForeColor = Color.Red;
            } 

        }


    }
}

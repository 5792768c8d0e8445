// ******************************************************
// 命名空间: Selvetix.Tally.WinUI.Tally
// 模块名称: 借贷流水列表用户控件
// ******************************************************

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    ///  借贷流水列表用户控件
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcAccDebtRecList : UcRecListBase
    {
        public UcAccDebtRecList()
        {
            InitializeComponent();
            // Assigned only after InitializeComponent, because dvUser does not exist before then;
            // the base class reaches the grid through DvMain.
            this.DvMain = dvUser;
        }

        /// <summary>
        ///  数据绑定
        /// </summary>
        public override void BindData()
        {
            // With no account set, nothing is read and the grid keeps whatever rows it already
            // shows.
            if (this.Acc == null)
            {
                return;
            }
            lblMoney.Text = "合计（按" + this.Acc.MoneyName + ")";
            this.lblDate.Text = this.SelectDate[0].ToString("yyyy-MM-dd") + " -- " +
                                this.SelectDate[1].ToString("yyyy-MM-dd");

            WinUIComm.SetStatus("正在读取数据....");
            decimal totalIn = 0, totalOut = 0, totalInterest = 0;
            DebtSys debtSys = new DebtSys();
            var record = debtSys.GetDebtFlowRecByAcc(this.SelectDate,  "all", this.Acc.Id,emRecType.All);
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (RecInfoExt r in record)
            {
                // A row counts as inflow when In has a value; any other row must carry Out, since
                // money.Value is read for it.
                bool dir = r.In.HasValue;
                // For a Debt account Out is sign-flipped: an Out of -500 is shown and totalled as
                // 500; other account types keep it as stored.
                decimal? money = this.Acc.AccType == emAccType.Debt ? -r.Out : r.Out;
                if (dir)
                {
                    totalIn += r.In.Value;
                }
                else
                {
                    totalOut += money.Value;
                }
                if(r.Interest.HasValue)
                    totalInterest += r.Interest.Value;
                // Values follow the designer's column order, so index 8 is the balance column; the
                // total cell is null when either money or Interest is null.
                int rowIndex = dvUser.Rows.Add(r.OccuDate, r.OccuPerName, r.CateName, r.Remark, r.In, money,r.Interest,money+r.Interest,r.AccBalance, r.Id);
                if (r.AccBalance <= 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, rowIndex, 8);
                }
            }
            dvUser.ResumeLayout();
            // Headers and totals use lent/recovered wording for Claims accounts and
            // borrowed/repaid wording for every other type.
            dvUser.Columns["colIn"].HeaderText = this.Acc.AccType == emAccType.Claims ? "借出" : "借入";
            dvUser.Columns["colOut"].HeaderText = this.Acc.AccType == emAccType.Claims ? "收回本金" : "偿还本金";
            lblIn.Text = (this.Acc.AccType == emAccType.Claims ? "借出" : "借入") + ":" + totalIn.ToString("N");
            // The repaid figure adds interest to principal: 1,000 principal plus 50 interest shows
            // 1,050.00.
            lblOut.Text = (this.Acc.AccType == emAccType.Claims ? "收回" : "偿还") + ":" + (totalOut + totalInterest).ToString("N2") + "【本金:" + totalOut.ToString("N") + " 利息:" + totalInterest.ToString("N") + "】";
            AccSys accSys = new AccSys();
            // The account is read again so the balance shown is the stored one, not the possibly
            // stale this.Acc.
            var acc = accSys.GetOne(this.Acc.Id);
            lblMoney.Text = "本金余额:" + acc.Balance.ToString("N2") + acc.MoneyName;
            WinUIComm.SetStatus("就绪");
            // Clearing the current cell leaves no row highlighted after a reload.
            dvUser.CurrentCell = null;

        }


      
        protected override void DisMsg(string s)
        {
            base.DisMsg(s);
            lblMsg.DisMsg(s);
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // The new range must be stored before BindData, which reads SelectDate.
            this.SelectDate = cmsDate.SelectDate;
            BindData();
        }


        private void lnkDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the whole main menu at the link's right edge.
            cmsMain.Show(lnkDate, lnkDate.Width, 0);
        }
    }
}

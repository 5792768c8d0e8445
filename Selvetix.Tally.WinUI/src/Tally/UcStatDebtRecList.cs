/*
 * Lists the current account's debt flow records for the selected date range in a read-only grid,
 * totals them into the footer labels, and turns the grid and those labels into an HTML page for
 * printing. The constructor hands the grid to the base class and sets a default range. BindList
 * refills the grid and labels on each call. GetHtml reads the labels, so it only reflects the most
 * recent BindList. The click handlers pass their events on to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using System.Text;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.SysComm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 债权债务收支列表
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcStatDebtRecList : UcStatRecListBase
    {
        /// <summary>
        /// 构造
        /// </summary>
        public UcStatDebtRecList()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because dvUser is null before it runs.
            this.DvMain = dvUser;
            //设置报表标题，输入文件时会用到
            OutFileName = "债权债务收支列表";
            //设置默认时间值
            this.SelectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        public override void BindList()
        {
            // With no account the method returns early, so rows from an earlier bind stay in the
            // grid.
            if (this.Acc == null)
                return;

            lblMoney.Text = "合计（按" + this.Acc.MoneyName + ")";
            lblDate.Text = SelectDate[0].ToString("yyyy-MM-dd") + " -- " + SelectDate[1].ToString("yyyy-MM-dd");

            WinUIComm.SetStatus("正在读取数据....");
            decimal dIn = 0;
            decimal dOut = 0;
            decimal dInterest = 0;
            //读取数据
            IList<RecInfoExt> lstRec = new DebtSys().GetDebtFlowRecByAcc(SelectDate, "all", this.Acc.Id,emRecType.All);
            
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (RecInfoExt rInfo in lstRec)
            {

                bool b = rInfo.In.HasValue;
                // For a Debt account the out amount has its sign flipped (Out 200 becomes -200).
                // Other account types keep it as it is, and null stays null.
                decimal? d1 = this.Acc.AccType == emAccType.Debt ? (rInfo.Out.HasValue ? -rInfo.Out.Value : (decimal?)null) : rInfo.Out;
                // Each record adds to only one of the two totals: to dIn when it has an In value,
                // otherwise to dOut.
                if (b)
                {
                    dIn = dIn + rInfo.In.Value;
                }
                else
                {
                    dOut = dOut + d1.Value;
                }
                if (rInfo.Interest.HasValue)
                {
                    dInterest = dInterest + rInfo.Interest.Value;
                }
                // Values must follow the column order set in the designer. The total cell is
                // lifted decimal addition: d1 300 plus interest 12 gives 312, and a null interest
                // leaves the cell empty.
                int r = dvUser.Rows.Add(rInfo.OccuDate, rInfo.OccuPerName, rInfo.CateName, rInfo.Remark, rInfo.In,
                    d1, rInfo.Interest,
                    d1 + rInfo.Interest,
                    rInfo.AccBalance, rInfo.Id);
                // A principal balance of zero or below is shown in red.
                if (rInfo.AccBalance <= 0)
                    WinUIComm.SetDvCellFontRed(dvUser, r, (int)dvUser.Columns["colBalan"].Index);


            }
            dvUser.ResumeLayout();

            // Claims accounts get lending captions; every other account type gets borrowing
            // captions.
            dvUser.Columns["colIn"].HeaderText = this.Acc.AccType == emAccType.Claims ? "借出" : "借入";
            dvUser.Columns["colOut"].HeaderText = this.Acc.AccType == emAccType.Claims ? "收回本金" : "偿还本金";


            lblIn.Text = (this.Acc.AccType == emAccType.Claims ? "借出" : "借入") + ":" + dIn.ToString("N");
            // The repaid total adds principal and interest: dOut 300 and dInterest 12 show as
            // 312.00.
            lblOut.Text = (this.Acc.AccType == emAccType.Claims ? "收回" : "偿还") + ":" + (dOut + dInterest).ToString("N2") + "【本金:" + dOut.ToString("N") + " 利息:" + dInterest.ToString("N") + "】";

            // Replaces the text set earlier in this method with the balance read fresh from the
            // account, not the balance at the end of the range.
            AccInfo aInfo = new Selvetix.Tally.Business.AccSys().GetOne(this.Acc.Id);
            lblMoney.Text = "本金余额:" + aInfo.Balance.ToString("N2") + aInfo.MoneyName;
            WinUIComm.SetStatus("就绪");
            this.dvUser.CurrentCell = null;
            base.BindList();
        }


        /// <summary>
        /// 显示消息
        /// </summary>
        protected override void DisMsg(string s)
        {
            this.lblMsg.DisMsg(s);
        }

        #region 打印
        /// <summary>
        /// 网页内容
        /// </summary>
        protected override string GetHtml()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<div style='text-align:center;font-size:12px'><div style='width:950px'><div>" + this.Acc.Name + "&nbsp;收支列表</div><br/>");
            int iTotalC = 0;
            string tb = dvUser.GetHtmlTable(out iTotalC);

            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            // The colspan of iTotalC - 1 lets the date cell and the print-date cell span every
            // column of the grid table.
            sb.Append("<tr><td>时段：" + SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd") + "</td><td colspan='" + (iTotalC - 1).ToString() + "' align='right'>制表日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "</td></tr>");
            sb.Append("</table>");
            sb.AppendLine(tb);
            sb.AppendLine("<div  style='padding-top:5px;text-align:left'>" + lblMoney.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblIn.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblOut.Text + "</div>");
            sb.AppendLine("<br/><br/><div>" + ProductName + "</div>");
            sb.AppendLine("</div></div>");
            return sb.ToString();
        }
        #endregion

        #region 事件

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            this.Colose_Click(sender, e);
        }

        private void lnkPrint_Click(object sender, EventArgs e)
        {
            this.Print_Click(sender, e);
        }

        private void lnkOut_Click(object sender, EventArgs e)
        {
            // Opens cmsMain at the link's right edge.
            cmsMain.Show(lnkOut, lnkOut.Width, 0);
        }

        #endregion

    }
}

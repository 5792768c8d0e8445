using System;
using System.ComponentModel;
using System.Text;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 投资账户中某一产品的出入列表
    /// </summary>
    [ToolboxItem(false)]
    public partial class UcStatInvRecList : UcStatRecListBase
    {
        public UcStatInvRecList()
        {
            InitializeComponent();
            DvMain = dvUser;
            OutFileName = "投资出入列表";
        }

        public override void BindList()
        {
            if (Acc == null)
                return;
            lblMoney.Text = "合计（按" + Acc.MoneyName + ")";
            lblDate.Text = "时段:" + SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd");
            WinUIComm.SetStatus("正在读取数据....");
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            decimal inSum = 0, outSum = 0;
            foreach (RecInvInfoExt r in new InvSys().GetFlowRecInvByAccPro(SelectDate, Acc.Id, ProId))
            {
                if (r.In != null) inSum += r.In.Value;
                if (r.Out != null) outSum += r.Out.Value;
                // 顺序与列colDate至colId一致
                dvUser.Rows.Add(r.OccuDate, r.CateName, r.ProName, r.In, r.Out, r.Quantity, r.Price, r.ProQuantiey, r.Remark, r.Id);
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
            lblIn.Text = "流入：" + inSum.ToString("N");
            lblOut.Text = "流出：" + outSum.ToString("N");
            WinUIComm.SetStatus("就绪");
            base.BindList();
        }

        protected override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        protected override string GetHtml()
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("<div style='text-align:center;font-size:12px'><div style='width:950px'><div>" + Acc.Name + "&nbsp;" + ProName + "&nbsp;出入列表</div><br/>");
            int len;
            string table = dvUser.GetHtmlTable(out len);
            html.Append("<table width='100%'  style='font-size:12px' border='0'>");
            html.Append("<tr><td>时段：" + SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd") + "</td><td colspan='" + (len - 1) + "' align='right'>制表日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "</td></tr></table>");
            html.AppendLine(table);
            html.AppendLine("<div  style='padding-top:5px;text-align:left'>" + lblMoney.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblIn.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblOut.Text + "</div>");
            html.AppendLine("<br/><br/><div>" + ProductName + "</div>");
            html.AppendLine("</div></div>");
            return html.ToString();
        }

        private void lnkPrint_Click(object sender, EventArgs e)
        {
            Print_Click(sender, e);
        }

        private void lnkOut_Click(object sender, EventArgs e)
        {
            cmsMain.Show(lnkOut, lnkOut.Width, 0);
        }

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            Colose_Click(sender, e);
        }
    }
}

/*
 * Lists the income and expense records of one project. The records are filtered by person,
 * category, record type and the debt and account-transfer flags. It keeps the income list's
 * columns and export layout and changes only how rows are read and how the title is worded.
 */
using System;
using System.ComponentModel;
using System.Text;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 项目（事物）收支列表：同收支列表，只按项目取记录
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcStatThingRecList : UcStatRecList
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Thing { get; set; }

        public UcStatThingRecList()
        {
            Name = "UcStatThingRecList";
            // An empty Thing is passed to the record query as it is.
            Thing = "";
            OutFileName = "项目收支列表";
        }

        protected override void AddRows(ref decimal allIn, ref decimal allOut)
        {
            foreach (RecInfoExt bi in new RecSys().GetThingInOutRec(Thing, SelectDate, PerId, CateId, RecType, IncDebt, IncAccOut))
            {
                // A record without InDef is counted as spending, using OutDef.
                if (bi.InDef != null)
                    allIn += bi.InDef.Value;
                else
                    allOut += bi.OutDef.Value;

                // 顺序与列colDate至colId一致
                dvUser.Rows.Add(bi.OccuDate, bi.OccuPerName, bi.CateName, bi.AccName, bi.Remark, bi.InDef, bi.OutDef, bi.Id);
            }
        }

        protected override string GetHtml()
        {
            // An empty PerId means no particular person, and "all" means everyone. Any other value
            // is looked up as a name.
            string per = PerId == "" ? "非特定人" : PerId == "all" ? "全部人员" : PerOrgSys.GetFinanceName(PerId);
            // "in" gives income, "out" gives spending, and any other value gives both.
            string cate = CateId == "in" ? "收入" : CateId == "out" ? "支出" : "收入与支出";
            StringBuilder html = new StringBuilder();
            // The record type name is left out of the title when every type is listed.
            html.AppendLine("<div style='text-align:center;font-size:12px'><div style='width:950px'><div>" + Thing + "&nbsp;" + per + "&nbsp;"
                + (RecType == emRecType.All ? "" : RecTypeName + "&nbsp;") + cate + "&nbsp;收支列表</div><br/>");
            int allColCount;
            string tableHtml = dvUser.GetHtmlTable(out allColCount);
            html.Append("<table width='100%'  style='font-size:12px' border='0'>");
            // The colspan lets the print-date cell span every column but the first.
            html.Append("<tr><td>时段：" + SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd") + "</td><td colspan='" + (allColCount - 1) + "' align='right'>制表日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "</td></tr>" + "</table>");
            html.AppendLine(tableHtml);
            html.AppendLine("<div  style='padding-top:5px;text-align:left'>" + lblMoney.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblIn.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblOut.Text + "</div>");
            html.AppendLine("<br/><br/><div>" + ProductName + "</div>");
            html.AppendLine("</div></div>");
            return html.ToString();
        }
    }
}

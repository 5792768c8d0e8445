/*
 * Lists one product's flows within an account, on the income list's screen. A column spec passed
 * to the constructor rebuilds the grid's columns. AddRows fills rows in that order and adds to the
 * totals. BindList runs only once Acc is set. GetHtml turns the grid and labels into the export
 * page. Derived lists pass their own spec to the protected constructor and override AddRows.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 投资账户中某一产品的出入列表：界面同收支列表，只换列和取数；物品出入列表由此派生
    /// </summary>
    [ToolboxItem(false)]
    public class UcStatInvRecList : UcStatRecList
    {
        /// <summary>
        /// colPro is a new column styled like colCate; the rest of the spec follows the default
        /// colOut style.
        /// </summary>
        public UcStatInvRecList()
            : this("投资出入列表", "colDate", "colCate", "colPro:产品:colCate", "colIn", "colOut",
                "colQuantity:数量", "colPrice:价格", "colProQuantity:持有数量", "colRemark", "colId")
        {
            Name = "UcStatInvRecList";
        }

        /// <param name="outFileName">导出文件名称</param>
        /// <param name="cols">列名，依此排列：收支列表已有的列照用；“列名:标题[:样式列]”为新列，照样式列（默认 colOut）建</param>
        protected UcStatInvRecList(string outFileName, params string[] cols)
        {
            OutFileName = outFileName;
            DataGridViewColumnCollection c = dvUser.Columns;
            // Headers are set before the rebuild, so the reused columns keep them.
            c["colCate"].HeaderText = "类型";
            c["colCate"].MinimumWidth = 80;
            c["colIn"].HeaderText = "流入";
            c["colOut"].HeaderText = "流出";
            // "colPro:产品:colCate" splits into three parts; if no colPro exists, a column titled 产品
            // is made like colCate. "colIn" has one part and must already exist. Lookups run
            // before Clear, so the style columns are still found.
            DataGridViewColumn[] ls = cols.Select(s => s.Split(':')).Select(p => c[p[0]] ?? NewCol(p[0], p[1], c[p.Length > 2 ? p[2] : "colOut"])).ToArray();
            // Any old column not named in cols is dropped here.
            c.Clear();
            c.AddRange(ls);
            // Columns taken over keep their old display place unless it is set again.
            foreach (DataGridViewColumn col in c) col.DisplayIndex = col.Index;
        }

        /// <summary>
        /// The cell style is copied, not shared, so later style changes to one column leave the
        /// other alone.
        /// </summary>
        static DataGridViewColumn NewCol(string name, string header, DataGridViewColumn like)
        {
            return new DataGridViewTextBoxColumn { Name = name, HeaderText = header, ReadOnly = true, Width = like.Width, MinimumWidth = like.MinimumWidth,
                AutoSizeMode = like.AutoSizeMode, DefaultCellStyle = new DataGridViewCellStyle(like.DefaultCellStyle) };
        }

        /// <summary>
        /// 按列的顺序加入该产品的记录行，累计流入、流出
        /// </summary>
        protected override void AddRows(ref decimal inSum, ref decimal outSum)
        {
            // Records are read by account and product, so Acc must be set; BindList makes sure of
            // that.
            foreach (RecInvInfoExt r in new InvSys().GetFlowRecInvByAccPro(SelectDate, Acc.Id, ProId))
            {
                // Null In or Out values are skipped, so they add nothing to the totals.
                if (r.In != null) inSum += r.In.Value;
                if (r.Out != null) outSum += r.Out.Value;
                // 顺序与列colDate至colId一致
                dvUser.Rows.Add(r.OccuDate, r.CateName, r.ProName, r.In, r.Out, r.Quantity, r.Price, r.ProQuantiey, r.Remark, r.Id);
            }
        }

        public override void BindList()
        {
            // The rows are read by account and product, so nothing is listed without an account.
            if (Acc != null)
                base.BindList();
        }

        /// <summary>
        /// The export page has a title with the account and product names, a line for the period
        /// and print date, the grid table, then the money and total labels.
        /// </summary>
        protected override string GetHtml()
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("<div style='text-align:center;font-size:12px'><div style='width:950px'><div>" + Acc.Name + "&nbsp;" + ProName + "&nbsp;出入列表</div><br/>");
            int len;
            string table = dvUser.GetHtmlTable(out len);
            html.Append("<table width='100%'  style='font-size:12px' border='0'>");
            // colspan len - 1 makes the date cell span the rest of the table's columns beside the
            // period cell.
            html.Append("<tr><td>时段：" + SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd") + "</td><td colspan='" + (len - 1) + "' align='right'>制表日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "</td></tr></table>");
            html.AppendLine(table);
            html.AppendLine("<div  style='padding-top:5px;text-align:left'>" + lblMoney.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblIn.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" + lblOut.Text + "</div>");
            html.AppendLine("<br/><br/><div>" + ProductName + "</div>");
            html.AppendLine("</div></div>");
            return html.ToString();
        }
    }
}

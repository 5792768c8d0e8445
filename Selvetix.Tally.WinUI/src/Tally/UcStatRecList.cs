/*
 * Shows the income and outflow records for a chosen period, filtered by account, person, category,
 * record type and debt flag, and prints or exports them through the base class. The constructor
 * hands the grid to the base class through DvMain. BindList clears the grid and calls AddRows,
 * which queries RecSys, fills the rows and adds up the two totals; BindList then writes the totals
 * into the footer labels. GetHtml builds the printable page from the grid and those same labels,
 * so it shows current totals only after BindList has run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using System.ComponentModel;

namespace Selvetix.Tally.WinUI.Tally
{
    [ToolboxItem(false)]
    public partial class UcStatRecList : Selvetix.Tally.WinUI.Tally.UcStatRecListBase
    {

        /// <summary>
        /// Default "all". GetHtml gives special wording to "in", "out", "all" and "". Any other
        /// value is looked up as a category id.
        /// </summary>
        private string _cateId = "all";
        /// <summary>
        /// 为空，指非科目的，为all，指全部流入或全部流出
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string CateId
        {
            get { return _cateId; }
            set { _cateId = value; }
        }


        /// <summary>
        /// "" is printed as an unspecified person and "all" as all staff. Any other value is
        /// treated as an id and resolved to a name.
        /// </summary>
        private string _perId = "all";
        /// <summary>
        /// 为空，指非指人，为all，指全部人
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string PerId
        {
            get { return _perId; }
            set { _perId = value; }
        }

        private emRecType _recType = emRecType.All;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public emRecType RecType
        {
            get { return _recType; }
            set { _recType = value; }
        }

        /// <summary>
        /// Printed in the report title only when RecType is not All.
        /// </summary>
        private string _recTypeName="全部";
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RecTypeName
        {
            get { return _recTypeName; }
            set { _recTypeName = value; }
        }

        /// <summary>
        /// Passed through unchanged to the record query in AddRows.
        /// </summary>
        private bool _incDebt = false;
        /// <summary>
        /// 流动于欠款账户相关的
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool IncDebt
        {
            get { return _incDebt; }
            set { _incDebt = value; }
        }

        public UcStatRecList()
        {
            InitializeComponent();
            DvMain = dvUser;        
            // Sets the file name the base class uses for export.
            base.OutFileName = "收支列表";
        }

        private void lnkPrint_Click(object sender, EventArgs e)
        {
            Print_Click(sender,e);
        }

        private void lnkOut_Click(object sender, EventArgs e)
        {
            // Opens the export menu with its top edge level with the link, starting just past the
            // link's right edge.
            cmsMain.Show(lnkOut,lnkOut.Width,0);
        }

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            Colose_Click(sender, e);
        }

        public override void BindList()
        {
            // When an account is set, the totals use that account's currency and the in/out
            // wording changes from 收/支 to 流.
            AccBrief acc = ((Acc == null) ? null : Acc);
            bool isAcc = (acc != null);
            lblMoney.Text = "合计（按"+(isAcc ? acc.MoneyName: MoneySys.MoneyDef.Name) + ")";
            lblDate.Text ="时段:"+ SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd");
            WinUIComm.SetStatus("正在读取数据....");
            
            // Layout is suspended so that clearing and refilling the rows does not relayout after
            // every row.
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            // Both totals start at zero and are filled in by AddRows through ref parameters.
            decimal allIn = 0;
            decimal allOut = 0;
            AddRows(ref allIn, ref allOut);
            dvUser.ResumeLayout();
            lblIn.Text = ((isAcc) ? "流" : "收") + "入：" + allIn.ToString("N");            
             lblOut.Text = ((isAcc) ? "流" : "支") + "出：" + allOut.ToString("N");
            WinUIComm.SetStatus("就绪");
            // Clears the current cell so that no row looks selected after a refresh.
            dvUser.CurrentCell = null;
            base.BindList();
        }

        /// <summary>
        /// 按列的顺序加入记录行，累计收入（流入）、支出（流出）
        /// </summary>
        protected virtual void AddRows(ref decimal allIn, ref decimal allOut)
        {
            // An empty string is passed as the account id when no account is selected.
            IList<RecInfoExt> recList = RecSys.GetInOutRec(SelectDate, (Acc != null ? Acc.Id : ""), PerId, CateId, RecType, IncDebt, IncAccOut);

            foreach (RecInfoExt bi in recList)
            {
                // Each record adds to exactly one total. A non-null InDef wins; for example, InDef
                // 50 adds 50 to allIn and leaves allOut unchanged.
                if (bi.InDef != null)
                    allIn += bi.InDef.Value;
                else
                    allOut += bi.OutDef.Value;

                // Values follow the grid's column order. Id fills the hidden colId column, and a
                // null amount shows as an empty cell.
                dvUser.Rows.Add(
                                    bi.OccuDate,
                                    bi.OccuPerName,
                                    bi.CateName,
                                    bi.AccName,
                                bi.Remark,
                                    bi.InDef,
                                     bi.OutDef,
                                      bi.Id
                                );              
            }
        }
        protected override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        protected override string GetHtml()
        {
            AccBrief acc = ((Acc == null) ? null : Acc);
            bool isAcc = (acc != null);
            string per;
            // Builds the person part of the title from the same PerId conventions used by the
            // query.
            switch (PerId)
            {
                case "":
                    per = "非特定人";
                    break;
                case "all":
                    per = "全部人员";
                    break;
                default:
                    per = PerOrgSys.GetFinanceName(PerId);
                    break;
            }
            StringBuilder html = new StringBuilder();
     
            // The title is made of the account name (when present), the person, and the record
            // type name unless RecType is All.
            html.AppendLine("<div style='text-align:center;font-size:12px'><div style='width:950px'><div>" +(acc == null?"":acc.Name +"&nbsp;")+ per + "&nbsp;" + (RecType == emRecType.All?"":RecTypeName+"&nbsp;"));
            switch (CateId)
            {
                case "in":
                    html.Append(isAcc ? "流入" : "收入");
                    break;
                case "out":
                    html.Append(isAcc ? "流出" : "支出");
                    break;
                case "all":
                case "":
                    html.Append(isAcc ? "流入流出" : "收入与支出");
                    break;
                default:
                    html.Append(CateSys.GetCateCache(CateSys.Cate, CateId).Name);
                    break;

            }
            html.Append("&nbsp;" + (isAcc ? "" : "收支") + "列表</div><br/>");
            int allColCount;
            // The out column count sets the colspan of the header row below.
            string tableHtml = dvUser.GetHtmlTable(out allColCount);
            html.Append("<table width='100%'  style='font-size:12px' border='0'>");
            // The date cell takes one column and the right cell spans the rest. For example, a
            // count of 8 gives colspan 7, so the header row is as wide as the table.
            html.Append("<tr><td>时段：" + SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd") + "</td><td colspan='" + (allColCount - 1) + "' align='right'>制表日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "</td></tr>" + "</table>");
            html.AppendLine(tableHtml);
            // The footer reuses the label texts, so it shows the totals from the last BindList.
            html.AppendLine("<div  style='padding-top:5px;text-align:left'>" + lblMoney.Text + "&nbsp;&nbsp;&nbsp;&nbsp;" +lblIn.Text+"&nbsp;&nbsp;&nbsp;&nbsp;"+lblOut.Text+"</div>");
            html.AppendLine("<br/><br/><div>" + ProductName + "</div>");
            html.AppendLine("</div></div>");
            return html.ToString();
        }
    }
}

/*
 * Lists one account's records for the selected date range in a read-only grid, using sell and buy
 * currency, amount and rate columns. It gives the base class the grid, an export file name, a
 * message display and an HTML report. BindList clears the grid, refills it from ForCurrSys, then
 * calls the base. Link and button clicks pass on to base handlers or the base menu.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Linq; using System.Text;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally {
	[System.ComponentModel.ToolboxItem(false)]
	public sealed partial class UcStatForCurrRecList : UcStatRecListBase {
		public UcStatForCurrRecList() {
			InitializeComponent();
			this.DvMain = dvUser;
			this.OutFileName = " 出入列表";
		}

		public override void BindList() {
			// With no account nothing is read, and the grid keeps its earlier rows.
			if(Acc == null) {
				return;
			}
			this.lblDate.Text = "时段:" + SelectDate[0].ToString("yyyy-MM-dd") + " - " + SelectDate[1].ToString("yyyy-MM-dd");
			WinUIComm.SetStatus("正在读取数据....");
			this.dvUser.SuspendLayout();
			dvUser.Rows.Clear();
			IList<RecForCurrInfoExt> recList = new ForCurrSys().GetFlowRecByAcc(base.SelectDate, "all", Acc.Id, emRecType.All);
			foreach(var r in recList) {
				// Value order must match the designer's column order, ending with the hidden id.
				dvUser.Rows.Add(new object[] {
					r.OccuDate,
					r.OccuPerName,
					r.CateName,
					r.OutMoney,
					r.Out,
					r.InMoney,
					r.In,
					Convert.ToDouble(r.Rate),
					r.Remark,
					r.Id
				});
			}
			// Clearing the current cell leaves no row highlighted after a reload.
			this.dvUser.CurrentCell = null;
			this.dvUser.ResumeLayout();
			WinUIComm.SetStatus("就绪");
			base.BindList();
		}
		protected override void DisMsg(string s) {
			lblMsg.DisMsg(s);
		}

		protected override String GetHtml() {
			StringBuilder reStr = new StringBuilder();
			reStr.AppendLine("<div style='text-align:center;font-size:12px'><div style='width:950px'><div>" + Acc.Name + "&nbsp; 出入列表</div><br/>");
			int len;
			String n = dvUser.GetHtmlTable(out len);
			reStr.Append("<table width='100%'  style='font-size:12px' border='0'>");
			// The print-date cell spans len - 1 columns, so with len 9 the two cells together
			// cover 9.
			reStr.Append("<tr><td>时段：" + this.SelectDate[0].ToString("yyyy-MM-dd") + " - " + this.SelectDate[1].ToString("yyyy-MM-dd") + "</td><td colspan='" + (len - 1).ToString() + "' align='right'>制表日期：" + System.DateTime.Now.ToString("yyyy-MM-dd") + "</td></tr></table>");
			reStr.AppendLine(n);
			reStr.AppendLine("<br/><br/><div>" + ProductName + "</div>");
			reStr.AppendLine("</div></div>");
			return reStr.ToString();
		}

		private void btnCloseM_Click(object sender, EventArgs e) {
			this.Colose_Click(sender, e);
		}

		private void lnkPrint_Click(object sender, EventArgs e) {
			this.Print_Click(sender, e);
		}

		private void lnkOut_Click(object sender, EventArgs e) {
			// Opens the base menu at the link's right edge.
			this.cmsMain.Show(this.lnkOut, this.lnkOut.Width, 0);
		}

	}
}

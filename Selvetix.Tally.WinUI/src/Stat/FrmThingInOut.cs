/*
 * Tallies income and expense per project for the chosen period, person and record type, and shows
 * one grid row per project with its totals. The constructor fills the person menu, and Load fills
 * the project list with every project ticked before the first BindData. Each filter handler shown
 * (date, person, type, debt, off-balance, project ticks, refresh) reruns BindData. BindData
 * queries StatSys and keeps only the rows whose project is ticked. Clicking a grid cell copies the
 * current filters into ucList and opens the lower pane; CloseList hides it again. Print and export
 * both take the grid plus the HTML header built by GetTitle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selvetix.Tally.WinUI.Comm;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.SysComm;

namespace Selvetix.Tally.WinUI.Stat
{
    public sealed partial class FrmThingInOut : FrmStat
    {
        /// <summary>
        /// Both totals are reset at the start of each BindData and summed only over the rows it
        /// adds. A null amount is skipped rather than counted as zero.
        /// </summary>
        private decimal inAll;      //收入合计
        private decimal outAll;     //支出合计

        #region 窗体初始化
        public FrmThingInOut()
        {
            InitializeComponent();
            cmsFinance.BindItem();
        }

        private void FrmInOut_Load(object sender, EventArgs e)
        {
            ucList.FrmStat = this;
            // The detail pane starts hidden and is shown only by BindList.
            stc.Panel2Collapsed = true;
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The table date is stamped once at load and is not refreshed by later rebinds.
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            lblMoney.Text = "币种单位：" + MoneySys.MoneyDef.Name + " 元";

            BindThing();
            // ItemCheck fires before the new tick state is stored, so the rebind is deferred. It is
            // hooked after BindThing, whose ticked items would each raise it.
            chkLsThing.ItemCheck += (s, ev) => BeginInvoke(new MethodInvoker(BindData));
            // The first statistics run uses the designer defaults: the current financial-month
            // range, all persons and all record types.
            BindData();
        }

        private void BindThing()
        {
            // Every project in ThingSys.ThingAll is added already ticked, so at first no project
            // row is filtered out by isStat.
            foreach (string acc in ThingSys.ThingAll)
            {
                chkLsThing.Items.Add(acc,true);
            }
        }


       
        #endregion

        #region 统计项目收支

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData()
        {
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            // Each rebind hides the detail pane, so a list built from the previous filters is not
            // left on screen.
            stc.Panel2Collapsed = true;
            // Lets the wait cursor and status text paint before the query blocks the UI thread.
            Application.DoEvents();

            SetTitel();
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            StatSys s = new StatSys();
            IList<DeciDeciNullStr> li = s.ThingInOutStatDefMn(cmsDate.SelectDate, cmsFinance.SelectId,
                cmsRecType.SelectType, chkDebt.Checked, chkAccOut.Checked);

            inAll = 0;
            outAll = 0;
            foreach (DeciDeciNullStr ti in li)
            {
                // A row is dropped, and left out of the totals, if its project text is empty,
                // unticked, or missing from the list. Example: ticked rows A (in 100, out null)
                // and B (in 50, out 20) give inAll 150 and outAll 20.
                if (!string.IsNullOrEmpty(ti.Text) && isStat(ti.Text))
                {
                    dvUser.Rows.Add(new object[] { ti.Text, ti.InDeci, ti.OutDeci });
                    if (ti.InDeci != null)
                        inAll += (decimal)ti.InDeci;
                    if (ti.OutDeci != null)
                        outAll += (decimal)ti.OutDeci;
                }
            }

            dvUser.ResumeLayout();
            dvUser.Focus();
            // Clearing the current cell after focusing leaves no row highlighted.
            dvUser.CurrentCell = null;

            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Matches by display text and returns the tick state of the first match. An indeterminate
        /// state counts as unticked, and an unknown project returns false.
        /// </summary>
        private bool isStat(string thing)
        {
            for (int i = 0; i < chkLsThing.Items.Count; i++)
            {
                if (chkLsThing.GetItemText(chkLsThing.Items[i]) == thing)
                {
                    return chkLsThing.GetItemCheckState(i) == CheckState.Checked;
                }
            }
            return false;
        }

        /// <summary>
        /// 标题设置
        /// </summary>
        private void SetTitel()
        {
            // SelectDate[0] and SelectDate[1] are the start and end of the range, and both go into
            // the title.
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnType.Text + " 项目收支表 "
                   + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            // Centres the title in panTitle using the label's new auto-sized width. For example, a
            // panel 562 wide and a label 200 wide give Left 181.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
        }

        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void chkLsThing_SelectedValueChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 时间、收支发生人员、收支类别控件事件

        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // A custom range shows its actual dates; a preset shows the menu's own text. The
            // tooltip always shows the actual dates.
            if (cmsDate.DateRange == emDateRange.Customize)
            {
                lblDate.Text = cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            }
            else
            {
                lblDate.Text = cmsDate.Text;
            }

            SetLblDateToolTip();
            BindData();
        }

        private void SetLblDateToolTip()
        {
            toolTip1.SetToolTip(lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - "
                + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }

        private void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            tsbtnType.Text = cmsRecType.Text;
            BindData();
        }
        #endregion

        #region 打印统计表
        private string GetTitle()
        {
            StringBuilder tmpSb = new StringBuilder();
            tmpSb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            tmpSb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            tmpSb.Append("<tr><td>" + lblMoney.Text + "</td><td colspan='2' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return tmpSb.ToString();
        }
        #endregion

        #region UI 操作

        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }
        #endregion

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(this.dvUser, GetTitle(), "", "项目收支表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            DoOut(this.dvUser, GetTitle(), "", "项目收支表", cmsOut.SelectType);
            
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        public override void CloseList()
        {
            stc.Panel2Collapsed = true;
        }

        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            string clickType = "all";
            // Column 1 opens income detail and column 2 opens expense detail. The project column,
            // or any other column, opens both as "all".
            switch (e.ColumnIndex)
            {
                case 1:
                    clickType = "in";
                    break;
                case 2:
                    clickType = "out";
                    break;
            }
            // The click type is passed to BindList as its cateId argument.
            BindList(dvUser.Rows[e.RowIndex].Cells["colThing"].Value.ToString(), clickType);
        }

        /// <summary>
        /// Copies every current filter into ucList so the detail list matches the grid row that was
        /// clicked. The account filter is cleared to null.
        /// </summary>
        private void BindList(string thing,string cateId)
        {
            ucList.Acc = null;
            ucList.CateId = cateId;
            ucList.PerId = cmsFinance.SelectId;
            ucList.RecType = cmsRecType.SelectType;
            ucList.RecTypeName = cmsRecType.Text;
            ucList.SelectDate = cmsDate.SelectDate;
            ucList.IncAccOut = chkAccOut.Checked;
            ucList.IncDebt = chkDebt.Checked;
            ucList.Thing = thing;

            ucList.BindList();
            // If the pane is already open, the list is only rebound and the pane stays as it is.
            if (!stc.Panel2Collapsed)
                return;
            stc.Panel2Collapsed = false;

        }
    }
}

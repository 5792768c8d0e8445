/*
 * Lists financial records for a chosen date range, for either every account or a single one, with
 * each record's inflow or outflow and the totals below. Loading the form fills the header labels
 * and calls BindData. Picking a date range in cmsDate or an account in cmsAcc updates lblDate or
 * tsBtnAcc.Tag and then calls BindData again. SetTitel builds the centred title from the same Tag
 * and date range. Print and export send the grid with an HTML header and footer taken from the
 * label texts. Edit, delete and ReSetAfterRecChanged find records through the hidden colId cell of
 * the selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;



namespace Selvetix.Tally.WinUI.Stat
{
    public sealed partial class FrmAccFlow : FrmStat, ITallyChanged
    {
        public FrmAccFlow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These label texts are set only once here, and GetTitle later copies them into the print
        /// and export header.
        /// </summary>
        private void FrmInOut_Load(object sender, EventArgs e)
        {
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            lblMoney.Text = "币种单位：" + MoneySys.MoneyDef.Name + " 元";

            BindData();
        }

        public override void BindData()
        {
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            // DoEvents lets the wait cursor and status text paint before the query runs.
            Application.DoEvents();

            //设置表名
            SetTitel();

            //统计数据
            string strAcc = tsBtnAcc.Tag.ToString();

            var decIn = new decimal();
            var decOut = new decimal();

            // A Tag of "all" uses the all-accounts query; any other Tag is an account Id that is
            // passed to GetInOutRec. SetTitel branches on the same rule.
            IList<RecInfoExt> lst = (strAcc == "all")
                ? new RecSys().GetFlowRecDefMoney(cmsDate.SelectDate, "all", "all", emRecType.All)
                : RecSys.GetInOutRec(cmsDate.SelectDate, strAcc, "all", "all", emRecType.All, true, true);

            WinUIComm.InitProbar(lst.Count);
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (RecInfoExt rec in lst)
            {
                // Each record counts on one side only: InDef when it is set, otherwise OutDef, so
                // a record needs one of the two amounts. Example: records of In 100, Out 30 and
                // Out 20 give decIn 100 and decOut 50.
                if (rec.InDef != null)
                    decIn += rec.InDef.Value;
                else
                    decOut += rec.OutDef.Value;

                // The order of this array must match the column order set up in the designer. Its
                // last value, Id, goes into the hidden colId column.
                dvUser.Rows.Add(new object[] {
                    rec.OccuDate
                    ,rec.CateName
                    ,rec.Remark
                    ,rec.InDef
                    ,rec.OutDef
                    ,rec.AccName
                    ,rec.OccuPerName
                    ,rec.Id
                    });

                WinUIComm.AddProBar();
            }

            // Rows come back in query order, so any sort arrow left from an earlier user sort is
            // cleared.
            if (dvUser.SortedColumn != null)
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;

            dvUser.ResumeLayout();

            dvUser.Focus();
            dvUser.CurrentCell = null;
            // With the example above, this shows 100.00, 50.00 and a difference of 50.00.
            lblCount.Text = "流入总计：" + decIn.ToString("F2")
                + "    流出总计：" + decOut.ToString("F2")
                + "    出入差额：" + (decIn - decOut).ToString("F2");//合计

            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        #region 设置

        /// <summary>
        /// 标题
        /// </summary>
        private void SetTitel()
        {
            string strAcc = tsBtnAcc.Tag.ToString();
            // When Tag is not "all", cmsAcc.SelectedAcc must be set. cmsAcc_SelectedChange keeps
            // the two in step.
            lblTitle.Text = (strAcc == "all" ? "全部账户" : cmsAcc.SelectedAcc.Name) + " 资金流动明细表 " + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - "
                + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            // Centres the title. For example, a panel 634 wide and a label 300 wide give Left =
            // 167. Resize calls SetTitel so the title stays centred.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {

            // A custom range shows its actual dates; a preset range shows its name. The tooltip
            // always shows the dates.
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
            toolTip1.SetToolTip(lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }

        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
        }

        private void tsBtnAcc_Click(object sender, EventArgs e)
        {
            // cmsAcc stays hidden, so the button only opens its drop-down.
            cmsAcc.ShowDropDown();
        }

        private void cmsAcc_SelectedChange(object sender, EventArgs e)
        {
            // No selected account means all accounts.
            if (cmsAcc.SelectedAcc == null)
                tsBtnAcc.Tag = "all";
            else
                tsBtnAcc.Tag = cmsAcc.SelectedAcc.Id;
            BindData();
        }






        #endregion

        #region 打印和导出
        /// <summary>
        /// 获取打印和导出的页头 2012.12.30
        /// </summary>
        /// <returns></returns>
        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            // The header is built from the current label texts, so it reflects the last BindData
            // and SetTitel.
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + lblMoney.Text + "</td><td colspan='6' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

        /// <summary>
        /// 获取打印和导出的页脚 2012.12.30
        /// </summary>
        /// <returns></returns>
        private string GetBottom()
        {
            // The footer repeats the totals line that BindData wrote.
            return "<div style='padding-top:5px;text-align:left'>" + lblCount.Text + "</div>";
        }

        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }


        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), GetBottom(), "资金流动明细表");
        }


        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            DoOut(dvUser, GetTitle(), GetBottom(), "资金流动明细表", cmsOut.SelectType);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        #region 账户

        private void Edit()
        {
            // Does nothing when no row is selected.
            if (dvUser.SelectedRows.Count < 1) return;

            var info = new RecSys().GetOne(dvUser.SelectedRows[0].Cells["colId"].Value.ToString());
            TallyHelper.EditRec(this, this, info);
        }

        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1) return;

            var row = dvUser.SelectedRows[0];
            var code = row.Cells["colId"].Value.ToString();

            var err = "";
            // A result of -1 reports the failure with err, and 1 means the record was deleted. Any
            // other value leaves the grid as it is.
            var result = TallyHelper.DelRec(this, code, out err);
            switch (result)
            {
                case -1:
                    lblMsg.DisMsg("删除财务记录失败！" + err);
                    return;
                case 1:
                    //添加日志记录
                    LogSys.Add("删除财务记录:：" + row.Cells["colDate"].Value.ToString() + row.Cells["dataGridViewTextBoxColumn1"].Value.ToString() + " " + row.Cells["colRemark"].Value.ToString(), WinUIConfig.UserName);

                    int index = row.Index;
                    DisMsg("删除财务记录成功");
                    // BindData clears the rows, so the scroll position and row index are saved
                    // first and restored afterwards. Example: after deleting row 5 of 10, the
                    // reload has 9 rows and row 5 is selected, which is the record that followed
                    // if the order did not change.
                    int iFirst = dvUser.FirstDisplayedScrollingRowIndex;
                    BindData();
                    if (iFirst > 0)
                        dvUser.FirstDisplayedScrollingRowIndex = iFirst;

                    //查找上次选择的行
                    if (dvUser.Rows.Count > index) dvUser.Rows[index].Selected = true;
                    break;
            }
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }


        #endregion

        #region 事件


        /// <summary>
        /// Del
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Delete in the grid runs the same path as the menu's delete item.
            if (e.KeyCode == Keys.Delete)
                Del();
        }



        /// <summary>
        /// 修改记录
        /// </summary>
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //如果当前选择的行不正确
            if (e.RowIndex < 0) return;
            Edit();
        }


        #endregion

        #region ITallyChanged 成员

        public void ReSetAfterRecChanged()
        {
            DisMsg("保存成功");
            // The Id is read before the reload because BindData rebuilds every row. This needs a
            // selected row.
            string strCode = dvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            BindData();
            foreach (DataGridViewRow row in dvUser.Rows)
            {
                if (row.Cells["colId"].Value.ToString() == strCode)
                {
                    row.Selected = true;
                    // Scrolls only when the matching row is off screen.
                    if (row.Displayed) break;
                    dvUser.FirstDisplayedScrollingRowIndex = row.Index;
                    break;
                }
            }
        }

        /// <summary>
        /// Always returns 0, and assignments are ignored.
        /// </summary>
        public int TallyCount
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        #endregion

    }
}

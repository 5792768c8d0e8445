/*
 * Builds a report comparing budget against actual income and expense for a chosen date range, as a
 * tree grid and two bar charts. BindData loads per-category statistics and the start year's
 * budgets, adds a total row for income and for expense, and calls BindInOrOut to add one row per
 * top-level category with child rows for subcategories, filling the charts as it goes. Budget
 * figures come from GetBudgByCate, which walks the range month by month and asks
 * GetBudgCateChildSum for each month. Changing the date range, record type or off-book checkbox,
 * or choosing refresh, re-runs BindData. Clicking an actual amount opens the matching records in
 * the lower split panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.SysComm;
using AdvancedDataGridView;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using System.Linq;
using System.Data;

namespace Selvetix.Tally.WinUI.Stat
{
    public sealed partial class FrmBudgetInOut : FrmStat
    {
        public FrmBudgetInOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Category cache keyed by id, read once when the form is constructed and shared by every
        /// lookup below.
        /// </summary>
        private Dictionary<string, CateCache> _cateDic = CateSys.Cate.Nodes;

        #region FormEvent

        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // Gives the embedded record list a reference back to this form.
            ucList.FrmStat = this;
            stc.Panel2Collapsed = true;

            // The chart panel takes the table panel's position so the table/chart radio buttons
            // can swap them by visibility alone.
            panChart.Location = panTable.Location;
            panChart.Size = new System.Drawing.Size(panTable.Width, Height - 80);

            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            lblMoney.Text = "币种单位：" + MoneySys.MoneyDef.Name + " 元";
            BindData();
        }

        /// <summary>
        /// Rebuilds grid and charts from scratch, so grid nodes and chart points are cleared before
        /// anything is added.
        /// </summary>
        public override void BindData()
        {
            Cursor = Cursors.WaitCursor;

            WinUIComm.SetStatus("正在统计数据...");

            stc.Panel2Collapsed = true;
            // Lets the status text and the collapsed detail panel repaint before the statistics
            // work blocks the UI thread.
            Application.DoEvents();

            SetTitel();
            dvUser.SuspendLayout();
            dvUser.Nodes.Clear();

            catIn.Series[0].Points.Clear();
            catOut.Series[0].Points.Clear();
            catIn.Series[1].Points.Clear();
            catOut.Series[1].Points.Clear();

            // Sizes the progress bar to the top-level categories that are not System; BindInOrOut
            // advances it once per top-level In or Out category.
            WinUIComm.InitProbar(_cateDic.Values.Count(a => a.Level == 1 && a.CateType != emCateType.System));

            // Each returned row has a category id in Text plus income and expense amounts in
            // InDeci and OutDeci.
            var lsCata = StatSys.CateInOutStatDefMn(cmsDate.SelectDate, "all", cmsRecType.SelectType, true, chkAccOut.Checked);
            // Budgets are loaded only for the start year; months in other years are fetched inside
            // GetBudgByCate.
            var lsBudg = BudgetSys.GetByYear(cmsDate.SelectDate[0].Year);

            var lsSum = GetSumInOrOut(lsCata);

            // Index 0 is the total income budget and index 1 the total expense budget.
            var budActCmp = GetBudgAll(lsBudg);
            TreeGridNode nodeIn;
            // A budget total of exactly zero is treated as no budget, leaving the budget and
            // difference cells empty.
            if (budActCmp[0] == 0)
            {
                // The last value fills the hidden colCateId column; clicking this row's amount
                // passes "in" to BindList as the category id.
                nodeIn = dvUser.Nodes.Add("收入(合计)", lsSum[0], null, null, "in");
            }
            else
            {
                // Difference is actual minus budget: actual 1200 against budget 1000 gives 200,
                // which is positive, so column 3 turns red.
                decimal dSubInSum = (lsSum[0] - budActCmp[0]);
                nodeIn = dvUser.Nodes.Add("收入(合计)", lsSum[0], budActCmp[0], dSubInSum, "in");
                if (dSubInSum > 0m)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nodeIn.Index, 3);
                }
            }

            nodeIn.Height = 20;
            dvUser.Rows[nodeIn.Index].DefaultCellStyle.BackColor = Color.Cornsilk;

            // Category rows are added as top-level nodes after the total row, so the order is
            // income total, income categories, expense total, expense categories.
            BindInOrOut(lsCata, lsBudg, lsSum[0], true);

            TreeGridNode nodeOut;
            if (budActCmp[1] == 0)
            {
                nodeOut = dvUser.Nodes.Add("支出(合计)", lsSum[1], null, null, "out");
            }
            else
            {
                decimal dSubOutSum = (lsSum[1] - budActCmp[1]);
                nodeOut = dvUser.Nodes.Add("支出(合计)", lsSum[1], budActCmp[1], dSubOutSum, "out");
                if (dSubOutSum > 0m)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, nodeOut.Index, 3);
                }
            }

            nodeOut.Height = 20;
            dvUser.Rows[nodeOut.Index].DefaultCellStyle.BackColor = Color.Cornsilk;

            BindInOrOut(lsCata, lsBudg, lsSum[1], false);
            dvUser.ResumeLayout();
            dvUser.Focus();
            // Clearing the current cell leaves no row shown as selected after the rebuild.
            dvUser.CurrentCell = null;

            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            Cursor = Cursors.Default;
        }



        #endregion

        /// <summary>
        /// 1、循环一级分类，得到实际金额与预算额
        /// 2、添加一级分类行，并加入图表
        /// 3、循环其下二级分类，有统计数据的添加为子行
        /// </summary>
        private void BindInOrOut(IList<DeciDeciStr> ls, IList<BudgetInfo> lsBud,
            decimal sum,bool isIn)
        { 
            // Only top-level categories whose type matches the isIn side are listed.
            var cataTop = _cateDic.Values.Where(a => a.Level == 1
                && (isIn ? a.CateType == emCateType.In : a.CateType == emCateType.Out));

            foreach (CateCache cBig in cataTop)
            {
                WinUIComm.AddProBar();//增加进度条

                var act = GetCateSum(ls, cBig.Id, isIn);
                var budActCmp = GetBudgByCate(lsBud, cBig);

                // A result of -1 means the category is not cached or has no statistics rows, so it
                // gets no grid row or chart point even if it has a budget.
                if (act == -1)
                {
                    continue;
                }
                decimal dBigSum = act;
                TreeGridNode nodeCate;
                if (budActCmp == 0)
                {
                    // The leading spaces indent category names under the total rows in the name
                    // column.
                    nodeCate = dvUser.Nodes.Add("  " + cBig.Name + "(合计)", dBigSum, null, null, cBig.Id);
                }
                else
                {
                    decimal dSubInSum = dBigSum - budActCmp;
                    nodeCate = dvUser.Nodes.Add("  " + cBig.Name + "(合计)", dBigSum, budActCmp, dSubInSum, cBig.Id);
                    if (dSubInSum > 0m)
                    {
                        WinUIComm.SetDvCellFontRed(dvUser, nodeCate.Index, 3);
                    }
                }     
                nodeCate.Height = 20;

                if (isIn)
                {
                    // Series 0 holds budget and series 1 actual, both rounded to whole units for
                    // the chart labels.
                    catIn.Series[0].Points.AddXY(cBig.Name, decimal.Round(budActCmp));
                    catIn.Series[1].Points.AddXY(cBig.Name, decimal.Round(dBigSum));
                }
                else
                {
                    catOut.Series[0].Points.AddXY(cBig.Name, decimal.Round(budActCmp));
                    catOut.Series[1].Points.AddXY(cBig.Name, decimal.Round(dBigSum));
                }

                //添加大分类下的小分类
                foreach (var cSmall in cBig.Nodes.Values)
                {
                    // A subcategory appears only if a statistics row has exactly its id; its
                    // amount comes from that single row.
                    var s = ls.FirstOrDefault(a => a.Text == cSmall.Id);
                    if (s != null)
                    {
                        decimal myMoney = isIn ? s.InDeci : s.OutDeci;
                        var budActCmpSmall = GetBudgByCate(lsBud, cSmall);
                        if (budActCmpSmall == 0)
                        {
                            // The parent is located through its node index, and the new child node
                            // goes under it.
                            dvUser.Nodes[nodeCate.Index].Nodes.Add(
                               "   - " + cSmall.Name, myMoney, null, null, cSmall.Id).Height = 20;
                        }
                        else
                        {
                            decimal dSubInSum = myMoney - budActCmpSmall;
                            var nodeSmall = dvUser.Nodes[nodeCate.Index].Nodes.Add(
                               "   - " + cSmall.Name, myMoney, budActCmpSmall, dSubInSum, cSmall.Id);
                            if (dSubInSum > 0m)
                            {
                                // Child rows set the red font directly on the difference cell,
                                // colouring both normal and selected text.
                                dvUser.Nodes[nodeCate.Index].Nodes[nodeSmall.Index].Cells[3].Style.ForeColor = Color.Red;
                                dvUser.Nodes[nodeCate.Index].Nodes[nodeSmall.Index].Cells[3].Style.SelectionForeColor = Color.Red;
                            }
                            nodeSmall.Height = 20;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums the chosen side of every statistics row whose id appears quoted inside the
        /// category's CPath: with CPath "'A','B'" and rows A=30 and B=20, the result is 50. Returns
        /// -1 when the category is unknown or no row matches.
        /// </summary>
        private decimal GetCateSum(IList<DeciDeciStr> ls, string cateId,bool isIn)
        {
            var c = _cateDic.Values.FirstOrDefault(a => a.Id == cateId);
            if (c==null)
            {
                return -1;
            }
            var lsd = ls.Where(a => c.CPath.Contains("'" + a.Text + "'"));
            if (lsd.Count() < 1)
            {
                return -1;
            }
            decimal dSum = (decimal)0.0;
            foreach (var d in lsd)
            {
                dSum += (isIn ? d.InDeci : d.OutDeci);
            }
            return dSum;
        }
       

        /// <summary>
        /// Grand totals over all statistics rows: index 0 income, index 1 expense. An empty list
        /// gives two zeros.
        /// </summary>
        private decimal[] GetSumInOrOut(IList<DeciDeciStr> ls)
        {
            var sums = new decimal[2];
            foreach (var d in ls)
            {
                sums[0] += d.InDeci;
                sums[1] += d.OutDeci;
            }
            return sums;
        }

        /// <summary>
        /// Adds the budget of each top-level non-System category; In types go to index 0 and every
        /// other type to index 1. For example, In budgets of 500 and 300 give 800 in slot 0.
        /// </summary>
        private decimal[] GetBudgAll(IList<BudgetInfo> lsBud)
        {
            var mySum = new decimal[2];
            var cataTop = _cateDic.Values.Where(a => a.Level == 1 && a.CateType != emCateType.System);
            foreach (var c in cataTop)
            {
                mySum[c.CateType == emCateType.In ? 0 : 1] += GetBudgByCate(lsBud, c);
            }
            return mySum;
            
        }


        private decimal GetBudgByCate(IList<BudgetInfo> lsBud,CateCache cate)
        {
            decimal sum = 0;
            // One pass per month from the start date up to, not including, the end date; a range
            // from Jan 1 to Mar 31 adds Jan, Feb and Mar. Months outside the start year are looked
            // up in the list loaded for their own year.
            for (DateTime dt = cmsDate.SelectDate[0]; dt < cmsDate.SelectDate[1]; dt = dt.AddMonths(1))
            {
                IList<BudgetInfo> lsYear = dt.Year == cmsDate.SelectDate[0].Year ? lsBud : BudgetSys.GetByYear(dt.Year);
                sum+= GetBudgCateChildSum(lsYear, cate, dt.Month);
            }
            return sum;
        }

        /// <summary>
        /// A budget record for the category itself wins if it has a value for the month. Otherwise
        /// the month values of all records whose BCateId appears quoted in the category's CPath are
        /// added, so 100 and 50 give 150. Without any match the result is 0.
        /// </summary>
        private decimal GetBudgCateChildSum(IList<BudgetInfo> lsBud,CateCache cate, int month)
        {
            var b = lsBud.FirstOrDefault(a => a.BCateId == cate.Id);
            if (b != null)
            {
                var m = b.GetMonthBud(month);
                if (m != null)
                {
                    return m.Value;
                }
            }

            decimal sum = 0;
            var ls=lsBud.Where(a=>cate.CPath.Contains("'"+a.BCateId+"'"));
            foreach (var b1 in ls)
            {
                var m = b1.GetMonthBud(month);
                if (m != null)
                {
                    sum += m.Value;
                }
            }
            return sum;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetTitel()
        {
            // The title joins the selected record-type text with the start and end dates of the
            // range.
            lblTitle.Text = tsbtnType.Text + " 收支预算对比表 "
                + cmsDate.SelectDate[0].ToString("yyyy-MM-dd")
                + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            // Centres the title in its panel. This relies on the label resizing itself to the new
            // text, since it is AutoSize.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // A custom range shows its explicit dates; a preset range shows the menu's own text.
            if (cmsDate.DateRange == emDateRange.Customize)
            {
                lblDate.Text = cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - "
                   + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            }
            else
            {
                lblDate.Text = cmsDate.Text;
            }
            SetLblDateToolTip();
            BindData();
        }

        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #region TooltiwpEvent

        private void SetLblDateToolTip()
        {
            toolTip1.SetToolTip(lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - "
                   + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }

        #endregion

        private void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            tsbtnType.Text = cmsRecType.Text;
            BindData();
        }

        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void picOpen_Click(object sender, EventArgs e)
        {
            // Only level-1 nodes are expanded or collapsed; their subcategory children follow
            // them.
            foreach (TreeGridNode node in dvUser.Nodes)
            {
                if (node.Level == 1)
                {
                    if (isOpen)
                    {
                        node.Expand();
                    }
                    else
                    {
                        node.Collapse();
                    }
                }
            }
            // isOpen is true when the next click should expand. The icon and link caption are
            // switched to the collapse state, and then the flag flips.
            picOpen.Image = isOpen ? Properties.Resources.open : Properties.Resources.close1;
            lnkOpen.Text = isOpen ? "收缩" : "展开";
            isOpen = !isOpen;
        }

        /// <summary>
        /// Starts true to match the initial collapsed icon and the expand caption set in the
        /// designer.
        /// </summary>
        private bool isOpen = true;

        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
            // Keeps the chart panel as wide as the table and 80 pixels shorter than the form.
            panChart.Size = new System.Drawing.Size(panTable.Width, Height - 80);
        }

        /// <summary>
        /// Only the table button has a handler, but the two radio buttons share a container, so
        /// choosing the chart unchecks the table button and this still runs.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            stc.Panel2Collapsed = true;
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;

            // The divider line under the title is shown only in chart mode.
            lblLn.Visible = rbtnChart.Checked;
        }

        /// <summary>
        /// 得到打印或保存时的标题
        /// </summary>
        /// <returns></returns>
        private string GetTitle()
        {
            // Builds an HTML header for printing and export: a centred title, then a row with the
            // currency label and the report date.
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text
                + "</div><br/></br>");
            s.Append("<table width='100%'  style='font-size:12px' border='0'>");
            s.Append("<tr><td>" + lblMoney.Text + "</td><td colspan='3' align='right'>"
                + lblStatDate.Text + "</td></tr></table>");
            return s.ToString();
        }

        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", "收支预算对比表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            DoOut(dvUser, GetTitle(), "", "收支预算对比表",cmsOut.SelectType);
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
            // Reacts only to the link column of actual amounts, index 1, and ignores the header
            // row.
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
            {
                return;
            }
            // colCateId holds a category id, or "in"/"out" for the total rows.
            BindList(dvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString());
        }

        /// <summary>
        /// Copies the report's current filters into the record list so the detail matches the
        /// clicked amount. Debt records are always included.
        /// </summary>
        private void BindList(string cateId)
        {
            ucList.Acc = null;
            ucList.CateId = cateId;

            ucList.PerId = "all";
            ucList.RecType = cmsRecType.SelectType;
            ucList.RecTypeName = cmsRecType.Text;
            ucList.SelectDate = cmsDate.SelectDate;
            ucList.IncDebt = true;
            ucList.IncAccOut = chkAccOut.Checked;
            ucList.BindList();
            // The detail panel is only uncollapsed; if it is already open, the refreshed list is
            // simply shown in place.
            if (!stc.Panel2Collapsed)
            {
                return;
            }
            stc.Panel2Collapsed = false;
        }


    }
}

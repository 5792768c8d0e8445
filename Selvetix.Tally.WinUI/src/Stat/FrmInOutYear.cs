/*
 * Builds a yearly income and expense comparison: a tree grid with one row per category, twelve
 * month columns, a subtotal and an average, plus a chart of monthly income and expense and a
 * drill-down record list in the lower split panel. Every filter change (person, record type, debt,
 * off-book accounts, year) calls BindData. BindData queries StatSys once and adds rows in a fixed
 * order: income total, income categories, expense total, expense categories, then the balance row.
 * _selectDate and _arrDateStr are shared state. The year picker rewrites both, and every binding
 * method assigns a record to a month by comparing RecInfo.Remark with an _arrDateStr entry.
 * Clicking an amount opens ucList, filtered by the row's hidden key and by that month or by the
 * whole range.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using System.Linq;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Tally;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Comm.SysComm;
using System.Collections;
using AdvancedDataGridView;

namespace Selvetix.Tally.WinUI.Stat {
    /// <summary>
    /// 年收支对比表
    /// </summary>
    public sealed partial class FrmInOutYear : FrmStat
    {
        #region 变量

        /// <summary>
        /// Shared category cache. Level 1 entries drive the grid's parent rows, and their Nodes
        /// give the child rows.
        /// </summary>
        private Dictionary<string, CateCache> _cateDic = CateSys.Cate.Nodes;
        /// <summary>
        /// Start and end of the statistics range. Index 0 is the first month used by SetArrDateStr.
        /// The year picker replaces it.
        /// </summary>
        private DateTime[] _selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnYear, DateTime.Now);
        /// <summary>
        /// Twelve "yyyy_MM" keys, one per month column. Slot i-1 belongs to grid column i and to
        /// the i-th chart point.
        /// </summary>
        private string[] _arrDateStr = new string[12];
        #endregion
        #region 初始方法
        public FrmInOutYear() {
            InitializeComponent();
        }

        /// <summary>
        /// Points ucList back at this form and fills the person menu. It also places panChart
        /// exactly over panTable, so the table/chart radio buttons swap two views in the same spot.
        /// </summary>
        private void FrmInOut_Load(object sender, EventArgs e) {
            ucList.FrmStat = this;
            cmsFinance.BindItem();
            stc.Panel2Collapsed = true;
            panChart.Location = panTable.Location;
            panChart.Size = new Size(panTable.Width, this.Height - 80);
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            this.lblMoney.Text = "币种单位：" + MoneySys.MoneyDef.Name + " 元";
            SetArrDateStr();
            // Setting cbxYear.Text to a listed item of a DropDownList selects it. That raises
            // SelectedIndexChanged, which recomputes the range and makes the first BindData call.
            SetYear();
            
        }

        /// <summary>
        /// Lists the 101 years from 50 before to 50 after the current year, then preselects the
        /// current year.
        /// </summary>
        private void SetYear() {
            int n1 = DateTime.Now.Year - 50;
            for (int n = n1; n <= n1 + 100; n++) {
                cbxYear.Items.Add(n.ToString());
            }
            cbxYear.Text = DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Walks month by month from _selectDate[0]. If the range starts in April of year Y, the
        /// keys run Y_04 through Y+1_03.
        /// </summary>
        private void SetArrDateStr() {
            DateTime dt = _selectDate[0];
            for (int i = 0; i < 12; i++) {
                _arrDateStr[i] = dt.ToString("yyyy_MM");
                dt = dt.AddMonths(1);
            }
        }

        #endregion

        #region 绑定数据
        /// <summary>
        /// Clears the category selector so the chart and selector agree: BindSum refills the chart
        /// with the full income and expense totals. The sums are bound before each category block
        /// so each total row sits above its categories.
        /// </summary>
        public override void BindData() {
            cbxCate.SelectedCate = null;
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            stc.Panel2Collapsed = true;
            // Lets the wait cursor and status text paint before the query and grid filling, which
            // block the UI thread.
            Application.DoEvents();
            SetTitel();
            // One progress step per level 1 non-System category, matching the AddProBar call made
            // for each category in BindInOrOut.
            WinUIComm.InitProbar(_cateDic.Values.Count(a => a.Level == 1 && a.CateType != emCateType.System));
            catMian.Series[0].Points.Clear();
            catMian.Series[1].Points.Clear();
            dvUser.SuspendLayout();
            dvUser.Nodes.Clear();
            IList<RecInfo> ls = new StatSys().CateInOutMonthCompDefMn(_selectDate, cmsFinance.SelectId, cmsRecType.SelectType
                , chkDebt.Checked, chkAccOut.Checked);
            // The arrays returned by BindSum are kept because AddBalance computes each month's
            // difference from them.
            object[] inObj = BindSum(ls, true);
            BindInOrOut(ls, true);
            object[] outObj = BindSum(ls, false);
            BindInOrOut(ls, false);
            AddBalance(inObj, outObj);
            dvUser.ResumeLayout();
            dvUser.Focus();
            // Clears the selection so no row appears highlighted after the rebuild.
            dvUser.CurrentCell = null;
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 添加收支差额
        /// </summary>
        /// <param name="inObj"></param>
        /// <param name="outObj"></param>
        private void AddBalance(object[] inObj, object[] outObj) {
            // Row layout shared by every builder: slot 0 name, 1-12 months, 13 subtotal, 14
            // average, 15 the hidden colCateId key. "all", "in" and "out" mark the summary rows
            // and are passed to ucList as the category key.
            object[] ss = new object[16];
            ss[0] = "收支差额(合计)";
            ss[15] = "all";
            decimal total = 0;
            for (int i = 1; i < 13; i++) {
                // A month counts if either side has a value. A missing side is treated as zero:
                // income 500 and expense 800 give -300.
                if (inObj[i] != null || outObj[i] != null) {
                    decimal dd = 0;
                    if (inObj[i] == null) {
                        dd -= (decimal)outObj[i];
                    }
                    else if (outObj[i] == null) {
                        dd = (decimal)inObj[i];
                    }
                    else {
                        dd = (decimal)inObj[i] - (decimal)outObj[i];
                    }
                    ss[i] = dd;
                    total += dd;
                }
            }
            ss[13] = total;
            // The average always divides by 12, even when some months have no records. A subtotal
            // of 1200 averages 100.
            ss[14] = total / 12;
            var row = dvUser.Nodes.Add(ss);          
            row.Height = 20;
            dvUser.Rows[row.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
            // Stops at 13 because column 14 is a text column, and the cast to DataGridViewLinkCell
            // only holds for columns 1-13. The cast of ss[i] works because BindSum filled every
            // month slot and the subtotal.
            for (int i = 1; i < 14; i++) {
                if ((decimal)ss[i] < 0) {
                    WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)dvUser.Rows[row.Index].Cells[i], Color.Red);
                }
            }
        }
        /// <summary>
        /// 绑定合计
        /// </summary>
        /// <param name="ls"></param>
        private object[] BindSum(IList<RecInfo> ls, bool isIn) {
            // Unlike the category builders, every month gets a value here, 0 when empty, so the
            // total row shows all twelve cells and is clickable in each.
            object[] ss = new object[16];
            ss[0] = (isIn ? "收入" : "支出") + "(合计)";
            ss[15] = isIn ? "in" : "out";
            decimal total = 0;
            for (int i = 1; i < 13; i++) {
                // Keeps records of the chosen direction in the month: a record counts as income
                // when InDef is set, and as expense when OutDef is set.
                var day = from a in ls
                          where a.Remark == _arrDateStr[i - 1] && (isIn ? a.InDef != null : a.OutDef != null)
                          select a;

                decimal dd = 0;
                foreach (var s in day) {
                    dd += (isIn ? s.InDef : s.OutDef).Value;
                }
                ss[i] = dd;
                total += dd;
                // Feeds the chart in the same pass. Series 0 is income, series 1 is expense, and
                // the values are rounded to 2 places.
                catMian.Series[isIn ? 0 : 1].Points.AddXY(_arrDateStr[i - 1], Math.Round(dd, 2));
            }
            ss[13] = total;
            ss[14] = total / 12;
            var row = dvUser.Nodes.Add(ss);
            row.Height = 20;
            dvUser.Rows[row.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
            return ss;
        }
        /// <summary>
        /// 绑定一级分类
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="cate"></param>
        /// <param name="isIn"></param>
        private TreeGridNode BindCateLeaveOne(IList<RecInfo> ls, CateCache cate, bool isIn) {
            int i;
            // CPath holds quoted ids. Wrapping CateId in quotes means id 1 cannot match inside
            // '12', so the parent row sums the category and its descendants listed in CPath.
            var all = from a in ls
                      where cate.CPath.Contains("'" + a.CateId + "'") && (isIn ? a.InDef != null : a.OutDef != null)
                          select a;
            // Returns null when the category has no records in this direction. BindInOrOut then
            // skips the category and all its children.
            if (all.Count() < 1) {
                return null;
            }
            object[] ss = new object[16];
            ss[0] = "  " + cate.Name +"(合计)";
            ss[15] = cate.Id;
            decimal total = 0;
            for (i = 1; i < 13; i++) {
                var day = from a in all
                          where a.Remark == _arrDateStr[i - 1]
                          select a;

                // Months without records stay null, so the cell shows blank and
                // dvUser_CellContentClick ignores clicks on it.
                if (day.Count() < 1) {
                    continue;
                }
                decimal dd = 0;
                foreach (var s in day) {
                    dd += (isIn ? s.InDef : s.OutDef).Value;
                }
                ss[i] = dd;
                total += dd;
            }
            ss[13] = total;
            ss[14] = total / 12;
            var row = dvUser.Nodes.Add(ss);            
            row.Height = 20;
            return row;
        }
        /// <summary>
        /// 绑定二级分类
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="cate"></param>
        /// <param name="isIn"></param>
        /// <param name="node"></param>
        private void BindCateLeaveTwo(IList<RecInfo> ls, CateCache cate, bool isIn, TreeGridNode node) {
            int i;
            // Matches the exact CateId only, so a child row holds just its own records and not its
            // parent's.
            var all = from a in ls
                      where a.CateId == cate.Id && (isIn ? a.InDef != null : a.OutDef != null)
                      select a;
            if (all.Count() < 1) {
                return;
            }
            object[] ss = new object[16];
            ss[0] = "   - " + cate.Name;
            ss[15] = cate.Id;
            decimal total = 0;
            for (i = 1; i < 13; i++) {
                var day = from a in all
                          where a.Remark == _arrDateStr[i - 1]
                          select a;

                if (day.Count() < 1) {
                    continue;
                }
                decimal dd = 0;
                foreach (var s in day) {
                    dd += (isIn ? s.InDef : s.OutDef).Value;
                }
                ss[i] = dd;
                total += dd;
            }
            ss[13] = total;
            ss[14] = total / 12;
            // Added under the parent node rather than at the top level, so picOpen_Click can
            // expand and collapse it.
            var row = node.Nodes.Add(ss);            
            row.Height = 20;
        }


        /// <summary>
        /// 绑定收支
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="isIn"></param>
        private void BindInOrOut(IList<RecInfo> ls, bool isIn) {
            // Only level 1 categories of the wanted type become parent rows. Their children come
            // from each category's Nodes.
            var clist = from a in _cateDic.Values
                        where a.Level == 1 && (isIn ? a.CateType == emCateType.In : a.CateType == emCateType.Out)
                        select a;
            
            foreach (CateCache c in clist) {
                WinUIComm.AddProBar();
                TreeGridNode node = BindCateLeaveOne(ls, c, isIn);
                if (node != null) {
                    foreach (CateCache c2 in c.Nodes.Values) {
                        BindCateLeaveTwo(ls, c2, isIn, node);
                    }
                }
            }
        }
        #endregion

        #region 事件方法
        private void SetTitel() {
            lblTitle.Text = this.tsbtnPer.Text + " " + this.tsbtnType.Text + " 年收支对比表 " 
                + cbxYear.Text + "年";
            // Re-centres the title after its text changes. The Resize handler calls this too,
            // because panTitle's width follows the form.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsFinance_SelectedChange(object sender, EventArgs e) {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void cmsRecType_SelectedChange(object sender, EventArgs e) {
            tsbtnType.Text = cmsRecType.Text;
            BindData();
        }
        private void chkDebt_CheckedChanged(object sender, EventArgs e) {
            BindData();
        }

        private void cbxYear_SelectedIndexChanged(object sender, EventArgs e) {
            // Builds a January date of the chosen year, with day DateTimeExt.FirstDayMonth.
            // GetStart_End turns it into the range. SetArrDateStr must then rebuild the month keys
            // before BindData matches records.
            _selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnYear,DateTime.Parse(cbxYear.Text + "-01-" + DateTimeExt.FirstDayMonth.ToString()));
            SetArrDateStr();
            BindData(); 
        }

        /// <summary>
        /// When true, the next click expands. It starts true because the rows are added collapsed
        /// in the grid.
        /// </summary>
        bool isOpen = true;
        private void picOpen_Click(object sender, EventArgs e) {
            // Only top-level nodes at Level 1 are toggled. The icon and link text then show the
            // opposite action for the next click.
            foreach (var row in dvUser.Nodes) {
                if (row.Level == 1) {
                    if (isOpen) {
                        row.Expand();
                    }
                    else {
                        row.Collapse();
                    }
                }

            }
            picOpen.Image = isOpen ? Properties.Resources.open : Properties.Resources.close1;
            lnkOpen.Text = isOpen ? "收缩" : "展开";
            isOpen = !isOpen;
        }

        private void FrmInOut_Resize(object sender, EventArgs e) {
            SetTitel();
            panChart.Size = new Size(panTable.Width, this.Height - 80);
        }

        /// <summary>
        /// Only rbtnTable is wired, but as the two radio buttons toggle together, this runs
        /// whenever either is chosen. The detail list is hidden so it does not refer to the other
        /// view.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e) {
            stc.Panel2Collapsed = true;
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }
        #endregion

        #region 统计图
        /// <summary>
        /// The category selector affects only the chart. The grid keeps all categories.
        /// </summary>
        private void cmsCate_SelectedChange(object sender, EventArgs e) {
            BindCateChart();
        }

        private void BindCateChart() {
            // Skips work while the table is shown. BindData already refills the chart with totals
            // for when it becomes visible.
            if (rbtnTable.Checked) {
                return;
            }
            catMian.Series[0].Points.Clear();
            catMian.Series[1].Points.Clear();
            IList<RecInfo> ls = new StatSys().CateInOutMonthCompDefMn(_selectDate, cmsFinance.SelectId, cmsRecType.SelectType
                , chkDebt.Checked, chkAccOut.Checked);
            // With no category chosen, both series get income and expense totals. Otherwise only
            // one series is filled.
            if (cbxCate.SelectedCate == null) {
                BindCateNullChart(ls);
                return;
            }
            BindCateChart(ls);
        }
        /// <summary>
        /// 未选择具体分类
        /// </summary>
        /// <param name="ls"></param>
        private void BindCateNullChart(IList<RecInfo> ls) {
            for (int i = 1; i < 13; i++) {
                var day = from a in ls
                          where a.Remark == _arrDateStr[i - 1]
                          select a;
                decimal inM = 0;
                decimal outM = 0;
                foreach (var s in day) {
                    // A record without InDef is counted as expense, so each record adds to exactly
                    // one of the two sums.
                    if (s.InDef == null) {
                        outM += s.OutDef.Value;
                    }
                    else {
                        inM += s.InDef.Value;
                    }
                }
                catMian.Series[0].Points.AddXY(_arrDateStr[i - 1], Math.Round(inM, 2));
                catMian.Series[1].Points.AddXY(_arrDateStr[i - 1], Math.Round(outM, 2));
            }
        }

        private void BindCateChart(IList<RecInfo> ls) {
            // The category's type picks both the amount field and the series. The other series
            // stays empty after the Clear calls in BindCateChart.
            CateCache cate = CateSys.GetCateCache(CateSys.Cate, this.cbxCate.SelectedCate.Id);
            bool isIn = cate.CateType == emCateType.In;
            for (int i = 1; i < 13; i++) {
                var day = from a in ls
                          where a.Remark == _arrDateStr[i - 1] && cate.CPath.Contains("'" + a.CateId + "'")
                          select a;

                decimal dd = 0;
                foreach (var s in day) {
                    dd += (isIn ? s.InDef : s.OutDef).Value;
                }
                catMian.Series[isIn ? 0 : 1].Points.AddXY(_arrDateStr[i - 1], Math.Round(dd, 2));
            }
        }
        #endregion

        #region 打印和导出

        /// <summary>
        /// HTML header passed to the inherited Print and DoOut: title, then currency on the left
        /// and table date on the right. The colspan 14 lets the date cell stretch across the amount
        /// columns.
        /// </summary>
        string GetTitle() {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + this.lblMoney.Text + "</td><td colspan='14' align='right'>" + this.lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

        public override void DisMsg(string s) {
            lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e) {
            // Prints the grid as shown, including collapsed state and summary rows.
            Print(dvUser, GetTitle(),"","年收支对比表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e) {
            DoOut(dvUser, GetTitle(),"","年收支对比表", this.cmsOut.SelectType);
        }

        #endregion

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e) {
            BindData();
        }

        public override void CloseList() {
            stc.Panel2Collapsed = true;
        }

        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Only columns 1-13 (months and subtotal) open a list. The name column, the average
            // and the hidden key column are ignored, as are header clicks with row -1.
            if (e.ColumnIndex < 1 || e.RowIndex < 0 || e.ColumnIndex > 13) {
                return;
            }
            if (dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) {
                return;
            }
            // The hidden key is either a category id or one of "in", "out" or "all" from the
            // summary rows.
            string cateId = dvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            BindList(cateId, e.ColumnIndex);
        }

        private void BindList(string cateId, int colIndex) {
            // Column 13 is the subtotal, so the whole range is listed. Any other column splits its
            // key: "Y_07" gives year Y and month 07, and the month range is built from that.
            if (colIndex == 13) {
                ucList.SelectDate = _selectDate;
            }
            else {
                string[] s1 = _arrDateStr[colIndex - 1].Split('_');
                ucList.SelectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Parse(s1[0] + "-" + s1[1] + "-" + DateTimeExt.FirstDayMonth.ToString()));
            }
            // Copies every current filter so the list shows the records behind the clicked number.
            ucList.Acc = null;
            ucList.CateId = cateId;
            ucList.PerId = this.cmsFinance.SelectId;
            ucList.RecType = this.cmsRecType.SelectType;
            ucList.RecTypeName = this.cmsRecType.Text;
            ucList.IncDebt = this.chkDebt.Checked;
            ucList.IncAccOut = chkAccOut.Checked;
            ucList.BindList();
            // The list is rebound before this check. The panel is opened only if it was collapsed,
            // which keeps a splitter the user has moved.
            if (!stc.Panel2Collapsed) {
                return;
            }
            stc.Panel2Collapsed = false;
        }

    }
}

/*
 * Builds a per-person income and expense comparison and shows it as a category tree grid or as two
 * pie charts, with a record list in the lower split panel. On load, one link column per finance
 * person is added, plus an unassigned column, a subtotal column and a hidden category-id column;
 * `_perArr` keeps the person ids in matching column order. `BindData` queries grouped records once
 * and fills grid rows top to bottom: income total, income categories, expense total, expense
 * categories, then the balance. Every filter control and the refresh item rerun `BindData`.
 * Clicking a grid cell or a pie slice passes a category id and a person id to `BindList`, which
 * filters `ucList` and expands the lower panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Stat
{
    public sealed partial class FrmPerInout : FrmStat
    {
        public FrmPerInout()
        {
            InitializeComponent();
        }

        private void FrmInOut_Load(object sender, EventArgs e)
        {
            ucList.FrmStat = this;
            // The record list starts hidden and only opens after a cell or slice is clicked.
            stc.Panel2Collapsed = true;
            // The chart panel is placed over the table panel so that the table/chart switch swaps
            // two views in the same spot.
            panChart.Location = panTable.Location;
            panChart.Size = new System.Drawing.Size(panTable.Width, this.Height - 80);

            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            lblMoney.Text = "币种单位：" + Business.MoneySys.MoneyDef.Name + " 元";
            // Must run before `BindData`, because the row builders size their arrays from
            // `_perArr` and look up columns by the names created here.
            _perArr = SetPerColum();
            BindData();
        }
        /// <summary>
        /// Person ids in grid column order; the last entry is the empty string for the unassigned
        /// column. Data column i+1 belongs to `_perArr[i]`.
        /// </summary>
        private string[] _perArr;
        /// <summary>
        /// With two finance people, `_perArr` is {p1, p2, ""} and the grid columns become:
        /// category, p1, p2, unassigned, subtotal, hidden cateId. That is six columns, or
        /// `_perArr.Length` + 3, which is the length of every row array built below.
        /// </summary>
        private string[] SetPerColum()
        {
            var ls= Business.PerOrgSys.FinanceCache;
            string[] arr = new string[ls.Count + 1];
            for (int i = 0; i < ls.Count; i++)
            {
                var perId=ls[i].Id;
                this.dvUser.Columns.Add(GetColumn(ls[i].Name, perId));
                arr[i] = perId;
            }
            // Records whose `OccuPerId` is the empty string are gathered under the unassigned
            // column.
            this.dvUser.Columns.Add(GetColumn("非特定人", ""));
            arr[ls.Count] = "";
            // Tagged "all", so a click in the subtotal column passes "all" to `BindList` as the
            // person id.
            this.dvUser.Columns.Add(GetColumn("小计", "all"));
            // Hidden last column that holds each row's category id, or "in", "out" or "all" for
            // the summary rows; the cell-click handler reads it by name.
            DataGridViewTextBoxColumn colCateId = new DataGridViewTextBoxColumn();
            colCateId.Name = "colCateId";
            colCateId.Visible = false;
            colCateId.HeaderText = "cateId";
            this.dvUser.Columns.Add(colCateId);
            return arr;
        }

        /// <summary>
        /// The column name is "col" plus the id, so the unassigned column is named "col" and the
        /// subtotal column "colall"; `AddPerInOrOutCount` finds header text this way. The `Tag`
        /// carries the person id used on click, and cells are formatted with two decimals.
        /// </summary>
        private DataGridViewLinkColumn GetColumn(string text, string id)
        {
            return new DataGridViewLinkColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                HeaderText = text,
                Name = "col" + id,
                Tag = id,
                DefaultCellStyle =
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight
                },
                CellTemplate = { Style = { Format = "N2" } }
            };
        }

        /// <summary>
        /// Clears and rebuilds both pies and every grid row from one query that uses the current
        /// date range, record type, debt and off-book checkboxes. `DoEvents` lets the status text
        /// and wait cursor paint before the query blocks.
        /// </summary>
        public override void BindData()
        {
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            stc.Panel2Collapsed = true;
            Application.DoEvents();
            SetTitel();

            catIn.Series[0].Points.Clear();
            catOut.Series[0].Points.Clear();
            dvUser.SuspendLayout();
            dvUser.Nodes.Clear();
            // The progress bar maximum counts level-1 categories that are not System;
            // `BindInOrOut` steps it once for each level-1 In or Out category.
            WinUIComm.InitProbar(_cateDic.Values.Count(a => a.Level == 1 && a.CateType != emCateType.System));
            IList<RecInfo> ls = new Business.StatSys().PerGroupInOutDefMn(cmsDate.SelectDate,
                cmsRecType.SelectType, chkDebt.Checked, chkAccOut.Checked);
            // Row order matters: income total and income categories are added before the expense
            // rows, and the two total arrays are kept for the balance row.
            object[] dvInObj=AddPerInOrOutCount(ls, true);
            BindInOrOut(ls, true);
            object[] dvOutObj=AddPerInOrOutCount(ls, false);
            BindInOrOut(ls, false);
            AddBalance(dvInObj, dvOutObj);

            dvUser.ResumeLayout();
            dvUser.Focus();
            dvUser.CurrentCell = null;
            // Slices are sorted by value, largest first, only after all points have been added.
            catIn.Series[0].Sort(System.Windows.Forms.DataVisualization.Charting.PointSortOrder.Descending);
            catOut.Series[0].Sort(System.Windows.Forms.DataVisualization.Charting.PointSortOrder.Descending);
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sums one direction per person into a highlighted total row and adds one pie point per
        /// person. For example, income records of 100 and 50 for p1 give cell 150, a slice labelled
        /// with p1's header, and a running total that ends in the subtotal cell. Records whose
        /// amount for this direction is null are skipped.
        /// </summary>
        private object[] AddPerInOrOutCount(IList<RecInfo> ls, bool isIn)
        {
            object[] dvInObj = new object[_perArr.Length + 3];
            // "in" or "out" goes in the hidden cateId cell, so clicking a total row lists all
            // records of that direction.
            dvInObj[_perArr.Length + 2] = isIn ? "in" : "out";
            dvInObj[0] = (isIn ? "收入" : "支出") + "(合计)";
            decimal sum = 0;
            for (int i = 0; i < _perArr.Length; i++)
            {
                var rows = ls.Where(a => a.OccuPerId == _perArr[i]
                    && (isIn ? a.InDef != null : a.OutDef != null));
                decimal sum1 = 0;
                foreach (var row in rows)
                {
                    sum1 += (isIn ? row.InDef : row.OutDef).Value;
                }
                dvInObj[i + 1] = sum1;
                sum += sum1;
                if (isIn)
                {
                    // `AddXY` returns the new point's index. The `perId` custom property lets a
                    // slice click map back to a person, including "" for unassigned.
                    var po=catIn.Series[0].Points[catIn.Series[0].Points.AddXY(dvUser.Columns["col" + _perArr[i]].HeaderText,
                        decimal.Round(sum1, 2))];
                    po.SetCustomProperty("perId", _perArr[i]);
                }
                else
                {
                    var po = catOut.Series[0].Points[catOut.Series[0].Points.AddXY(dvUser.Columns["col" + _perArr[i]].HeaderText,
                        decimal.Round(sum1, 2))];
                    po.SetCustomProperty("perId", _perArr[i]);
                }
            }
            dvInObj[_perArr.Length + 1] = sum;
            var row2=dvUser.Nodes.Add(dvInObj);
            row2.Height = 20;
            dvUser.Rows[row2.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Cornsilk;
            return dvInObj;
        }

        /// <summary>
        /// For each level-1 category of the given direction, adds a parent row and then one child
        /// row per subcategory. Children are skipped when the parent returned null.
        /// </summary>
        private void BindInOrOut(IList<RecInfo> ls, bool isIn)
        {
            var l1 = _cateDic.Values.Where(a => a.Level == 1 && (isIn ? a.CateType == emCateType.In : a.CateType == emCateType.Out));
            foreach (var cate in l1)
            {
                WinUIComm.AddProBar();
                var node = AddCateOneLeave(ls, cate, isIn);
                foreach (var co2 in cate.Nodes.Values)
                {
                    AddCateTowLeave(ls, co2.Id, co2.Name, isIn, node);
                }
            }
        }

        /// <summary>
        /// Builds a level-1 row. A person with no matching record gets a null cell, which the click
        /// handler ignores. If no person has a matching record, no row is added and null is
        /// returned.
        /// </summary>
        private AdvancedDataGridView.TreeGridNode AddCateOneLeave(IList<RecInfo> ls, Business.CateCache cate, bool isIn)
        {
            //一级分类
            object[] arr = new object[_perArr.Length + 3];
            arr[_perArr.Length + 2] = cate.Id;
            arr[0] = "  " + cate.Name + "(合计)";
            decimal sum = 0;
            bool isHas = false;
            for (int i = 0; i < _perArr.Length; i++)
            {
                decimal d1 = GetCateSum(ls, cate, _perArr[i], isIn);
                // -1 from `GetCateSum` means no records matched; it is not added to the sum.
                if (d1 == -1)
                {
                    arr[i + 1] = null;
                }
                else
                {
                    if (!isHas)
                        isHas = true;
                    arr[i + 1] = d1;
                }
                sum += d1 == -1 ? 0 : d1;
            }
            if (!isHas)
            {
                return null;
            }
            arr[_perArr.Length + 1] = sum;
            var row1=dvUser.Nodes.Add(arr);
            row1.Height = 20;
            return row1;
        }

        /// <summary>
        /// Builds a subcategory row under `node`. For each person it takes the first record whose
        /// `CateId` equals the subcategory id exactly, and the row is left out when the total is
        /// zero.
        /// </summary>
        private void AddCateTowLeave(IList<RecInfo> ls, string cateId, string cateName, bool isIn, AdvancedDataGridView.TreeGridNode node)
        {
            //二级分类
            if (node == null)
            { return; }
            object[] arr = new object[_perArr.Length + 3];
            arr[_perArr.Length + 2] = cateId;
            arr[0] = "   - " + cateName;
            decimal sum = 0;
            for (int i = 0; i < _perArr.Length; i++)
            {
                RecInfo row = ls.FirstOrDefault(a => a.OccuPerId == _perArr[i] && a.CateId == cateId);
                if (row != null)
                {
                    object o1 = isIn ? row.InDef : row.OutDef;
                    arr[i + 1] = o1;
                    sum += (decimal)o1;
                }
            }
            if (sum == 0)
            { return; }
            arr[_perArr.Length + 1] = sum;
            node.Nodes.Add(arr).Height = 20;
        }

        /// <summary>
        /// Counts a record for the category when its `CateId`, wrapped in single quotes, appears in
        /// `cate.CPath`. It returns -1 when no record of that person matches at all, or 0 when
        /// records match but all their amounts for this direction are null.
        /// </summary>
        private decimal GetCateSum(IList<RecInfo> ls, Business.CateCache cate, string perId, bool isIn)
        {
            var rows = ls.Where(a => a.OccuPerId == perId && cate.CPath.Contains("'" + a.CateId + "'"));
            if (rows.Count() < 1)
            {
                return -1;
            }
            decimal sum = 0;
            foreach (var row in rows)
            {
                if ((isIn ? row.InDef : row.OutDef) != null)
                {
                    sum += (isIn ? row.InDef : row.OutDef).Value;
                }
            }
            return sum;
        }

        /// <summary>
        /// Builds the bottom row as income minus expense for every person column and the subtotal.
        /// The loop runs from index 1 to `Length`-2, so the label and the hidden cateId are left
        /// out. Its cateId is "all".
        /// </summary>
        private void AddBalance(object[] inObj, object[] outObj)
        {
            object[] arr = new object[_perArr.Length + 3];
            arr[_perArr.Length + 2] = "all";
            arr[0] = "收支差额";
            for (int i = 1; i < inObj.Length - 1; i++)
            {
                arr[i] = (decimal)inObj[i] - (decimal)outObj[i];
            }
            var row3=dvUser.Nodes.Add(arr);
            row3.Height = 20;
            var row31=dvUser.Rows[row3.Index];
            row31.DefaultCellStyle.BackColor = System.Drawing.Color.Cornsilk;
            for (int i = 1; i < inObj.Length - 1; i++)
            {
                // Negative balances, such as income 100 against expense 150 giving -50, are
                // painted red.
                if ((decimal)arr[i] < 0)
                {
                    WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)row31.Cells[i], System.Drawing.Color.Red);
                }
            }
        }

        /// <summary>
        /// Rebuilds the title from the record type and date range, then centers it; it runs again
        /// on resize to keep it centered.
        /// </summary>
        private void SetTitel()
        {
            lblTitle.Text = "家庭成员 " + tsbtnType.Text + " 收支统计表 " + cmsDate.SelectDate[0].ToString("yyyy-MM-dd")
                + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        /// <summary>
        /// A custom range shows the explicit dates in the label; preset ranges show the menu text.
        /// The tooltip always shows the dates, and the data is rebound.
        /// </summary>
        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            if (cmsDate.DateRange == Selvetix.Comm.SysComm.emDateRange.Customize)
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
            toolTip1.SetToolTip(this.lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }
        private void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            tsbtnType.Text = cmsRecType.Text;
            BindData();
        }

        /// <summary>
        /// Also wired to `chkAccOut`, so both checkboxes rebind with their new states.
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// True means the next click expands all level-1 rows; each click flips it after updating
        /// the icon and link text.
        /// </summary>
        private bool isOpen = true;
        private void picOpen_Click(object sender, EventArgs e)
        {
            foreach (var item in dvUser.Nodes)
            {
                if (item.Level == 1)
                {
                    if (isOpen)
                    {
                        item.Expand();
                    }
                    else
                    {
                        item.Collapse();
                    }
                }
            }
            picOpen.Image = isOpen ? WinUI.Properties.Resources.open : WinUI.Properties.Resources.close1;
            lnkOpen.Text = isOpen ? "收缩" : "展开";
            isOpen = !isOpen;
        }

        /// <summary>
        /// The chart panel height follows the form height minus 80 pixels.
        /// </summary>
        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
            panChart.Size = new System.Drawing.Size(panTable.Width, this.Height - 80);
        }

        /// <summary>
        /// Only `rbtnTable` is wired. Because the two radio buttons share a container, checking the
        /// chart button unchecks this one and still fires this handler.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            stc.Panel2Collapsed = true;
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }

        /// <summary>
        /// Left clicks only. Hitting a slice, its label or its legend item lists that person's
        /// income records.
        /// </summary>
        private void catIn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            Stat.StatHelper.SetPieExplod(catIn, e);
            var result = catIn.HitTest(e.X, e.Y, true);
            if (result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint
                || result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPointLabel
                || result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.LegendItem)
            {
                BindList("in", result.Series.Points[result.PointIndex].GetCustomProperty("perId"));
            }
        }

        /// <summary>
        /// Same as the income chart, but lists expense records.
        /// </summary>
        private void catOut_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            Stat.StatHelper.SetPieExplod(catOut, e);
            var result = catOut.HitTest(e.X, e.Y, true);
            if (result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint
                || result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPointLabel
                || result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.LegendItem)
            {
                BindList("out", result.Series.Points[result.PointIndex].GetCustomProperty("perId"));
            }
        }
        #region 打印
        /// <summary>
        /// HTML header for print and export: the centered title, then a row with the currency on
        /// the left and the report date on the right.
        /// </summary>
        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='width:100%;text-align:center'>"
                    + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + lblMoney.Text + "</td><td colspan='"
                + (_perArr.Length + 1) + "' align='right'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table>");
            return sb.ToString();
        }
        #endregion
        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }
        //打印
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Shared by the toolbar button and the context-menu print item.
            this.Print(dvUser, GetTitle(), "", "家庭成员收支表");
        }
        //其它输出形式
        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
           this.DoOut(dvUser, GetTitle(), "", "家庭成员收支表", cmsOut.SelectType);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Lets the record list close its own panel through the `FrmStat` reference set on load.
        /// </summary>
        public override void CloseList()
        {
            stc.Panel2Collapsed = true;
        }
        //单击表中相应的单元格
        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the category label and row -1 is the header. Cells left null, for people
            // with no records, are not clickable.
            if (e.ColumnIndex < 1 || e.RowIndex < 0)
            {
                return;
            }
            if (dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                return;
            }
            var cateId = dvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            var col = dvUser.Columns[e.ColumnIndex];
            // The column `Tag` gives the person id: "" for unassigned and "all" for the subtotal
            // column.
            BindList(cateId, col.Tag.ToString());
        }
        /// <summary>
        /// Copies every current filter onto `ucList` before it binds, so the list matches the grid,
        /// and then shows the lower panel if it is collapsed.
        /// </summary>
        private void BindList(string cateId, string perId)
        {
            ucList.Acc = null;
            ucList.CateId = cateId;
            ucList.PerId = perId;
            ucList.RecType = cmsRecType.SelectType;
            ucList.RecTypeName = cmsRecType.Text;
            ucList.SelectDate = cmsDate.SelectDate;
            ucList.IncDebt = chkDebt.Checked;
            ucList.IncAccOut = chkAccOut.Checked;
            ucList.BindList();
            if (stc.Panel2Collapsed)
            {
                stc.Panel2Collapsed = false;
            }
        }
    }
}

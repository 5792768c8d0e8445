/*
 * Builds an income and expense statistics view for a chosen period, person and record type, shown
 * either as a tree table or as two pie charts. BindData fetches per-category figures from
 * StatSys.CateInOutStatDefMn, totals income and expense, then BindInOrOut adds level-1 category
 * rows with their level-2 children and one pie slice per level-1 category, using GetCateSum to add
 * up records along a category path. Each filter menu, both check boxes and the refresh item rerun
 * BindData, which clears and rebuilds the grid and both charts. Clicking an amount cell or a pie
 * slice passes a category id to BindList, which copies the current filters into the detail list in
 * the splitter's lower panel and shows that panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// Plugs into FrmStat through the BindData, DisMsg and CloseList overrides and uses its Print
    /// and DoOut helpers for the table.
    /// </summary>
    public sealed class FrmInOut : FrmStat
    {
        /// <summary>
        /// Category lookup read once when the form is built. BindData, BindInOrOut and GetCateSum
        /// all search its Values rather than indexing by key.
        /// </summary>
        private Dictionary<string, CateCache> _cateDic = CateSys.Cate.Nodes;
        /// <summary>
        /// Next action for the expand or collapse control: true means the next click expands. It
        /// starts true to match the initial collapsed state and the "展开" link text.
        /// </summary>
        private bool isOpen = true;
        public FrmInOut()
        {
            InitializeComponent();
            // The person menu's items are bound here. The parameterised constructor does this
            // before it assigns SelectId and copies the menu text onto tsbtnPer.
            this.cmsFinance.BindItem();
        } 
         /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="statDate">统计日期</param>
        /// <param name="dataType">日期类型，可为null</param>
        /// <param name="perId">收支发生人员</param>
        /// <param name="recType">记录类型</param>
        /// <param name="incDebt">是否包含债权债务</param>
        /// <param name="incAccOut">是否包含表外账户</param>
        public FrmInOut(DateTime[] statDate,emDateRange dataType, string perId, emRecType recType,bool incDebt,bool incAccOut)
        {
            InitializeComponent(); 
            this.cmsFinance.BindItem();

            this.cmsDate.SelectDate = statDate;
            this.cmsFinance.SelectId = perId;
            this.tsbtnPer.Text = cmsFinance.Text;
            this.cmsRecType.SelectType = recType;
            this.tsbtnType.Text = cmsRecType.Text;
            // Stored in fields only for now. The check boxes are set from them in the Load
            // handler.
            this._incDebt = incDebt;
            this._incAccOut = incAccOut;

            this.lblDate.Text = statDate[0].ToString("yyyy-MM-dd") + " - " + statDate[1].ToString("yyyy-MM-dd");
            _dataType = dataType;
        }

        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // Gives the detail list a reference back to this form, so it can call the overrides
            // such as CloseList and DisMsg.
            this.ucList.FrmStat = this;
            this.stc.Panel2Collapsed = true;
            // The chart panel is laid over the table panel's position, and its height follows the
            // form height minus 80. The Resize handler applies the same rule again.
            this.panChart.Location = this.panTable.Location;
            this.panChart.Size = new Size(this.panTable.Width, this.Height - 80);
            this.dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            this.lblMoney.Text = "币种单位：" + MoneySys.MoneyDef.Name + " 元";
            // Setting either box to true raises CheckedChanged. Both boxes are wired to
            // chkDebt_CheckedChanged, which runs BindData, so the direct call below only covers
            // the case where neither box changed.
            this.chkDebt.Checked = _incDebt;
            this.chkAccOut.Checked = _incAccOut;
            // 勾选时由CheckedChanged事件统计
            if (!_incDebt && !_incAccOut)
            {
                BindData();
            }
        }

        /// <summary>
        /// 统计并绑定数据
        /// </summary>
        public override void BindData()
        {
            // Wait cursor, status text and the collapsed detail panel are set first. DoEvents then
            // lets them repaint before the blocking statistics query runs.
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            this.stc.Panel2Collapsed = true;
            Application.DoEvents();
            SetTitel();

            // Grid rows and both series are cleared so that each rerun replaces the previous
            // result instead of appending to it.
            this.dvUser.SuspendLayout();
            this.dvUser.Nodes.Clear();
            this.catIn.Series[0].Points.Clear();
            this.catOut.Series[0].Points.Clear();

            // The progress bar range is the number of level-1 categories that are not System type.
            // BindInOrOut advances it once for each level-1 In or Out category it visits.
            WinUIComm.InitProbar(_cateDic.Values.Count(a => a.Level == 1 && a.CateType != emCateType.System));

            IList<DeciDeciStr> ls = StatSys.CateInOutStatDefMn(cmsDate.SelectDate, cmsFinance.SelectId, cmsRecType.SelectType, chkDebt.Checked, chkAccOut.Checked);
            // sum[0] is total income and sum[1] total expense over every returned record.
            decimal[] sum = GetSumInOrOut(ls);

            // 收入
            AdvancedDataGridView.TreeGridNode node = this.dvUser.Nodes.Add(new object[] { "收入(合计)", sum[0], null, "in" });
            node.Height = 20;
            SetDvCellLnkSty(node.Index);
            // The level-1 category rows are added as top-level siblings right after their total
            // row, so the grid order is income total, income categories, expense total, expense
            // categories, difference.
            BindInOrOut(ls, sum[0], true);

            // 支出
            node = this.dvUser.Nodes.Add(new object[] { "支出(合计)", sum[1], null, "out" });
            node.Height = 20;
            SetDvCellLnkSty(node.Index);
            BindInOrOut(ls, sum[1], false);

            // 收支差额
            decimal diff = sum[0] - sum[1];
            node = this.dvUser.Nodes.Add(new object[] { "收支差额(合计)", diff.ToString("F2"), null, "all" });
            node.Height = 20;
            SetDvCellLnkSty(node.Index);
            if (diff < 0)
            {
                WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)this.dvUser.Rows[node.Index].Cells[1], Color.Red);
            }

            this.dvUser.ResumeLayout();
            this.dvUser.Focus();
            // Clearing CurrentCell after Focus leaves no row highlighted when the grid appears.
            this.dvUser.CurrentCell = null;

            // Sorting runs only after every point has been added, so each pie is ordered by value,
            // largest first.
            this.catIn.Series[0].Sort(System.Windows.Forms.DataVisualization.Charting.PointSortOrder.Descending, "Y");
            this.catOut.Series[0].Sort(System.Windows.Forms.DataVisualization.Charting.PointSortOrder.Descending, "Y");

            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        private void SetDvCellLnkSty(int rowIdx)
        {
            this.dvUser.Rows[rowIdx].DefaultCellStyle.BackColor = Color.Cornsilk;
        }

        /// <summary>
        /// 绑定收入或支出的一级、二级分类
        /// </summary>
        private void BindInOrOut(IList<DeciDeciStr> ls, decimal sum, bool isIn)
        {
            // Only level-1 categories whose type matches the side being built are visited. Deeper
            // levels come from each category's own Nodes.
            IEnumerable<CateCache> cates = _cateDic.Values.Where(a => a.Level == 1 && (isIn ? a.CateType == emCateType.In : a.CateType == emCateType.Out));
            System.Windows.Forms.DataVisualization.Charting.Series ser = isIn ? this.catIn.Series[0] : this.catOut.Series[0];

            foreach (CateCache cate in cates)
            {
                WinUIComm.AddProBar();
                decimal cateSum = GetCateSum(ls, cate.Id, isIn);
                // -1 is GetCateSum's marker for an unknown category or one with no records. Such
                // categories get no row, no slice and no children, though the progress bar still
                // advances for them.
                if (cateSum == -1)
                {
                    continue;
                }

                // The share is relative to the whole side's total and is displayed through the
                // "##0%" format. Example: 300 of 1200 is 0.25, shown as 25%. A zero total yields 0
                // instead of dividing by zero.
                AdvancedDataGridView.TreeGridNode node = this.dvUser.Nodes.Add(new object[] { "  " + cate.Name + "(合计)", cateSum, sum == 0 ? 0m : cateSum / sum, cate.Id });
                node.Height = 20;

                // Y is rounded to two decimals. The category id goes into a custom property so
                // that ChartMouseUp can recover it from the clicked slice or legend entry.
                int pointIdx = ser.Points.AddXY(cate.Name, decimal.Round(cateSum, 2));
                ser.Points[pointIdx].SetCustomProperty("cateId", cate.Id);

                foreach (CateCache sub in cate.Nodes.Values)
                {
                    // A child row uses only the first record whose Text equals the subcategory id.
                    // Subcategories with no record are left out.
                    DeciDeciStr item = ls.FirstOrDefault(a => a.Text == sub.Id);
                    if (item == null)
                    {
                        continue;
                    }
                    decimal money = isIn ? item.InDeci : item.OutDeci;
                    AdvancedDataGridView.TreeGridNode subNode = node.Nodes.Add(new object[] { "   - " + sub.Name, money, sum == 0 ? 0m : money / sum, sub.Id });
                    subNode.Height = 20;
                }
            }
        }

        /// <summary>
        /// 取分类合计，无数据返回-1
        /// </summary>
        private decimal GetCateSum(IList<DeciDeciStr> ls, string cateId, bool isIn)
        {
            // The id is looked up again in the dictionary values even though the caller already
            // holds the category.
            CateCache cate = _cateDic.Values.FirstOrDefault(a => a.Id == cateId);
            if (cate == null)
            {
                return -1;
            }

            // A record belongs to the category when its Text, wrapped in single quotes, occurs
            // inside the category's CPath. Example: Text "A1" matches when CPath contains "'A1'",
            // so the sum can include records of subcategories.
            IEnumerable<DeciDeciStr> items = ls.Where(a => cate.CPath.Contains("'" + a.Text + "'"));
            if (items.Count() < 1)
            {
                return -1;
            }

            // Example for income: matching records with InDeci 100 and 50 give 150.
            decimal total = 0;
            foreach (DeciDeciStr item in items)
            {
                total += isIn ? item.InDeci : item.OutDeci;
            }
            return total;
        }

        /// <summary>
        /// 收入、支出总额
        /// </summary>
        private decimal[] GetSumInOrOut(IList<DeciDeciStr> ls)
        {
            // These totals ignore categories. The percentages and the difference row are based on
            // them.
            decimal[] sum = new decimal[2];
            foreach (DeciDeciStr item in ls)
            {
                sum[0] += item.InDeci;
                sum[1] += item.OutDeci;
            }
            return sum;
        }

        private void SetTitel()
        {
            this.lblTitle.Text = tsbtnPer.Text + " " + tsbtnType.Text + " 收支统计表 " + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            // Centres the title inside panTitle. Example: panel width 676 and label width 200 give
            // Left 238. It is called on resize so the title stays centred.
            this.lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            this.tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // A custom range shows the actual start and end dates. A preset range shows the menu's
            // own text, and the exact dates go into the tooltip.
            if (cmsDate.DateRange == emDateRange.Customize)
            {
                this.lblDate.Text = cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            }
            else
            {
                this.lblDate.Text = cmsDate.Text;
            }
            SetLblDateToolTip();
            BindData();
        }

        private void SetLblDateToolTip()
        {
            this.toolTip1.SetToolTip(this.lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }

        private void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            this.tsbtnType.Text = cmsRecType.Text;
            BindData();
        }

        /// <summary>
        /// Both the debt and off-book check boxes use this handler, so toggling either one reruns
        /// the statistics with both current states.
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 展开、收缩全部二级分类
        /// </summary>
        private void picOpen_Click(object sender, EventArgs e)
        {
            // Only top-level nodes with Level 1 are expanded or collapsed. Their children are the
            // level-2 rows added in BindInOrOut.
            foreach (AdvancedDataGridView.TreeGridNode node in this.dvUser.Nodes)
            {
                if (node.Level != 1)
                {
                    continue;
                }
                if (isOpen)
                {
                    node.Expand();
                }
                else
                {
                    node.Collapse();
                }
            }
            // The icon and link text are set from the state before it flips. After an expand, the
            // link reads "收缩", offering collapse next.
            this.picOpen.Image = isOpen ? global::Selvetix.Tally.WinUI.Properties.Resources.open : global::Selvetix.Tally.WinUI.Properties.Resources.close1;
            this.lnkOpen.Text = isOpen ? "收缩" : "展开";
            isOpen = !isOpen;
        }

        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
            this.panChart.Size = new Size(this.panTable.Width, this.Height - 80);
        }

        /// <summary>
        /// Only rbtnTable is wired, but it raises this event both when checked and when unchecked,
        /// so it handles both views. It also hides the detail panel, and the separator line is
        /// shown only with the charts.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            this.stc.Panel2Collapsed = true;
            this.panChart.Visible = !rbtnTable.Checked;
            this.panTable.Visible = rbtnTable.Checked;
            this.lblLn.Visible = rbtnChart.Checked;
        }

        private void catIn_MouseUp(object sender, MouseEventArgs e)
        {
            ChartMouseUp(this.catIn, e);
        }

        private void catOut_MouseUp(object sender, MouseEventArgs e)
        {
            ChartMouseUp(this.catOut, e);
        }

        /// <summary>
        /// 点击饼图扇区或图例，显示该分类的明细
        /// </summary>
        private void ChartMouseUp(System.Windows.Forms.DataVisualization.Charting.Chart chart, MouseEventArgs e)
        {
            // Only the left button reacts. The slice explode effect runs before the hit test, so
            // it fires even when the click misses a point.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            StatHelper.SetPieExplod(chart, e);
            System.Windows.Forms.DataVisualization.Charting.HitTestResult hit = chart.HitTest(e.X, e.Y, true);
            // Clicks on a slice, its label or its legend entry open the details. The category id
            // comes from the custom property set in BindInOrOut.
            if (hit.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint
                || hit.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPointLabel
                || hit.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.LegendItem)
            {
                BindList(hit.Series.Points[hit.PointIndex].GetCustomProperty("cateId"));
            }
        }

        /// <summary>
        /// Builds the HTML header passed to Print and DoOut, holding the centred title, the
        /// currency line and the report date.
        /// </summary>
        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + lblMoney.Text + "</td><td colspan='2' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

        public override void DisMsg(string s)
        {
            this.lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", "日常收支表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            DoOut(dvUser, GetTitle(), "", "日常收支表", cmsOut.SelectType);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        public override void CloseList()
        {
            this.stc.Panel2Collapsed = true;
        }

        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the amount link column reacts, and the header row (index -1) is skipped. The id
            // comes from the hidden colCateId cell, which holds "in", "out", "all" or a category
            // id.
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
            {
                return;
            }
            BindList(dvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString());
        }

        /// <summary>
        /// 显示分类的收支明细
        /// </summary>
        private void BindList(string cateId)
        {
            // Every current filter is copied into the detail list before it binds, so its records
            // match the grid's statistics. The lower splitter panel is shown only afterwards.
            this.ucList.Acc = null;
            this.ucList.CateId = cateId;
            this.ucList.PerId = cmsFinance.SelectId;
            this.ucList.RecType = cmsRecType.SelectType;
            this.ucList.RecTypeName = cmsRecType.Text;
            this.ucList.SelectDate = cmsDate.SelectDate;
            this.ucList.IncDebt = chkDebt.Checked;
            this.ucList.IncAccOut = chkAccOut.Checked;
            this.ucList.BindList();
            if (this.stc.Panel2Collapsed)
            {
                this.stc.Panel2Collapsed = false;
            }
        }

        #region 资源释放 --------------------------------
        /// <summary>
        /// Releases the components container, which owns the main context menu and the tooltip,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            this.stc = new System.Windows.Forms.SplitContainer();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.统计时段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收支发生人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.rbtnChart = new System.Windows.Forms.RadioButton();
            this.rbtnTable = new System.Windows.Forms.RadioButton();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsDate = new Selvetix.Comm.WinControlComm.ContextMenuStripDate();
            this.lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.panChart = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.catIn = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.catOut = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panTable = new System.Windows.Forms.Panel();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.lnkOpen = new System.Windows.Forms.LinkLabel();
            this.dvUser = new AdvancedDataGridView.TreeGridView();
            this.colCate = new AdvancedDataGridView.TreeGridColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblLn = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucList = new Selvetix.Tally.WinUI.Tally.UcStatRecList();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stc)).BeginInit();
            this.stc.Panel1.SuspendLayout();
            this.stc.Panel2.SuspendLayout();
            this.stc.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.panelColor1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.panChart.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catOut)).BeginInit();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.panTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panAll
            // 
            this.panAll.Controls.Add(this.stc);
            this.panAll.Controls.Add(this.panelColor1);
            this.panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAll.Location = new System.Drawing.Point(0, 0);
            this.panAll.Name = "panAll";
            this.panAll.Size = new System.Drawing.Size(748, 464);
            this.panAll.TabIndex = 0;
            // 
            // stc
            // 
            this.stc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stc.Location = new System.Drawing.Point(0, 26);
            this.stc.Name = "stc";
            this.stc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // stc.Panel1
            // 
            this.stc.Panel1.AutoScroll = true;
            this.stc.Panel1.BackColor = System.Drawing.Color.White;
            this.stc.Panel1.ContextMenuStrip = this.cmsMain;
            this.stc.Panel1.Controls.Add(this.panChart);
            this.stc.Panel1.Controls.Add(this.panTable);
            this.stc.Panel1.Controls.Add(this.panTitle);
            // 
            // stc.Panel2
            // 
            this.stc.Panel2.BackColor = System.Drawing.Color.White;
            this.stc.Panel2.Controls.Add(this.ucList);
            this.stc.Panel2MinSize = 0;
            this.stc.Size = new System.Drawing.Size(748, 438);
            this.stc.SplitterDistance = 310;
            this.stc.SplitterWidth = 3;
            this.stc.TabIndex = 2;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.统计时段ToolStripMenuItem,
            this.收支发生人员ToolStripMenuItem,
            this.收支类型ToolStripMenuItem,
            this.toolStripSeparator1,
            this.打印ToolStripMenuItem,
            this.导出ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(119, 142);
            // 
            // 统计时段ToolStripMenuItem
            // 
            this.统计时段ToolStripMenuItem.DropDown = this.cmsDate;
            this.统计时段ToolStripMenuItem.Name = "统计时段ToolStripMenuItem";
            this.统计时段ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.统计时段ToolStripMenuItem.Text = "统计时段";
            // 
            // 收支类型ToolStripMenuItem
            // 
            this.收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            this.收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            this.收支类型ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // 收支发生人员ToolStripMenuItem
            // 
            this.收支发生人员ToolStripMenuItem.DropDown = this.cmsFinance;
            this.收支发生人员ToolStripMenuItem.Name = "收支发生人员ToolStripMenuItem";
            this.收支发生人员ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.收支发生人员ToolStripMenuItem.Text = "人员";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.打印ToolStripMenuItem.Text = "打印";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.DropDown = this.cmsOut;
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.导出ToolStripMenuItem.Text = "导出";
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panelColor1
            // 
            this.panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelColor1.Controls.Add(this.lblMsg);
            this.panelColor1.Controls.Add(this.panel2);
            this.panelColor1.Controls.Add(this.lblAllTitle);
            this.panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColor1.Location = new System.Drawing.Point(0, 0);
            this.panelColor1.Name = "panelColor1";
            this.panelColor1.Size = new System.Drawing.Size(748, 26);
            this.panelColor1.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(7, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkAccOut);
            this.panel2.Controls.Add(this.rbtnChart);
            this.panel2.Controls.Add(this.rbtnTable);
            this.panel2.Controls.Add(this.chkDebt);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Controls.Add(this.tsMenu);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(187, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(561, 26);
            this.panel2.TabIndex = 4;
            // 
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(8, 6);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 7;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "选择则包含表外账户收支");
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // rbtnChart
            // 
            this.rbtnChart.AutoSize = true;
            this.rbtnChart.Location = new System.Drawing.Point(136, 6);
            this.rbtnChart.Name = "rbtnChart";
            this.rbtnChart.Size = new System.Drawing.Size(35, 16);
            this.rbtnChart.TabIndex = 6;
            this.rbtnChart.Text = "图";
            this.rbtnChart.UseVisualStyleBackColor = true;
            // 
            // rbtnTable
            // 
            this.rbtnTable.AutoSize = true;
            this.rbtnTable.Checked = true;
            this.rbtnTable.Location = new System.Drawing.Point(98, 6);
            this.rbtnTable.Name = "rbtnTable";
            this.rbtnTable.Size = new System.Drawing.Size(35, 16);
            this.rbtnTable.TabIndex = 5;
            this.rbtnTable.TabStop = true;
            this.rbtnTable.Text = "表";
            this.rbtnTable.UseVisualStyleBackColor = true;
            this.rbtnTable.CheckedChanged += new System.EventHandler(this.rbtnTable_CheckedChanged);
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(56, 6);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 4;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "是否包含债权债务收支");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(412, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(41, 12);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "本财月";
            // 
            // tsMenu
            // 
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrint,
            this.tsbtnOut,
            this.tsbtnType,
            this.tsbtnPer,
            this.tsbtnTime});
            this.tsMenu.Location = new System.Drawing.Point(178, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(234, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnPrint.Image = global::Selvetix.Tally.WinUI.Properties.Resources.print;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            this.tsBtnPrint.Text = "打印";
            this.tsBtnPrint.ToolTipText = "使用浏览器打印";
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnOut
            // 
            this.tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOut.DropDown = this.cmsOut;
            this.tsbtnOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            this.tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOut.Name = "tsbtnOut";
            this.tsbtnOut.Size = new System.Drawing.Size(29, 22);
            this.tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = this.tsbtnOut;
            this.cmsOut.SelectType = Selvetix.Tally.WinUI.emOutType.Excel;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            this.cmsOut.Text = "Excel";
            this.cmsOut.ItemClick += new System.EventHandler(this.cmsOut_SelectedChange);
            // 
            // tsbtnType
            // 
            this.tsbtnType.AutoSize = false;
            this.tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnType.DropDown = this.cmsRecType;
            this.tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnType.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbtnType.Name = "tsbtnType";
            this.tsbtnType.Size = new System.Drawing.Size(57, 22);
            this.tsbtnType.Text = "全部";
            this.tsbtnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnType.ToolTipText = "选择收支的类型";
            // 
            // cmsRecType
            // 
            this.cmsRecType.Name = "cmsRecType";
            this.cmsRecType.OwnerItem = this.收支类型ToolStripMenuItem;
            this.cmsRecType.SelectType = Selvetix.Tally.DataInfo.emRecType.All;
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(82, 120);
            this.cmsRecType.Text = "全部";
            this.cmsRecType.SelectedChange += new System.EventHandler(this.cmsRecType_SelectedChange);
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(70, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择收支发生人员";
            // 
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.OwnerItem = this.收支发生人员ToolStripMenuItem;
            this.cmsFinance.SelectId = "all";
            this.cmsFinance.ShowImageMargin = false;
            this.cmsFinance.Size = new System.Drawing.Size(94, 26);
            this.cmsFinance.Text = "全部人员";
            this.cmsFinance.SelectedChange += new System.EventHandler(this.cmsFinance_SelectedChange);
            // 
            // tsbtnTime
            // 
            this.tsbtnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnTime.DropDown = this.cmsDate;
            this.tsbtnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTime.Name = "tsbtnTime";
            this.tsbtnTime.Size = new System.Drawing.Size(42, 22);
            this.tsbtnTime.Text = "时段";
            this.tsbtnTime.ToolTipText = "选择收支时间范围";
            // 
            // cmsDate
            // 
            this.cmsDate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = this.tsbtnTime;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new System.Drawing.Size(106, 452);
            this.cmsDate.SelectedChange += new System.EventHandler(this.cmsDate_SelectedChange);
            // 
            // lblAllTitle
            // 
            this.lblAllTitle.AutoSize = true;
            this.lblAllTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblAllTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAllTitle.CausesValidation = false;
            this.lblAllTitle.Location = new System.Drawing.Point(4, 6);
            this.lblAllTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblAllTitle.Name = "lblAllTitle";
            this.lblAllTitle.Size = new System.Drawing.Size(116, 17);
            this.lblAllTitle.TabIndex = 0;
            this.lblAllTitle.TextTitle = "日常收支统计";
            // 
            // panChart
            // 
            this.panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panChart.AutoScroll = true;
            this.panChart.Controls.Add(this.tableLayoutPanel1);
            this.panChart.Location = new System.Drawing.Point(12, 69);
            this.panChart.Name = "panChart";
            this.panChart.Size = new System.Drawing.Size(200, 218);
            this.panChart.TabIndex = 8;
            this.panChart.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.catIn, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.catOut, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 218);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // catIn
            // 
            chartArea1.Name = "ChartArea1";
            this.catIn.ChartAreas.Add(chartArea1);
            this.catIn.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.catIn.Legends.Add(legend1);
            this.catIn.Location = new System.Drawing.Point(3, 13);
            this.catIn.Name = "catIn";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            series1.Label = "#VALX #VAL{C2}  #PERCENT";
            series1.LabelForeColor = System.Drawing.Color.DimGray;
            series1.Legend = "Legend1";
            series1.LegendText = "#VALX #VAL{C2}";
            series1.Name = "Ser";
            series1.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.catIn.Series.Add(series1);
            this.catIn.Size = new System.Drawing.Size(194, 98);
            this.catIn.TabIndex = 9;
            this.catIn.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title1.Name = "title1";
            title1.Text = "收    入";
            this.catIn.Titles.Add(title1);
            this.catIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.catIn_MouseUp);
            // 
            // catOut
            // 
            chartArea2.Name = "ChartArea1";
            this.catOut.ChartAreas.Add(chartArea2);
            this.catOut.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Name = "Legend1";
            this.catOut.Legends.Add(legend2);
            this.catOut.Location = new System.Drawing.Point(3, 117);
            this.catOut.Name = "catOut";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            series2.Label = "#VALX  #VAL{C2}  #PERCENT";
            series2.LabelForeColor = System.Drawing.Color.DimGray;
            series2.Legend = "Legend1";
            series2.LegendText = "#VALX  #VAL{C2}";
            series2.Name = "Ser";
            series2.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.catOut.Series.Add(series2);
            this.catOut.Size = new System.Drawing.Size(194, 98);
            this.catOut.TabIndex = 8;
            this.catOut.Text = "chart1";
            title2.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title2.Name = "Title1";
            title2.Text = "支    出";
            this.catOut.Titles.Add(title2);
            this.catOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.catOut_MouseUp);
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.picOpen);
            this.panTable.Controls.Add(this.lnkOpen);
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new System.Drawing.Point(36, 45);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(676, 258);
            this.panTable.TabIndex = 2;
            // 
            // picOpen
            // 
            this.picOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.picOpen.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close1;
            this.picOpen.Location = new System.Drawing.Point(3, 2);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(16, 16);
            this.picOpen.TabIndex = 7;
            this.picOpen.TabStop = false;
            this.toolTip1.SetToolTip(this.picOpen, "展开、收缩全部二级分类");
            this.picOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // lnkOpen
            // 
            this.lnkOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lnkOpen.Location = new System.Drawing.Point(76, 5);
            this.lnkOpen.Name = "lnkOpen";
            this.lnkOpen.Size = new System.Drawing.Size(29, 12);
            this.lnkOpen.TabIndex = 6;
            this.lnkOpen.TabStop = true;
            this.lnkOpen.Text = "展开";
            this.toolTip1.SetToolTip(this.lnkOpen, "展开、收缩全部二级分类");
            this.lnkOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToResizeRows = false;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCate,
            this.colMoney,
            this.colP,
            this.colCateId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.ImageList = null;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.ShowLines = false;
            this.dvUser.Size = new System.Drawing.Size(676, 258);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCate.DefaultNodeImage = null;
            this.colCate.HeaderText = "  收支项目";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.colMoney.HeaderText = "金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            // 
            // colP
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "##0%";
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colP.DefaultCellStyle = dataGridViewCellStyle4;
            this.colP.HeaderText = "百分比";
            this.colP.Name = "colP";
            this.colP.ReadOnly = true;
            this.colP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "colCateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCateId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateId.Visible = false;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblLn);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(36, 7);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(676, 37);
            this.panTitle.TabIndex = 1;
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMoney.Location = new System.Drawing.Point(3, 21);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(205, 12);
            this.lblMoney.TabIndex = 2;
            this.lblMoney.Text = "收支结余：";
            // 
            // lblLn
            // 
            this.lblLn.BackColor = System.Drawing.Color.Black;
            this.lblLn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLn.Location = new System.Drawing.Point(0, 36);
            this.lblLn.Name = "lblLn";
            this.lblLn.Size = new System.Drawing.Size(676, 1);
            this.lblLn.TabIndex = 3;
            this.lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(544, 21);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(125, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(298, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // ucList
            // 
            this.ucList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucList.IncAccOut = false;
            this.ucList.Location = new System.Drawing.Point(0, 0);
            this.ucList.Margin = new System.Windows.Forms.Padding(0);
            this.ucList.Name = "ucList";
            this.ucList.Size = new System.Drawing.Size(748, 125);
            this.ucList.TabIndex = 0;
            this.ucList.TallyCount = 0;
            // 
            // FrmInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 464);
            this.Controls.Add(this.panAll);
            this.Name = "FrmInOut";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmInOut_Load);
            this.Resize += new System.EventHandler(this.FrmInOut_Resize);
            this.panAll.ResumeLayout(false);
            this.stc.Panel1.ResumeLayout(false);
            this.stc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stc)).EndInit();
            this.stc.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            this.panelColor1.ResumeLayout(false);
            this.panelColor1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.panChart.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.catIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catOut)).EndInit();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.PanelSkin panAll;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.CheckBox chkDebt;
        private Label lblDate;
        private ToolStrip tsMenu;
        private ToolStripDropDownButton tsbtnType;
        private ToolStripDropDownButton tsbtnPer;
        private ToolStripDropDownButton tsbtnTime;
        private ToolStripDropDownButton tsbtnOut;
        private Module.ContextMenuStripOut cmsOut;
        private Module.ContextMenuStripFinance cmsFinance;
        private Selvetix.Comm.WinControlComm.ContextMenuStripDate cmsDate;
        private Module.ContextMenuStripTallyType cmsRecType;
        private SplitContainer stc;
        private Selvetix.Tally.WinUI.Tally.UcStatRecList ucList;
        private ContextMenuStrip cmsMain;
        private ToolStripMenuItem 收支类型ToolStripMenuItem;
        private ToolStripMenuItem 打印ToolStripMenuItem;
        private ToolStripMenuItem 导出ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripButton tsBtnPrint;
        private ToolStripMenuItem 统计时段ToolStripMenuItem;
        private ToolStripMenuItem 收支发生人员ToolStripMenuItem;
        private Panel panTitle;
        private Label lblMoney;
        private Label lblLn;
        private Label lblStatDate;
        private Label lblTitle;
        private Panel panTable;
        private PictureBox picOpen;
        private LinkLabel lnkOpen;
        private AdvancedDataGridView.TreeGridView dvUser;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private DataGridViewLinkColumn colMoney;
        private DataGridViewTextBoxColumn colP;
        private DataGridViewTextBoxColumn colCateId;
        private Module.PanelColor panelColor1;
        private Panel panel2;
        private Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
        private RadioButton rbtnChart;
        private RadioButton rbtnTable;
        private Panel panChart;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart catIn;
        private System.Windows.Forms.DataVisualization.Charting.Chart catOut;
        private ToolTip toolTip1;
        private emDateRange _dataType;
        /// <summary>
        /// Hold the constructor's debt and off-book flags until the Load handler applies them to
        /// chkDebt and chkAccOut. Later changes read the check boxes themselves.
        /// </summary>
        private bool _incDebt;
        private bool _incAccOut;
        /// <summary>
        /// Shares chkDebt's CheckedChanged handler, so a change to this box also triggers a full
        /// rebind.
        /// </summary>
        private CheckBox chkAccOut;
    }
}

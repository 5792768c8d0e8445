/*
 * Shows one goods item's statistics as a line chart, with a title and cost, fees, income and
 * valuation totals, and lists that item's flow records for a day in a grid below the chart when a
 * chart point is left-clicked. BindData reloads the item by account and item id, fills the title
 * and labels, then hands the reloaded item and StatDate to the embedded chart before binding it.
 * DisList hit-tests the chart, turns the clicked point's DateTime tag into a whole-day range and
 * passes it to BindList, which opens the lower split panel. GreateToBig builds an enlarged copy
 * with the same item and period, and ToBigWin shows this frame in its own window.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
// ReSharper disable LocalizableElement

#endregion

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    ///     物品流水统计
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcGoodsStatLineFrame : UcStatFrame
    {
        /// <summary>
        /// Only AccId and ProId of this item are used: BindData reloads the item from them, and
        /// BindList filters records by ProId.
        /// </summary>
        private GoodsInfo _goods;
        private IContainer components;
        private ucGoodsStatLine ucGoodsStatLine;
        private LabelPic lblGoodsTitle;
        private Label lblFees;
        private Label lblIncome;
        private Label lblValu;
        private Label lblCost;
        private SplitContainer sptMain;
        private DataGridViewMy dvUser;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colPer;
        private DataGridViewTextBoxColumn colPrName;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colIn;
        private DataGridViewTextBoxColumn colOut;
        private DataGridViewTextBoxColumn colQuan;
        private DataGridViewTextBoxColumn colCost;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colId;

        /// <summary>
        ///     构造方法
        /// </summary>
        public UcGoodsStatLineFrame()
        {
            InitializeComponent();
            // The chart exists only after InitializeComponent, so SetMouseSlide must come after
            // it.
            SetMouseSlide(ucGoodsStatLine.StatChart);
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="isBig">是否是放大窗口调用</param>
        public UcGoodsStatLineFrame(bool isBig)
            : base(isBig)
        {
            InitializeComponent();
            SetMouseSlide(ucGoodsStatLine.StatChart);
        }

        /// <summary>
        ///     当前选择的物品
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public GoodsInfo Goods
        {
            get { return _goods; }
            set { _goods = value; }
        }

        /// <summary>
        ///     窗口标题
        /// </summary>
        public override string Title
        {
            get { return lblGoodsTitle.TextTitle; }
        }

        /// <summary>
        ///     生成物品流水统计的放大视图
        /// </summary>
        /// <returns></returns>
        public override UcStatFrame GreateToBig()
        {
            // Passing true to the base and setting the inner chart's IsBig both mark the copy as
            // enlarged. Goods, DateRange and StatDate are copied before its BindData so it loads
            // the same item and period.
            var big = new UcGoodsStatLineFrame(true)
            {
                ucGoodsStatLine = {IsBig = true},
                Goods = Goods,
                DateRange = DateRange,
                StatDate = StatDate
            };
            big.BindData();
            return big;
        }

        /// <summary>
        ///     绑定数据
        /// </summary>
        public override void BindData()
        {
            base.BindData();
            // Hiding the detail grid first keeps a list from an earlier click from showing beside
            // new data.
            sptMain.Panel2Collapsed = true;
            // A missing item or empty ProId resets everything through Clear. A failed lookup below
            // returns without touching the labels.
            if (Goods == null || Goods.ProId == "")
            {
                Clear();
                return;
            }
            // Title and totals come from this reloaded copy, not from the Goods passed in.
            GoodsInfo proOne = new GoodsSys().GetGoodsOne(Goods.AccId, Goods.ProId);
            if (proOne == null) return;
            // Fixed-asset accounts omit the bracketed quantity, so a name A with Sum 3 and Unit 件
            // reads "A [3件] 统计" elsewhere and "A 统计" for them. In the enlarged view the date
            // range follows the name.
            lblGoodsTitle.TextTitle = proOne.Name +
                                      (AccSys.AccBriefCache[Goods.AccId].AccType != emAccType.House
                                           ? " [" +
                                             proOne.Sum.ToString() + proOne.Unit + "]"
                                           : "")
                                      + (IsBig
                                             ? " " +
                                               StatDate[0].ToString("yyyy-MM-dd") + " - " +
                                               StatDate[1].ToString("yyyy-MM-dd")
                                             : "") + " 统计";
            // The chart needs its item and dates set before its own BindData runs.
            ucGoodsStatLine.Goods = proOne;
            ucGoodsStatLine.StatDate = StatDate;
            ucGoodsStatLine.BindData();
            // N2 gives two decimals with group separators, so 1234.5 shows as 成本:1,234.50 under a
            // culture that uses commas.
            lblCost.Text = "成本:" + proOne.Cost.ToString("N2");
            lblFees.Text = "费用:" + proOne.Fees.ToString("N2");
            lblIncome.Text = "收益:" + proOne.Income.ToString("N2");
            lblValu.Text = "估值:" + proOne.Valuation.ToString("N2");
        }

        /// <summary>
        ///     显示放大视图
        /// </summary>
        public override void ToBigWin()
        {
            // Without an item no window opens. The window receives this same frame instance.
            if (Goods == null) return;
            FrmStatUcFrame f = new FrmStatUcFrame(this);
            f.Show();
        }

        /// <summary>
        ///     清空
        /// </summary>
        private void Clear()
        {
            ucGoodsStatLine.Clear();
            lblGoodsTitle.TextTitle = "物品";
            lblCost.Text = "成本:";
            lblFees.Text = "费用:";
            lblIncome.Text = "收益:";
            lblValu.Text = "估值:";
        }

        /// <summary>
        ///     显示明细
        /// </summary>
        /// <param name="e"></param>
        public override void DisList(MouseEventArgs e)
        {
            // Only left clicks react. A click on anything but a data point or its label collapses
            // the detail panel.
            if (e.Button != MouseButtons.Left) return;
            Chart chart = ucGoodsStatLine.StatChart;
            HitTestResult res = chart.HitTest(e.X, e.Y, true);
            ChartElementType type = res.ChartElementType;
            if (type == ChartElementType.DataPoint || type == ChartElementType.DataPointLabel)
            {
                DataPoint point = res.Series.Points[res.PointIndex];
                // Each chart point must carry a DateTime tag. A point tagged with an afternoon
                // time yields that day's midnight and ToDayEnd of the same day.
                var date = (DateTime) point.Tag;
                BindList(new[] {date.Date, date.ToDayEnd()});
                return;
            }
            sptMain.Panel2Collapsed = true;
        }

        /// <summary>
        ///     显示明细记录
        /// </summary>
        private void BindList(DateTime[] selectDate)
        {
            // The rows are replaced, so any old sort arrow would no longer match the data.
            if (dvUser.SortedColumn != null)
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            sptMain.Panel2Collapsed = false;
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            bool showQuan = AccSys.AccBriefCache[Goods.AccId].AccType != emAccType.House;
            // Index 6 is colQuan in the designer's AddRange order. House accounts hide quantity,
            // just as their title omits it.
            dvUser.Columns[6].Visible = showQuan;
            // All records of the account in the range are fetched, then narrowed to this item's
            // ProId.
            IList<RecGoodsInfoExt> recs = new GoodsSys().GetFlowRecGoodsByAcc(selectDate, "all",
                                                                               Goods.AccId, emRecType.All);
            IEnumerable<RecGoodsInfoExt> list = recs.Where(a => a.ProId == Goods.ProId);

            foreach (RecGoodsInfoExt rec in list)
            {
                // Values follow the column order, and Id fills the hidden colId. Math.Round uses
                // banker's rounding by default, so a quantity of 2.5 shows as 2.
                dvUser.Rows.Add(rec.OccuDate,
                                rec.OccuPerName,
                                rec.ProName,
                                rec.CateName,
                                rec.In,
                                rec.Out,
                                Math.Round(rec.Quantity),
                                rec.Cost,
                                rec.Remark,
                                rec.Id);
            }
            dvUser.ResumeLayout();
            // Clearing CurrentCell leaves no row highlighted after the grid is refilled.
            dvUser.CurrentCell = null;
        }

        /// <summary>
        ///     清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// The title panel sits at the top and the totals panel at the bottom, with the split
        /// container filling the space between: chart above, grid below, collapsed at start. The
        /// column order here fixes the index BindList uses.
        /// </summary>
        private void InitializeComponent()
        {
            PanelColor panelColor3;
            Panel panel7;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.sptMain = new SplitContainer();
            this.ucGoodsStatLine = new ucGoodsStatLine();
            this.dvUser = new DataGridViewMy();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colPer = new DataGridViewTextBoxColumn();
            this.colPrName = new DataGridViewTextBoxColumn();
            this.colCate = new DataGridViewTextBoxColumn();
            this.colIn = new DataGridViewTextBoxColumn();
            this.colOut = new DataGridViewTextBoxColumn();
            this.colQuan = new DataGridViewTextBoxColumn();
            this.colCost = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.lblFees = new Label();
            this.lblIncome = new Label();
            this.lblValu = new Label();
            this.lblCost = new Label();
            this.lblGoodsTitle = new LabelPic();
            panelColor3 = new PanelColor();
            panel7 = new Panel();
            Panel panel8 = new Panel();
            Panel panel9 = new Panel();
            panelColor3.SuspendLayout();
            panel7.SuspendLayout();
            ((ISupportInitialize) (this.sptMain)).BeginInit();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            ((ISupportInitialize) (this.dvUser)).BeginInit();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelColor3
            // 
            panelColor3.BackColor = Color.WhiteSmoke;
            panelColor3.Controls.Add(panel7);
            panelColor3.Controls.Add(panel8);
            panelColor3.Controls.Add(panel9);
            panelColor3.Dock = DockStyle.Fill;
            panelColor3.Location = new Point(0, 0);
            panelColor3.Margin = new Padding(0);
            panelColor3.Name = "panelColor3";
            panelColor3.Padding = new Padding(2, 0, 2, 2);
            panelColor3.Size = new Size(633, 326);
            panelColor3.TabIndex = 3;
            // 
            // panel7
            // 
            panel7.BackColor = Color.Transparent;
            panel7.Controls.Add(this.sptMain);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(2, 20);
            panel7.Name = "panel7";
            panel7.Size = new Size(629, 269);
            panel7.TabIndex = 2;
            // 
            // sptMain
            // 
            this.sptMain.Dock = DockStyle.Fill;
            this.sptMain.Location = new Point(0, 0);
            this.sptMain.Name = "sptMain";
            this.sptMain.Orientation = Orientation.Horizontal;
            // 
            // sptMain.Panel1
            // 
            this.sptMain.Panel1.BackColor = Color.White;
            this.sptMain.Panel1.Controls.Add(this.ucGoodsStatLine);
            // 
            // sptMain.Panel2
            // 
            this.sptMain.Panel2.BackColor = Color.White;
            this.sptMain.Panel2.Controls.Add(this.dvUser);
            this.sptMain.Panel2Collapsed = true;
            this.sptMain.Size = new Size(629, 269);
            this.sptMain.SplitterDistance = 202;
            this.sptMain.SplitterWidth = 3;
            this.sptMain.TabIndex = 1;
            // 
            // ucGoodsStatLine
            // 
            this.ucGoodsStatLine.Dock = DockStyle.Fill;
            this.ucGoodsStatLine.IsBig = false;
            this.ucGoodsStatLine.Location = new Point(0, 0);
            this.ucGoodsStatLine.Margin = new Padding(0);
            this.ucGoodsStatLine.Name = "ucGoodsStatLine";
            this.ucGoodsStatLine.Size = new Size(629, 269);
            this.ucGoodsStatLine.TabIndex = 0;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte) (134)));
            dataGridViewCellStyle2.Padding = new Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[]
                {
                    this.colDate,
                    this.colPer,
                    this.colPrName,
                    this.colCate,
                    this.colIn,
                    this.colOut,
                    this.colQuan,
                    this.colCost,
                    this.colRemark,
                    this.colId
                });
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.Gainsboro;
            this.dvUser.Location = new Point(0, 0);
            this.dvUser.Margin = new Padding(0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(629, 64);
            this.dvUser.TabIndex = 8;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 80;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colPer
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 50;
            // 
            // colPrName
            // 
            this.colPrName.FillWeight = 80F;
            this.colPrName.HeaderText = "物品";
            this.colPrName.Name = "colPrName";
            this.colPrName.ReadOnly = true;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.MinimumWidth = 110;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 110;
            // 
            // colIn
            // 
            this.colIn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIn.HeaderText = "增加";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 57;
            // 
            // colOut
            // 
            this.colOut.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOut.HeaderText = "减少";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 57;
            // 
            // colQuan
            // 
            this.colQuan.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colQuan.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuan.HeaderText = "数量";
            this.colQuan.Name = "colQuan";
            this.colQuan.ReadOnly = true;
            this.colQuan.Width = 57;
            // 
            // colCost
            // 
            this.colCost.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colCost.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCost.HeaderText = "成本变化";
            this.colCost.Name = "colCost";
            this.colCost.ReadOnly = true;
            this.colCost.Width = 81;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Padding = new Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle9;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // panel8
            // 
            panel8.BackColor = Color.White;
            panel8.Controls.Add(this.lblFees);
            panel8.Controls.Add(this.lblIncome);
            panel8.Controls.Add(this.lblValu);
            panel8.Controls.Add(this.lblCost);
            panel8.Dock = DockStyle.Bottom;
            panel8.Location = new Point(2, 289);
            panel8.Name = "panel8";
            panel8.Size = new Size(629, 35);
            panel8.TabIndex = 1;
            // 
            // lblFees
            // 
            this.lblFees.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblFees.AutoSize = true;
            this.lblFees.ForeColor = Color.DimGray;
            this.lblFees.Location = new Point(519, 20);
            this.lblFees.Name = "lblFees";
            this.lblFees.Size = new Size(41, 12);
            this.lblFees.TabIndex = 7;
            this.lblFees.Text = "费用：";
            // 
            // lblIncome
            // 
            this.lblIncome.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblIncome.AutoSize = true;
            this.lblIncome.ForeColor = Color.DimGray;
            this.lblIncome.Location = new Point(519, 4);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new Size(41, 12);
            this.lblIncome.TabIndex = 6;
            this.lblIncome.Text = "收益：";
            // 
            // lblValu
            // 
            this.lblValu.AutoSize = true;
            this.lblValu.ForeColor = Color.DimGray;
            this.lblValu.Location = new Point(5, 20);
            this.lblValu.Name = "lblValu";
            this.lblValu.Size = new Size(41, 12);
            this.lblValu.TabIndex = 5;
            this.lblValu.Text = "估值：";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.ForeColor = Color.DimGray;
            this.lblCost.Location = new Point(5, 4);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new Size(41, 12);
            this.lblCost.TabIndex = 4;
            this.lblCost.Text = "成本：";
            // 
            // panel9
            // 
            panel9.BackColor = Color.Transparent;
            panel9.Controls.Add(this.lblGoodsTitle);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(2, 0);
            panel9.Name = "panel9";
            panel9.Size = new Size(629, 20);
            panel9.TabIndex = 0;
            // 
            // lblGoodsTitle
            // 
            this.lblGoodsTitle.AutoSize = true;
            this.lblGoodsTitle.AutoValidate = AutoValidate.Disable;
            this.lblGoodsTitle.BackColor = Color.Transparent;
            this.lblGoodsTitle.CausesValidation = false;
            this.lblGoodsTitle.Location = new Point(4, 2);
            this.lblGoodsTitle.Margin = new Padding(0);
            this.lblGoodsTitle.Name = "lblGoodsTitle";
            this.lblGoodsTitle.Size = new Size(73, 23);
            this.lblGoodsTitle.TabIndex = 0;
            this.lblGoodsTitle.TextTitle = "物品";
            // 
            // UcGoodsStatLineFrame
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(panelColor3);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte) (134)));
            this.Margin = new Padding(0);
            this.Name = "UcGoodsStatLineFrame";
            this.Size = new Size(633, 326);
            panelColor3.ResumeLayout(false);
            panel7.ResumeLayout(false);
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize) (this.sptMain)).EndInit();
            this.sptMain.ResumeLayout(false);
            ((ISupportInitialize) (this.dvUser)).EndInit();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

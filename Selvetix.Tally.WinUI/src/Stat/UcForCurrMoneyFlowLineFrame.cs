/*
 * Charts how one currency flows for an optional account, with a title bar, a name and balance
 * footer, and a hidden detail grid. MoneyName, Acc and StatDate must be set before BindData, which
 * passes them to the inner chart and reads the holding balance from ForCurrSys; an empty name
 * clears the display instead. A left click on a chart point reaches DisList, which turns the
 * point's DateTime Tag into a one-day range and has BindList show that day's exchange records
 * touching the currency. GreateToBig copies these settings into a new large instance for a
 * separate window.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using Selvetix.Comm.SysComm;
    using Selvetix.Comm.WinControlComm;
    using Selvetix.Tally.Business;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Module;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    [ToolboxItem(false)]
    public sealed class UcForCurrMoneyFlowLineFrame : UcStatFrame
    {
        /// <summary>
        /// This account filter may be null, which means records from every account are queried and
        /// the titles show an empty account name.
        /// </summary>
        private Selvetix.Tally.DataInfo.AccBrief _acc;
        private IContainer components;
        private UcForCurrMoneyFlowLine ucAccFlowStat;
        private Label lblAccMoney;
        private Label lblAccBalan;
        private LabelPic lblAccTitle;
        private SplitContainer sptMain;
        private DataGridViewMy dvUser;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colPer;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colOutMoney;
        private DataGridViewTextBoxColumn colOut;
        private DataGridViewTextBoxColumn colInMoney;
        private DataGridViewTextBoxColumn colIn;
        private DataGridViewTextBoxColumn colRate;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colId;
        /// <summary>
        /// This starts empty, so BindData only clears the display until a currency name has been
        /// assigned.
        /// </summary>
        private string _moneyName = "";

        public UcForCurrMoneyFlowLineFrame()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, because ucAccFlowStat is created there.
            base.SetMouseSlide(this.ucAccFlowStat.StatChart);
        }

        public UcForCurrMoneyFlowLineFrame(bool isBig)
            : base(isBig)
        {
            this.InitializeComponent();
            base.SetMouseSlide(this.ucAccFlowStat.StatChart);
        }

        public override void BindData()
        {
            base.BindData();
            // Each rebind hides the grid, because its rows belong to a day clicked under earlier
            // settings.
            this.sptMain.Panel2Collapsed = true;
            if (this._moneyName == string.Empty)
            {
                this.Clear();
            }
            else
            {
                this.ucAccFlowStat.MoneyName = this._moneyName;
                this.ucAccFlowStat.Acc = this.Acc;
                this.ucAccFlowStat.StatDate = base.StatDate;
                this.ucAccFlowStat.BindData();
                // In big mode StatDate needs at least two entries, the start and end shown in the
                // title; with no account the brackets stay empty, for example "USD[]".
                this.lblAccTitle.TextTitle = this._moneyName + "[" + ((this.Acc == null) ? "" : this.Acc.Name) + "]" + (base.IsBig ? (" " + base.StatDate[0].ToString("yyyy-MM-dd") + " - " + base.StatDate[1].ToString("yyyy-MM-dd")) : "") + " 流动";
                this.lblAccMoney.Text = "名称：" + this._moneyName;
                // With no account, an empty id is passed to the holding lookup.
                ForCurrProInfo info = new ForCurrSys().GetForCurrProOne((this.Acc == null) ? "" : this.Acc.Id, this._moneyName);
                // A missing holding shows as 0.00, and its label keeps its current color; a
                // balance of zero or less turns red.
                this.lblAccBalan.Text = "余额：" + ((info == null) ? ((decimal)0).ToString("N2") : info.MoneyBalance.ToString("N2"));
                if (info != null)
                {
                    this.lblAccBalan.ForeColor = (info.MoneyBalance <= 0M) ? Color.Red : Color.DimGray;
                }
            }
        }

        private void BindList(DateTime[] selectDate)
        {
            // Rows are re-added in query order, so a sort glyph left over from an earlier sort is
            // cleared.
            if (this.dvUser.SortedColumn != null)
            {
                this.dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            this.sptMain.Panel2Collapsed = false;
            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();
            // Records are kept when the currency is either the one bought or the one sold.
            var list = ((this.Acc != null) ? new ForCurrSys().GetFlowRecByAcc(selectDate, "all", this.Acc.Id, emRecType.All) : new ForCurrSys().GetFlowRec(selectDate, "all", emRecType.All)).Where(a => (a.InMoney == _moneyName) || (a.OutMoney == _moneyName));
            foreach (RecForCurrInfoExt ext in list)
            {
                // The value order must match the column order set in InitializeComponent: date,
                // person, category, sold currency and amount, bought currency and amount, rate,
                // remark, and the hidden id.
                this.dvUser.Rows.Add(new object[] { ext.OccuDate, ext.OccuPerName, ext.CateName, ext.OutMoney, ext.Out, ext.InMoney, ext.In, Convert.ToDouble(ext.Rate), ext.Remark, ext.Id });
            }
            // This leaves no row looking selected after a reload.
            this.dvUser.CurrentCell = null;
            this.dvUser.ResumeLayout();
        }

        private void Clear()
        {
            this.ucAccFlowStat.Clear();
            this.lblAccTitle.TextTitle = "外汇";
            this.lblAccMoney.Text = "名称";
            this.lblAccBalan.Text = "余额";
            this.lblAccBalan.ForeColor = Color.DimGray;
        }

        public override void DisList(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Chart statChart = this.ucAccFlowStat.StatChart;
                HitTestResult result = statChart.HitTest(e.X, e.Y, true);
                switch (result.ChartElementType)
                {
                    case ChartElementType.DataPoint:
                    case ChartElementType.DataPointLabel:
                        {
                            // The chart is expected to tag each point with a DateTime, and any
                            // other Tag makes this cast throw; the range runs from midnight of
                            // that day to tag.ToDayEnd().
                            DateTime tag = (DateTime)result.Series.Points[result.PointIndex].Tag;
                            this.BindList(new DateTime[] { tag.Date, tag.ToDayEnd() });
                            break;
                        }
                    default:
                        // A click on anything other than a point or its label hides the detail
                        // grid.
                        this.sptMain.Panel2Collapsed = true;
                        break;
                }
            }
        }

        public override UcStatFrame GreateToBig()
        {
            UcForCurrMoneyFlowLineFrame frame = new UcForCurrMoneyFlowLineFrame(true);
            // The inner chart is switched to big mode before BindData, so the first binding
            // already uses it.
            frame.ucAccFlowStat.IsBig = true;
            frame.MoneyName = this.MoneyName;
            frame.Acc = this.Acc;
            frame.DateRange = base.DateRange;
            frame.StatDate = base.StatDate;
            frame.BindData();
            return frame;
        }

        public override void ToBigWin()
        {
            if (this.MoneyName != null)
            {
                new FrmStatUcFrame(this).Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sptMain = new SplitContainer();
            this.ucAccFlowStat = new UcForCurrMoneyFlowLine();
            this.dvUser = new DataGridViewMy();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colPer = new DataGridViewTextBoxColumn();
            this.colCate = new DataGridViewTextBoxColumn();
            this.colOutMoney = new DataGridViewTextBoxColumn();
            this.colOut = new DataGridViewTextBoxColumn();
            this.colInMoney = new DataGridViewTextBoxColumn();
            this.colIn = new DataGridViewTextBoxColumn();
            this.colRate = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.lblAccMoney = new Label();
            this.lblAccBalan = new Label();
            this.lblAccTitle = new LabelPic();
            PanelColor color = new PanelColor();
            Panel panel = new Panel();
            Panel panel3 = new Panel();
            Panel panel2 = new Panel();
            color.SuspendLayout();
            panel.SuspendLayout();
            ((ISupportInitialize)this.sptMain).BeginInit();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            ((ISupportInitialize)this.dvUser).BeginInit();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            base.SuspendLayout();
            color.BackColor = Color.WhiteSmoke;
            color.Controls.Add(panel);
            color.Controls.Add(panel3);
            color.Controls.Add(panel2);
            color.Dock = DockStyle.Fill;
            color.Location = new Point(0, 0);
            color.Margin = new Padding(0);
            color.Name = "panelColor1";
            color.Padding = new Padding(2, 0, 2, 2);
            color.Size = new Size(632, 0x15b);
            color.TabIndex = 1;
            panel.BackColor = Color.Transparent;
            panel.Controls.Add(this.sptMain);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(2, 20);
            panel.Name = "panel3";
            panel.Size = new Size(0x274, 0x131);
            panel.TabIndex = 2;
            this.sptMain.Dock = DockStyle.Fill;
            this.sptMain.Location = new Point(0, 0);
            this.sptMain.Name = "sptMain";
            this.sptMain.Orientation = Orientation.Horizontal;
            this.sptMain.Panel1.BackColor = Color.White;
            this.sptMain.Panel1.Controls.Add(this.ucAccFlowStat);
            this.sptMain.Panel2.BackColor = Color.White;
            this.sptMain.Panel2.Controls.Add(this.dvUser);
            this.sptMain.Panel2Collapsed = true;
            this.sptMain.Size = new Size(0x274, 0x131);
            this.sptMain.SplitterDistance = 210;
            this.sptMain.SplitterWidth = 3;
            this.sptMain.TabIndex = 1;
            this.ucAccFlowStat.Dock = DockStyle.Fill;
            this.ucAccFlowStat.IsBig = false;
            this.ucAccFlowStat.Location = new Point(0, 0);
            this.ucAccFlowStat.Name = "ucAccFlowStat";
            this.ucAccFlowStat.Size = new Size(0x274, 0x131);
            this.ucAccFlowStat.TabIndex = 0;
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = style;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
            style2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            style2.Padding = new Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = style2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] { this.colDate, this.colPer, this.colCate, this.colOutMoney, this.colOut, this.colInMoney, this.colIn, this.colRate, this.colRemark, this.colId });
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.Gainsboro;
            this.dvUser.Location = new Point(0, 0);
            this.dvUser.Margin = new Padding(0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 0x12;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(0x274, 0x5c);
            this.dvUser.TabIndex = 7;
            this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.Format = "d";
            style3.NullValue = null;
            this.colDate.DefaultCellStyle = style3;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 70;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 70;
            this.colPer.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = style4;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 0x39;
            this.colCate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 0x51;
            this.colOutMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOutMoney.DefaultCellStyle = style5;
            this.colOutMoney.HeaderText = "卖出币种";
            this.colOutMoney.Name = "colOutMoney";
            this.colOutMoney.ReadOnly = true;
            this.colOutMoney.Width = 0x51;
            this.colOut.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            style6.Format = "N2";
            style6.NullValue = null;
            this.colOut.DefaultCellStyle = style6;
            this.colOut.HeaderText = "卖出金额";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 0x51;
            this.colInMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colInMoney.DefaultCellStyle = style7;
            this.colInMoney.HeaderText = "买入币种";
            this.colInMoney.Name = "colInMoney";
            this.colInMoney.ReadOnly = true;
            this.colInMoney.Width = 0x51;
            this.colIn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            style8.Alignment = DataGridViewContentAlignment.MiddleRight;
            style8.Format = "N2";
            style8.NullValue = null;
            this.colIn.DefaultCellStyle = style8;
            this.colIn.HeaderText = "买入金额";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 0x51;
            this.colRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            style9.Alignment = DataGridViewContentAlignment.MiddleRight;
            style9.NullValue = null;
            this.colRate.DefaultCellStyle = style9;
            this.colRate.HeaderText = "成交汇率";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            this.colRate.Width = 0x51;
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            style10.Padding = new Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = style10;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            panel3.BackColor = Color.White;
            panel3.Controls.Add(this.lblAccMoney);
            panel3.Controls.Add(this.lblAccBalan);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(2, 0x145);
            panel3.Name = "panel2";
            panel3.Size = new Size(0x274, 20);
            panel3.TabIndex = 1;
            this.lblAccMoney.AutoSize = true;
            this.lblAccMoney.ForeColor = Color.DimGray;
            this.lblAccMoney.Location = new Point(6, 4);
            this.lblAccMoney.Name = "lblAccMoney";
            this.lblAccMoney.Size = new Size(0x1d, 12);
            this.lblAccMoney.TabIndex = 3;
            this.lblAccMoney.Text = "名称";
            this.lblAccBalan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAccBalan.AutoSize = true;
            this.lblAccBalan.ForeColor = Color.DimGray;
            this.lblAccBalan.Location = new Point(0x1fa, 4);
            this.lblAccBalan.Name = "lblAccBalan";
            this.lblAccBalan.Size = new Size(0x1d, 12);
            this.lblAccBalan.TabIndex = 2;
            this.lblAccBalan.Text = "余额";
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(this.lblAccTitle);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(2, 0);
            panel2.Name = "panel1";
            panel2.Size = new Size(0x274, 20);
            panel2.TabIndex = 0;
            this.lblAccTitle.AutoSize = true;
            this.lblAccTitle.AutoValidate = AutoValidate.Disable;
            this.lblAccTitle.BackColor = Color.Transparent;
            this.lblAccTitle.CausesValidation = false;
            this.lblAccTitle.Location = new Point(4, 2);
            this.lblAccTitle.Margin = new Padding(0);
            this.lblAccTitle.Name = "lblAccTitle";
            this.lblAccTitle.Size = new Size(0x49, 0x17);
            this.lblAccTitle.TabIndex = 0;
            this.lblAccTitle.TextTitle = "外汇";
            base.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(color);
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.Margin = new Padding(0);
            this.Name = "UcForCurrMoneyFlowLineFrame";
            this.Size = new Size(0x278, 0x15b);
            color.ResumeLayout(false);
            panel.ResumeLayout(false);
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.sptMain).EndInit();
            this.sptMain.ResumeLayout(false);
            ((ISupportInitialize)this.dvUser).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            base.ResumeLayout(false);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Selvetix.Tally.DataInfo.AccBrief Acc
        {
            get
            {
                return this._acc;
            }
            set
            {
                this._acc = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string MoneyName
        {
            get
            {
                return this._moneyName;
            }
            set
            {
                this._moneyName = value;
            }
        }

        public override string Title
        {
            get
            {
                // This yields, for example, "USD [] 流动" when no account is set.
                return string.Concat(new object[] { this._moneyName, " [", (this.Acc == null) ? "" : this.Acc.Name, "] ", "流动" });
            }
        }
    }
}

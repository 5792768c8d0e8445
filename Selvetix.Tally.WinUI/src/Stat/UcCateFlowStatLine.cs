/*
 * Draws a single-series daily line chart of amounts for one category over a date range. Callers
 * set CateId, and optionally StatDate, IsIn and IsBig, then call BindData. BindData clears the
 * series, asks StatSys for per-day values, adds one point per returned item and adds each value
 * into Sum. IsBig switches between two views: the compact one overlays the date range in a title
 * strip, and the large one lets SetAxisX space the date labels by the span and the control width.
 * Assigning StatDate and resizing the control both rerun that spacing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 操作分类统计图表
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcCateFlowStatLine : UserControl, IUcChartInFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartUser;
        private UcTranTitle tanPanl;

        /// <summary>
        /// Large-view flag; it gates SetAxisX and decides whether BindData shows the date-range
        /// strip.
        /// </summary>
        private bool _isBig = false;
        /// <summary>
        /// Chooses the series color: DodgerBlue when true, DarkOrange when false.
        /// </summary>
        private bool _isIn = true;
        /// <summary>
        /// Running total of the bound values; Clear resets it to zero and each BindData rebuilds
        /// it.
        /// </summary>
        private decimal _sum=0;
        private string _cateId = null;

        /// <summary>
        /// Default range computed once from the current time at construction; element 0 is used as
        /// the start and element 1 as the end.
        /// </summary>
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);

        public UcCateFlowStatLine()
        {
            this.InitializeComponent();

            this.chartUser.Series[0].Color = this.chartUser.Series[0].LabelForeColor = Color.DodgerBlue;

            // Starts with an empty series and a hidden title strip.
            this.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            this.chartUser = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tanPanl = new UcTranTitle();
            ((ISupportInitialize)(this.chartUser)).BeginInit();
            this.SuspendLayout();
            // 
            // chartUser
            // 
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisX.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisX.LabelStyle.Format = "dd";
            chartArea1.AxisX.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea1.Name = "ChartArea1";
            this.chartUser.ChartAreas.Add(chartArea1);
            this.chartUser.Dock = DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartUser.Legends.Add(legend1);
            this.chartUser.Location = new Point(0, 0);
            this.chartUser.Margin = new Padding(0);
            this.chartUser.Name = "chartUser";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            series1.IsValueShownAsLabel = true;
            series1.IsXValueIndexed = true;
            series1.LabelForeColor = Color.DodgerBlue;
            series1.Legend = "Legend1";
            series1.MarkerStyle = MarkerStyle.Circle;
            series1.Name = "ser";
            series1.ShadowOffset = 1;
            series1.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.None;
            series1.SmartLabelStyle.CalloutLineWidth = 0;
            series1.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
            series1.ToolTip = "#VALX{D} #VAL{N2}";
            series1.XValueType = ChartValueType.Date;
            this.chartUser.Series.Add(series1);
            this.chartUser.Size = new Size(210, 97);
            this.chartUser.TabIndex = 1;
            this.chartUser.Text = "chart1";
            this.chartUser.MouseMove += new MouseEventHandler(this.chartUser_MouseMove);
            // 
            // tanPanl
            // 
            this.tanPanl.Alpha = 80;
            this.tanPanl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.tanPanl.BackColor = Color.PapayaWhip;
            this.tanPanl.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tanPanl.Location = new Point(25, 0);
            this.tanPanl.Margin = new Padding(4);
            this.tanPanl.Name = "tanPanl";
            this.tanPanl.Size = new Size(160, 16);
            this.tanPanl.TabIndex = 3;
            this.tanPanl.Visible = false;
            // 
            // UcCateFlowStatLine
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tanPanl);
            this.Controls.Add(this.chartUser);
            this.Margin = new Padding(0);
            this.Name = "UcCateFlowStatLine";
            this.Size = new Size(210, 97);
            this.SizeChanged += new EventHandler(this.UcCateFlowStatLine_SizeChanged);
            ((ISupportInitialize)(this.chartUser)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart StatChart
        {
            get { return this.chartUser; }
        }

        public bool IsBig
        {
            get { return this._isBig; }
            set
            { 
                this._isBig = value;

                // Only switching on enlarges the markers; setting false leaves the current marker
                // size unchanged.
                if (value)
                {
                    this.chartUser.Series[0].MarkerSize = 8;
                }
            }
        }

        public bool IsIn
        {
            get { return this._isIn;  }
            set
            {
                this._isIn = value;

                this.chartUser.Series[0].Color = this.chartUser.Series[0].LabelForeColor = 
                    this._isIn ? Color.DodgerBlue : Color.DarkOrange; 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Sum
        {
            get { return this._sum; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CateId
        {
            get { return this._cateId; }
            set
            {
                // Null or empty is rejected, so a set id is never empty; before any assignment it
                // is null and BindData draws nothing.
                if (String.IsNullOrEmpty(value)) throw new Exception("CateId not allow is ''!");
                this._cateId = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime[] StatDate
        {
            get { return this._statDate; }
            set
            {
                this._statDate = value;
                // Axis labels are respaced on each assignment, but only if IsBig is already true,
                // so IsBig should be set first.
                this.SetAxisX();
            }
        }

        public void BindData()
        {
            // Clearing first keeps repeated calls from stacking points and zeroes Sum before it is
            // summed again.
            this.Clear();
            if (String.IsNullOrEmpty(this.CateId)) return;

            IList<DateDecimal> liCate =
                StatSys.CateInOutDayStatDefMn(this.CateId, this.StatDate);

            foreach (DateDecimal item in liCate)
            {
                this._sum += item.Sum;
                var index = this.chartUser.Series[0].Points.AddXY(item.Date, item.Sum);
                // Each point keeps its date in Tag.
                this.chartUser.Series[0].Points[index].Tag = item.Date;
            }
            // Only the compact view overlays the start and end dates, formatted as yyyy-MM-dd -
            // yyyy-MM-dd.
            if (!this._isBig)
            {
                this.tanPanl.Text = this.StatDate[0].ToString("yyyy-MM-dd") + " - " +
                                    this.StatDate[1].ToString("yyyy-MM-dd");
                this.tanPanl.Visible = true;
            }

        }

        public void Clear()
        {
            this._sum = 0;
            // Series "ser" is the same single series that the other members reach as Series[0].
            this.chartUser.Series["ser"].Points.Clear();
            this.tanPanl.Visible = false;
        }

        private void chartUser_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a hand cursor only while the pointer is over a data point.
            this.Cursor = this.chartUser.HitTest(e.X, e.Y, true).ChartElementType ==
                          System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint
                              ? Cursors.Hand
                              : Cursors.Default;
        }

        private void SetAxisX()
        {
            if (!IsBig) return;

            this.chartUser.ChartAreas[0].AxisX.LabelStyle.Format = "d";
            this.chartUser.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
            // The whole-day span is divided by the number of roughly 30-pixel label slots left
            // after a 100-pixel margin, with at least one slot; both divisions are integer.
            // Example: Width 700 gives 600/30 = 20 slots, and a 365-day span gives 365/20 = 18.
            double intSpanDays = 
                (this.StatDate[1] - this.StatDate[0]).Days / Math.Max(1, (this.Width - 100) / 30);
            // The interval is clamped: below 2 it becomes 1 day, above 1000 it becomes 30, and
            // otherwise the computed value is kept, so 18 stays 18.
            this.chartUser.ChartAreas[0].AxisX.LabelStyle.Interval = 
                (intSpanDays < 2 ? 1 : (intSpanDays > 1000 ? 30 : intSpanDays));
        }

        private void UcCateFlowStatLine_SizeChanged(object sender, EventArgs e)
        {
            this.SetAxisX();
        }
    }
}

/*
 * Draws a product's daily inflow and outflow as quantity bars plus average-unit-price lines, with
 * the prices plotted on the secondary axes. Callers set ProInfo, and optionally Acc and StatDate,
 * then call BindData. BindData clears all four series, fetches per-day records from StatSys and,
 * for each side, adds points only on days whose quantity is non-zero. In the compact view BindData
 * also shows the date-range strip and the two in/out text annotations, which the constructor and
 * Clear hide. Setting IsBig instead turns on the legend, full date labels and bigger price
 * markers.
 */
using System;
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
    [ToolboxItem(false)]
    public sealed class UcInvInOutStat : UserControl, IUcChartInFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartUser;
        private UcTranTitle tanPanl;

        private bool _isBig = false;
        /// <summary>
        /// Optional account filter; when it is null, BindData passes an empty account id to the
        /// query.
        /// </summary>
        private AccBrief _acc = null;
        /// <summary>
        /// Product being charted; BindData draws nothing while this is null.
        /// </summary>
        private FinanceInfo _pro = null;

        /// <summary>
        /// Default one-year range computed from the current time at construction; element 0 is
        /// shown as the start and element 1 as the end.
        /// </summary>
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.OneYear, DateTime.Now);

        public UcInvInOutStat()
        {
            this.InitializeComponent();

            // Annotations 0 and 1 are the in and out text labels; they stay hidden until a
            // compact-view BindData shows them.
            this.chartUser.Annotations[0].Visible = this.chartUser.Annotations[1].Visible = false;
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
            TextAnnotation textAnnotation1 = new TextAnnotation();
            TextAnnotation textAnnotation2 = new TextAnnotation();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            this.chartUser = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tanPanl = new UcTranTitle();
            ((ISupportInitialize)(this.chartUser)).BeginInit();
            this.SuspendLayout();
            // 
            // chartUser
            // 
            textAnnotation1.Alignment = ContentAlignment.MiddleLeft;
            textAnnotation1.ForeColor = Color.Brown;
            textAnnotation1.Name = "TextAnnotation1";
            textAnnotation1.Text = "入";
            textAnnotation1.X = 0D;
            textAnnotation1.Y = 0D;
            textAnnotation2.Alignment = ContentAlignment.MiddleLeft;
            textAnnotation2.ForeColor = Color.LimeGreen;
            textAnnotation2.Name = "TextAnnotation2";
            textAnnotation2.Text = "出";
            textAnnotation2.X = 0D;
            textAnnotation2.Y = 20D;
            this.chartUser.Annotations.Add(textAnnotation1);
            this.chartUser.Annotations.Add(textAnnotation2);
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisX.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisX.LabelStyle.Format = "dd";
            chartArea1.AxisX.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            chartArea1.AxisX2.LabelStyle.Enabled = false;
            chartArea1.AxisX2.LineColor = Color.White;
            chartArea1.AxisX2.LineWidth = 0;
            chartArea1.AxisX2.MajorGrid.Enabled = false;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea1.AxisY2.LabelStyle.ForeColor = Color.Gray;
            chartArea1.AxisY2.LineColor = Color.Gray;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.TitleForeColor = Color.DarkGray;
            chartArea1.Name = "ChartArea1";
            this.chartUser.ChartAreas.Add(chartArea1);
            this.chartUser.Dock = DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartUser.Legends.Add(legend1);
            this.chartUser.Location = new Point(0, 0);
            this.chartUser.Name = "chartUser";
            series1.ChartArea = "ChartArea1";
            series1.Color = Color.Salmon;
            series1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            series1.IsValueShownAsLabel = true;
            series1.Label = "#VAL{N0}";
            series1.LabelForeColor = Color.Salmon;
            series1.Legend = "Legend1";
            series1.LegendText = "流入数量";
            series1.Name = "serInBar";
            series1.SmartLabelStyle.Enabled = false;
            series1.XValueType = ChartValueType.Date;
            series2.ChartArea = "ChartArea1";
            series2.Color = Color.PowderBlue;
            series2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            series2.IsValueShownAsLabel = true;
            series2.Label = "#VAL{N0}";
            series2.LabelForeColor = Color.CadetBlue;
            series2.Legend = "Legend1";
            series2.LegendText = "流出数量";
            series2.Name = "serOutBar";
            series2.SmartLabelStyle.Enabled = false;
            series2.XValueType = ChartValueType.Date;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            series3.LabelForeColor = Color.SteelBlue;
            series3.Legend = "Legend1";
            series3.LegendText = "流入价格";
            series3.MarkerSize = 3;
            series3.MarkerStyle = MarkerStyle.Circle;
            series3.Name = "serInLine";
            series3.ShadowOffset = 1;
            series3.SmartLabelStyle.CalloutLineColor = Color.Transparent;
            series3.SmartLabelStyle.Enabled = false;
            series3.XAxisType = AxisType.Secondary;
            series3.XValueType = ChartValueType.Date;
            series3.YAxisType = AxisType.Secondary;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Line;
            series4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Pixel);
            series4.LabelForeColor = Color.DarkOrange;
            series4.Legend = "Legend1";
            series4.LegendText = "流出价格";
            series4.MarkerSize = 3;
            series4.MarkerStyle = MarkerStyle.Square;
            series4.Name = "serOutLine";
            series4.ShadowOffset = 1;
            series4.SmartLabelStyle.CalloutLineColor = Color.Transparent;
            series4.SmartLabelStyle.Enabled = false;
            series4.XAxisType = AxisType.Secondary;
            series4.XValueType = ChartValueType.Date;
            series4.YAxisType = AxisType.Secondary;
            this.chartUser.Series.Add(series1);
            this.chartUser.Series.Add(series2);
            this.chartUser.Series.Add(series3);
            this.chartUser.Series.Add(series4);
            this.chartUser.Size = new Size(224, 105);
            this.chartUser.TabIndex = 0;
            this.chartUser.Text = "chart1";
            this.chartUser.MouseMove += new MouseEventHandler(this.chartUser_MouseMove);
            // 
            // tanPanl
            // 
            this.tanPanl.Alpha = 80;
            this.tanPanl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.tanPanl.BackColor = Color.PapayaWhip;
            this.tanPanl.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tanPanl.Location = new Point(32, 0);
            this.tanPanl.Margin = new Padding(4);
            this.tanPanl.Name = "tanPanl";
            this.tanPanl.Size = new Size(160, 16);
            this.tanPanl.TabIndex = 2;
            this.tanPanl.Visible = false;
            // 
            // UcInvInOutStat
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tanPanl);
            this.Controls.Add(this.chartUser);
            this.Name = "UcInvInOutStat";
            this.Size = new Size(224, 105);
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
                // Setting false only stores the flag; any large-view settings applied earlier
                // remain in place.
                if (!value) return;
                this.chartUser.Legends[0].Enabled = true;
                this.chartUser.ChartAreas[0].AxisX.LabelStyle.Format = "d";
                // Series 2 and 3 are the in and out price lines, by the order in which they were
                // added.
                this.chartUser.Series[2].MarkerSize = this.chartUser.Series[3].MarkerSize = 8;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return this._acc; }
            set { this._acc = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FinanceInfo ProInfo
        {
            get { return this._pro; }
            set { this._pro = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime[] StatDate
        {
            get { return this._statDate; }
            // Assigning a range here does not touch the axes; it takes effect on the next
            // BindData.
            set { this._statDate = value; }
        }

        public void BindData()
        {
            this.Clear();
            // Without a product there is nothing to query, so the chart stays cleared.
            if (this.ProInfo == null) return;
            //流出流入
            var result =
                new StatSys().InvInOutDayStat(this.Acc == null ? "" : this.Acc.Id, this.ProInfo.ProId, this.StatDate);
            decimal avePrice;

            // Each record can add up to four points, and a side is plotted only when its quantity
            // is non-zero, which also keeps the average-price division from dividing by zero. For
            // example, InPrice 250 with InQuantity 10 gives an average of 25.00.
            foreach (InvDateStatInfo info in result)
            {
                //流入
                if (info.InQuantity != 0)
                {
                    //流入数量
                    avePrice = info.InPrice / info.InQuantity;
                    int index = this.chartUser.Series["serInBar"].Points.AddXY(info.Date, info.InQuantity);
                    DataPoint dp = this.chartUser.Series["serInBar"].Points[index];
                    // The tooltip combines the date, the quantity and the two-decimal average
                    // price.
                    dp.ToolTip = info.Date.ToString("yyyy-MM-dd") + " 流入数量:" + info.InQuantity +
                                 " 均价:" + avePrice.ToString("N2");
                    // Both the bar and its matching price point keep the date in Tag.
                    dp.Tag = info.Date;
                    //流入均价
                    index = this.chartUser.Series["serInLine"].Points.AddXY(info.Date, avePrice);
                    this.chartUser.Series["serInLine"].Points[index].Tag = info.Date;
                }
                // Outflow mirrors inflow, using the out fields and the out series.
                if (info.OutQuantity != 0)
                {
                    //流出数量
                    avePrice = info.OutPrice / info.OutQuantity;
                    int index = this.chartUser.Series["serOutBar"].Points.AddXY(info.Date, info.OutQuantity);
                    DataPoint dp = this.chartUser.Series["serOutBar"].Points[index];
                    dp.ToolTip = info.Date.ToString("yyyy-MM-dd") + " 流出数量:" + info.OutQuantity +
                                 " 均价:" + avePrice.ToString("N2");
                    dp.Tag = info.Date;
                    //流出均价
                    index = this.chartUser.Series["serOutLine"].Points.AddXY(info.Date, avePrice);
                    this.chartUser.Series["serOutLine"].Points[index].Tag = info.Date;
                }
            }
            // In the compact view only, overlay the range as yyyy-MM-dd - yyyy-MM-dd and show the
            // in/out labels.
            if (!this._isBig)
            {
                this.tanPanl.Text = this.StatDate[0].ToString("yyyy-MM-dd") + " - " +
                                    this.StatDate[1].ToString("yyyy-MM-dd");
                this.tanPanl.Visible = true;
                this.chartUser.Annotations[0].Visible = this.chartUser.Annotations[1].Visible = true;
            }
        }

        public void Clear()
        {
            // All four series are emptied so BindData rebuilds from scratch, and hiding the strip
            // and annotations returns the overlay to its constructed state.
            this.chartUser.Series["serInLine"].Points.Clear();
            this.chartUser.Series["serOutLine"].Points.Clear();
            this.chartUser.Series["serInBar"].Points.Clear();
            this.chartUser.Series["serOutBar"].Points.Clear();

            this.tanPanl.Visible = false;
            this.chartUser.Annotations[0].Visible = this.chartUser.Annotations[1].Visible = false;
        }

        private void chartUser_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a hand cursor only while the pointer is over a data point.
            this.Cursor = this.chartUser.HitTest(e.X, e.Y, true).ChartElementType ==
                          System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint
                              ? Cursors.Hand
                              : Cursors.Default;
        }
    }
}

namespace Selvetix.Tally.WinUI.Stat
{
    partial class ucPerInOutStatLine
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.TextAnnotation textAnnotation1 = new System.Windows.Forms.DataVisualization.Charting.TextAnnotation();
            System.Windows.Forms.DataVisualization.Charting.TextAnnotation textAnnotation2 = new System.Windows.Forms.DataVisualization.Charting.TextAnnotation();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chartUser = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tanPanl = new Selvetix.Comm.WinControlComm.UcTranTitle();
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).BeginInit();
            this.SuspendLayout();
            // 
            // chartUser
            // 
            textAnnotation1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            textAnnotation1.ForeColor = System.Drawing.Color.SteelBlue;
            textAnnotation1.Name = "TextAnnotation1";
            textAnnotation1.Text = "收";
            textAnnotation1.X = 0;
            textAnnotation1.Y = 0;
            textAnnotation2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            textAnnotation2.ForeColor = System.Drawing.Color.DarkOrange;
            textAnnotation2.Name = "TextAnnotation2";
            textAnnotation2.Text = "支";
            textAnnotation2.X = 0;
            textAnnotation2.Y = 20;
            this.chartUser.Annotations.Add(textAnnotation1);
            this.chartUser.Annotations.Add(textAnnotation2);
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.LabelStyle.Format = "dd";
            chartArea1.AxisX.LabelStyle.Interval = 0;
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.LabelStyle.Interval = 0;
            chartArea1.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.Name = "ChartArea1";
            this.chartUser.ChartAreas.Add(chartArea1);
            this.chartUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartUser.Legends.Add(legend1);
            this.chartUser.Location = new System.Drawing.Point(0, 0);
            this.chartUser.Margin = new System.Windows.Forms.Padding(0);
            this.chartUser.Name = "chartUser";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            series1.IsValueShownAsLabel = true;
            series1.LabelBorderWidth = 0;
            series1.LabelForeColor = System.Drawing.Color.DodgerBlue;
            series1.Legend = "Legend1";
            series1.LegendText = "收入";
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "serIn";
            series1.ShadowOffset = 1;
            series1.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.None;
            series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            series1.SmartLabelStyle.CalloutLineWidth = 0;
            series1.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.None;
            series1.ToolTip = "#VALX{D} 收入:#VAL{N2}";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            series2.IsValueShownAsLabel = true;
            series2.LabelForeColor = System.Drawing.Color.DarkOrange;
            series2.Legend = "Legend1";
            series2.LegendText = "支出";
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series2.Name = "serOut";
            series2.ShadowOffset = 1;
            series2.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.None;
            series2.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            series2.SmartLabelStyle.CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            series2.SmartLabelStyle.CalloutLineWidth = 0;
            series2.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.None;
            series2.ToolTip = "#VALX{D} 支出:#VAL{N2}";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            this.chartUser.Series.Add(series1);
            this.chartUser.Series.Add(series2);
            this.chartUser.Size = new System.Drawing.Size(285, 124);
            this.chartUser.TabIndex = 1;
            this.chartUser.Text = "chart1";
            this.chartUser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartUser_MouseMove);
            // 
            // tanPanl
            // 
            this.tanPanl.Alpha = 80;
            this.tanPanl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tanPanl.BackColor = System.Drawing.Color.PapayaWhip;
            this.tanPanl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tanPanl.Location = new System.Drawing.Point(35, 0);
            this.tanPanl.Margin = new System.Windows.Forms.Padding(4);
            this.tanPanl.Name = "tanPanl";
            this.tanPanl.Size = new System.Drawing.Size(215, 16);
            this.tanPanl.TabIndex = 2;
            this.tanPanl.Visible = false;
            // 
            // ucPerInOutStatLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tanPanl);
            this.Controls.Add(this.chartUser);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPerInOutStatLine";
            this.Size = new System.Drawing.Size(285, 124);
            this.SizeChanged += new System.EventHandler(this.ucPerInOutStatLine_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chartUser;
        private Selvetix.Comm.WinControlComm.UcTranTitle tanPanl;

    }
}

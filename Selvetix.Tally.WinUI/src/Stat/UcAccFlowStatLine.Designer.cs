namespace Selvetix.Tally.WinUI.Stat
{
    partial class UcAccFlowStatLine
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
            textAnnotation1.Name = "txtAnt1";
            textAnnotation1.Text = "入";
            textAnnotation1.ToolTip = "流入金额";
            textAnnotation1.X = 0D;
            textAnnotation1.Y = 0D;
            textAnnotation2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            textAnnotation2.ForeColor = System.Drawing.Color.DarkOrange;
            textAnnotation2.Name = "txtAnt2";
            textAnnotation2.Text = "出";
            textAnnotation2.ToolTip = "流出金额";
            textAnnotation2.X = 0D;
            textAnnotation2.Y = 20D;
            this.chartUser.Annotations.Add(textAnnotation1);
            this.chartUser.Annotations.Add(textAnnotation2);
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.LabelStyle.Format = "dd";
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.Name = "catAre";
            this.chartUser.ChartAreas.Add(chartArea1);
            this.chartUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartUser.Legends.Add(legend1);
            this.chartUser.Location = new System.Drawing.Point(0, 0);
            this.chartUser.Name = "chartUser";
            series1.BorderWidth = 2;
            series1.ChartArea = "catAre";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = System.Drawing.Color.SteelBlue;
            series1.Legend = "Legend1";
            series1.LegendText = "流入";
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "serIn";
            series1.ShadowOffset = 1;
            series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            series1.ToolTip = "#VALX{D} 流入:#VAL{N2}";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series2.BorderWidth = 2;
            series2.ChartArea = "catAre";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            series2.IsValueShownAsLabel = true;
            series2.LabelForeColor = System.Drawing.Color.DarkOrange;
            series2.Legend = "Legend1";
            series2.LegendText = "流出";
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series2.Name = "serOut";
            series2.ShadowOffset = 1;
            series2.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            series2.SmartLabelStyle.CalloutLineWidth = 0;
            series2.ToolTip = "#VALX{D} 流出:#VAL{N2}";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            this.chartUser.Series.Add(series1);
            this.chartUser.Series.Add(series2);
            this.chartUser.Size = new System.Drawing.Size(224, 105);
            this.chartUser.TabIndex = 0;
            this.chartUser.Text = "chart1";
            this.chartUser.SizeChanged += new System.EventHandler(this.chartUser_SizeChanged);
            this.chartUser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartUser_MouseMove);
            // 
            // tanPanl
            // 
            this.tanPanl.Alpha = 80;
            this.tanPanl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tanPanl.BackColor = System.Drawing.Color.PapayaWhip;
            this.tanPanl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tanPanl.Location = new System.Drawing.Point(37, 0);
            this.tanPanl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tanPanl.Name = "tanPanl";
            this.tanPanl.Size = new System.Drawing.Size(160, 18);
            this.tanPanl.TabIndex = 1;
            this.tanPanl.Visible = false;
            // 
            // UcAccFlowStatLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tanPanl);
            this.Controls.Add(this.chartUser);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcAccFlowStatLine";
            this.Size = new System.Drawing.Size(224, 105);
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.DataVisualization.Charting.Chart chartUser;
        protected Selvetix.Comm.WinControlComm.UcTranTitle tanPanl;
    }
}

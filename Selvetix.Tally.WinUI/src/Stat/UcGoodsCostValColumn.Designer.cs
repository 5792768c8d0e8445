namespace Selvetix.Tally.WinUI.Stat
{
    partial class UcGoodsCostValColumn
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.crUser = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblMarkte = new System.Windows.Forms.Label();
            this.lblLoss = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.rbtnGoods = new System.Windows.Forms.RadioButton();
            this.rbtnClass = new System.Windows.Forms.RadioButton();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).BeginInit();
            this.SuspendLayout();
            // 
            // crUser
            // 
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.LabelStyle.Format = "yy-MM";
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.Name = "ChartArea1";
            this.crUser.ChartAreas.Add(chartArea1);
            this.crUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.ForeColor = System.Drawing.Color.DimGray;
            legend1.Name = "Legend1";
            legend1.TextWrapThreshold = 0;
            this.crUser.Legends.Add(legend1);
            this.crUser.Location = new System.Drawing.Point(0, 0);
            this.crUser.Name = "crUser";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = System.Drawing.Color.DodgerBlue;
            series1.LabelFormat = "N2";
            series1.Legend = "Legend1";
            series1.LegendText = "估值";
            series1.Name = "serValu";
            series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.DimGray;
            series1.SmartLabelStyle.Enabled = false;
            series1.ToolTip = "#VALX 市值：#VAL{C} [#PERCENT{P}]";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series2.ChartArea = "ChartArea1";
            series2.IsValueShownAsLabel = true;
            series2.LabelForeColor = System.Drawing.Color.DarkOrange;
            series2.LabelFormat = "N2";
            series2.Legend = "Legend1";
            series2.LegendText = "成本";
            series2.Name = "serCost";
            series2.ToolTip = "#VALX 购入成本：#VAL{C} [#PERCENT{P}]";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series3.ChartArea = "ChartArea1";
            series3.IsValueShownAsLabel = true;
            series3.LabelForeColor = System.Drawing.Color.Firebrick;
            series3.LabelFormat = "N2";
            series3.Legend = "Legend1";
            series3.LegendText = "盈亏";
            series3.Name = "serPLoss";
            series3.ToolTip = "#VALX 浮动盈亏：#VAL{C} [#PERCENT{P}]";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            this.crUser.Series.Add(series1);
            this.crUser.Series.Add(series2);
            this.crUser.Series.Add(series3);
            this.crUser.Size = new System.Drawing.Size(578, 140);
            this.crUser.TabIndex = 0;
            this.crUser.Text = "crUser";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            title1.ForeColor = System.Drawing.Color.DimGray;
            title1.Name = "Title";
            title1.Text = "估值、成本、收益、费用对比";
            this.crUser.Titles.Add(title1);
            // 
            // lblMarkte
            // 
            this.lblMarkte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarkte.AutoSize = true;
            this.lblMarkte.BackColor = System.Drawing.Color.White;
            this.lblMarkte.ForeColor = System.Drawing.Color.Gray;
            this.lblMarkte.Location = new System.Drawing.Point(466, 86);
            this.lblMarkte.Name = "lblMarkte";
            this.lblMarkte.Size = new System.Drawing.Size(95, 12);
            this.lblMarkte.TabIndex = 2;
            this.lblMarkte.Text = "总市值：8855.32";
            // 
            // lblLoss
            // 
            this.lblLoss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoss.AutoSize = true;
            this.lblLoss.BackColor = System.Drawing.Color.White;
            this.lblLoss.ForeColor = System.Drawing.Color.Gray;
            this.lblLoss.Location = new System.Drawing.Point(466, 122);
            this.lblLoss.Name = "lblLoss";
            this.lblLoss.Size = new System.Drawing.Size(95, 12);
            this.lblLoss.TabIndex = 3;
            this.lblLoss.Text = "总市值：8855.32";
            // 
            // lblCost
            // 
            this.lblCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCost.AutoSize = true;
            this.lblCost.BackColor = System.Drawing.Color.White;
            this.lblCost.ForeColor = System.Drawing.Color.Gray;
            this.lblCost.Location = new System.Drawing.Point(466, 104);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(95, 12);
            this.lblCost.TabIndex = 4;
            this.lblCost.Text = "总市值：8855.32";
            // 
            // rbtnGoods
            // 
            this.rbtnGoods.AutoSize = true;
            this.rbtnGoods.BackColor = System.Drawing.Color.White;
            this.rbtnGoods.Checked = true;
            this.rbtnGoods.Location = new System.Drawing.Point(3, 0);
            this.rbtnGoods.Name = "rbtnGoods";
            this.rbtnGoods.Size = new System.Drawing.Size(59, 16);
            this.rbtnGoods.TabIndex = 5;
            this.rbtnGoods.TabStop = true;
            this.rbtnGoods.Text = "按物品";
            this.rbtnGoods.UseVisualStyleBackColor = false;
            this.rbtnGoods.CheckedChanged += new System.EventHandler(this.rbtnGoods_CheckedChanged);
            // 
            // rbtnClass
            // 
            this.rbtnClass.AutoSize = true;
            this.rbtnClass.BackColor = System.Drawing.Color.White;
            this.rbtnClass.Location = new System.Drawing.Point(68, 0);
            this.rbtnClass.Name = "rbtnClass";
            this.rbtnClass.Size = new System.Drawing.Size(59, 16);
            this.rbtnClass.TabIndex = 6;
            this.rbtnClass.Text = "按分类";
            this.rbtnClass.UseVisualStyleBackColor = false;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.White;
            this.chkAll.Location = new System.Drawing.Point(133, 0);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 7;
            this.chkAll.Text = "统计全部";
            this.toolTip1.SetToolTip(this.chkAll, "统计此账户全部物品/项目，包括持有数量为 0 的。");
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.CheckedChanged += new System.EventHandler(this.rbtnGoods_CheckedChanged);
            // 
            // UcGoodsCostValColumn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.rbtnClass);
            this.Controls.Add(this.rbtnGoods);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.lblLoss);
            this.Controls.Add(this.lblMarkte);
            this.Controls.Add(this.crUser);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcGoodsCostValColumn";
            this.Size = new System.Drawing.Size(578, 140);
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart crUser;
        private System.Windows.Forms.Label lblMarkte;
        private System.Windows.Forms.Label lblLoss;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.RadioButton rbtnGoods;
        private System.Windows.Forms.RadioButton rbtnClass;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

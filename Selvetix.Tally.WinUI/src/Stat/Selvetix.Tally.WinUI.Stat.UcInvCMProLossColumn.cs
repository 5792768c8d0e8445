/*
 * Draws a column chart that compares market value, cost and floating profit or loss for each
 * holding of one investment account, with the three totals shown in corner labels. BindData clears
 * the chart, fetches three lists for the account's Id, plots each list as its own series and sums
 * it for the labels. The Load event runs BindData, so Acc must be set before the control loads, or
 * BindData must be called again after changing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;


namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 投资账户 成本 市值比较 筒状图
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcInvCMProLossColumn : UserControl
    {
        private AccBrief _acc;
        public UcInvCMProLossColumn()
        {
            InitializeComponent();
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public AccBrief Acc
        {
            get { return _acc; }
            // Setting the account does not redraw the chart; a caller has to call BindData
            // afterwards.
            set { _acc = value; }
        }
        public void BindData()
        {
            Clear();
            if (Acc == null) return;

            // The three lists are read by position: 0 feeds market value, 1 feeds cost, 2 feeds
            // profit or loss.
            IList<IdNameDecimal>[] tips = new StatSys().GetInvAccCostMaketStat(Acc.Id);
            decimal cost = 0;
            decimal mkt = 0;
            decimal pl = 0;

            foreach (IdNameDecimal t in tips[0])
            {
                crUser.Series["serMarket"].Points.AddXY(t.Name, t.Sum);
                mkt += t.Sum;
            }
            foreach (IdNameDecimal t in tips[1])
            {
                crUser.Series["serCost"].Points.AddXY(t.Name, t.Sum);
                cost += t.Sum;
            }
            foreach (IdNameDecimal t in tips[2])
            {
                crUser.Series["serPLoss"].Points.AddXY(t.Name, t.Sum);
                pl += t.Sum;
            }
            // Totals use the "N2" format, so 8855.3 shows as 8,855.30 under a culture that uses
            // commas for grouping.
            lblMarkte.Text = "总市值:" + mkt.ToString("N2");
            lblLoss.Text = "总盈亏:" + pl.ToString("N2");
            lblCost.Text = "总成本:" + cost.ToString("N2");
        }
        public void Clear()
        {
            // Clearing first keeps repeated BindData calls from stacking duplicate points, and
            // leaves blank labels when Acc is null.
            lblCost.Text = lblLoss.Text = lblMarkte.Text = "";
            crUser.Series["serMarket"].Points.Clear(); 
            crUser.Series["serCost"].Points.Clear(); 
            crUser.Series["serPLoss"].Points.Clear(); 
        }
        protected override void Dispose(bool disposing)
        {
            // 销毁本控件 

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件初始化
        private System.ComponentModel.IContainer components;
        private Chart crUser;
        private Label lblMarkte;
        private Label lblLoss;
        private Label lblCost;

        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series serMarket = new Series();
            Series serCost = new Series();
            Series serPLoss = new Series();
            Title title1 = new Title();
            this.crUser = new Chart();
            this.lblMarkte = new Label();
            this.lblLoss = new Label();
            this.lblCost = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).BeginInit();
            this.SuspendLayout();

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
            serMarket.ChartArea = "ChartArea1";
            serMarket.IsValueShownAsLabel = true;
            serMarket.LabelForeColor = System.Drawing.Color.DodgerBlue;
            serMarket.LabelFormat = "N2";
            serMarket.Legend = "Legend1";
            serMarket.LegendText = "市值";
            serMarket.Name = "serMarket";
            serMarket.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.DimGray;
            serMarket.SmartLabelStyle.Enabled = false;
            serMarket.ToolTip = "#VALX 市值：#VAL{C} [#PERCENT{P}]";
            serMarket.XValueType = ChartValueType.String;

            serCost.ChartArea = "ChartArea1";
            serCost.IsValueShownAsLabel = true;
            serCost.LabelForeColor = System.Drawing.Color.DarkOrange;
            serCost.LabelFormat = "N2";
            serCost.Legend = "Legend1";
            serCost.LegendText = "成本";
            serCost.Name = "serCost";
            serCost.ToolTip = "#VALX 购入成本：#VAL{C} [#PERCENT{P}]";
            serCost.XValueType = ChartValueType.String;

            serPLoss.ChartArea = "ChartArea1";
            serPLoss.IsValueShownAsLabel = true;
            serPLoss.LabelForeColor = System.Drawing.Color.Firebrick;
            serPLoss.LabelFormat = "N2";
            serPLoss.Legend = "Legend1";
            serPLoss.LegendText = "浮动盈亏";
            serPLoss.Name = "serPLoss";
            serPLoss.ToolTip = "#VALX 浮动盈亏：#VAL{C} [#PERCENT{P}]";
            serPLoss.XValueType = ChartValueType.String;

            this.crUser.Series.Add(serMarket);
            this.crUser.Series.Add(serCost);
            this.crUser.Series.Add(serPLoss);
            this.crUser.Size = new System.Drawing.Size(499, 140);
            this.crUser.TabIndex = 0;
            this.crUser.Text = "crUser";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            title1.ForeColor = System.Drawing.Color.DimGray;
            title1.Name = "Title";
            title1.Text = "市值、成本[购进均价*持仓]、浮动盈亏对比";
            this.crUser.Titles.Add(title1);
            this.lblMarkte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarkte.AutoSize = true;
            this.lblMarkte.BackColor = System.Drawing.Color.White;
            this.lblMarkte.ForeColor = System.Drawing.Color.Gray;
            this.lblMarkte.Location = new System.Drawing.Point(387, 89);
            this.lblMarkte.Name = "lblMarkte";
            this.lblMarkte.Size = new System.Drawing.Size(95, 12);
            this.lblMarkte.TabIndex = 2;
            this.lblMarkte.Text = "总市值：8855.32";

            this.lblLoss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoss.AutoSize = true;
            this.lblLoss.BackColor = System.Drawing.Color.White;
            this.lblLoss.ForeColor = System.Drawing.Color.Gray;
            this.lblLoss.Location = new System.Drawing.Point(387, 125);
            this.lblLoss.Name = "lblLoss";
            this.lblLoss.Size = new System.Drawing.Size(95, 12);
            this.lblLoss.TabIndex = 3;
            this.lblLoss.Text = "总市值：8855.32";

            this.lblCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCost.AutoSize = true;
            this.lblCost.BackColor = System.Drawing.Color.White;
            this.lblCost.ForeColor = System.Drawing.Color.Gray;
            this.lblCost.Location = new System.Drawing.Point(387, 107);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(95, 12);
            this.lblCost.TabIndex = 4;
            this.lblCost.Text = "总市值：8855.32";

            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.lblLoss);
            this.Controls.Add(this.lblMarkte);
            this.Controls.Add(this.crUser);
            this.Name = "UcInvCMProLossColumn";
            this.Size = new System.Drawing.Size(499, 140);
            this.Load += new System.EventHandler(this.UcInvCMProLossColumn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private void UcInvCMProLossColumn_Load(object sender, EventArgs e)
        {
            BindData();
        }

    }
}

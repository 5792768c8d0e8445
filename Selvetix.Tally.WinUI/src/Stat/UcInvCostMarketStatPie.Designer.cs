using System.Windows.Forms.DataVisualization.Charting;

namespace Selvetix.Tally.WinUI.Stat
{
    sealed partial class UcInvCostMarketStatPie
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
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.crCost = new Chart();
            this.crMarket = new Chart();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crMarket)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(this.crCost, 0, 0);
            tableLayoutPanel1.Controls.Add(this.crMarket, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(499, 140);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // crCost
            // 
            ChartArea crCostArea = new ChartArea();
            crCostArea.Name = "ChartArea1";
            this.crCost.ChartAreas.Add(crCostArea);
            this.crCost.Dock = System.Windows.Forms.DockStyle.Fill;
            Legend crCostLegend = new Legend();
            crCostLegend.ForeColor = System.Drawing.Color.DimGray;
            crCostLegend.Name = "Legend1";
            this.crCost.Legends.Add(crCostLegend);
            this.crCost.Location = new System.Drawing.Point(0, 0);
            this.crCost.Name = "crCost";
            Series serCost = new Series();
            serCost.ChartArea = "ChartArea1";
            serCost.ChartType = SeriesChartType.Pie;
            serCost.Legend = "Legend1";
            serCost.LegendText = "#VALX";
            serCost.Name = "serCost";
            serCost.ToolTip = "#VALX 成本：#VAL{N2} [#PERCENT{P}]";
            serCost.XValueType = ChartValueType.String;
            this.crCost.Series.Add(serCost);
            this.crCost.Size = new System.Drawing.Size(249, 140);
            this.crCost.TabIndex = 0;
            Title crCostTitle = new Title();
            crCostTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            crCostTitle.ForeColor = System.Drawing.Color.DimGray;
            crCostTitle.Name = "Title";
            this.crCost.Titles.Add(crCostTitle);
            // 
            // crMarket
            // 
            ChartArea crMarketArea = new ChartArea();
            crMarketArea.Name = "ChartArea1";
            this.crMarket.ChartAreas.Add(crMarketArea);
            this.crMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crMarket.Location = new System.Drawing.Point(250, 0);
            this.crMarket.Name = "crMarket";
            Series serMarket = new Series();
            serMarket.ChartArea = "ChartArea1";
            serMarket.ChartType = SeriesChartType.Pie;
            serMarket.Name = "serMarket";
            serMarket.ToolTip = "#VALX 市值：#VAL{N2} [#PERCENT{P}]";
            serMarket.XValueType = ChartValueType.String;
            this.crMarket.Series.Add(serMarket);
            this.crMarket.Size = new System.Drawing.Size(249, 140);
            this.crMarket.TabIndex = 1;
            Title crMarketTitle = new Title();
            crMarketTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            crMarketTitle.ForeColor = System.Drawing.Color.DimGray;
            crMarketTitle.Name = "Title";
            this.crMarket.Titles.Add(crMarketTitle);
            // 
            // UcInvCostMarketStatPie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(tableLayoutPanel1);
            this.Name = "UcInvCostMarketStatPie";
            this.Size = new System.Drawing.Size(499, 140);
            this.Load += new System.EventHandler(this.UcInvCostMarketStatPie_Load);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crMarket)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Chart crCost;
        private Chart crMarket;
    }
}

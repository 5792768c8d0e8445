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
            ChartArea caCost = new ChartArea();
            ChartArea caMarket = new ChartArea();
            Legend legend1 = new Legend();
            Series serCost = new Series();
            Series serMarket = new Series();
            Title titleCost = new Title();
            Title titleMarket = new Title();
            this.crUser = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).BeginInit();
            this.SuspendLayout();
            // 
            // crUser
            // 
            caCost.Name = "caCost";
            caCost.Position.Auto = false;
            caCost.Position.Height = 85F;
            caCost.Position.Width = 35F;
            caCost.Position.X = 2F;
            caCost.Position.Y = 12F;
            caMarket.Name = "caMarket";
            caMarket.Position.Auto = false;
            caMarket.Position.Height = 85F;
            caMarket.Position.Width = 35F;
            caMarket.Position.X = 40F;
            caMarket.Position.Y = 12F;
            this.crUser.ChartAreas.Add(caCost);
            this.crUser.ChartAreas.Add(caMarket);
            this.crUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.ForeColor = System.Drawing.Color.DimGray;
            legend1.Name = "Legend1";
            this.crUser.Legends.Add(legend1);
            this.crUser.Location = new System.Drawing.Point(0, 0);
            this.crUser.Name = "crUser";
            serCost.ChartArea = "caCost";
            serCost.ChartType = SeriesChartType.Pie;
            serCost.Legend = "Legend1";
            serCost.LegendText = "#VALX";
            serCost.Name = "serCost";
            serCost.ToolTip = "#VALX 成本：#VAL{N2} [#PERCENT{P}]";
            serCost.XValueType = ChartValueType.String;
            serMarket.ChartArea = "caMarket";
            serMarket.ChartType = SeriesChartType.Pie;
            serMarket.IsVisibleInLegend = false;
            serMarket.Name = "serMarket";
            serMarket.ToolTip = "#VALX 市值：#VAL{N2} [#PERCENT{P}]";
            serMarket.XValueType = ChartValueType.String;
            this.crUser.Series.Add(serCost);
            this.crUser.Series.Add(serMarket);
            this.crUser.Size = new System.Drawing.Size(499, 140);
            this.crUser.TabIndex = 0;
            titleCost.DockedToChartArea = "caCost";
            titleCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            titleCost.ForeColor = System.Drawing.Color.DimGray;
            titleCost.IsDockedInsideChartArea = false;
            titleCost.Name = "TitleCost";
            titleMarket.DockedToChartArea = "caMarket";
            titleMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            titleMarket.ForeColor = System.Drawing.Color.DimGray;
            titleMarket.IsDockedInsideChartArea = false;
            titleMarket.Name = "TitleMarket";
            this.crUser.Titles.Add(titleCost);
            this.crUser.Titles.Add(titleMarket);
            // 
            // UcInvCostMarketStatPie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.crUser);
            this.Name = "UcInvCostMarketStatPie";
            this.Size = new System.Drawing.Size(499, 140);
            this.Load += new System.EventHandler(this.UcInvCostMarketStatPie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Chart crUser;
    }
}

using System.Windows.Forms.DataVisualization.Charting;

namespace Selvetix.Tally.WinUI.Stat
{
    sealed partial class UcAccMonthFlowColumn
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
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series serIn = new Series();
            Series serOut = new Series();
            Title title1 = new Title();
            this.crUser = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).BeginInit();
            this.SuspendLayout();
            // 
            // crUser
            // 
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.Name = "ChartArea1";
            this.crUser.ChartAreas.Add(chartArea1);
            this.crUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = Docking.Top;
            legend1.ForeColor = System.Drawing.Color.DimGray;
            legend1.Name = "Legend1";
            this.crUser.Legends.Add(legend1);
            this.crUser.Location = new System.Drawing.Point(0, 0);
            this.crUser.Name = "crUser";
            serIn.ChartArea = "ChartArea1";
            serIn.Color = System.Drawing.Color.DodgerBlue;
            serIn.Legend = "Legend1";
            serIn.LegendText = "流入";
            serIn.Name = "serIn";
            serIn.ToolTip = "#VALX 流入：#VAL{N2}";
            serIn.XValueType = ChartValueType.String;
            serOut.ChartArea = "ChartArea1";
            serOut.Color = System.Drawing.Color.DarkOrange;
            serOut.Legend = "Legend1";
            serOut.LegendText = "流出";
            serOut.Name = "serOut";
            serOut.ToolTip = "#VALX 流出：#VAL{N2}";
            serOut.XValueType = ChartValueType.String;
            this.crUser.Series.Add(serIn);
            this.crUser.Series.Add(serOut);
            this.crUser.Size = new System.Drawing.Size(354, 142);
            this.crUser.TabIndex = 0;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            title1.ForeColor = System.Drawing.Color.DimGray;
            title1.Name = "Title";
            title1.Text = "月资金流动";
            this.crUser.Titles.Add(title1);
            // 
            // UcAccMonthFlowColumn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.crUser);
            this.Name = "UcAccMonthFlowColumn";
            this.Size = new System.Drawing.Size(354, 142);
            ((System.ComponentModel.ISupportInitialize)(this.crUser)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Chart crUser;
    }
}

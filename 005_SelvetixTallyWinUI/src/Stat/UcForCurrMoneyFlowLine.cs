using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Windows.Forms.DataVisualization.Charting;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 某一外币每日流入（买入）流出（卖出）折线图，金额为该外币金额。
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcForCurrMoneyFlowLine : UserControl, IUcChartInFrame
    {
        /// <summary>
        /// 是否大模式（True表示统计窗口，False表示统计选项卡）。
        /// </summary>
        private bool _isBig = false;

        /// <summary>
        /// 统计日期范围。
        /// </summary>
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);

        public UcForCurrMoneyFlowLine()
        {
            InitializeComponent();

            chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = false;
        }

        /// <summary>
        /// 图表。
        /// </summary>
        public Chart StatChart
        {
            get { return chartUser; }
        }

        /// <summary>
        /// 是否是“大”模式。默认(false)不是大模式。
        /// </summary>
        public bool IsBig
        {
            get { return _isBig; }
            set
            {
                _isBig = value;
                if (!value)
                    return;
                chartUser.Legends[0].Enabled = true;
                chartUser.Series[0].MarkerSize = chartUser.Series[1].MarkerSize = 8;
            }
        }

        /// <summary>
        /// 外汇账户，为空指全部外汇账户。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccBrief Acc { get; set; }

        /// <summary>
        /// 外币名称。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string MoneyName { get; set; }

        /// <summary>
        /// 统计日期（开始、结束）。IsBig须先于它设置。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime[] StatDate
        {
            get { return _statDate; }
            set
            {
                _statDate = value;
                SetAxisX();
            }
        }

        private void SetAxisX()
        {
            if (!IsBig)
                return;
            chartUser.ChartAreas[0].AxisX.LabelStyle.Format = "d";
            chartUser.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
            double days = (StatDate[1] - StatDate[0]).Days / Math.Max(1, (Width - 100) / 30);
            chartUser.ChartAreas[0].AxisX.LabelStyle.Interval = days < 2 ? 1 : days > 1000 ? 30 : days;
        }

        /// <summary>
        /// 绑定数据。
        /// </summary>
        public void BindData()
        {
            Clear();
            if (string.IsNullOrEmpty(MoneyName))
                return;

            decimal inTotal = 0, outTotal = 0;
            // 空字符串的账户表示不限账户。
            IList<RecInfo> list = new StatSys().ForCurrMoneyInOutFlowDayStat(Acc == null ? "" : Acc.Id, MoneyName, StatDate);
            foreach (RecInfo i in list)
            {
                // 卖出的行只有Out，买入的行只有In；点的Tag为日期，框架据此列出当日记录。
                if (i.In != null && i.In.Value != 0)
                {
                    int j = chartUser.Series[0].Points.AddXY(i.OccuDate, i.In.Value);
                    chartUser.Series[0].Points[j].Tag = i.OccuDate;
                    inTotal += i.In.Value;
                }
                if (i.Out != null && i.Out.Value != 0)
                {
                    int j = chartUser.Series[1].Points.AddXY(i.OccuDate, i.Out.Value);
                    chartUser.Series[1].Points[j].Tag = i.OccuDate;
                    outTotal += i.Out.Value;
                }
            }

            chartUser.Series[0].LegendText = "流入：" + inTotal.ToString("N2");
            chartUser.Series[1].LegendText = "流出：" + outTotal.ToString("N2");

            if (!_isBig)
            {
                tanPanl.Text = StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd");
                tanPanl.Visible = true;
                chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = true;
            }
        }

        public void Clear()
        {
            chartUser.Series["serIn"].Points.Clear();
            chartUser.Series["serOut"].Points.Clear();
            tanPanl.Visible = false;
            chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = false;
        }

        private void chartUser_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor = chartUser.HitTest(e.X, e.Y, true).ChartElementType == ChartElementType.DataPoint ? Cursors.Hand : Cursors.Default;
        }

        private void chartUser_SizeChanged(object sender, EventArgs e)
        {
            SetAxisX();
        }
    }
}

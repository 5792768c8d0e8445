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
    /// 外汇账户每日资金流入流出折线图（折算为默认币种）。
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcAccForCurrFlowStatLine : UserControl, IUcChartInFrame
    {
        /// <summary>
        /// 是否大模式（True表示统计窗口，False表示统计选项卡）。
        /// </summary>
        private bool _isBig = false;

        /// <summary>
        /// 统计日期范围。
        /// </summary>
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);

        public UcAccForCurrFlowStatLine()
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
        /// 外汇账户。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccBrief Acc { get; set; }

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
        /// 绑定数据：账户各日流入流出的默认币种金额。
        /// </summary>
        public void BindData()
        {
            Clear();
            if (Acc == null)
                return;

            decimal inTotal = 0, outTotal = 0;
            IList<RecInfo> list = new StatSys().AccInOutDefFlowDayStat(Acc.Id, StatDate);
            foreach (RecInfo i in list)
            {
                // 点的Tag为日期，框架据此列出当日记录。
                if (i.InDef != null && i.InDef.Value != 0)
                {
                    int j = chartUser.Series[0].Points.AddXY(i.OccuDate, i.InDef.Value);
                    chartUser.Series[0].Points[j].Tag = i.OccuDate;
                    inTotal += i.InDef.Value;
                }
                if (i.OutDef != null && i.OutDef.Value != 0)
                {
                    int j = chartUser.Series[1].Points.AddXY(i.OccuDate, i.OutDef.Value);
                    chartUser.Series[1].Points[j].Tag = i.OccuDate;
                    outTotal += i.OutDef.Value;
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

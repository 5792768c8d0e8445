/*
 * Plots one account's daily inflow and outflow as two line series over a date range. Callers set
 * Acc and StatDate, then call BindData, which clears the chart, fetches per-day records from
 * StatSys, adds points and writes each series total into its legend text. IsBig switches between a
 * compact view, with a date-range title panel and the two text annotations, and a larger view with
 * legend, bigger markers and rotated date labels. Setting StatDate and resizing both rerun the
 * X-axis label spacing, which only applies in the larger view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 每日现金流入流出统计折线图。
    /// </summary>
    [ToolboxItem(false)]
    public partial class UcAccFlowStatLine : UserControl, IUcChartInFrame
    {
        /// <summary>
        /// 是否大模式（True表示统计窗口，False表示统计选项卡）。
        /// </summary>
        private bool _isBig = false;

        /// <summary>
        /// 当前账户。
        /// </summary>
        private AccBrief _acc;

        /// <summary>
        /// 统计日期范围。
        /// </summary>
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth,
            DateTime.Now);

        public UcAccFlowStatLine()
        {
            InitializeComponent();

            // The two annotations are the inflow and outflow markers; they stay hidden until
            // BindData finishes in compact mode.
            chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = false;
        }
        
        /// <summary>
        /// 图表。
        /// </summary>
        public Chart StatChart
        {
            get
            {
                return chartUser;
            }
        }

        /// <summary>
        /// 是否是“大”模式。默认(false)不是大模式。
        /// </summary>
        public bool IsBig
        {
            get
            {
                return _isBig;
            }

            set
            {
                _isBig = value;

                // Setting false only stores the flag; legend and marker changes made by an earlier
                // true are not reverted here.
                if (!value)
                    return;

                chartUser.Legends[0].Enabled = true;
                chartUser.Series[0].MarkerSize = chartUser.Series[1].MarkerSize = 8;
            }
        }

        /// <summary>
        /// 账户。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccBrief Acc
        {
            get
            {
                return _acc;
            }

            set
            {
                _acc = value;
            }
        }

        /// <summary>
        /// 统计日期。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime[] StatDate
        {
            get
            {
                return this._statDate;
            }

            set
            {
                this._statDate = value;
                // SetAxisX reads elements 0 and 1, so the array needs a start date followed by an
                // end date.
                SetAxisX();
            }
        }

        private void SetAxisX()
        {
            if (!this.IsBig)
                return;

            chartUser.ChartAreas[0].AxisX.LabelStyle.Format = "d";
            chartUser.ChartAreas[0].AxisX.LabelStyle.Angle = 90;

            // Integer arithmetic throughout: a 31-day range at Width 400 gives 31 / ((400-100)/30)
            // = 31 / 10 = 3; widths under 130 give a divisor of 0 or less, clamped to 1.
            double days = (this.StatDate[1] - this.StatDate[0]).Days / Math.Max(1, (this.Width - 100) / 30);
            // Below 2 a label appears every day; above 1000 the step is capped at 30.
            chartUser.ChartAreas[0].AxisX.LabelStyle.Interval = days < 2 ? 1 : days > 1000 ? 30 : days;
        }

        /// <summary>
        /// 绑定数据。
        /// </summary>
        public virtual void BindData()
        {
            // Clearing first stops repeated calls from stacking points; with no account the chart
            // stays empty and the title stays hidden.
            Clear();

            if (this.Acc == null)
                return;

            decimal inTotal = 0, outTotal = 0;

            StatSys bllStSys = new StatSys();
            IList<RecInfo> list = bllStSys.AccInOutFlowDayStat(this.Acc.Id, this.StatDate);
            foreach (RecInfo i in list)
            {
                if (i.In != null)
                {
                    decimal inAmt = i.In.Value;
                    // When IsInv is set, the inflow and outflow series keep only nonzero days.
                    if (inAmt != 0 || !this.Acc.IsInv)
                    {
                        // AddXY returns the new point's index, used to tag that point with its
                        // date.
                        int j = chartUser.Series[0].Points.AddXY(i.OccuDate, inAmt);
                        chartUser.Series[0].Points[j].Tag = i.OccuDate;

                        inTotal += inAmt;
                    }
                }

                // A null amount adds no point for that day in that series.
                if (i.Out != null)
                {
                    decimal outAmt = i.Out.Value;
                    if (outAmt != 0 || !this.Acc.IsInv)
                    {
                        int j = chartUser.Series[1].Points.AddXY(i.OccuDate, outAmt);
                        chartUser.Series[1].Points[j].Tag = i.OccuDate;

                        outTotal += outAmt;
                    }
                }
            }

            // Totals count only plotted amounts, e.g. 1234.5 shows as "流入：1,234.50" under the
            // current culture.
            chartUser.Series[0].LegendText = "流入：" + inTotal.ToString("N2");
            chartUser.Series[1].LegendText = "流出：" + outTotal.ToString("N2");

            // Only compact mode shows the range as a title, e.g. "2024-01-01 - 2024-01-31".
            if (!_isBig)
            {
                tanPanl.Text = StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd");
                tanPanl.Visible = true;

                chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = true;
            }
        }

        public void Clear()
        {
            // These names refer to the same series as indexes 0 and 1 used elsewhere.
            this.chartUser.Series["serIn"].Points.Clear();
            this.chartUser.Series["serOut"].Points.Clear();

            this.tanPanl.Visible = false;
            chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = false;
        }

        private void chartUser_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor appears only while the pointer is over a data point.
            this.Cursor = chartUser.HitTest(e.X, e.Y, true).ChartElementType == ChartElementType.DataPoint ?
                Cursors.Hand : Cursors.Default;
        }

        private void chartUser_SizeChanged(object sender, EventArgs e)
        {
            // Label spacing depends on Width, so it is recomputed on each resize.
            SetAxisX();
        }
    }
}

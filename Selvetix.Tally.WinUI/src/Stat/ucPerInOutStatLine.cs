/*
 * Draws a person's daily income and expense as two line series over a date range, and totals each.
 * A caller sets PerId and StatDate, then calls BindData, which clears the points and totals and
 * refills them from StatSys.PerInOutDayStatDefMn. In small mode, binding shows a date-range title
 * and the two series labels. In big mode the legend and larger markers are used instead, and
 * SetAxisX spaces the date labels to fit the control's width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 个人收支统计折线图
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class ucPerInOutStatLine : UserControl , IUcChartInFrame
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ucPerInOutStatLine()
        {
            InitializeComponent();
            // The two series labels stay hidden until BindData has filled the chart in small mode.
            chartUser.Annotations[0].Visible= chartUser.Annotations[1].Visible=false;
        }
        /// <summary>
        /// 获取图表
        /// </summary>
        public Chart StatChart { get { return chartUser; } }

        /// <summary>
        /// 大图
        /// </summary>
        private bool _isBig = false;
        /// <summary>
        /// 大图
        /// </summary>
        public bool IsBig
        {
            get { return _isBig; }
            set
            {
                // Setting false only stores the flag; the legend and marker size set earlier are
                // not reverted. Set IsBig before StatDate, since SetAxisX does nothing while IsBig
                // is false.
                _isBig = value;
                if (value)
                {
                    chartUser.Legends[0].Enabled = true;
                    chartUser.Series[0].MarkerSize = chartUser.Series[1].MarkerSize = 8;
                }
            }
        }
        private decimal _inSum = 0;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public decimal InSum { get { return _inSum; } }
        private decimal _outSum = 0;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public decimal OutSum { get { return _outSum; } }

        private string _perId;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string PerId { get { return _perId; } set { _perId = value; } }
        /// <summary>
        /// Element 0 is the start and element 1 the end of the range; BindData, the title and
        /// SetAxisX all read them that way.
        /// </summary>
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime[] StatDate
        {
            get { return _statDate; }
            set { _statDate = value; SetAxisX(); }
        }
        /// <summary>
        /// 统计
        /// </summary>
        public void BindData()
        {
            Clear();  
            IList<RecInfo> ls = StatSys.PerInOutDayStatDefMn(PerId, StatDate, emRecType.All,
                            false, false);
            int i,k;
            // Series 0 is serIn and series 1 is serOut. A day missing one value adds no point to
            // that series, and each point's Tag keeps its date.
            foreach (RecInfo r in ls)
            {
                if (r.InDef.HasValue)
                {
                    i = chartUser.Series[0].Points.AddXY(r.OccuDate, r.InDef); 
                    chartUser.Series[0].Points[i].Tag = r.OccuDate;
                    _inSum +=r.InDef.Value;
                }
                {
                    if (r.OutDef.HasValue)
                    {
                        k = chartUser.Series[1].Points.AddXY(r.OccuDate, r.OutDef);
                        chartUser.Series[1].Points[k].Tag = r.OccuDate;
                        _outSum += r.OutDef.Value;
                    }
                }
            } 
            // In big mode the title and series labels stay hidden after binding.
            if (!_isBig)
            {
                tanPanl.Text = StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd");
                tanPanl.Visible = true;
                chartUser.Annotations[0].Visible= chartUser.Annotations[1].Visible=true;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Clear()
        {
            _inSum = _outSum =0;
            chartUser.Series["serIn"].Points.Clear();
            chartUser.Series["serOut"].Points.Clear();
            tanPanl.Visible = false;
            chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = false;
        }
        private void chartUser_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor appears only while the pointer is over a data point.
            this.Cursor = (chartUser.HitTest(e.X, e.Y, true).ChartElementType == ChartElementType.DataPoint) ? Cursors.Hand : Cursors.Default;;
        }

        private void SetAxisX()
        {
            if (!IsBig)
                return;
            chartUser.ChartAreas[0].AxisX.LabelStyle.Format = "d";
            chartUser.ChartAreas[0].AxisX.LabelStyle.Angle = 90;
            // The width minus 100 is split into 30-pixel label slots, and the interval is the
            // number of days per slot, using integer division. For example, Width 400 gives 10
            // slots, so a 365-day range gives an interval of 36; any Width under 130 gives an
            // interval of 1.
            int cols = (this.Width - 100) / 30;
            double dd = cols > 0 ? (StatDate[1] - StatDate[0]).Days / cols : 1; 
            // Intervals above 1000 become 30, and intervals below 2, including 0 for ranges
            // shorter than the slot count, become 1.
            chartUser.ChartAreas[0].AxisX.LabelStyle.Interval = dd > 1000 ? 30 : (dd < 2 ? 1 : dd);   
        }

        private void ucPerInOutStatLine_SizeChanged(object sender, EventArgs e)
        {
            // The slot count depends on Width, so a resize recomputes the interval.
            SetAxisX();
        } 
    }
}

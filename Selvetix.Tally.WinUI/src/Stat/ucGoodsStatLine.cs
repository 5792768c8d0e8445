/*
 * Draws one goods item's daily income and fee values as two line series over a date range. A
 * caller sets Goods and StatDate, then calls BindData, which clears the chart, fetches the daily
 * rows from StatSys and plots them. IsBig selects the larger layout, with a legend, bigger markers
 * and rotated date labels whose spacing SetAxisX recomputes whenever StatDate or the control size
 * changes. In the small layout, binding instead shows a date-range title bar and the two corner
 * annotations.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.SysComm;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Stat
{
    [ToolboxItem(false)]
    public sealed partial class ucGoodsStatLine : UserControl, IUcChartInFrame
    {
        public ucGoodsStatLine()
        {
            InitializeComponent();

            // Annotations stay hidden until BindData has plotted data.
            chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = false;
        }

        public Chart StatChart
        {
            get
            {
                return chartUser;
            }
        }

        private bool _isBig;
        public bool IsBig
        {
            get
            {
                return _isBig;
            }
            set
            {
                _isBig = value;

                // Setting IsBig does not call SetAxisX, so the label interval only updates on the
                // next StatDate set or resize.
                if (value)
                {
                    chartUser.Legends[0].Enabled = true;
                    chartUser.Series[0].MarkerSize = chartUser.Series[1].MarkerSize = 8;
                }
            }
        }


        private GoodsInfo _g;
        /// <summary>
        /// 供统计的商品
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public GoodsInfo Goods
        {
            get { return _g; }
            set { _g = value; }
        }

        /// <summary>
        /// StatDate is read as a pair, with the start at index 0 and the end at index 1.
        /// </summary>
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.OneMonth, DateTime.Now);
        /// <summary>
        /// 供统计的日期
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

        /// <summary>
        /// Goods must be set first, because its AccId and ProId are read without a null check.
        /// </summary>
        public void BindData()
        {
            Clear();

            var data = new StatSys().GoodsInFeesDayStatDefMn(Goods.AccId, Goods.ProId, StatDate);

            int intIn;
            int intOut;
            foreach (var o in data)
            {
                // A null value adds no point, so the two series can hold different numbers of
                // points.
                if (o.InDef != null)
                {
                    intIn = chartUser.Series[0].Points.AddXY(o.OccuDate, o.InDef);
                    // The point's Tag keeps the row's date.
                    chartUser.Series[0].Points[intIn].Tag = o.OccuDate;
                }

                if (o.OutDef != null)
                {
                    intOut = chartUser.Series[1].Points.AddXY(o.OccuDate, o.OutDef);
                    chartUser.Series[1].Points[intOut].Tag = o.OccuDate;
                }
            }

            if (!_isBig)
            {
                tanPanl.Text = StatDate[0].ToString("yyyy-MM-dd") + " - "
                    + StatDate[1].ToString("yyyy-MM-dd");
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
            var t = chartUser.HitTest(e.X, e.Y, true);

            // Shows a hand cursor only while the mouse is over a data point.
            Cursor = t.ChartElementType == ChartElementType.DataPoint ? Cursors.Hand : Cursors.Default;
        }

        private void SetAxisX()
        {
            if (!IsBig)
                return;

            chartUser.ChartAreas[0].AxisX.LabelStyle.Format = "d";
            chartUser.ChartAreas[0].AxisX.LabelStyle.Angle = 90;

            // For example, a width of 385 gives (385-100)/30 = 9 labels, so a 30-day span gives an
            // interval of 3 days. Widths under 160 clamp the divisor to 1.
            var days = (StatDate[1] - StatDate[0]).Days / Math.Max(1, (Width - 100) / 30);
            chartUser.ChartAreas[0].AxisX.LabelStyle.Interval =
                days < 2 ? 1 : (days > 1000 ? 30 : days);
        }

        private void ucGoodsStatLine_SizeChanged(object sender, EventArgs e)
        {
            SetAxisX();
        }

    }

}

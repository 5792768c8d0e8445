/*
 * Draws an account's inflow and outflow as paired columns per financial month. Acc and DateRange
 * are set first. BindData clears both series, turns the range into a start and end around the
 * current time, and adds one inflow and one outflow point per returned month. It then writes the
 * period totals into the legends and the dates into the title.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 账户按财务月的流入流出 柱状图
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcAccMonthFlowColumn : UserControl
    {
        private AccBrief _acc;
        private emDateRange _dateRange = emDateRange.SixMonths;

        public UcAccMonthFlowColumn()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        /// <summary>
        /// 统计时段（须在 BindData 之前设置）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public emDateRange DateRange
        {
            get { return _dateRange; }
            set { _dateRange = value; }
        }

        public void BindData()
        {
            // Cleared first so a rebind replaces points instead of appending; with no account only
            // the points go, and the legends and title keep their last text.
            Clear();
            if (Acc == null) return;

            DateTime[] date = DateTimeExt.GetStart_End(DateRange, DateTime.Now);
            decimal inTotal = 0, outTotal = 0;
            // One entry per financial month (GroupYM, e.g. 2020_03) that has records.
            foreach (DeciDeciStr d in new StatSys().AccMonthCompStat(Acc.Id, date))
            {
                // Both series get a point for every entry, so the two columns for a month always
                // sit side by side under the same string label.
                crUser.Series["serIn"].Points.AddXY(d.Text, d.InDeci);
                crUser.Series["serOut"].Points.AddXY(d.Text, d.OutDeci);
                inTotal += d.InDeci;
                outTotal += d.OutDeci;
            }
            crUser.Series["serIn"].LegendText = "流入:" + inTotal.ToString("N2");
            crUser.Series["serOut"].LegendText = "流出:" + outTotal.ToString("N2");
            crUser.Titles[0].Text = date[0].ToString("yyyy-MM-dd") + " - " + date[1].ToString("yyyy-MM-dd") + " 月资金流动";
        }

        public void Clear()
        {
            crUser.Series["serIn"].Points.Clear();
            crUser.Series["serOut"].Points.Clear();
        }
    }
}

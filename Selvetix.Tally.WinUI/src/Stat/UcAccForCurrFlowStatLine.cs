/*
 * Draws a foreign-currency account's daily inflow and outflow as a line chart, in amounts
 * converted to the default currency. BindData fetches one record per day for the account and the
 * StatDate range. It then hands ShowDays two selectors that pick the converted amounts. ShowDays
 * plots the amounts, sums them for the legend, and shows the date panel in the small view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 外汇账户每日资金流入流出折线图（折算为默认币种）：图同现金流入流出折线图，只换取数。
    /// </summary>
    [ToolboxItem(false)]
    public class UcAccForCurrFlowStatLine : UcAccFlowStatLine
    {
        public UcAccForCurrFlowStatLine()
        {
            Name = "UcAccForCurrFlowStatLine";
        }

        /// <summary>
        /// 绑定数据：账户各日流入流出的默认币种金额。
        /// </summary>
        public override void BindData()
        {
            // Clear is called before the Acc check, so it still runs when there is no account to
            // show.
            Clear();
            if (Acc == null)
                return;
            // ShowDays does not care which field it plots; only these two lambdas pick the
            // converted InDef/OutDef amounts.
            ShowDays(new StatSys().AccInOutDefFlowDayStat(Acc.Id, StatDate), i => i.InDef, i => i.OutDef);
        }

        /// <summary>
        /// 画各日的流入、流出（略去空值和 0），合计写在图例上
        /// </summary>
        protected void ShowDays(IList<RecInfo> list, Func<RecInfo, decimal?> inOf, Func<RecInfo, decimal?> outOf)
        {
            // Worked example: daily inflows of 100, null, 0 and 50 give two points on series 0,
            // and inTotal is 150.
            decimal inTotal = 0, outTotal = 0;
            foreach (RecInfo i in list)
            {
                decimal? inM = inOf(i), outM = outOf(i);
                // 点的Tag为日期，框架据此列出当日记录。
                if (inM != null && inM.Value != 0)
                {
                    // AddXY returns the index of the new point, which is used to tag that same
                    // point.
                    int j = chartUser.Series[0].Points.AddXY(i.OccuDate, inM.Value);
                    chartUser.Series[0].Points[j].Tag = i.OccuDate;
                    inTotal += inM.Value;
                }
                if (outM != null && outM.Value != 0)
                {
                    int j = chartUser.Series[1].Points.AddXY(i.OccuDate, outM.Value);
                    chartUser.Series[1].Points[j].Tag = i.OccuDate;
                    outTotal += outM.Value;
                }
            }

            // The totals include only the plotted, non-zero values and are formatted with two
            // decimals.
            chartUser.Series[0].LegendText = "流入：" + inTotal.ToString("N2");
            chartUser.Series[1].LegendText = "流出：" + outTotal.ToString("N2");

            // In the big view the date range is left out here; the frame puts it into its title
            // instead.
            if (!IsBig)
            {
                tanPanl.Text = StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd");
                tanPanl.Visible = true;
                chartUser.Annotations[0].Visible = chartUser.Annotations[1].Visible = true;
            }
        }
    }
}

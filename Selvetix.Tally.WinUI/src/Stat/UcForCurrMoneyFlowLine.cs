/*
 * Charts one foreign currency's daily buys as inflow and sells as outflow, in that currency's own
 * amounts, by passing the day totals and In and Out selectors to the base's ShowDays.
 */
using System.ComponentModel;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 某一外币每日流入（买入）流出（卖出）折线图，金额为该外币金额。
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcForCurrMoneyFlowLine : UcAccForCurrFlowStatLine
    {
        public UcForCurrMoneyFlowLine()
        {
            Name = "UcForCurrMoneyFlowLine";
        }

        /// <summary>
        /// 外币名称。外汇账户（Acc）为空指全部外汇账户。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string MoneyName { get; set; }

        /// <summary>
        /// 绑定数据。
        /// </summary>
        public override void BindData()
        {
            Clear();
            // Without a currency no query is made and the chart stays cleared.
            if (string.IsNullOrEmpty(MoneyName))
                return;
            // 空字符串的账户表示不限账户；卖出的行只有Out，买入的行只有In。
            ShowDays(new StatSys().ForCurrMoneyInOutFlowDayStat(Acc == null ? "" : Acc.Id, MoneyName, StatDate), i => i.In, i => i.Out);
        }
    }
}

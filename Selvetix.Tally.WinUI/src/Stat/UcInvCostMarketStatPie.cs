/*
 * Shows an investment account's holdings as two pies, cost on the left and market value on the
 * right, each titled with its sum. Load calls BindData, so Acc must be set before the control
 * loads, or BindData must be called again afterwards. Each bind clears both pies and titles first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 投资账户 持仓产品的成本、市值占比 饼图
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcInvCostMarketStatPie : UserControl
    {
        private AccBrief _acc;

        public UcInvCostMarketStatPie()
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

        public void BindData()
        {
            Clear();
            if (Acc == null) return;

            // Index 0 is market value, 1 cost (quantity times average buy price).
            IList<IdNameDecimal>[] tips = new StatSys().GetInvAccCostMaketStat(Acc.Id);
            decimal mkt = 0, cost = 0;
            // The two lists are walked separately, so a product can appear in one pie and not the
            // other.
            foreach (IdNameDecimal t in tips[0])
            {
                crMarket.Series["serMarket"].Points.AddXY(t.Name, t.Sum);
                mkt += t.Sum;
            }
            foreach (IdNameDecimal t in tips[1])
            {
                crCost.Series["serCost"].Points.AddXY(t.Name, t.Sum);
                cost += t.Sum;
            }
            crMarket.Titles[0].Text = "市值:" + mkt.ToString("N2");
            crCost.Titles[0].Text = "成本:" + cost.ToString("N2");
        }

        public void Clear()
        {
            crMarket.Series["serMarket"].Points.Clear();
            crCost.Series["serCost"].Points.Clear();
            // Titles are blanked too, so an account cleared to null leaves no old sums.
            crMarket.Titles[0].Text = crCost.Titles[0].Text = "";
        }

        private void UcInvCostMarketStatPie_Load(object sender, EventArgs e)
        {
            BindData();
        }
    }
}

using System;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 外汇账户信息
    /// </summary>
    internal sealed class FrmAccInfoForCurr : FrmAccInfo
    {
        private UcForCurrProList ucForCurrProList = new UcForCurrProList();
        private Tally.UcAccForCurrRecList ucRec = new Tally.UcAccForCurrRecList();
        private Plan.UcAccPlan ucAccPlan = new Plan.UcAccPlan();

        public FrmAccInfoForCurr()
        {
            AddTab("外币持有", ucForCurrProList);
            AddTab("资金流动明细", ucRec);
            AddTab("相关计划、提醒", ucAccPlan);
            this.Name = this.Text = "FrmAccInfoForCurr";
            this.Load += new EventHandler(FrmAccInfoForCurr_Load);
        }

        private void FrmAccInfoForCurr_Load(object sender, EventArgs e)
        {
            // The controls read their account when they load, so Acc is set on all of them first.
            ucForCurrProList.Acc = ucRec.Acc = ucAccPlan.Acc = Acc;
        }
    }
}

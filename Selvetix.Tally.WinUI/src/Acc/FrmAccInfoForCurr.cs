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
            this.HandleCreated += new EventHandler(FrmAccInfoForCurr_Load);
        }

        private void FrmAccInfoForCurr_Load(object sender, EventArgs e)
        {
            // The controls read their account when they load, which the first tab does before the
            // form's Load; the form's handle is made before any of them, so Acc is set there.
            ucForCurrProList.Acc = ucRec.Acc = ucAccPlan.Acc = Acc;
        }
    }
}

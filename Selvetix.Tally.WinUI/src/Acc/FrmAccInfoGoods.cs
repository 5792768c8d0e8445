using System;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 固定资产、物品账户信息
    /// </summary>
    internal sealed class FrmAccInfoGoods : FrmAccInfo
    {
        private UcGoodsList ucGoodsList = new UcGoodsList();
        private Stat.UcGoodsCostValColumn ucGoodsCostValColumn = new Stat.UcGoodsCostValColumn();
        private Tally.UcAccGoodsRecList ucRec = new Tally.UcAccGoodsRecList();
        private Plan.UcAccPlan ucAccPlan = new Plan.UcAccPlan();

        public FrmAccInfoGoods()
        {
            AddTab("物品", ucGoodsList);
            AddTab("估值、成本、损益", ucGoodsCostValColumn);
            AddTab("资金流动明细", ucRec);
            AddTab("相关计划、提醒", ucAccPlan);
            this.Name = this.Text = "FrmAccInfoGoods";
            this.HandleCreated += new EventHandler(FrmAccInfoGoods_Load);
        }

        private void FrmAccInfoGoods_Load(object sender, EventArgs e)
        {
            // The controls read their account when they load, which the first tab does before the
            // form's Load; the form's handle is made before any of them, so Acc is set there.
            ucGoodsList.Acc = ucGoodsCostValColumn.Acc = ucRec.Acc = ucAccPlan.Acc = Acc;
        }
    }
}

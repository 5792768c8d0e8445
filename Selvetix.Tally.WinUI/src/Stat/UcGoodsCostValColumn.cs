/*
 * Draws a column chart for the account in Acc, comparing valuation, cost and profit/loss either
 * per goods item or per classification, and shows the three totals in labels. BindData clears the
 * chart, loads the account's goods through GoodsSys, optionally drops zero-holding items, then
 * hands the list to BindPro or BindClass. Both fill the three designer-named series and return
 * totals as [valuation, cost, loss]. Load, rbtnGoods and chkAll all rebind, so Acc should be set
 * before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 估值、成本、损益表
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcGoodsCostValColumn : UserControl
    {


        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public UcGoodsCostValColumn()
        {
            InitializeComponent();
            // Binding on Load fills the chart the first time the control appears, using whatever
            // Acc holds then.
            this.Load += new EventHandler(UcInvCMProLossColumn_Load);
        }
        #endregion

        #region 属性

        private AccBrief _acc;
        /// <summary>
        /// 账户
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }
        #endregion

        #region 绑定
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // Clearing first means a null Acc leaves blank labels and no points instead of a
            // previous account's data.
            Clear();
            if (Acc == null)
                return;
            var gs = new GoodsSys();
            var ls = gs.GetGoodsByAcc(Acc.Id);
            // Unless chkAll is checked, items whose Sum is exactly 0 are dropped; negative sums
            // stay.
            IEnumerable<GoodsInfo> enuGs = chkAll.Checked ? ls : ls.Where(a => a.Sum != 0);
            decimal[] vs;

            if (rbtnClass.Checked)
            {
                vs = BindClass(enuGs);

            }
            else
            {
                vs = BindPro(enuGs);

            }
            // vs[0] is valuation, vs[1] cost, vs[2] profit/loss, the order both binding methods
            // fill.
            lblMarkte.Text = "总估值:" + vs[0].ToString("N2");
            lblCost.Text = "总成本:" + vs[1].ToString("N2");
            lblLoss.Text = "总盈亏:" + vs[2].ToString("N2");


        }

        private decimal[] BindPro(IEnumerable<GoodsInfo> ls)
        {
            var eva = new decimal[3];
            decimal loss;
            var opt1 = crUser.Series["serValu"].Points;
            var opt2 = crUser.Series["serCost"].Points;
            var opt3 = crUser.Series["serPLoss"].Points;
            foreach (GoodsInfo g in ls)
            {
                // Income is added and fees subtracted: valuation 120, income 5, cost 100, fees 2
                // gives 23.
                loss = g.Valuation + g.Income - g.Cost - g.Fees;
                // Each item adds one point to every series under the same X name, so the three
                // columns line up per item.
                opt1.AddXY(g.Name, g.Valuation);
                opt2.AddXY(g.Name, g.Cost);
                opt3.AddXY(g.Name, loss);
                eva[0] += g.Valuation;
                eva[1] += g.Cost;
                eva[2] += loss;
            }
            return eva;
        }

        private decimal[] BindClass(IEnumerable<GoodsInfo> ls)
        {
            var eva = new decimal[3];
            // Groups follow the first-seen order of each Classify value in the filtered list.
            var lsGroup = ls.GroupBy(a => a.Classify);
            var opt1 = crUser.Series["serValu"].Points;
            var opt2 = crUser.Series["serCost"].Points;
            var opt3 = crUser.Series["serPLoss"].Points;
            foreach (var group in lsGroup)
            {
                decimal vabe = 0;
                decimal cost = 0;
                decimal loss = 0;
                foreach (GoodsInfo g in group)
                {
                    vabe += g.Valuation;
                    cost += g.Cost;
                    // Same formula as BindPro, summed per class, so the totals match the per-item
                    // view.
                    loss += g.Valuation + g.Income - g.Fees - g.Cost;
                }
                opt1.AddXY(group.Key, vabe);
                opt2.AddXY(group.Key, cost);
                opt3.AddXY(group.Key, loss);
                eva[0] += vabe;
                eva[1] += cost;
                eva[2] += loss;
            }
            return eva;
        }

        public void Clear()
        {
            lblCost.Text = lblLoss.Text = lblMarkte.Text = "";
            // Series are found by the names set in the designer; a name that isn't there fails
            // here.
            crUser.Series["serValu"].Points.Clear();
            crUser.Series["serCost"].Points.Clear();
            crUser.Series["serPLoss"].Points.Clear();
        }

        #endregion

        #region 事件处理
        private void UcInvCMProLossColumn_Load(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// 交换图表数据内容
        /// </summary>
        private void rbtnGoods_CheckedChanged(object sender, EventArgs e)
        {
            // rbtnClass has no handler, but choosing it unchecks rbtnGoods, which raises this
            // event.
            BindData();
        }
        #endregion
    }

}

/*
 * Handles mouse clicks on a pie chart by pulling out ("exploding") the clicked slice, and builds a
 * cached tree of statistics menu entries. SetPieExplod hit-tests the click position and calls
 * RePieExplod to clear every slice before marking at most one, so a click never leaves earlier
 * slices exploded. Both methods act only on the chart's first series. The StatMenu property builds
 * its tree on first read and returns the same instance afterwards.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 统计的辅助类
    /// </summary>
    public sealed class StatHelper
    {
        /// <summary>
        /// Expects a pie chart with at least one series; the mouse coordinates are passed straight
        /// to HitTest, with transparent elements ignored.
        /// </summary>
        static public void SetPieExplod(Chart crt, System.Windows.Forms.MouseEventArgs e)
        {
            // Allow user to interact with HitTest object
            HitTestResult ht1 = crt.HitTest(e.X, e.Y, true);

            // Check chart element type
            switch (ht1.ChartElementType)
            {
                // A slice, its label and its legend entry all resolve through the same PointIndex,
                // so clicking any of them explodes the same slice.
                case ChartElementType.DataPoint:
                case ChartElementType.DataPointLabel:
                case ChartElementType.LegendItem:
                    {
                        // Resetting before setting keeps at most one slice (or the collected
                        // slice) exploded after each click.
                        RePieExplod(crt);

                        // A negative index, such as -1, names no single point, so the collected
                        // slice is exploded instead of indexing Points, which would throw.
                        if (ht1.PointIndex < 0)  //偏移全部
                        {
                            crt.Series[0]["CollectedSliceExploded"] = "true";
                            return;
                        }
                        DataPoint existingPoint = crt.Series[0].Points[ht1.PointIndex];

                        // 设定指定序列点的偏移特性。
                        existingPoint["Exploded"] = "true";
                        break;

                    }
                // Clicks on empty space or any other chart element only reset, so clicking away
                // collapses the pie.
                default:
                    {
                        RePieExplod(crt);
                        break;
                    }
            }
        }
        //还原所有点
        static private void RePieExplod(Chart c)
        {
            // 设定不全部偏移
            c.Series[0]["CollectedSliceExploded"] = "false";

            // Clears the per-point custom property on every point, as well as the series-level
            // collected-slice flag above.
            foreach (DataPoint dp in c.Series[0].Points)
            {
                // 设定指定序列点的偏移特性。
                dp["Exploded"] = "false";
            }
        }

        /// <summary>
        /// Backing cache for the menu tree; null until the getter first runs.
        /// </summary>
        static private StatMenu _statMenu;
        static public StatMenu StatMenu
        {
            get
            {
                // Every later read returns this same tree, so any change a caller makes to it
                // persists.
                if (_statMenu != null)
                    return _statMenu;

                // Group nodes are built with an empty second argument and true; leaves pass a form
                // name string and false.
                _statMenu = new StatMenu("菜单根", "", true);

                StatMenu menu21 = new StatMenu("收支统计", "", true);

                //子菜单
                StatMenu menu211 = new StatMenu("日常收支表", "FrmInOut", false);
                menu21.AddChild(menu211);
                StatMenu menu212 = new StatMenu("成员收支对比表", "FrmPerInout", false);
                menu21.AddChild(menu212);
                StatMenu menu213 = new StatMenu("收支明细表", "FrmInOutList", false);
                menu21.AddChild(menu213);
                StatMenu menu214 = new StatMenu("月收支对比表", "FrmInOutMonthComp", false);
                menu21.AddChild(menu214);
                StatMenu menu215 = new StatMenu("年收支对比表", "FrmInOutYear", false);
                menu21.AddChild(menu215);
                StatMenu menu216 = new StatMenu("收支预算对比表", "FrmBudgetInOut", false);
                menu21.AddChild(menu216);
                StatMenu menu217 = new StatMenu("项目收支表", "FrmThingInOut", false);
                menu21.AddChild(menu217);

                // The order of AddChild calls sets the order of children: four groups under the
                // root, each with its own leaves.
                _statMenu.AddChild(menu21);

                StatMenu menu22 = new StatMenu("账户统计", "", true);

                //子菜单
                StatMenu menu221 = new StatMenu("账户收支统计表", "FrmAccStat", false);
                menu22.AddChild(menu221);
                StatMenu menu222 = new StatMenu("账户资金流动表", "FrmAccFlowStat", false);
                menu22.AddChild(menu222);
                StatMenu menu223 = new StatMenu("资金流动明细表", "FrmAccFlow", false);
                menu22.AddChild(menu223);
                StatMenu menu224 = new StatMenu("账户日余额表", "FrmAccBalance", false);
                menu22.AddChild(menu224);

                _statMenu.AddChild(menu22);

                StatMenu menu31 = new StatMenu("资产负债统计", "", true);
                //子菜单
                StatMenu menu311 = new StatMenu("资产负债表", "FrmBalanceStat", false);
                menu31.AddChild(menu311);
                StatMenu menu312 = new StatMenu("可用资金表", "FrmMoneyStat", false);
                menu31.AddChild(menu312);
                StatMenu menu313 = new StatMenu("债权债务表", "FrmClaimsDebt", false);
                menu31.AddChild(menu313);
                StatMenu menu314 = new StatMenu("保险一览表", "FrmInsure", false);
                menu31.AddChild(menu314);

                StatMenu menu315 = new StatMenu("固定资产一览表", "FrmGoods", false);
                menu31.AddChild(menu315);

                _statMenu.AddChild(menu31);

                StatMenu menu41 = new StatMenu("投资统计", "", true);
                //子菜单
                StatMenu menu411 = new StatMenu("持有投资一览表", "FrmInvLook", false);
                menu41.AddChild(menu411);
                StatMenu menu412 = new StatMenu("投资盈亏表", "FrmInvIncome", false);
                menu41.AddChild(menu412);

                _statMenu.AddChild(menu41);

                // Returns the root holding the four groups and their 18 leaves.
                return _statMenu;
            }


        }

    }
}

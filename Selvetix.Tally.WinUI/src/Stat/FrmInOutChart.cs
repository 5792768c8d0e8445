/*
 * Shows a borderless pop-up pie chart of income or expense totals per category over a date range,
 * filtered by person, record type, debt records and off-book accounts. BindChart loads totals from
 * StatSys into the single series and tags each point with name, amount and id. Clicking a slice
 * explodes it, and BindList and BindRec fill the side panel with child-category totals and
 * matching records. Buttons, menu items or a mouse drag shift _statDate one period through
 * DateTimeExt.GetBackForward and rebind. The form closes on Deactivate, on Leave and on the close
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;



namespace Selvetix.Tally.WinUI.Stat
{
    public sealed partial class FrmInOutChart : Form
    {
        /// <summary>
        /// Start and end of the range; BindChart reads indices 0 and 1 for the title, and Back and
        /// Forward replace the whole array.
        /// </summary>
        DateTime[] _statDate;
        /// <summary>
        /// True draws income; the link and menu texts always name the opposite view, which is what
        /// clicking them switches to.
        /// </summary>
        bool _isIn;
        emDateRange _dateType;
        /// <summary>
        /// Sum of every point from the last BindChart, shown again by RePieExplod whenever the pie
        /// returns to normal.
        /// </summary>
        decimal _count;//总额
        /// <summary>
        /// Only written on a left-button press, so DoMouseUpMove measures the drag from the last
        /// left press.
        /// </summary>
        Point mouseDownPoint;//按下鼠标时坐标

        /// <summary>
        /// 生成收支分类统计饼图
        /// </summary>
        /// <param name="statDate">统计月份</param>
        /// <param name="dateType">统计方式</param>
        /// <param name="perId">人员范围</param>
        /// <param name="isIn">收支类型</param>
        /// <param name="recType">记录类型</param>
        /// <param name="incDebt">是否包含债记录 债记录不计总额</param>
        public FrmInOutChart(DateTime[] statDate, emDateRange dateType, string perId, bool isIn, emRecType recType, bool incDebt)
        {
            InitializeComponent();
            this.tsMenu.Cursor = Cursors.Default;

            // Items are bound before SelectId is assigned, and the menu's Text is then copied to
            // the toolbar button.
            this.cmsFinance.BindItem();//绑定菜单

            this._dateType = dateType;
            this._statDate = statDate;
            this._isIn = isIn;

            this.cmsFinance.SelectId = perId;
            this.tsbtnPer.Text = cmsFinance.Text;

            this.cmsRecType.SelectType = recType;
            this.tsbtnType.Text = cmsRecType.Text;

            // CheckedChanged is already wired, so setting this to true fires
            // chkDebt_CheckedChanged and binds the chart here in the constructor.
            this.chkDebt.Checked = incDebt;

            this.lblCate.Text = "";
            this.lnkInOrOut.Text = this._isIn ? "支出" : "收入";
            this.toolTip1.SetToolTip(this.lnkInOrOut, "查看" + (this._isIn ? "支出" : "收入") + "图");
        }

        private void FrmInOutChart_Load(object sender, EventArgs e)
        {
            // Skips binding when the constructor already bound via chkDebt, so the chart is
            // queried once; false leaves the event silent, so Load must bind.
            if (!this.chkDebt.Checked)
            {
                this.BindChart();
            }
        }

        /// <summary>
        /// 显示图形
        /// </summary>
        private void BindChart()
        {
            this.chartUser.Series[0].Points.Clear();
            RePieExplod();

            IList<IdNameDecimal> list = StatSys.CateInOrOutStatDefMn(cmsFinance.SelectId, this._statDate, this._isIn, cmsRecType.SelectType, this.chkDebt.Checked,this.chkAccOut.Checked);
            _count = 0;
            int i;
            foreach (IdNameDecimal idv in list)
            {
                i = this.chartUser.Series[0].Points.AddXY(idv.Name, idv.Sum);
                // Tag is "name^amount^id" with the amount in N2, e.g. 1234.5 becomes "1,234.50"
                // where comma grouping applies; chartUser_MouseUp splits it back apart.
                this.chartUser.Series[0].Points[i].Tag = idv.Name + "^" + idv.Sum.ToString("N2") + "^" + idv.ID;
                _count += idv.Sum;
            }

            //标题如： 2011-09-02 - 2011-09-27 本人 财务账户 支出
            this.chartUser.Titles[0].Text = _statDate[0].ToString("yyyy-MM-dd")+" - "+  _statDate[1].ToString("yyyy-MM-dd") + " " + this.tsbtnPer.Text + " " + this.tsbtnType.Text + (this._isIn ? " 收入" : " 支出");
            // Label shows the grand total of all points just added, e.g. points 100 and 50.25 give
            // "总计：150.25 元".
            this.lblCate.Text = "总计：" + _count.ToString("N2")+" 元";
        }

        /// <summary>
        /// Shared by Deactivate, Leave and btnCancel, so clicking outside the pop-up closes it.
        /// </summary>
        private void FrmInOutChart_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toolbar text follows the menu selection before rebinding, because BindChart builds the
        /// title from tsbtnPer.Text.
        /// </summary>
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            this.tsbtnPer.Text = cmsFinance.Text;
            BindChart();
        }
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            BindChart();
        }

        private void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            this.tsbtnType.Text = cmsRecType.Text;
            BindChart();
        }

        private void lnkInOrOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LookInOrOut();
        }

        private void LookInOrOut()
        {
            // Flip first, then refresh link, menu and tooltip texts so they name the view the next
            // click will show.
            this._isIn = !this._isIn;
            this.lnkInOrOut.Text = this._isIn ? "支出" : "收入";
            this.tsmiLookIn.Text = this._isIn ? "查看支出" : "查看收入";
            this.toolTip1.SetToolTip(this.lnkInOrOut, "查看" + (this._isIn ? "支出" : "收入") + "图");
            BindChart();
        }

        private void tsmiLookIn_Click(object sender, EventArgs e)
        {
            LookInOrOut();
        }

        #region 柱图和饼图交互
        private void chartUser_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            mouseDownPoint = e.Location;
        }

        //显示分类统计和记录
        private void chartUser_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A drag of 50 pixels or more is handled as navigation and suppresses the slice click.
            if (DoMouseUpMove(e.Location))
            {
                return;
            }
            // The hit test maps slices, their labels and legend entries to the same PointIndex, so
            // all three open the same category.
            System.Windows.Forms.DataVisualization.Charting.HitTestResult r = this.chartUser.HitTest(e.X, e.Y, true);
            switch (r.ChartElementType)
            {
                case System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint:
                case System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPointLabel:
                case System.Windows.Forms.DataVisualization.Charting.ChartElementType.LegendItem:
                    // Any previously exploded slice is reset so only one slice stands out at a
                    // time.
                    RePieExplod();
                    System.Windows.Forms.DataVisualization.Charting.DataPoint p = chartUser.Series[0].Points[r.PointIndex];

                    p["Exploded"] = "true";//p在饼图内

                    this.chartUser.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;//图例在右
                    // Labels are hidden and the legend moved right while the side panel covers
                    // part of the chart.
                    this.chartUser.Series[0].Label = "";//标签不显示
                    this.chartUser.Series[0].LabelForeColor = Color.White;
                    this.chartUser.Series[0].CustomProperties = "PieLineColor=Silver, CollectedLegendText=";//折线银色

                    // Index 0 is the category name, 1 the formatted amount, 2 the category id.
                    string[] typeArr = p.Tag.ToString().Split('^');//catename 人民币 id

                    this.lblCate.Text = typeArr[0] + "：" + typeArr[1] + " 元";
                    this.BindList(typeArr[0], decimal.Parse(typeArr[1]), typeArr[2]);
                    break;
                default:
                    // Clicking empty chart space restores the normal pie and hides the side panel.
                    RePieExplod();
                    break;
            }
        }

        /// <summary>
        /// 重新显示饼图
        /// </summary>
        private void RePieExplod()
        {
            this.lblCate.Text = "";
            this.panList.Visible = false;

            foreach (System.Windows.Forms.DataVisualization.Charting.DataPoint dp in this.chartUser.Series[0].Points)
            {
                dp["Exploded"] = "false";//都不是饼图内的
            }

            this.chartUser.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;//图例下
            this.chartUser.Series[0].LabelForeColor = Color.DimGray;
            this.chartUser.Series[0].Label = "#VALX #VAL{C2} - #PERCENT";//显示标签
            this.chartUser.Series[0].CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";//标签显示到饼外
            this.lblCate.Text = "总计：" + this._count.ToString("N2") + " 元";
        }

        /// <summary>
        /// 处理滑动鼠标事件
        /// </summary>
        /// <param name="upPoint">鼠标释放位置</param>
        /// <returns>已按滑动处理时为 true</returns>
        private bool DoMouseUpMove(Point upPoint)
        {
            // Example: press at (100,100), release at (170,120): upX is 70, so Forward runs.
            // Horizontal movement is checked before vertical.
            int upX = upPoint.X - mouseDownPoint.X;
            int upY = upPoint.Y - mouseDownPoint.Y;
            // A move of exactly 50 on one axis passes this test but matches no branch below and
            // returns false at the end.
            if (Math.Abs(upX) < 50 && Math.Abs(upY) < 50)
            {
                return false;
            }
            // Dragging right or down moves forward; left or up moves back.
            if (upX > 50)//right
            {
                this.Forward();
                return true;
            }
            else if (upX < -50)
            {
                this.Back();
                return true;
            }
            else if (upY > 50)//bottom
            {
                this.Forward();
                return true;
            }
            else if (upY < -50)
            {
                this.Back();
                return true;
            }
            return false;
        }

        #endregion

        private void btnLeft_Click(object sender, EventArgs e)
        {
            this.Back();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            this.Forward();
        }

        /// <summary>
        /// 后退一个单位时间
        /// </summary>
        private void Back()
        {
            // The third argument selects direction: true here for back, false in Forward.
            _statDate = DateTimeExt.GetBackForward(_dateType, _statDate, true);
            this.BindChart();
        }

        /// <summary>
        /// 前进一个单位时间
        /// </summary>
        private void Forward()
        {
            _statDate = DateTimeExt.GetBackForward(_dateType, _statDate, false);
            this.BindChart();
        }

        /// <summary>
        /// 显示某项统计明细，和数据集
        /// </summary>
        /// <param name="cateName"></param>
        /// <param name="sum"></param>
        /// <param name="cateId"></param>
        private void BindList(string cateName, decimal sum, string cateId)
        {
            // The panel is shown before filling, and RePieExplod hides it again.
            panList.Visible = true;
            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();

            IList<IdNameDecimal> list = StatSys.CateChildsInOutStatDefMn(cateId, _statDate, cmsFinance.SelectId, cmsRecType.SelectType, this._isIn, this.chkAccOut.Checked);

            //分类统计
            this.dvUser.Rows.Add(cateName, sum, cateId);//某项分类统计

            foreach (IdNameDecimal idv in list)//子统计
            {
                this.dvUser.Rows.Add("  - " + idv.Name, idv.Sum, idv.ID);
            }
            this.dvUser.ResumeLayout();
            this.dvUser.Focus();
            // Clearing CurrentCell after focusing leaves no row highlighted.
            this.dvUser.CurrentCell = null;//去选择状态
            // Records of the whole clicked category appear immediately; clicking a child's amount
            // narrows them.
            this.BindRec(cateId);
        }

        //列表，点击金额显示该行分类的记录
        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the colMoney link column; RowIndex -1 is the header.
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
            {
                return;
            }
            // The hidden colId column carries the category id stored by BindList.
            this.BindRec(this.dvUser.Rows[e.RowIndex].Cells["colId"].Value.ToString());
        }

        /// <summary>
        /// 显示某个分类的记录
        /// </summary>
        /// <param name="cateId">分类id</param>
        private void BindRec(string cateId)
        {
            // Re-opens the records half in case btnRecClose collapsed it.
            this.sct.Panel2Collapsed = false;
            dvRec.SuspendLayout();
            this.dvRec.Rows.Clear();

            IList<RecInfoExt> recList = RecSys.GetInOutRec(_statDate, "", cmsFinance.SelectId, cateId, cmsRecType.SelectType, this.chkDebt.Checked, chkAccOut.Checked);
            foreach (RecInfoExt rec in recList)
            {
                // The amount column takes InDef or OutDef depending on whether the chart shows
                // income.
                this.dvRec.Rows.Add(rec.OccuDate, rec.CateName, rec.Remark, this._isIn ? rec.InDef : rec.OutDef, rec.Id);
            }
            // Rows are reloaded in query order, so any leftover sort arrow is cleared.
            if (this.dvRec.SortedColumn != null)
            {
                this.dvRec.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dvRec.ResumeLayout();
            this.dvRec.CurrentCell = null;//去选择状态
        }

        #region 关闭面板
        private void btnCateClose_Click(object sender, EventArgs e)
        {
            // RePieExplod hides the whole panel and un-explodes the slice.
            this.RePieExplod();//关闭后饼恢复正常状态
        }

        private void btnRecClose_Click(object sender, EventArgs e)
        {
            // Only the records half collapses; the category list stays.
            this.sct.Panel2Collapsed = true;
        }
        #endregion

        /// <summary>
        /// 打开收支分类统计表（和这个饼图一样）
        /// </summary>
        private void lnkMx_Click(object sender, EventArgs e)
        {
            // The table form gets the same range, period type and all current filters except the
            // income/expense choice.
            FrmInOutFm frm = new FrmInOutFm(this._statDate, this._dateType, this.cmsFinance.SelectId, this.cmsRecType.SelectType,this.chkDebt.Checked,this.chkAccOut.Checked);
            frm.Show();
        }

        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling off-book accounts changes the totals, so the chart is requeried.
            BindChart();
        }
    }
}

/*
 * A statistics panel for one income or expense category. Binding passes the category id, direction
 * and date range to the embedded line chart control, then shows a title and the chart's total. A
 * left click on a chart point fills a grid below the chart with that day's records. The grid half
 * of the split container is collapsed on each rebind and on any left click that misses a point.
 * GreateToBig copies the category and dates into a new enlarged instance and binds it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 收支分类(趋势图)
    /// </summary>
    [ToolboxItem(false)]
    public partial class UcCateFlowStatLineFrame : UcStatFrame
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        public UcCateFlowStatLineFrame()
        {
            // InitializeComponent must run first, because it creates ucCateFlowStat, whose chart
            // is then handed to SetMouseSlide.
            InitializeComponent();
            SetMouseSlide(ucCateFlowStat.StatChart);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="isBig"></param>
        public UcCateFlowStatLineFrame(bool isBig)
            : base(isBig)
        {
            InitializeComponent();
            SetMouseSlide(ucCateFlowStat.StatChart);
        }

        private CateInfo _cate;
        /// <summary>
        /// 收支分类
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CateInfo Cate
        {
            get { return _cate; }
            set { _cate = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public override string Title
        {
            // With no category set, the title is only the suffix, with its leading space.
            get { return (Cate == null ? "" : Cate.Name) + " 收支统计"; }
        }

        /// <summary>
        /// 获取大窗口
        /// </summary>
        /// <returns></returns>
        public override UcStatFrame GreateToBig()
        {
            UcCateFlowStatLineFrame winBig = new UcCateFlowStatLineFrame(true);
            // The designer sets the chart control's IsBig to false, and the isBig constructor
            // argument goes only to the base, so the enlarged chart must be flagged here.
            winBig.ucCateFlowStat.IsBig = true;
            winBig.Cate = Cate;
            winBig.DateRange = DateRange;
            winBig.StatDate = StatDate;
            // The Cate setter only stores the value, so BindData is needed to fill the chart and
            // labels.
            winBig.BindData();

            return winBig;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData()
        {
            base.BindData();

            // Hides any detail list left from an earlier click, which may belong to another
            // category or range.
            sptMain.Panel2Collapsed = true;
            if (Cate == null)
            {
                Clear();
                return;
            }

            // Any category type other than In is treated as expense.
            bool isIn = Cate.CateType == emCateType.In;

            this.ucCateFlowStat.CateId = Cate.Id;
            this.ucCateFlowStat.IsIn = isIn;
            this.ucCateFlowStat.StatDate = StatDate;
            this.ucCateFlowStat.BindData();

            // Only the enlarged view shows the range, and it then reads StatDate[0] and
            // StatDate[1] as begin and end.
            lblCateTitle.TextTitle = Cate.Name
                + (IsBig ? " " + StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd") : "")
                + (Cate.CateType == emCateType.In ? " 收入" : " 支出") + "统计";
            // Sum is read after the chart's BindData so it reflects the new data; with "N2",
            // 1234.5 shows as 1,234.50.
            lblCateInOut.Text = (isIn ? "收入" : "支出") + "合计：" + ucCateFlowStat.Sum.ToString("N2");
        }
        private void Clear()
        {
            ucCateFlowStat.Clear();

            lblCateTitle.TextTitle = "收支分类";
            lblCateInOut.Text = "合计";
        }

        /// <summary>
        /// 到大窗口
        /// </summary>
        public override void ToBigWin()
        {
            if (Cate == null) { return; }

            FrmStatUcFrame frmBig = new FrmStatUcFrame(this);
            frmBig.Show();
        }

        /// <summary>
        /// 点选日期的图
        /// </summary>
        protected virtual Chart StatChart
        {
            get { return ucCateFlowStat.StatChart; }
        }

        /// <summary>
        /// 点选日期的记录
        /// </summary>
        protected virtual IList<RecInfoExt> GetDayRecs(DateTime[] selectDate)
        {
            // Uses this.Cate.Id, so Cate must be set before this is called.
            return RecSys.GetInOutRec(selectDate, "", "all", this.Cate.Id, emRecType.All, true, false);
        }

        /// <summary>
        /// 用户选择Rec
        /// </summary>
        /// <param name="e"></param>
        public override void DisList(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) { return; }

            Chart chart = StatChart;
            HitTestResult result = chart.HitTest(e.X, e.Y, true);
            ChartElementType elemType = result.ChartElementType;

            if (elemType == ChartElementType.DataPoint || elemType == ChartElementType.DataPointLabel)
            {
                DataPoint point = result.Series.Points[result.PointIndex];
                // Each chart point's Tag must hold a DateTime; the query range runs from that
                // day's midnight to ToDayEnd of the same day.
                DateTime selectDateBegin = (DateTime)point.Tag;
                BindList(new DateTime[] { selectDateBegin.Date, selectDateBegin.ToDayEnd() });
            }
            else
            {
                sptMain.Panel2Collapsed = true;
            }
        }
        private void BindList(DateTime[] selectDate)
        {
            // Rows are replaced unsorted, so a sort arrow left from an earlier sort would be
            // stale.
            if (dvUser.SortedColumn != null) { dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None; }


            sptMain.Panel2Collapsed = false;

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            IList<RecInfoExt> lst = GetDayRecs(selectDate);
            foreach (RecInfoExt item in lst)
            {
                // Values must follow the column order: date, person, category, account, remark,
                // income, expense, then the hidden id.
                dvUser.Rows.Add(new object[] { item.OccuDate, item.OccuPerName 
                    , item.CateName, item.AccName, item.Remark, item.InDef, item.OutDef
                    ,item.Id });
            }

            dvUser.ResumeLayout();

            // Clearing the current cell leaves no row shown as selected after the refill.
            dvUser.CurrentCell = null;
        }
    }
}

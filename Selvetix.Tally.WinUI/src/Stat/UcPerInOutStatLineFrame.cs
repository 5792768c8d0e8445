/*
 * Reuses the category trend frame for one person. Init swaps the base's chart panel for a person
 * income and expense chart and hands that chart to the base for swipes and, through StatChart and
 * GetDayRecs, for listing a clicked day. BindData lets the base clear first, then binds the inner
 * chart to PerId and StatDate and reads its sums into the labels. ToBigWin opens a FrmStatUcFrame,
 * which calls GreateToBig to build a bound big copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 人员收支(趋势图)：框架同收支分类趋势图，图换作人员收支图
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcPerInOutStatLineFrame : UcCateFlowStatLineFrame
    {
        private ucPerInOutStatLine ucPerInOutStat;

        /// <summary>
        /// 初始化控件
        /// </summary>
        public UcPerInOutStatLineFrame()
        {
            Init();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="isBig"></param>
        public UcPerInOutStatLineFrame(bool isBig)
            : base(isBig)
        {
            Init();
        }

        private void Init()
        {
            ucPerInOutStat = new ucPerInOutStatLine { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "ucPerInOutStat", Size = new System.Drawing.Size(629, 275) };
            // Clearing Panel1 drops whatever the base put there, so only the person chart shows.
            sptMain.Panel1.Controls.Clear();
            sptMain.Panel1.Controls.Add(ucPerInOutStat);
            SetMouseSlide(ucPerInOutStat.StatChart);
            Name = "UcPerInOutStatLineFrame";
            lblCateTitle.TextTitle = "人员收支";
        }

        /// <summary>
        /// Only null counts as no person in BindData and ToBigWin; an empty string is passed on to
        /// the queries.
        /// </summary>
        private string _perId;
        /// <summary>
        /// 人员ID，空为非特定人
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string PerId
        {
            get { return _perId; }
            set { _perId = value; }
        }

        private string _perName;
        /// <summary>
        /// 人员名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string PerName
        {
            get { return _perName; }
            set { _perName = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public override string Title
        {
            // With PerName unset, the title is just the fixed suffix after a space.
            get { return PerName + " 收支统计"; }
        }

        /// <summary>
        /// 获取大窗口
        /// </summary>
        public override UcStatFrame GreateToBig()
        {
            UcPerInOutStatLineFrame winBig = new UcPerInOutStatLineFrame(true);
            // Init does not pass the isBig flag to the inner chart, so it is set here.
            winBig.ucPerInOutStat.IsBig = true;
            winBig.PerId = PerId;
            winBig.PerName = PerName;
            winBig.DateRange = DateRange;
            winBig.StatDate = StatDate;
            // Bind last, because BindData reads the person and StatDate set above.
            winBig.BindData();
            return winBig;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData()
        {
            // With no category set the base only hides the list and clears, so entries from an
            // earlier period or person never stay visible.
            base.BindData();
            if (PerId == null)
            {
                ucPerInOutStat.Clear();
                lblCateTitle.TextTitle = "人员收支";
                lblCateInOut.Text = "收支";
                return;
            }

            // The inner chart needs both values before its own BindData runs.
            ucPerInOutStat.PerId = PerId;
            ucPerInOutStat.StatDate = StatDate;
            ucPerInOutStat.BindData();

            // Only the big window puts the period, as two yyyy-MM-dd dates, between the name and
            // the suffix.
            lblCateTitle.TextTitle = PerName
                + (IsBig ? " " + StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd") : "")
                + " 收支统计";
            // The sums are read after ucPerInOutStat.BindData so they match the period just bound.
            lblCateInOut.Text = "收入：" + ucPerInOutStat.InSum.ToString("N2") + "  支出：" + ucPerInOutStat.OutSum.ToString("N2");
        }

        /// <summary>
        /// 到大窗口
        /// </summary>
        public override void ToBigWin()
        {
            // No window opens while no person is set.
            if (PerId == null) { return; }

            new FrmStatUcFrame(this).Show();
        }

        protected override Chart StatChart
        {
            get { return ucPerInOutStat.StatChart; }
        }

        protected override IList<RecInfoExt> GetDayRecs(DateTime[] selectDate)
        {
            // Lists the records of the clicked range for this person, with the record type set to
            // All and the other filters fixed.
            return RecSys.GetInOutRec(selectDate, "", PerId, "all", emRecType.All, false, false);
        }
    }
}

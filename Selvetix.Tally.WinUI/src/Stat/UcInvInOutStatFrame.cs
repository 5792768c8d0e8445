/*
 * Shows investment statistics for one product, optionally limited to one account: a chart in the
 * hosted UcInvInOutStat, a summary strip (held quantity, floating profit/loss, break-even price,
 * current price) and a detail grid that stays collapsed until a chart point is clicked. BindData
 * pushes Acc, ProInfo and StatDate into the chart control, then fills the summary from
 * StatSys.GetInvProStat. DisList hit-tests the chart and hands the clicked point's day to
 * BindList, which loads that day's flow records into the grid. ProInfo and Acc must be set before
 * BindData, and big mode reads StatDate[0] and StatDate[1].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.TallyNet;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;

namespace Selvetix.Tally.WinUI.Stat
{
    [ToolboxItem(false)]
    public sealed partial class UcInvInOutStatFrame : UcStatFrame
    {
        public UcInvInOutStatFrame()
        {
            // InitializeComponent creates ucInvInOutStatLine, so it must run before SetMouseSlide
            // hooks mouse sliding onto that control's chart.
            InitializeComponent();
            SetMouseSlide(ucInvInOutStatLine.StatChart);
        }
        public UcInvInOutStatFrame(bool isBig)
            : base(isBig)
        {
            InitializeComponent();
            SetMouseSlide(ucInvInOutStatLine.StatChart);
        }

        /// <summary>
        /// 生成大窗口
        /// </summary>
        public override UcStatFrame GreateToBig()
        {
            // Copies the product, account and date settings onto a big instance before calling
            // BindData, because BindData reads all of them; the inner chart is switched to big
            // mode as well.
            UcInvInOutStatFrame ucInOutK = new UcInvInOutStatFrame(true);
            ucInOutK.ucInvInOutStatLine.IsBig = true;
            ucInOutK.Acc = this.Acc;
            ucInOutK.ProInfo = this.ProInfo;
            ucInOutK.DateRange = this.DateRange;
            ucInOutK.StatDate = StatDate;
            ucInOutK.BindData();
            return ucInOutK;
        }

        public override string Title
        {
            // With product "X" and account "A" this gives "X [A 账户] 投资统计"; with no account, the
            // bracketed part is an empty string.
            get { return ProInfo.Name + " " + (Acc == null ? "" : "[" + Acc.Name + " 账户]") + " 投资统计"; }
        }

        private FinanceInfo _proInfo;
        /// <summary>
        /// 投资产品
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public FinanceInfo ProInfo { get { return _proInfo; } set { _proInfo = value; } }
        private AccBrief _acc;
        /// <summary>
        /// 账户
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc { get { return _acc; } set { _acc = value; } }

        public override void BindData()
        {
            base.BindData();

            // The detail grid is hidden on every rebind and shown again only by BindList.
            sptMain.Panel2Collapsed = true;

            if (ProInfo == null)
            {
                Clear();
                return;
            }
            // Open-ended funds show prices to four decimals; every other type uses two.
            bool isFund = ProInfo.ProType == emFinanceProType.开放基金;
            lblInvTitle.TextTitle = IsBig ? ProInfo.Name + " " + (Acc == null ? "" : "[" + Acc.Name + " 账户]") + " " + StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd") + " 投资出入 " :
                ProInfo.Name + " | " + ProInfo.Code + "[" + (Acc == null ? "" : Acc.Name) + "]";

            ucInvInOutStatLine.Acc = this.Acc;
            ucInvInOutStatLine.ProInfo = ProInfo;
            ucInvInOutStatLine.StatDate = StatDate;
            ucInvInOutStatLine.BindData();

            // With no account, an empty id is passed here, while BindList passes "all".
            InvProInfo investMoney = StatSys.GetInvProStat(Acc == null ? "" : Acc.Id, ProInfo.ProId);
            lblFloatYk.Text = investMoney.FloatProfitLoss.ToString("N2");
            lblHeldQuan.Text = Math.Round(investMoney.Quantity, 2).ToString();
            lblPriceBb.Text = investMoney.CostPrice.ToString(isFund ? "N4" : "N2");
            // A stat price of 0 falls back to the product's own price.
            lblPriceNow.Text = investMoney.Price == 0 ? ProInfo.Price.ToString(isFund ? "N4" : "N2") : investMoney.Price.ToString(isFund ? "N4" : "N2");

            lblFloatYk.ForeColor = investMoney != null && investMoney.FloatProfitLoss < 0 ? Color.Red : Color.DimGray;

            // For precious metals only the floating profit/loss and break-even values are hidden;
            // their caption labels stay.
            lblFloatYk.Visible = lblPriceBb.Visible = !(ProInfo.ProType == emFinanceProType.贵金属);
        }

        public override void ToBigWin()
        {
            if (ProInfo == null) return;
            FrmStatUcFrame frmK = new FrmStatUcFrame(this);
            frmK.Show();
        }
        /// <summary>
        /// Resets the title, chart and summary to placeholder values when no product is set.
        /// </summary>
        private void Clear()
        {
            ucInvInOutStatLine.Clear();
            lblInvTitle.TextTitle = "投资";
            lblFloatYk.Text = lblHeldQuan.Text = lblPriceBb.Text = "0";
            lblPriceNow.Text = "";

            lblFloatYk.ForeColor = System.Drawing.Color.DimGray;
        }

        private void lnkPriceNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ProInfo == null) return;
            // Funds and all other types look up an info URL under different account types; an
            // empty URL leaves the click with no effect.
            string url = InfoUrl.GetInfoUrl(ProInfo.ProType == emFinanceProType.开放基金 ? emAccType.Fund.ToString() : emAccType.Stock.ToString(), ProInfo.Code);
            if (String.IsNullOrEmpty(url)) return;
            Process.Start(url);
        }

        public override void DisList(MouseEventArgs e)
        {
            // Only left clicks on a data point or its label open the grid; the point's Tag must
            // hold a DateTime, which becomes a range from that day's start to ToDayEnd. Any other
            // click collapses the grid.
            if (e.Button != MouseButtons.Left) return;
            Chart chart = ucInvInOutStatLine.StatChart;
            HitTestResult result = chart.HitTest(e.X, e.Y, true);
            switch (result.ChartElementType)
            {
                case ChartElementType.DataPoint:
                case ChartElementType.DataPointLabel:
                    DataPoint dpp = (DataPoint)result.Series.Points[result.PointIndex];
                    DateTime occurDate = (DateTime)dpp.Tag;
                    BindList(new DateTime[] { occurDate.Date, occurDate.ToDayEnd() });
                    break;
                default:
                    sptMain.Panel2Collapsed = true;
                    break;
            }
        }
        private void BindList(DateTime[] selectDate)
        {
            // For funds the price column is switched to four decimals.
            bool isFund = ProInfo.ProType == emFinanceProType.开放基金;
            if (isFund)
            {
                dvUser.Columns["colPrice"].DefaultCellStyle.Format = "N4";
            }

            // Rows are reloaded in query order, so the old sort arrow is cleared.
            if (dvUser.SortedColumn != null)
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            sptMain.Panel2Collapsed = false;
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            IList<RecInvInfoExt> recInvList = new InvSys().GetFlowRecInvByAccPro(selectDate, Acc == null ? "all" : Acc.Id, ProInfo.ProId);
            foreach (RecInvInfoExt item in recInvList)
            {
                // The fee sums are nullable, so if any of commission, tax or fees is null, the
                // total money cell is null too. Example: quantity 100, price 10, fees 5 gives 1005
                // on an inflow row and 995 on an outflow row.
                decimal? fee = item.Commission + item.Tax;
                decimal? fee2 = (fee + item.Fees);
                // Quantities keep two decimals for funds and are rounded to whole units otherwise.
                int rIndex = dvUser.Rows.Add(item.OccuDate, item.CateName, item.ProName,
                     item.In, item.Out,
                     item.Quantity == null ? item.Quantity : Math.Round(item.Quantity.Value, isFund ? 2 : 0),
                     item.Price,
                     (item.In != null ? (item.Quantity * item.Price) + fee2 : (item.Quantity * item.Price) - (fee2)),
                     item.ProQuantiey == null ? item.ProQuantiey : Math.Round(item.ProQuantiey.Value, isFund ? 2 : 0),
                     item.Remark, item.Id);
                // A held quantity of zero or below is drawn in red.
                if (item.ProQuantiey <= 0 && item.ProQuantiey != null)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, rIndex, dvUser.Columns["colHeldQuan"].Index);
                }
            }
            dvUser.ResumeLayout();
            // Clearing CurrentCell leaves no row selected after the reload.
            dvUser.CurrentCell = null;
        }
    }
}

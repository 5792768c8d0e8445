/*
 * Shows one claims or debt account as a fund-flow line chart, a footer with currency, outstanding
 * principal and repayment mode, and a record grid that opens on demand. BindData fills the chart
 * and footer from Acc and the base class's StatDate. A left click on a chart point goes through
 * DisList to BindList, which loads that day's records into the lower split panel; any other left
 * click collapses that panel. GreateToBig builds an enlarged copy with the same account and dates,
 * and ToBigWin opens it in its own form.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Selvetix.Comm.SysComm;
    using Selvetix.Comm.WinControlComm;
    using Selvetix.Tally.Business;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Comm;
    using Selvetix.Tally.WinUI.Module;
    using Selvetix.Tally.WinUI.Tally;

    [ToolboxItem(false)]
    public sealed class UcAccDebtFlowStatLineFrame : UcStatFrame
    {
        private AccBrief _acc;
        private IContainer components;
        private UcAccFlowStatLine ucAccFlowStat;
        private Label lblAccMoney;
        private Label lblAccBalan;
        private LabelPic lblAccTitle;
        private LinkLabel lnkIO;
        private Label lblMode;
        private SplitContainer stMain;
        private DataGridViewMy dvUser;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colPer;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colIn;
        private DataGridViewTextBoxColumn colOut;
        private DataGridViewTextBoxColumn colIst;
        private DataGridViewTextBoxColumn colCount;
        private DataGridViewTextBoxColumn colBalan;
        private DataGridViewTextBoxColumn colId;

        public UcAccDebtFlowStatLineFrame()
        {
            this.InitializeComponent();
            // Both constructors wire the same inner chart, so normal and big instances respond to
            // the mouse alike.
            this.SetMouseSlide(this.ucAccFlowStat.StatChart);
        }

        public UcAccDebtFlowStatLineFrame(bool isBig) : base(isBig)
        {
            this.InitializeComponent();
            this.SetMouseSlide(this.ucAccFlowStat.StatChart);
        }

        private void BindList(DateTime[] selectDate)
        {
            // Rows are rebuilt in query order, so a sort arrow left over from an earlier user sort
            // would misstate the order.
            if (this.dvUser.SortedColumn != null)
            {
                this.dvUser.SortedColumn.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
            }
            this.stMain.Panel2Collapsed = false;
            // Loads the account's records between the two dates given, from the day's start to its
            // end when called from DisList.
            IList<RecInfoExt> debtFlowRecByAcc = new DebtSys().GetDebtFlowRecByAcc(selectDate, "all", this.Acc.Id, emRecType.All);
            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();
            foreach (RecInfoExt ext in debtFlowRecByAcc)
            {
                decimal? nullable;
                // Debt accounts show Out with its sign flipped; Claims accounts show it as stored.
                if (this.Acc.AccType == emAccType.Debt)
                {
                    nullable = -ext.Out;
                }
                else
                {
                    nullable = ext.Out;
                }
                // Lifted nullable arithmetic gives the total, which is null if either part is
                // null. For example, a Debt record with Out 100 and Interest 5 gives -100 + 5 =
                // -95.
                decimal? nullable6 = nullable + ext.Interest;
                // Index 8 is colBalan, so a balance of zero or below turns that cell red. Each row
                // array must follow the column order set in InitializeComponent.
                if (ext.AccBalance <= 0)
                {
                    WinUIComm.SetDvCellFontRed(this.dvUser, this.dvUser.Rows.Add(new object[] { ext.OccuDate, ext.OccuPerName, ext.CateName, ext.Remark, ext.In, nullable, ext.Interest, nullable6, ext.AccBalance, ext.Id }), 8);
                }
                else
                {
                    this.dvUser.Rows.Add(new object[] { ext.OccuDate, ext.OccuPerName, ext.CateName, ext.Remark, ext.In, nullable, ext.Interest, nullable6, ext.AccBalance, ext.Id });
                }
            }
            this.dvUser.ResumeLayout();
            // Claims accounts get the lend and recover-principal headers; any other account gets
            // the borrow and repay-principal headers.
            this.dvUser.Columns["colIn"].HeaderText = (this.Acc.AccType == emAccType.Claims) ? "借出" : "借入";
            this.dvUser.Columns["colOut"].HeaderText = (this.Acc.AccType == emAccType.Claims) ? "收回本金" : "偿还本金";
            // Clears the current cell so that no row starts out highlighted.
            this.dvUser.CurrentCell = null;
        }

        /// <summary>
        /// Restores the placeholder title and footer texts when no account is set, and hides the
        /// schedule link.
        /// </summary>
        private void Clear()
        {
            this.ucAccFlowStat.Clear();
            this.lnkIO.Visible = false;
            this.lblAccTitle.TextTitle = "债权债务";
            this.lblAccMoney.Text = "币种";
            this.lblAccBalan.Text = "待收本金:";
            this.lblMode.Text = "收款方式";
            this.lblAccBalan.ForeColor = Color.DimGray;
        }

        private void lnkIO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FrmDebtIO(this.Acc).Show();
        }

        /// <summary>
        /// Only a left click on a point or its label opens the grid, and the point's Tag must hold
        /// a DateTime or the cast throws. Other left clicks hide the grid; other buttons are
        /// ignored.
        /// </summary>
        public override void DisList(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Chart statChart = this.ucAccFlowStat.StatChart;
                HitTestResult result = statChart.HitTest(e.X, e.Y, true);
                if ((result.ChartElementType == ChartElementType.DataPoint) || (result.ChartElementType == ChartElementType.DataPointLabel))
                {
                    DateTime tag = (DateTime) result.Series.Points[result.PointIndex].Tag;
                    this.BindList(new DateTime[] { tag.Date, tag.ToDayEnd() });
                    return;
                }
                this.stMain.Panel2Collapsed = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Acc and the dates must be copied before BindData, because BindData reads them to fill
        /// the chart and footer.
        /// </summary>
        public override UcStatFrame GreateToBig()
        {
            UcAccDebtFlowStatLineFrame frame1 = new UcAccDebtFlowStatLineFrame(true);
            frame1.ucAccFlowStat.IsBig = true;
            frame1.Acc = this.Acc;
            frame1.DateRange = base.DateRange;
            frame1.StatDate = base.StatDate;
            frame1.BindData();
            return frame1;
        }

        public override void ToBigWin()
        {
            // Without an account there is nothing to enlarge, so no window opens.
            if (this.Acc != null)
            {
                new FrmStatUcFrame(this).Show();
            }
        }

        public override void BindData()
        {
            // The base binds first; the grid starts collapsed until a chart point is clicked.
            base.BindData();
            this.stMain.Panel2Collapsed = true;
            if (this.Acc == null)
            {
                this.Clear();
            }
            else
            {
                this.ucAccFlowStat.Acc = this.Acc;
                this.ucAccFlowStat.StatDate = base.StatDate;
                this.ucAccFlowStat.BindData();
                // Only the big variant adds the StatDate range to the title.
                this.lblAccTitle.TextTitle = this.Acc.Name + "账户" + (base.IsBig ? (" " + base.StatDate[0].ToString("yyyy-MM-dd") + " - " + base.StatDate[1].ToString("yyyy-MM-dd")) : "") + " 资金出入 ";
                this.lblAccMoney.Text = "币种:" + this.Acc.MoneyName;
                AccDebtInfo one = new AccDebtSys().GetOne(this.Acc.Id);
                this.lblAccBalan.Text = ((this.Acc.AccType == emAccType.Claims) ? "待收本金:" : "待还本金:") + one.Balance.ToString("N2");
                // A balance of zero or less is shown in red, matching the red balance cells in the
                // grid.
                this.lblAccBalan.ForeColor = (one.Balance <= 0) ? Color.Red : Color.DimGray;
                this.lblMode.Text = ((this.Acc.AccType == emAccType.Claims) ? "收款方式:" : "还款方式:") + one.IoMode.ToString();
                // The schedule link is hidden for the 不定 and 一次性 modes. 一次性 also appends FirstDate
                // as the due date.
                if ((one.IoMode == emDebtIOMode.不定) || (one.IoMode == emDebtIOMode.一次性))
                {
                    this.lnkIO.Visible = false;
                    if (one.IoMode == emDebtIOMode.一次性)
                    {
                        Label local1 = this.lblMode;
                        local1.Text = local1.Text + "    到期时间：" + one.FirstDate.ToString("yyyy-MM-dd");
                    }
                }
                else
                {
                    this.lnkIO.Visible = true;
                }
            }
        }

        /// <summary>
        /// Designer layout. The grid's column order fixes the row-array order in BindList and the
        /// red-cell index 8; the grid panel starts collapsed.
        /// </summary>
        private void InitializeComponent()
        {
            PanelColor color = new PanelColor();
            Panel panel = new Panel();
            Panel panel2 = new Panel();
            Panel panel1 = new Panel();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            this.stMain = new SplitContainer();
            this.ucAccFlowStat = new UcAccFlowStatLine();
            this.dvUser = new DataGridViewMy();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colPer = new DataGridViewTextBoxColumn();
            this.colCate = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colIn = new DataGridViewTextBoxColumn();
            this.colOut = new DataGridViewTextBoxColumn();
            this.colIst = new DataGridViewTextBoxColumn();
            this.colCount = new DataGridViewTextBoxColumn();
            this.colBalan = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.lblMode = new Label();
            this.lnkIO = new LinkLabel();
            this.lblAccMoney = new Label();
            this.lblAccBalan = new Label();
            this.lblAccTitle = new LabelPic();
            color.SuspendLayout();
            panel.SuspendLayout();
            ((ISupportInitialize) this.stMain).BeginInit();
            this.stMain.Panel1.SuspendLayout();
            this.stMain.Panel2.SuspendLayout();
            this.stMain.SuspendLayout();
            ((ISupportInitialize) this.dvUser).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            base.SuspendLayout();
            color.BackColor = Color.WhiteSmoke;
            color.Controls.Add(panel);
            color.Controls.Add(panel2);
            color.Controls.Add(panel1);
            color.Dock = DockStyle.Fill;
            color.Location = new Point(0, 0);
            color.Margin = new Padding(0);
            color.Name = "panelColor1";
            color.Padding = new Padding(2, 0, 2, 2);
            color.Size = new Size(0x27c, 0x150);
            color.TabIndex = 1;
            panel.BackColor = Color.Transparent;
            panel.Controls.Add(this.stMain);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(2, 20);
            panel.Name = "panel3";
            panel.Size = new Size(0x278, 0x117);
            panel.TabIndex = 2;
            this.stMain.Dock = DockStyle.Fill;
            this.stMain.Location = new Point(0, 0);
            this.stMain.Name = "stMain";
            this.stMain.Orientation = Orientation.Horizontal;
            this.stMain.Panel1.BackColor = Color.White;
            this.stMain.Panel1.Controls.Add(this.ucAccFlowStat);
            this.stMain.Panel2.BackColor = Color.White;
            this.stMain.Panel2.Controls.Add(this.dvUser);
            this.stMain.Panel2Collapsed = true;
            this.stMain.Size = new Size(0x278, 0x117);
            this.stMain.SplitterDistance = 0xc3;
            this.stMain.SplitterWidth = 3;
            this.stMain.TabIndex = 1;
            this.ucAccFlowStat.Dock = DockStyle.Fill;
            this.ucAccFlowStat.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.ucAccFlowStat.IsBig = false;
            this.ucAccFlowStat.Location = new Point(0, 0);
            this.ucAccFlowStat.Name = "ucAccFlowStat";
            this.ucAccFlowStat.Size = new Size(0x278, 0x117);
            this.ucAccFlowStat.TabIndex = 0;
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            style.BackColor = Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = style;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
            style2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            style2.Padding = new Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = style2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] { 
                this.colDate, this.colPer, this.colCate, this.colRemark, this.colIn, this.colOut, this.colIst, this.colCount, this.colBalan, this.colId
             });
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.Gainsboro;
            this.dvUser.Location = new Point(0, 0);
            this.dvUser.Margin = new Padding(0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 0x12;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(150, 46);
            this.dvUser.TabIndex = 7;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.Format = "d";
            style3.NullValue = null;
            this.colDate.DefaultCellStyle = style3;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = style4;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 60;
            this.colCate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 0x51;
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            style5.Format = "N2";
            style5.NullValue = null;
            style5.Padding = new Padding(0, 0, 3, 0);
            this.colIn.DefaultCellStyle = style5;
            this.colIn.HeaderText = "借出";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 80;
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            style6.Format = "N2";
            style6.NullValue = null;
            style6.Padding = new Padding(0, 0, 3, 0);
            this.colOut.DefaultCellStyle = style6;
            this.colOut.HeaderText = "收回本金";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 80;
            this.colIst.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            style7.Alignment = DataGridViewContentAlignment.TopRight;
            style7.Format = "N2";
            style7.NullValue = null;
            style7.Padding = new Padding(0, 0, 2, 0);
            this.colIst.DefaultCellStyle = style7;
            this.colIst.HeaderText = "利息";
            this.colIst.Name = "colIst";
            this.colIst.ReadOnly = true;
            this.colIst.Width = 0x39;
            this.colCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            style8.Alignment = DataGridViewContentAlignment.MiddleRight;
            style8.Format = "N2";
            style8.NullValue = null;
            style8.Padding = new Padding(0, 0, 2, 0);
            this.colCount.DefaultCellStyle = style8;
            this.colCount.HeaderText = "合计";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.Width = 0x39;
            style9.Alignment = DataGridViewContentAlignment.MiddleRight;
            style9.Format = "N2";
            style9.Padding = new Padding(0, 0, 5, 0);
            this.colBalan.DefaultCellStyle = style9;
            this.colBalan.HeaderText = "本金余额";
            this.colBalan.Name = "colBalan";
            this.colBalan.ReadOnly = true;
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            panel2.BackColor = Color.White;
            panel2.Controls.Add(this.lblMode);
            panel2.Controls.Add(this.lnkIO);
            panel2.Controls.Add(this.lblAccMoney);
            panel2.Controls.Add(this.lblAccBalan);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(2, 0x12b);
            panel2.Name = "panel2";
            panel2.Size = new Size(0x278, 0x23);
            panel2.TabIndex = 1;
            this.lblMode.AutoSize = true;
            this.lblMode.ForeColor = Color.DimGray;
            this.lblMode.Location = new Point(6, 20);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new Size(0x41, 12);
            this.lblMode.TabIndex = 6;
            this.lblMode.Text = "收款方式：";
            this.lnkIO.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkIO.Image = Properties.Resources.d2;
            this.lnkIO.ImageAlign = ContentAlignment.MiddleRight;
            this.lnkIO.LinkArea = new LinkArea(0, 7);
            this.lnkIO.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkIO.Location = new Point(0x1fc, 0x13);
            this.lnkIO.Margin = new Padding(0);
            this.lnkIO.Name = "lnkIO";
            this.lnkIO.Size = new Size(0x69, 0x10);
            this.lnkIO.TabIndex = 5;
            this.lnkIO.TabStop = true;
            this.lnkIO.Text = "点击查看进度表 ";
            this.lnkIO.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkIO.UseCompatibleTextRendering = true;
            this.lnkIO.Visible = false;
            this.lnkIO.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkIO_LinkClicked);
            this.lblAccMoney.AutoSize = true;
            this.lblAccMoney.ForeColor = Color.DimGray;
            this.lblAccMoney.Location = new Point(6, 4);
            this.lblAccMoney.Name = "lblAccMoney";
            this.lblAccMoney.Size = new Size(0x1d, 12);
            this.lblAccMoney.TabIndex = 3;
            this.lblAccMoney.Text = "币种";
            this.lblAccBalan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAccBalan.AutoSize = true;
            this.lblAccBalan.ForeColor = Color.DimGray;
            this.lblAccBalan.Location = new Point(0x1fc, 4);
            this.lblAccBalan.Name = "lblAccBalan";
            this.lblAccBalan.Size = new Size(0x35, 12);
            this.lblAccBalan.TabIndex = 2;
            this.lblAccBalan.Text = "待收本金";
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(this.lblAccTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(2, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(0x278, 20);
            panel1.TabIndex = 0;
            this.lblAccTitle.AutoSize = true;
            this.lblAccTitle.AutoValidate = AutoValidate.Disable;
            this.lblAccTitle.BackColor = Color.Transparent;
            this.lblAccTitle.CausesValidation = false;
            this.lblAccTitle.Location = new Point(4, 2);
            this.lblAccTitle.Margin = new Padding(0);
            this.lblAccTitle.Name = "lblAccTitle";
            this.lblAccTitle.Size = new Size(0x71, 0x17);
            this.lblAccTitle.TabIndex = 0;
            this.lblAccTitle.TextTitle = "债权债务";
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(color);
            base.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            base.Margin = new Padding(0);
            base.Name = "UcAccDebtFlowStatLineFrame";
            base.Size = new Size(0x27c, 0x150);
            color.ResumeLayout(false);
            panel.ResumeLayout(false);
            this.stMain.Panel1.ResumeLayout(false);
            this.stMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.stMain).EndInit();
            this.stMain.ResumeLayout(false);
            ((ISupportInitialize) this.dvUser).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only Claims or Debt accounts, or null, are accepted; any other type throws. A null value
        /// makes BindData reset the labels through Clear.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get
            {
                return this._acc;
            }
            set
            {
                if ((value != null) && (value.AccType != emAccType.Claims) && (value.AccType != emAccType.Debt))
                {
                    throw new Exception("not is debt or claims acc!");
                }
                this._acc = value;
            }
        }

        /// <summary>
        /// The account name plus a fixed suffix; with no account the name part is empty.
        /// </summary>
        public override string Title =>
            ((this.Acc == null) ? "" : this.Acc.Name) + " 账户资金流动统计";
    }
}

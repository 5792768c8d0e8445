/*
 * Shows one account's money or valuation flow over a date range as a line chart, with a header
 * naming the account and a footer showing its currency and current balance. BindData passes Acc
 * and StatDate to the embedded chart, then fills the labels with a fresh balance lookup. A left
 * click on a chart point loads that day's records into a grid that opens below the chart, and any
 * other click hides the grid again. GreateToBig copies the state into a new large instance for
 * FrmStatUcFrame. Acc must be set before BindData, ToBigWin or a title click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    [ToolboxItem(false)]
    public sealed class UcAccFlowStatLineFrame : UcStatFrame
    {
        /// <summary>
        /// Backing field for Acc. It stays null until a caller assigns it, and BindData and
        /// ToBigWin treat null as "nothing to show".
        /// </summary>
        private AccBrief _acc;

        private IContainer components;
        /// <summary>
        /// Embedded line chart. Its StatChart is used for both the mouse-slide setup and hit
        /// testing in DisList.
        /// </summary>
        private UcAccFlowStatLine ucAccFlowStat;
        private Label lblAccMoney;
        private Label lblAccBalan;
        private LabelPic lblAccTitle;
        private SplitContainer spcMain;
        /// <summary>
        /// Detail grid for one day's records. Rows are added positionally, so their values must
        /// follow the column order set in InitializeComponent.
        /// </summary>
        private DataGridViewMy dvUser;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colPer;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colIn;
        private DataGridViewTextBoxColumn colOut;
        private DataGridViewTextBoxColumn colBalan;
        /// <summary>
        /// Hidden column that holds each record's Id.
        /// </summary>
        private DataGridViewTextBoxColumn colId;
        private LinkLabel lnkAccTitle;
        private ToolTip toolTip1;

        public UcAccFlowStatLineFrame()
        {
            InitializeComponent();
            // The chart exists only after InitializeComponent, so this call must come after it.
            SetMouseSlide(ucAccFlowStat.StatChart);
        }

        public UcAccFlowStatLineFrame(bool isBig)
            : base(isBig)
        {
            InitializeComponent();
            SetMouseSlide(ucAccFlowStat.StatChart);
        }

        public override string Title
        {
            get
            {
                // A null Acc gives an empty name prefix. Goods accounts get valuation wording and
                // all other accounts get funds wording.
                return (Acc == null ? "" : Acc.Name) + " 账户" + (Acc != null && Acc.IsGoods ? "估值" : "资金") + "流动统计";
            }
        }

        /// <summary>
        /// 账户信息 (此属性不能使用DesignerSerialization, 因为它是类类型，而默认设计串行化只支持基本类型）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        public override UcStatFrame GreateToBig()
        {
            // The inner chart's IsBig is set separately from the frame's own constructor flag, so
            // both the frame and the chart render large.
            var frmStatUcFrame = new UcAccFlowStatLineFrame(true)
            {
                ucAccFlowStat = { IsBig = true },
                Acc = Acc,
                DateRange = this.DateRange,
                StatDate = this.StatDate
            };
            // Binds immediately so the large copy opens already populated.
            frmStatUcFrame.BindData();
            return frmStatUcFrame;
        }

        public override void ToBigWin()
        {
            if (Acc == null)
                return;
            var bigWin = new FrmStatUcFrame(this);
            bigWin.Show();
        }

        public override void BindData()
        {
            base.BindData();
            // Collapses any detail list left from a previous point click so it cannot show stale
            // rows.
            spcMain.Panel2Collapsed = true;
            if (Acc == null)
            {
                Clear();
                return;
            }

            //绑定统计数据
            ucAccFlowStat.Acc = Acc;
            ucAccFlowStat.StatDate = StatDate;
            ucAccFlowStat.BindData();

            //绑定账户预算数据
            lnkAccTitle.Text = Acc.Name + "账户" + (IsBig ? " " + StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd") : "") + (Acc.IsGoods ? " 估值" : " 资金")+ "出入 ";
            lnkAccTitle.LinkArea = new LinkArea(0, lnkAccTitle.Text.Length);
            lblAccMoney.Text = "币种：" + Acc.MoneyName;
            // The balance is queried by Id rather than read from Acc, so it reflects current
            // stored data.
            var accInfo = new AccSys().GetOne(Acc.Id);
            lblAccBalan.Text = (Acc.IsGoods ? "估值" : "余额") + "：" + accInfo.Balance.ToString("N2");
            // Zero or negative balances are shown in red. For example, 0 is red and 12.5 is shown
            // as "12.50" in gray.
            lblAccBalan.ForeColor = accInfo.Balance <= 0 ? Color.Red : Color.DimGray;
        }

        private void Clear()
        {
            ucAccFlowStat.Clear();
            lnkAccTitle.Text = "账户";
            // An empty link area makes the placeholder title non-clickable.
            lnkAccTitle.LinkArea = new LinkArea(0, 0);
            lblAccMoney.Text = "币种";
            lblAccBalan.Text = "余额";
            lblAccBalan.ForeColor = Color.DimGray;
        }

        public override void DisList(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var chart = ucAccFlowStat.StatChart;
            HitTestResult result = chart.HitTest(e.X, e.Y, true);
            ChartElementType eChartType = result.ChartElementType;
            if (eChartType == ChartElementType.DataPoint || eChartType == ChartElementType.DataPointLabel)
            {
                DataPoint objDataPoint = result.Series.Points[result.PointIndex];//选中的节点
                // Each point's Tag must hold a DateTime, otherwise this cast throws. The list then
                // covers that whole day, from midnight to ToDayEnd().
                var selectDate = ((DateTime) objDataPoint.Tag);
                this.BindList(new DateTime[]
                {
                    selectDate.Date, selectDate.ToDayEnd()
                });
            }
            else
            {
                this.spcMain.Panel2Collapsed = true;
            }
        }

        private void BindList(DateTime[] selectDate)
        {
            if (dvUser.SortedColumn != null)
            {
                // Rows are reloaded in query order, so a leftover sort arrow would mislabel them.
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            spcMain.Panel2Collapsed = false;
            if (Acc.AccType == emAccType.Insure)
            {
                // Indexes 4 and 5 are colIn and colOut.
                dvUser.Columns[4].HeaderText = "缴费/流入";
                dvUser.Columns[5].HeaderText = "返还/流出";
            }
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            var rsInfoList = new RecSys().GetFlowRecByAcc(selectDate, "all", Acc.Id, emRecType.All);
            foreach (var rsInfo in rsInfoList)
            {
                var index = dvUser.Rows.Add(rsInfo.OccuDate, rsInfo.OccuPerName, rsInfo.CateName, rsInfo.Remark, rsInfo.In,
                    rsInfo.Out, rsInfo.AccBalance, rsInfo.Id);
                if (rsInfo.AccBalance <= 0)
                {
                    // Column 6 is colBalan, so zero or negative running balances appear in red.
                    WinUI.Comm.WinUIComm.SetDvCellFontRed(dvUser, index, 6);
                }
            }
            dvUser.ResumeLayout();
            // Clearing the current cell leaves no row looking selected after the reload.
            dvUser.CurrentCell = null;
        }

        private void lnkAccTitle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var bigWin = new FrmAccInfoBig(Acc);
            bigWin.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A fill panel holds a title strip docked at the top, a currency and
        /// balance strip docked at the bottom, and a split container in the middle whose lower grid
        /// panel starts collapsed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            PanelColor panelColor1;
            Panel panel3;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.spcMain = new SplitContainer();
            this.ucAccFlowStat = new UcAccFlowStatLine();
            this.dvUser = new DataGridViewMy();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colPer = new DataGridViewTextBoxColumn();
            this.colCate = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colIn = new DataGridViewTextBoxColumn();
            this.colOut = new DataGridViewTextBoxColumn();
            this.colBalan = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.lblAccMoney = new Label();
            this.lblAccBalan = new Label();
            this.lnkAccTitle = new LinkLabel();
            this.lblAccTitle = new LabelPic();
            this.toolTip1 = new ToolTip(this.components);
            panelColor1 = new PanelColor();
            panel3 = new Panel();
            Panel panel2 = new Panel();
            Panel panel1 = new Panel();
            panelColor1.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)this.spcMain).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((ISupportInitialize)this.dvUser).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            panelColor1.BackColor = Color.WhiteSmoke;
            panelColor1.Controls.Add(panel3);
            panelColor1.Controls.Add(panel2);
            panelColor1.Controls.Add(panel1);
            panelColor1.Dock = DockStyle.Fill;
            panelColor1.Location = new Point(0, 0);
            panelColor1.Margin = new Padding(0);
            panelColor1.Name = "panelColor1";
            panelColor1.Padding = new Padding(2, 0, 2, 2);
            panelColor1.Size = new Size(545, 316);
            panelColor1.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.BackColor = Color.Transparent;
            panel3.Controls.Add(this.spcMain);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(2, 20);
            panel3.Name = "panel3";
            panel3.Size = new Size(541, 274);
            panel3.TabIndex = 2;
            // 
            // spcMain
            // 
            this.spcMain.Dock = DockStyle.Fill;
            this.spcMain.Location = new Point(0, 0);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = Orientation.Horizontal;
            this.spcMain.Panel1.Controls.Add(this.ucAccFlowStat);
            this.spcMain.Panel2.BackColor = Color.White;
            this.spcMain.Panel2.Controls.Add(this.dvUser);
            this.spcMain.Panel2Collapsed = true;
            this.spcMain.Size = new Size(541, 274);
            this.spcMain.SplitterDistance = 199;
            this.spcMain.SplitterWidth = 3;
            this.spcMain.TabIndex = 1;
            // 
            // ucAccFlowStat
            // 
            this.ucAccFlowStat.BackColor = Color.White;
            this.ucAccFlowStat.Dock = DockStyle.Fill;
            this.ucAccFlowStat.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.ucAccFlowStat.IsBig = false;
            this.ucAccFlowStat.Location = new Point(0, 0);
            this.ucAccFlowStat.Name = "ucAccFlowStat";
            this.ucAccFlowStat.Size = new Size(541, 274);
            this.ucAccFlowStat.TabIndex = 0;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            dataGridViewCellStyle2.Padding = new Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[]
            {
                this.colDate, this.colPer, this.colCate, this.colRemark, this.colIn, this.colOut, this.colBalan, this.colId
            });
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.Gainsboro;
            this.dvUser.Location = new Point(0, 0);
            this.dvUser.Margin = new Padding(0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(150, 46);
            this.dvUser.TabIndex = 5;
            // 
            // colDate
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colPer
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 60;
            // 
            // colCate
            // 
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 90;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // colIn
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.Padding = new Padding(0, 0, 3, 0);
            this.colIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIn.HeaderText = "流入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 80;
            // 
            // colOut
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.Padding = new Padding(0, 0, 3, 0);
            this.colOut.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOut.HeaderText = "流出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 80;
            // 
            // colBalan
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.Padding = new Padding(0, 0, 5, 0);
            this.colBalan.DefaultCellStyle = dataGridViewCellStyle7;
            this.colBalan.HeaderText = "账户余额";
            this.colBalan.Name = "colBalan";
            this.colBalan.ReadOnly = true;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.White;
            panel2.Controls.Add(this.lblAccMoney);
            panel2.Controls.Add(this.lblAccBalan);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(2, 294);
            panel2.Name = "panel2";
            panel2.Size = new Size(541, 20);
            panel2.TabIndex = 1;
            // 
            // lblAccMoney
            // 
            this.lblAccMoney.AutoSize = true;
            this.lblAccMoney.ForeColor = Color.DimGray;
            this.lblAccMoney.Location = new Point(6, 4);
            this.lblAccMoney.Name = "lblAccMoney";
            this.lblAccMoney.Size = new Size(29, 12);
            this.lblAccMoney.TabIndex = 3;
            this.lblAccMoney.Text = "币种";
            // 
            // lblAccBalan
            // 
            this.lblAccBalan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAccBalan.AutoSize = true;
            this.lblAccBalan.ForeColor = Color.DimGray;
            this.lblAccBalan.Location = new Point(419, 4);
            this.lblAccBalan.Name = "lblAccBalan";
            this.lblAccBalan.Size = new Size(29, 12);
            this.lblAccBalan.TabIndex = 2;
            this.lblAccBalan.Text = "余额";
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(this.lnkAccTitle);
            panel1.Controls.Add(this.lblAccTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(2, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(541, 20);
            panel1.TabIndex = 0;
            // 
            // lnkAccTitle
            // 
            this.lnkAccTitle.ActiveLinkColor = Color.Red;
            this.lnkAccTitle.AutoSize = true;
            this.lnkAccTitle.Cursor = Cursors.Hand;
            this.lnkAccTitle.LinkArea = new LinkArea(0, 0);
            this.lnkAccTitle.LinkBehavior = LinkBehavior.AlwaysUnderline;
            this.lnkAccTitle.LinkColor = Color.Black;
            this.lnkAccTitle.Location = new Point(24, 4);
            this.lnkAccTitle.Name = "lnkAccTitle";
            this.lnkAccTitle.Size = new Size(29, 12);
            this.lnkAccTitle.TabIndex = 1;
            this.lnkAccTitle.Text = "账户";
            this.toolTip1.SetToolTip(this.lnkAccTitle, "点击查看账户信息");
            this.lnkAccTitle.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAccTitle_LinkClicked);
            // 
            // lblAccTitle
            // 
            this.lblAccTitle.AutoSize = true;
            this.lblAccTitle.AutoValidate = AutoValidate.Disable;
            this.lblAccTitle.BackColor = Color.Transparent;
            this.lblAccTitle.CausesValidation = false;
            this.lblAccTitle.Location = new Point(4, 2);
            this.lblAccTitle.Margin = new Padding(0);
            this.lblAccTitle.Name = "lblAccTitle";
            this.lblAccTitle.Size = new Size(15, 23);
            this.lblAccTitle.TabIndex = 0;
            this.lblAccTitle.TextTitle = "";
            // 
            // UcAccFlowStatLineFrame
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(panelColor1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.Margin = new Padding(0);
            this.Name = "UcAccFlowStatLineFrame";
            this.Size = new Size(545, 316);
            panelColor1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.spcMain).EndInit();
            this.spcMain.ResumeLayout(false);
            ((ISupportInitialize)this.dvUser).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

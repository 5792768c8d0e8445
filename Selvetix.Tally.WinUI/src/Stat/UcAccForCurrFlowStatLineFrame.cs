/*
 * Frames the converted flow chart with a title, a currency label, a balance label and a detail
 * grid that starts collapsed. Callers set Acc and StatDate, then call BindData. BindData passes
 * both values to the inner chart, binds it, and fills the labels with a balance read by account
 * id. A left click on a point reads the date stored in the point's Tag and fills the grid with
 * that day's records. GreateToBig builds a big copy in the same set-then-bind order.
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
using System.Windows.Forms.DataVisualization.Charting;


namespace Selvetix.Tally.WinUI.Stat
{
    [ToolboxItem(false)]
    public sealed class UcAccForCurrFlowStatLineFrame : UcStatFrame
    {
        #region Selvetix 生成代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Internal so GreateToBig can set IsBig on the inner chart of the new instance.
        /// </summary>
        internal UcAccForCurrFlowStatLine ucAccFlowStat;
        private System.Windows.Forms.Label lblAccMoney;
        private System.Windows.Forms.Label lblAccBalan;
        private Selvetix.Comm.WinControlComm.LabelPic lblAccTitle;
        private System.Windows.Forms.SplitContainer sptMain;
        /// <summary>
        /// The column order here must match the order of values in each row that BindList adds.
        /// </summary>
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        /// <summary>
        /// Hidden column that holds each record's Id.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel3;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sptMain = new System.Windows.Forms.SplitContainer();
            this.ucAccFlowStat = new Selvetix.Tally.WinUI.Stat.UcAccForCurrFlowStatLine();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAccMoney = new System.Windows.Forms.Label();
            this.lblAccBalan = new System.Windows.Forms.Label();
            this.lblAccTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel3 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            panelColor1.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).BeginInit();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sptMain
            // 
            this.sptMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptMain.Location = new System.Drawing.Point(0, 0);
            this.sptMain.Name = "sptMain";
            this.sptMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sptMain.Panel1
            // 
            this.sptMain.Panel1.BackColor = System.Drawing.Color.White;
            this.sptMain.Panel1.Controls.Add(this.ucAccFlowStat);
            // 
            // sptMain.Panel2
            // 
            this.sptMain.Panel2.BackColor = System.Drawing.Color.White;
            this.sptMain.Panel2.Controls.Add(this.dvUser);
            this.sptMain.Panel2Collapsed = true;
            this.sptMain.Size = new System.Drawing.Size(689, 310);
            this.sptMain.SplitterDistance = 223;
            this.sptMain.SplitterWidth = 3;
            this.sptMain.TabIndex = 1;
            // 
            // ucAccFlowStat
            // 
            this.ucAccFlowStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStat.IsBig = false;
            this.ucAccFlowStat.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStat.Name = "ucAccFlowStat";
            this.ucAccFlowStat.Size = new System.Drawing.Size(689, 310);
            this.ucAccFlowStat.TabIndex = 0;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colPer,
            this.colCate,
            this.colOutMoney,
            this.colOut,
            this.colInMoney,
            this.colIn,
            this.colRate,
            this.colRemark,
            this.colId});
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.Margin = new System.Windows.Forms.Padding(0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(689, 84);
            this.dvUser.TabIndex = 7;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 70;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 70;
            // 
            // colPer
            // 
            this.colPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 57;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 81;
            // 
            // colOutMoney
            // 
            this.colOutMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOutMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOutMoney.HeaderText = "卖出币种";
            this.colOutMoney.Name = "colOutMoney";
            this.colOutMoney.ReadOnly = true;
            this.colOutMoney.Width = 81;
            // 
            // colOut
            // 
            this.colOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle9;
            this.colOut.HeaderText = "卖出金额";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 81;
            // 
            // colInMoney
            // 
            this.colInMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colInMoney.DefaultCellStyle = dataGridViewCellStyle10;
            this.colInMoney.HeaderText = "买入币种";
            this.colInMoney.Name = "colInMoney";
            this.colInMoney.ReadOnly = true;
            this.colInMoney.Width = 81;
            // 
            // colIn
            // 
            this.colIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle11;
            this.colIn.HeaderText = "买入金额";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 81;
            // 
            // colRate
            // 
            this.colRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = null;
            this.colRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.colRate.HeaderText = "成交汇率";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            this.colRate.Width = 81;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle13;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // lblAccMoney
            // 
            this.lblAccMoney.AutoSize = true;
            this.lblAccMoney.ForeColor = System.Drawing.Color.DimGray;
            this.lblAccMoney.Location = new System.Drawing.Point(6, 4);
            this.lblAccMoney.Name = "lblAccMoney";
            this.lblAccMoney.Size = new System.Drawing.Size(53, 12);
            this.lblAccMoney.TabIndex = 3;
            this.lblAccMoney.Text = "折算币种";
            // 
            // lblAccBalan
            // 
            this.lblAccBalan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccBalan.AutoSize = true;
            this.lblAccBalan.ForeColor = System.Drawing.Color.DimGray;
            this.lblAccBalan.Location = new System.Drawing.Point(567, 4);
            this.lblAccBalan.Name = "lblAccBalan";
            this.lblAccBalan.Size = new System.Drawing.Size(29, 12);
            this.lblAccBalan.TabIndex = 2;
            this.lblAccBalan.Text = "余额";
            // 
            // lblAccTitle
            // 
            ((System.Windows.Forms.Control)(this.lblAccTitle)).AutoSize = true;
            ((System.Windows.Forms.ContainerControl)(this.lblAccTitle)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            ((System.Windows.Forms.Control)(this.lblAccTitle)).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)(this.lblAccTitle)).CausesValidation = false;
            ((System.Windows.Forms.Control)(this.lblAccTitle)).Location = new System.Drawing.Point(4, 2);
            ((System.Windows.Forms.Control)(this.lblAccTitle)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lblAccTitle)).Name = "lblAccTitle";
            ((System.Windows.Forms.Control)(this.lblAccTitle)).Size = new System.Drawing.Size(113, 23);
            ((System.Windows.Forms.Control)(this.lblAccTitle)).TabIndex = 0;
            this.lblAccTitle.TextTitle = "外汇账户";
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(panel3);
            panelColor1.Controls.Add(panel2);
            panelColor1.Controls.Add(panel1);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Margin = new System.Windows.Forms.Padding(0);
            panelColor1.Name = "panelColor1";
            panelColor1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            panelColor1.Size = new System.Drawing.Size(693, 352);
            panelColor1.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Transparent;
            panel3.Controls.Add(this.sptMain);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(2, 20);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(689, 310);
            panel3.TabIndex = 2;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.Add(this.lblAccMoney);
            panel2.Controls.Add(this.lblAccBalan);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(2, 330);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(689, 20);
            panel2.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(this.lblAccTitle);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(2, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(689, 20);
            panel1.TabIndex = 0;
            // 
            // UcAccForCurrFlowStatLineFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(panelColor1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcAccForCurrFlowStatLineFrame";
            this.Size = new System.Drawing.Size(693, 352);
            panelColor1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).EndInit();
            this.sptMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
       

        public UcAccForCurrFlowStatLineFrame()
        {
            this.InitializeComponent();

            // This call must come after InitializeComponent, because ucAccFlowStat is created
            // there.
            SetMouseSlide(ucAccFlowStat.StatChart);            
        }

        public UcAccForCurrFlowStatLineFrame(bool isBig)
            : base(isBig)
        {
            this.InitializeComponent();

            SetMouseSlide(ucAccFlowStat.StatChart);
        }



        #region 主属性
        public override string Title
        {
            // With no account, the title has only the fixed suffix, starting with a space.
            get { return (Acc == null ? "" : Acc.Name) + " 账户资金流动"; }
        }
        private AccBrief _acc;
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public AccBrief Acc
        {
            get { return this._acc; }
            // Setting Acc only stores it; nothing is redrawn until BindData runs.
            set
            {
                this._acc = value;
            } 
        }
        #endregion

        #region 被继承属性
        public override UcStatFrame GreateToBig()
        {
            // The constructor flag covers the frame only; the inner chart's IsBig is set on the
            // next line, and with it ShowDays skips the date panel.
            UcAccForCurrFlowStatLineFrame lineBig = new UcAccForCurrFlowStatLineFrame(true);
            lineBig.ucAccFlowStat.IsBig = true;

            lineBig.Acc = this.Acc;

            lineBig.DateRange = DateRange;

            lineBig.StatDate = StatDate;

            // Acc, DateRange and StatDate are copied first, because BindData reads them.
            lineBig.BindData();

            return lineBig;
        }


        public override void ToBigWin()
        {
            // No window is opened when there is no account.
            if (Acc == null)
                return;

            FrmStatUcFrame frm = new FrmStatUcFrame(this);
            frm.Show();
        }


        public override void BindData()
        {
            // The grid is collapsed after the base bind, so a day list from an earlier click is
            // hidden on every rebind.
            base.BindData();

            sptMain.Panel2Collapsed = true;

            // A null account resets every label to its placeholder, and the chart as well.
            if (Acc == null)
            {
                Clear();
                return;
            } 


            ucAccFlowStat.Acc = Acc;

            ucAccFlowStat.StatDate = StatDate;

            ucAccFlowStat.BindData();

            // The date range is added to the title only in the big view, where the chart hides its
            // own date panel.
            lblAccTitle.TextTitle = Acc.Name + "账户" +
                (IsBig ? " " + StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd") : "") +
                " 流动";
            lblAccMoney.Text = "折算币种：" + MoneySys.MoneyDef.Name;
            // The balance is fetched by id on each bind; a negative balance is shown in red.
            AccInfo sys = new AccSys().GetOne(Acc.Id);
            lblAccBalan.Text = "总余额：" + sys.Balance.ToString("N2");
            lblAccBalan.ForeColor = sys.Balance < 0 ? Color.Red : Color.DimGray;
        }

        private void Clear()
        {
            ucAccFlowStat.Clear();

            lblAccTitle.TextTitle = "外汇账户";
            lblAccMoney.Text = "折算币种";
            lblAccBalan.Text = "总余额";
            lblAccBalan.ForeColor = Color.DimGray;
        }

        public override void DisList(MouseEventArgs e)
        {
            // Right and middle clicks are ignored and leave the grid as it was.
            if (e.Button != MouseButtons.Left)
                return;

            Chart chart = ucAccFlowStat.StatChart;
            HitTestResult result = chart.HitTest(e.X, e.Y, true);
            ChartElementType type = result.ChartElementType;


            // A hit on a point or on its label opens that day's list; a click anywhere else
            // collapses the grid.
            if (type == ChartElementType.DataPoint || type == ChartElementType.DataPointLabel)
            {
                DataPoint point = result.Series.Points[result.PointIndex];


                // The Tag is the OccuDate that ShowDays stored; the range runs from midnight to
                // the end of that same day.
                DateTime start = (DateTime)point.Tag;
                BindList(new DateTime[] { start.Date, start.ToDayEnd() });
                return;
            }
            
            sptMain.Panel2Collapsed = true;
        }


        private void BindList(DateTime[] selectDate)
        {
            if (dvUser.SortedColumn != null)
            {
                //clear sort mode 显示顶行显示最后加的，没法预知增加的顺序，必须先清除才能在后面增加后从上往下顺序显示
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            sptMain.Panel2Collapsed = false;
            dvUser.SuspendLayout();

            dvUser.Rows.Clear();


            // Acc is not checked here, because points exist only after a bind with a non-null Acc.
            IList<RecForCurrInfoExt> result = new ForCurrSys().GetFlowRecByAcc(selectDate, "all", Acc.Id, emRecType.All);

            foreach (var row in result)
            {
                // Rate goes in as double, and colRate has no Format set.
                dvUser.Rows.Add(new object[]{
                    row.OccuDate,
                    row.OccuPerName,
                    row.CateName,
                    row.OutMoney,
                    row.Out,
                    row.InMoney,
                    row.In,
                    Convert.ToDouble(row.Rate),
                    row.Remark,
                    row.Id });
            }

            // Clearing CurrentCell leaves no row selected after the fill.
            dvUser.CurrentCell = null;

            dvUser.ResumeLayout();
        }
        #endregion







    }




}

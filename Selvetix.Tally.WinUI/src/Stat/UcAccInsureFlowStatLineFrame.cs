using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Selvetix.Tally.WinUI.Stat
{
	/// <summary>
	/// 统计控件
	/// 账户查询:统计图
	/// </summary>
	[ToolboxItem(false)]
	public sealed class UcAccInsureFlowStatLineFrame : UcStatFrame
	{
		private AccBrief _acc;

		public UcAccInsureFlowStatLineFrame()
		{
			this.InitializeComponent();
			SetMouseSlide(this.ucAccFlowStat.StatChart);
		}
		public UcAccInsureFlowStatLineFrame(bool _isBig)
			: base(_isBig)
		{
			this.InitializeComponent();
			SetMouseSlide(this.ucAccFlowStat.StatChart);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AccBrief Acc
		{
			get
			{
				return this._acc;
			}
			set
			{
				// Null is allowed and makes BindData clear the panel; any account of another type
				// throws here.
				if (value != null && value.AccType != emAccType.Insure) { throw new Exception("not is insure acc!"); }
				this._acc = value;
			}
		}

		public override string Title
		{
			get
			{
				return (this.Acc == null ? "" : this.Acc.Name) + " 账户资金流动统计";
			}
		}

		public override UcStatFrame GreateToBig()
		{
			UcAccInsureFlowStatLineFrame frm = new UcAccInsureFlowStatLineFrame(true);
			// Everything is copied over before BindData, which reads Acc and StatDate.
			frm.ucAccFlowStat.IsBig = true;
			frm.Acc = this.Acc;
			frm.DateRange = this.DateRange;
			frm.StatDate = StatDate;
			frm.BindData();
			return frm;
		}

		public override void BindData()
		{
			base.BindData();
			// The day list is hidden on every rebind so entries from an earlier click don't
			// remain.
			this.sptMain.Panel2Collapsed = true;
			if (this.Acc == null)
			{
				this.Clear();
				return;
			}

			this.ucAccFlowStat.Acc = this.Acc;
			this.ucAccFlowStat.StatDate = this.StatDate;
			this.ucAccFlowStat.BindData();

			// StatDate needs at least two entries; the range is shown only in the big view.
			this.lblAccTitle.TextTitle = this.Acc.Name + "账户" + (IsBig ? " " + StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd") : "") + " 资金出入 ";
			this.lblAccMoney.Text = "币种:" + this.Acc.MoneyName;

			AccInsureInfo accInfo = new AccInsureSys().GetOne(this.Acc.Id);
			this.lblAccBalan.Text = "余额:" + accInfo.Balance.ToString("N2");
			// A zero balance is shown in red as well as a negative one.
			this.lblAccBalan.ForeColor = accInfo.Balance <= 0 ? System.Drawing.Color.Red : System.Drawing.Color.DimGray;
			this.lblPay.Text = "已缴费:" + accInfo.PaidMoney.ToString("N2");
			this.lblReturn.Text = "已返还:" + accInfo.ReturnMoney.ToString("N2");
		}

		public override void ToBigWin()
		{
			if (this.Acc == null) { return; }
			FrmStatUcFrame frm = new FrmStatUcFrame(this);
			frm.Show();
		}

		private void Clear()
		{
			this.ucAccFlowStat.Clear();
			this.lblAccTitle.TextTitle = "保险";
			this.lblAccMoney.Text = "币种";
			this.lblAccBalan.Text = "余额";
			this.lblPay.Text = "已缴费";
			this.lblReturn.Text = "已返还";
			this.lblAccBalan.ForeColor = System.Drawing.Color.DimGray;
		}



		public override void DisList(MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) { return; }
			Chart ct = this.ucAccFlowStat.StatChart;
			HitTestResult hit = ct.HitTest(e.X, e.Y, true);
			if (hit.ChartElementType == ChartElementType.DataPoint || hit.ChartElementType == ChartElementType.DataPointLabel)
			{
				DataPoint pt = hit.Series.Points[hit.PointIndex];
                // The point's Tag must hold a DateTime, or this cast throws; any time of day on
                // the point widens to that whole day.
                DateTime dat = (DateTime)pt.Tag;
                this.BindList(new DateTime[] { dat.Date,  dat.ToDayEnd() });
			}
			else
			{
				// A click off any point hides the list.
				this.sptMain.Panel2Collapsed = true;
			}
		}

        private void BindList(DateTime[] selectDate)
		{
            // Rows are reloaded unsorted, so the old sort arrow would be misleading.
            if (this.dvUser.SortedColumn != null) { this.dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None; }

            this.sptMain.Panel2Collapsed = false;
			this.dvUser.SuspendLayout();
			this.dvUser.Rows.Clear();
            IList<RecInfoExt> recs = new RecSys().GetFlowRecByAcc(selectDate, "all", this.Acc.Id, emRecType.All);
			foreach (RecInfoExt i in recs)
			{
                // Values must stay in the same order as the columns; Id goes to the hidden colId.
                int idx = this.dvUser.Rows.Add(new object[]{
                    i.OccuDate,
                    i.OccuPerName,
                    i.CateName,
                    i.Remark,
                    i.In,
                    i.Out,
                    i.AccBalance,
                    i.Id
                });

                // Index 6 is colBalan's position in Columns, so it must follow if columns are
                // added before it. User reordering changes only display order, not this index.
                if (i.AccBalance <= 0) { WinUIComm.SetDvCellFontRed(this.dvUser, idx, 6); }
			}

			this.dvUser.ResumeLayout();
			this.dvUser.CurrentCell = null;
		}

		#region Windows 窗体设计器生成的代码

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private SplitContainer sptMain;
		private UcAccFlowStatLine ucAccFlowStat;
		private Label lblAccMoney;
		private Selvetix.Comm.WinControlComm.LabelPic lblAccTitle;
		private Label lblPay;
		private Label lblReturn;
		private Label lblAccBalan;
		private WinUI.Module.DataGridViewMy dvUser;
		private DataGridViewTextBoxColumn colDate;
		private DataGridViewTextBoxColumn colPer;
		private DataGridViewTextBoxColumn colCate;
		private DataGridViewTextBoxColumn colRemark;
		private DataGridViewTextBoxColumn colIn;
		private DataGridViewTextBoxColumn colOut;
		private DataGridViewTextBoxColumn colBalan;
		private DataGridViewTextBoxColumn colId;

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sptMain = new System.Windows.Forms.SplitContainer();
            this.ucAccFlowStat = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLine();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Panel panel3 = new System.Windows.Forms.Panel();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            this.lblAccBalan = new System.Windows.Forms.Label();
            this.lblReturn = new System.Windows.Forms.Label();
            this.lblPay = new System.Windows.Forms.Label();
            this.lblAccMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            this.lblAccTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).BeginInit();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            panelColor1.SuspendLayout();
            panel3.SuspendLayout();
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
            this.sptMain.Size = new System.Drawing.Size(631, 274);
            this.sptMain.SplitterDistance = 195;
            this.sptMain.SplitterWidth = 3;
            this.sptMain.TabIndex = 1;
            // 
            // ucAccFlowStat
            // 
            this.ucAccFlowStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccFlowStat.IsBig = false;
            this.ucAccFlowStat.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStat.Name = "ucAccFlowStat";
            this.ucAccFlowStat.Size = new System.Drawing.Size(631, 274);
            this.ucAccFlowStat.TabIndex = 0;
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
            panelColor1.Size = new System.Drawing.Size(635, 331);
            panelColor1.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Transparent;
            panel3.Controls.Add(this.sptMain);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(2, 20);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(631, 274);
            panel3.TabIndex = 2;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colPer,
            this.colCate,
            this.colRemark,
            this.colIn,
            this.colOut,
            this.colBalan,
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
            this.dvUser.Size = new System.Drawing.Size(631, 76);
            this.dvUser.TabIndex = 6;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.Add(this.lblAccBalan);
            panel2.Controls.Add(this.lblReturn);
            panel2.Controls.Add(this.lblPay);
            panel2.Controls.Add(this.lblAccMoney);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(2, 294);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(631, 35);
            panel2.TabIndex = 1;
            // 
            // lblAccBalan
            // 
            this.lblAccBalan.AutoSize = true;
            this.lblAccBalan.ForeColor = System.Drawing.Color.DimGray;
            this.lblAccBalan.Location = new System.Drawing.Point(6, 20);
            this.lblAccBalan.Name = "lblAccBalan";
            this.lblAccBalan.Size = new System.Drawing.Size(29, 12);
            this.lblAccBalan.TabIndex = 8;
            this.lblAccBalan.Text = "余额";
            // 
            // lblReturn
            // 
            this.lblReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReturn.AutoSize = true;
            this.lblReturn.ForeColor = System.Drawing.Color.DimGray;
            this.lblReturn.Location = new System.Drawing.Point(501, 20);
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Size = new System.Drawing.Size(41, 12);
            this.lblReturn.TabIndex = 7;
            this.lblReturn.Text = "已返还";
            // 
            // lblPay
            // 
            this.lblPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPay.AutoSize = true;
            this.lblPay.ForeColor = System.Drawing.Color.DimGray;
            this.lblPay.Location = new System.Drawing.Point(501, 4);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(41, 12);
            this.lblPay.TabIndex = 6;
            this.lblPay.Text = "已缴费";
            // 
            // lblAccMoney
            // 
            this.lblAccMoney.AutoSize = true;
            this.lblAccMoney.ForeColor = System.Drawing.Color.DimGray;
            this.lblAccMoney.Location = new System.Drawing.Point(6, 4);
            this.lblAccMoney.Name = "lblAccMoney";
            this.lblAccMoney.Size = new System.Drawing.Size(29, 12);
            this.lblAccMoney.TabIndex = 3;
            this.lblAccMoney.Text = "币种";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(this.lblAccTitle);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(2, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(631, 20);
            panel1.TabIndex = 0;
            // 
            // lblAccTitle
            // 
            this.lblAccTitle.AutoSize = true;
            this.lblAccTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblAccTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAccTitle.CausesValidation = false;
            this.lblAccTitle.Location = new System.Drawing.Point(4, 2);
            this.lblAccTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblAccTitle.Name = "lblAccTitle";
            this.lblAccTitle.Size = new System.Drawing.Size(73, 23);
            this.lblAccTitle.TabIndex = 0;
            this.lblAccTitle.TextTitle = "保险";
            // 
            // colDate
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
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
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // colIn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIn.HeaderText = "缴费/流入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 80;
            // 
            // colOut
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colOut.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOut.HeaderText = "返还/流出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 80;
            // 
            // colBalan
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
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
            // UcAccInsureFlowStatLineFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(panelColor1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcAccInsureFlowStatLineFrame";
            this.Size = new System.Drawing.Size(635, 331);
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).EndInit();
            this.sptMain.ResumeLayout(false);
            panelColor1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}

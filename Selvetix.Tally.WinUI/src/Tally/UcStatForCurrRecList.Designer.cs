namespace Selvetix.Tally.WinUI.Tally {
	partial class UcStatForCurrRecList {

		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.LinkLabel lnkPrint;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.Button btnColseM;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblDate = new System.Windows.Forms.Label();
            this.lnkOut = new System.Windows.Forms.LinkLabel();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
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
            panel1 = new System.Windows.Forms.Panel();
            lnkPrint = new System.Windows.Forms.LinkLabel();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            btnColseM = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            panelSkin1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(this.lblDate);
            panel1.Controls.Add(this.lnkOut);
            panel1.Controls.Add(lnkPrint);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(682, 21);
            panel1.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(502, 6);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 13);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "时段";
            // 
            // lnkOut
            // 
            this.lnkOut.AutoSize = true;
            this.lnkOut.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkOut.Location = new System.Drawing.Point(40, 6);
            this.lnkOut.Name = "lnkOut";
            this.lnkOut.Size = new System.Drawing.Size(33, 13);
            this.lnkOut.TabIndex = 4;
            this.lnkOut.TabStop = true;
            this.lnkOut.Text = "导出";
            this.lnkOut.Click += new System.EventHandler(this.lnkOut_Click);
            // 
            // lnkPrint
            // 
            lnkPrint.AutoSize = true;
            lnkPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkPrint.Location = new System.Drawing.Point(5, 6);
            lnkPrint.Name = "lnkPrint";
            lnkPrint.Size = new System.Drawing.Size(33, 13);
            lnkPrint.TabIndex = 3;
            lnkPrint.TabStop = true;
            lnkPrint.Text = "打印";
            lnkPrint.Click += new System.EventHandler(this.lnkPrint_Click);
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(0, 152);
            panelSkin1.Margin = new System.Windows.Forms.Padding(0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(682, 22);
            panelSkin1.TabIndex = 5;
            // 
            // btnColseM
            // 
            btnColseM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnColseM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            btnColseM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnColseM.Cursor = System.Windows.Forms.Cursors.Hand;
            btnColseM.FlatAppearance.BorderSize = 0;
            btnColseM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnColseM.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close;
            btnColseM.Location = new System.Drawing.Point(649, 3);
            btnColseM.Name = "btnCloseM";
            btnColseM.Size = new System.Drawing.Size(14, 14);
            btnColseM.TabIndex = 9;
            btnColseM.UseVisualStyleBackColor = false;
            btnColseM.Click += new System.EventHandler(this.btnCloseM_Click);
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
            this.dvUser.Size = new System.Drawing.Size(682, 152);
            this.dvUser.TabIndex = 7;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(1, 2);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
            this.lblMsg.TabIndex = 8;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 80;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colPer
            // 
            this.colPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 61;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 87;
            // 
            // colOutMoney
            // 
            this.colOutMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOutMoney.DefaultCellStyle = dataGridViewCellStyle5;
            this.colOutMoney.HeaderText = "卖出币种";
            this.colOutMoney.Name = "colOutMoney";
            this.colOutMoney.ReadOnly = true;
            this.colOutMoney.Width = 87;
            // 
            // colOut
            // 
            this.colOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOut.HeaderText = "卖出金额";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 87;
            // 
            // colInMoney
            // 
            this.colInMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colInMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.colInMoney.HeaderText = "买入币种";
            this.colInMoney.Name = "colInMoney";
            this.colInMoney.ReadOnly = true;
            this.colInMoney.Width = 87;
            // 
            // colIn
            // 
            this.colIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle8;
            this.colIn.HeaderText = "买入金额";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 87;
            // 
            // colRate
            // 
            this.colRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.colRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.colRate.HeaderText = "成交汇率";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            this.colRate.Width = 87;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle10;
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
            // UcStatForCurrRecList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(btnColseM);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panelSkin1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcStatForCurrRecList";
            this.Size = new System.Drawing.Size(682, 174);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelSkin1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.LinkLabel lnkOut;
		private System.Windows.Forms.Label lblDate;
		private Module.DataGridViewMy dvUser;
		private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOutMoney;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
		private System.Windows.Forms.DataGridViewTextBoxColumn colInMoney;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
		private System.Windows.Forms.DataGridViewTextBoxColumn colId;






	}
}

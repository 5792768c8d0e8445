namespace Selvetix.Tally.WinUI.Tally
{
    partial class UcStatRecList
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Label lblOut;
        protected System.Windows.Forms.Label lblIn;
        protected System.Windows.Forms.Label lblMoney;
        protected Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.LinkLabel lnkOut;
        protected System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Button btnCloseM;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.LinkLabel lnkPrint;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            btnCloseM = new System.Windows.Forms.Button();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lnkOut = new System.Windows.Forms.LinkLabel();
            lnkPrint = new System.Windows.Forms.LinkLabel();
            this.lblOut = new System.Windows.Forms.Label();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            panelSkin1.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCloseM
            // 
            btnCloseM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnCloseM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            btnCloseM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCloseM.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCloseM.FlatAppearance.BorderSize = 0;
            btnCloseM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCloseM.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close;
            btnCloseM.Location = new System.Drawing.Point(651, 3);
            btnCloseM.Name = "btnCloseM";
            btnCloseM.Size = new System.Drawing.Size(14, 14);
            btnCloseM.TabIndex = 7;
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(3, 1);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
            this.lblMsg.TabIndex = 6;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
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
            this.colAcc,
            this.colRemark,
            this.colIn,
            this.colOut,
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
            this.dvUser.TabIndex = 4;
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
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(this.lblDate);
            panel1.Controls.Add(this.lnkOut);
            panel1.Controls.Add(lnkPrint);
            panel1.Controls.Add(this.lblOut);
            panel1.Controls.Add(this.lblIn);
            panel1.Controls.Add(this.lblMoney);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(682, 21);
            panel1.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(76, 6);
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
            // lblOut
            // 
            this.lblOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOut.AutoSize = true;
            this.lblOut.Location = new System.Drawing.Point(536, 6);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(46, 13);
            this.lblOut.TabIndex = 2;
            this.lblOut.Text = "支出：";
            // 
            // lblIn
            // 
            this.lblIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIn.AutoSize = true;
            this.lblIn.Location = new System.Drawing.Point(390, 6);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(46, 13);
            this.lblIn.TabIndex = 1;
            this.lblIn.Text = "收入：";
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(278, 6);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(72, 13);
            this.lblMoney.TabIndex = 0;
            this.lblMoney.Text = "合计币种：";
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 80;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.MinimumWidth = 110;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 110;
            // 
            // colAcc
            // 
            this.colAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAcc.FillWeight = 150F;
            this.colAcc.HeaderText = "账户";
            this.colAcc.MinimumWidth = 130;
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Width = 130;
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
            this.colIn.HeaderText = "收入";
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
            this.colOut.HeaderText = "支出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 80;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // UcStatRecList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(btnCloseM);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panelSkin1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcStatRecList";
            this.Size = new System.Drawing.Size(682, 174);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            panelSkin1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

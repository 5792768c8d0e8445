namespace Selvetix.Tally.WinUI.Admin.Sys
{
    partial class FrmLogAdmin
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private new void InitializeComponent()
        {
            Selvetix.Comm.WinControlComm.LabelPic picLabel1;
            System.Windows.Forms.Panel panel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogAdmin));
            System.Windows.Forms.Panel panTop;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolSTop = new System.Windows.Forms.ToolStrip();
            this.tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.tbtnClear = new System.Windows.Forms.ToolStripButton();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.dateEnd = new System.Windows.Forms.DateTimePicker();
            this.dateStart = new System.Windows.Forms.DateTimePicker();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            picLabel1 = new Selvetix.Comm.WinControlComm.LabelPic();
            panel1 = new System.Windows.Forms.Panel();
            panTop = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            this.toolSTop.SuspendLayout();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            picLabel1.BackColor = System.Drawing.Color.Transparent;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 6);
            picLabel1.Margin = new System.Windows.Forms.Padding(0);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(129, 18);
            picLabel1.TabIndex = 3;
            picLabel1.TextTitle = "操作日志查看、管理";
            // 
            // panel1
            // 
            panel1.Controls.Add(this.toolSTop);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(445, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(205, 26);
            panel1.TabIndex = 2;
            // 
            // toolSTop
            // 
            this.toolSTop.AllowMerge = false;
            this.toolSTop.AutoSize = false;
            this.toolSTop.BackColor = System.Drawing.Color.Transparent;    
            this.toolSTop.CanOverflow = false;
            this.toolSTop.Dock = System.Windows.Forms.DockStyle.None;
            this.toolSTop.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.toolSTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolSTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;     
            this.toolSTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnDel,
            this.tbtnClear});
            this.toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolSTop.Location = new System.Drawing.Point(20, 5);
            this.toolSTop.Name = "toolSTop";
            this.toolSTop.Size = new System.Drawing.Size(174, 23);
            this.toolSTop.TabIndex = 0;
            // 
            // tbtnDel
            // 
            this.tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDel.Image")));
            this.tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDel.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnDel.Name = "tbtnDel";
            this.tbtnDel.Size = new System.Drawing.Size(105, 20);
            this.tbtnDel.Text = "删除一个月以外的";
            this.tbtnDel.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // tbtnClear
            // 
            this.tbtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tbtnClear.Image")));
            this.tbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.Size = new System.Drawing.Size(33, 20);
            this.tbtnClear.Text = "清空";
            this.tbtnClear.Click += new System.EventHandler(this.tbtnClear_Click);
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.Controls.Add(this.lblMsg);
            panTop.Controls.Add(label1);
            panTop.Controls.Add(this.dateEnd);
            panTop.Controls.Add(this.dateStart);
            panTop.Controls.Add(picLabel1);
            panTop.Controls.Add(panel1);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(650, 26);
            panTop.TabIndex = 7;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(6, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 10;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(312, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(11, 12);
            label1.TabIndex = 9;
            label1.Text = "-";
            // 
            // dateEnd
            // 
            this.dateEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEnd.Location = new System.Drawing.Point(327, 4);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(87, 21);
            this.dateEnd.TabIndex = 8;
            this.dateEnd.ValueChanged += new System.EventHandler(this.dateEnd_ValueChanged);
            // 
            // dateStart
            // 
            this.dateStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateStart.Location = new System.Drawing.Point(220, 4);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(87, 21);
            this.dateStart.TabIndex = 7;
            this.dateStart.ValueChanged += new System.EventHandler(this.dateStart_ValueChanged);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colRemark,
            this.ColName,
            this.colId});
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 26);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(650, 372);
            this.dvUser.TabIndex = 8;
            // 
            // colDate
            // 
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "时间";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 120;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "说明";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColName
            // 
            this.ColName.HeaderText = "操作人";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // FrmLogAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 398);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panTop);
            this.Name = "FrmLogAdmin";
            this.Text = "frmLogAdmin";
            this.Load += new System.EventHandler(this.frmLogAdmin_Load);
            panel1.ResumeLayout(false);
            this.toolSTop.ResumeLayout(false);
            this.toolSTop.PerformLayout();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Module.DataGridViewMy dvUser;
        private System.Windows.Forms.ToolStrip toolSTop;
        private System.Windows.Forms.ToolStripButton tbtnDel;
        private System.Windows.Forms.ToolStripButton tbtnClear;
        private System.Windows.Forms.DateTimePicker dateEnd;
        private System.Windows.Forms.DateTimePicker dateStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
    }
}

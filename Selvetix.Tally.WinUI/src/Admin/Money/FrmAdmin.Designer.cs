namespace Selvetix.Tally.WinUI.Admin.Money
{
    partial class FrmAdmin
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ContextMenuStrip contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 排序向上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 排序向下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            System.Windows.Forms.ToolStrip toolSTop = new System.Windows.Forms.ToolStrip();
            System.Windows.Forms.ToolStripButton tsBtnDown = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsBtnUp = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tbtnAdd = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tbtnEdit = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.ColCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            contextMenuStrip1.SuspendLayout();
            panelColor1.SuspendLayout();
            toolSTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("宋体", 9F);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator1,
            排序向上ToolStripMenuItem,
            排序向下ToolStripMenuItem,
            刷新ToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(119, 142);
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            添加ToolStripMenuItem.Text = "添加";
            添加ToolStripMenuItem.Click += new System.EventHandler(this.Add_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.Edit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.Del_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 排序向上ToolStripMenuItem
            // 
            排序向上ToolStripMenuItem.Name = "排序向上ToolStripMenuItem";
            排序向上ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            排序向上ToolStripMenuItem.Text = "排序向上";
            排序向上ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // 排序向下ToolStripMenuItem
            // 
            排序向下ToolStripMenuItem.Name = "排序向下ToolStripMenuItem";
            排序向下ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            排序向下ToolStripMenuItem.Text = "排序向下";
            排序向下ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.reBind_Click);
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(this.lblMsg);
            panelColor1.Controls.Add(this.lblTitle);
            panelColor1.Controls.Add(toolSTop);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(596, 26);
            panelColor1.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(81, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(4, 6);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(94, 15);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "货币管理";
            // 
            // toolSTop
            // 
            toolSTop.AllowMerge = false;
            toolSTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            toolSTop.AutoSize = false;
            toolSTop.BackColor = System.Drawing.Color.Transparent;
            toolSTop.CanOverflow = false;
            toolSTop.Dock = System.Windows.Forms.DockStyle.None;
            toolSTop.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            toolSTop.GripMargin = new System.Windows.Forms.Padding(0);
            toolSTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolSTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnDown,
            tsBtnUp,
            tbtnAdd,
            tbtnEdit,
            tbtnDel});
            toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolSTop.Location = new System.Drawing.Point(398, 3);
            toolSTop.Name = "toolSTop";
            toolSTop.Size = new System.Drawing.Size(172, 23);
            toolSTop.TabIndex = 3;
            // 
            // tsBtnDown
            // 
            tsBtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnDown.Image = global::Selvetix.Tally.WinUI.Properties.Resources.down;
            tsBtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnDown.Name = "tsBtnDown";
            tsBtnDown.Size = new System.Drawing.Size(23, 20);
            tsBtnDown.Text = "toolStripButton1";
            tsBtnDown.ToolTipText = "排序向上";
            tsBtnDown.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // tsBtnUp
            // 
            tsBtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnUp.Image = global::Selvetix.Tally.WinUI.Properties.Resources.up;
            tsBtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsBtnUp.Name = "tsBtnUp";
            tsBtnUp.Size = new System.Drawing.Size(23, 20);
            tsBtnUp.Text = "toolStripButton2";
            tsBtnUp.ToolTipText = "排序向下";
            tsBtnUp.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // tbtnAdd
            // 
            tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tbtnAdd.Name = "tbtnAdd";
            tbtnAdd.Size = new System.Drawing.Size(33, 20);
            tbtnAdd.Text = "添加";
            tbtnAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // tbtnEdit
            // 
            tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tbtnEdit.Name = "tbtnEdit";
            tbtnEdit.Size = new System.Drawing.Size(33, 20);
            tbtnEdit.Text = "修改";
            tbtnEdit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // tbtnDel
            // 
            tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnDel.Name = "tbtnDel";
            tbtnDel.Size = new System.Drawing.Size(33, 20);
            tbtnDel.Text = "删除";
            tbtnDel.Click += new System.EventHandler(this.Del_Click);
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
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCode,
            this.colName,
            this.colRate,
            this.colUDate,
            this.colSort});
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 26);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(596, 374);
            this.dvUser.TabIndex = 1;
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            // 
            // ColCode
            // 
            this.ColCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColCode.HeaderText = "代码";
            this.ColCode.Name = "ColCode";
            this.ColCode.ReadOnly = true;
            this.ColCode.Width = 60;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.colName.DefaultCellStyle = dataGridViewCellStyle7;
            this.colName.HeaderText = "名称";
            this.colName.MinimumWidth = 150;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colRate
            // 
            this.colRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N4";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colRate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRate.HeaderText = "汇率";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            // 
            // colUDate
            // 
            this.colUDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            this.colUDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.colUDate.HeaderText = "最后更新";
            this.colUDate.Name = "colUDate";
            this.colUDate.ReadOnly = true;
            this.colUDate.Width = 80;
            // 
            // colSort
            // 
            this.colSort.HeaderText = "sort";
            this.colSort.Name = "colSort";
            this.colSort.ReadOnly = true;
            this.colSort.Visible = false;
            // 
            // FrmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 400);
            this.ContextMenuStrip = contextMenuStrip1;
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panelColor1);
            this.Name = "FrmAdmin";
            this.Text = "FrmAdmin";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            contextMenuStrip1.ResumeLayout(false);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            toolSTop.ResumeLayout(false);
            toolSTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Selvetix.Comm.WinControlComm.LabelPic lblTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSort;

    }
}

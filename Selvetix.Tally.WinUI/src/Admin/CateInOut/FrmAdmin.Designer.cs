namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    partial class FrmAdmin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ContextMenuStrip cMenuStripDis;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvDis;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvAdd;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvEdit;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvUnite;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvDel;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvSortUp;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvSortDown;
            System.Windows.Forms.ToolStripMenuItem tMenuItemGvReLoad;
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel1;
            Selvetix.Comm.WinControlComm.LabelPic labelPic1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tMenuItemIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.chkUserHide = new System.Windows.Forms.CheckBox();
            this.chkSys = new System.Windows.Forms.CheckBox();
            this.chkLev = new System.Windows.Forms.CheckBox();
            this.toolSTop = new System.Windows.Forms.ToolStrip();
            this.tbtnDown = new System.Windows.Forms.ToolStripButton();
            this.tbtnUp = new System.Windows.Forms.ToolStripButton();
            this.tbtnDis = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUnite = new System.Windows.Forms.ToolStripButton();
            this.tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHide = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            cMenuStripDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            tMenuItemGvDis = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            tMenuItemGvAdd = new System.Windows.Forms.ToolStripMenuItem();
            tMenuItemGvEdit = new System.Windows.Forms.ToolStripMenuItem();
            tMenuItemGvUnite = new System.Windows.Forms.ToolStripMenuItem();
            tMenuItemGvDel = new System.Windows.Forms.ToolStripMenuItem();
            tMenuItemGvSortUp = new System.Windows.Forms.ToolStripMenuItem();
            tMenuItemGvSortDown = new System.Windows.Forms.ToolStripMenuItem();
            tMenuItemGvReLoad = new System.Windows.Forms.ToolStripMenuItem();
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel1 = new System.Windows.Forms.Panel();
            labelPic1 = new Selvetix.Comm.WinControlComm.LabelPic();
            cMenuStripDis.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            panelColor1.SuspendLayout();
            panel1.SuspendLayout();
            this.toolSTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // cMenuStripDis
            // 
            cMenuStripDis.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            cMenuStripDis.Font = new System.Drawing.Font("宋体", 9F);
            cMenuStripDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemIn,
            this.tMenuItemOut,
            this.tMenuItemAll});
            cMenuStripDis.Name = "cMenuStripDis";
            cMenuStripDis.OwnerItem = this.tbtnDis;
            cMenuStripDis.ShowImageMargin = false;
            cMenuStripDis.Size = new System.Drawing.Size(110, 70);
            // 
            // tMenuItemIn
            // 
            this.tMenuItemIn.Name = "tMenuItemIn";
            this.tMenuItemIn.Size = new System.Drawing.Size(109, 22);
            this.tMenuItemIn.Tag = "In";
            this.tMenuItemIn.Text = "收入分类";
            this.tMenuItemIn.Click += new System.EventHandler(this.Dis_Click);
            // 
            // tMenuItemOut
            // 
            this.tMenuItemOut.Name = "tMenuItemOut";
            this.tMenuItemOut.Size = new System.Drawing.Size(109, 22);
            this.tMenuItemOut.Tag = "Out";
            this.tMenuItemOut.Text = "支出分类";
            this.tMenuItemOut.Click += new System.EventHandler(this.Dis_Click);
            // 
            // tMenuItemAll
            // 
            this.tMenuItemAll.Name = "tMenuItemAll";
            this.tMenuItemAll.Size = new System.Drawing.Size(109, 22);
            this.tMenuItemAll.Tag = "All";
            this.tMenuItemAll.Text = "全部分类";
            this.tMenuItemAll.Click += new System.EventHandler(this.Dis_Click);
            // 
            // tMenuItemGvDis
            // 
            tMenuItemGvDis.DropDown = cMenuStripDis;
            tMenuItemGvDis.Name = "tMenuItemGvDis";
            tMenuItemGvDis.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvDis.Text = "显示";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(131, 6);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(131, 6);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            contextMenuStrip1.Font = new System.Drawing.Font("宋体", 9F);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tMenuItemGvDis,
            toolStripSeparator1,
            tMenuItemGvAdd,
            tMenuItemGvEdit,
            tMenuItemGvUnite,
            tMenuItemGvDel,
            toolStripSeparator2,
            tMenuItemGvSortUp,
            tMenuItemGvSortDown,
            tMenuItemGvReLoad});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(135, 192);
            // 
            // tMenuItemGvAdd
            // 
            tMenuItemGvAdd.Name = "tMenuItemGvAdd";
            tMenuItemGvAdd.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvAdd.Text = "添加";
            tMenuItemGvAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // tMenuItemGvEdit
            // 
            tMenuItemGvEdit.Name = "tMenuItemGvEdit";
            tMenuItemGvEdit.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvEdit.Text = "修改";
            tMenuItemGvEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // tMenuItemGvUnite
            // 
            tMenuItemGvUnite.Name = "合并ToolStripMenuItem";
            tMenuItemGvUnite.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvUnite.Text = "合并";
            tMenuItemGvUnite.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // tMenuItemGvDel
            // 
            tMenuItemGvDel.Name = "tMenuItemGvDel";
            tMenuItemGvDel.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvDel.Text = "删除";
            tMenuItemGvDel.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // tMenuItemGvSortUp
            // 
            tMenuItemGvSortUp.Name = "排序向上ToolStripMenuItem";
            tMenuItemGvSortUp.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvSortUp.Text = "排序向上";
            tMenuItemGvSortUp.Click += new System.EventHandler(this.tbtnDown_Click);
            // 
            // tMenuItemGvSortDown
            // 
            tMenuItemGvSortDown.Name = "排序向下ToolStripMenuItem";
            tMenuItemGvSortDown.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvSortDown.Text = "排序向下";
            tMenuItemGvSortDown.Click += new System.EventHandler(this.tbtnUp_Click);
            // 
            // tMenuItemGvReLoad
            // 
            tMenuItemGvReLoad.Name = "tMenuItemGvReLoad";
            tMenuItemGvReLoad.Size = new System.Drawing.Size(134, 22);
            tMenuItemGvReLoad.Text = "刷新";
            tMenuItemGvReLoad.Click += new System.EventHandler(this.tMenuItemGvReLoad_Click);
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(this.lblMsg);
            panelColor1.Controls.Add(panel1);
            panelColor1.Controls.Add(labelPic1);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(697, 26);
            panelColor1.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(95, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(this.chkUserHide);
            panel1.Controls.Add(this.chkSys);
            panel1.Controls.Add(this.chkLev);
            panel1.Controls.Add(this.toolSTop);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(231, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(466, 26);
            panel1.TabIndex = 1;
            // 
            // chkUserHide
            // 
            this.chkUserHide.AutoSize = true;
            this.chkUserHide.Checked = true;
            this.chkUserHide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserHide.Location = new System.Drawing.Point(339, 6);
            this.chkUserHide.Name = "chkUserHide";
            this.chkUserHide.Size = new System.Drawing.Size(55, 17);
            this.chkUserHide.TabIndex = 6;
            this.chkUserHide.Text = "隐藏";
            this.toolTip1.SetToolTip(this.chkUserHide, "显示/不显示 用户设置隐藏的分类");
            this.chkUserHide.UseVisualStyleBackColor = true;
            this.chkUserHide.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // chkSys
            // 
            this.chkSys.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chkSys.AutoSize = true;
            this.chkSys.Location = new System.Drawing.Point(396, 6);
            this.chkSys.Name = "chkSys";
            this.chkSys.Size = new System.Drawing.Size(55, 17);
            this.chkSys.TabIndex = 5;
            this.chkSys.Text = "系统";
            this.toolTip1.SetToolTip(this.chkSys, "显示/隐藏系统分类");
            this.chkSys.UseVisualStyleBackColor = true;
            this.chkSys.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // chkLev
            // 
            this.chkLev.AutoSize = true;
            this.chkLev.Checked = true;
            this.chkLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLev.Location = new System.Drawing.Point(284, 6);
            this.chkLev.Name = "chkLev";
            this.chkLev.Size = new System.Drawing.Size(55, 17);
            this.chkLev.TabIndex = 4;
            this.chkLev.Text = "二级";
            this.toolTip1.SetToolTip(this.chkLev, "显示/隐藏二级分类");
            this.chkLev.UseVisualStyleBackColor = true;
            this.chkLev.CheckedChanged += new System.EventHandler(this.CheckedChanged);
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
            this.tbtnDown,
            this.tbtnUp,
            this.tbtnDis,
            this.tbtnAdd,
            this.tbtnEdit,
            this.tsbtnUnite,
            this.tbtnDel});
            this.toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolSTop.Location = new System.Drawing.Point(0, 3);
            this.toolSTop.Name = "toolSTop";
            this.toolSTop.Size = new System.Drawing.Size(286, 23);
            this.toolSTop.TabIndex = 3;
            this.toolSTop.TabStop = true;
            // 
            // tbtnDown
            // 
            this.tbtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnDown.Image = Selvetix.Tally.WinUI.Properties.Resources.down;
            this.tbtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDown.Name = "tbtnDown";
            this.tbtnDown.Size = new System.Drawing.Size(23, 20);
            this.tbtnDown.Text = "排序向上";
            this.tbtnDown.ToolTipText = "排序向上,在相同类型级别中";
            this.tbtnDown.Click += new System.EventHandler(this.tbtnDown_Click);
            // 
            // tbtnUp
            // 
            this.tbtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnUp.Image = Selvetix.Tally.WinUI.Properties.Resources.up;
            this.tbtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnUp.Name = "tbtnUp";
            this.tbtnUp.Size = new System.Drawing.Size(23, 20);
            this.tbtnUp.Text = "排序向下";
            this.tbtnUp.ToolTipText = "排序向下,在相同类型、级别中";
            this.tbtnUp.Click += new System.EventHandler(this.tbtnUp_Click);
            // 
            // tbtnDis
            // 
            this.tbtnDis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDis.DropDown = cMenuStripDis;
            this.tbtnDis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDis.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnDis.Name = "tbtnDis";
            this.tbtnDis.Size = new System.Drawing.Size(72, 20);
            this.tbtnDis.Text = "全部分类";
            this.tbtnDis.ToolTipText = "选择显示";
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(37, 20);
            this.tbtnAdd.Text = "添加";
            this.tbtnAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(37, 20);
            this.tbtnEdit.Text = "修改";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // tsbtnUnite
            // 
            this.tsbtnUnite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnUnite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUnite.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsbtnUnite.Name = "tsbtnUnite";
            this.tsbtnUnite.Size = new System.Drawing.Size(37, 20);
            this.tsbtnUnite.Text = "合并";
            this.tsbtnUnite.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // tbtnDel
            // 
            this.tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDel.Name = "tbtnDel";
            this.tbtnDel.Size = new System.Drawing.Size(37, 20);
            this.tbtnDel.Text = "删除";
            this.tbtnDel.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // labelPic1
            // 
            labelPic1.AutoSize = true;
            labelPic1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            labelPic1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            labelPic1.BackColor = System.Drawing.Color.Transparent;
            labelPic1.CausesValidation = false;
            labelPic1.Location = new System.Drawing.Point(4, 6);
            labelPic1.Margin = new System.Windows.Forms.Padding(0);
            labelPic1.Name = "labelPic1";
            labelPic1.Size = new System.Drawing.Size(99, 15);
            labelPic1.TabIndex = 0;
            labelPic1.TextTitle = "收支分类管理";
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colName,
            this.colType,
            this.colRemark,
            this.colHide});
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 26);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(697, 328);
            this.dvUser.TabIndex = 3;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            // 
            // colId
            // 
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 150;
            // 
            // colType
            // 
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle3;
            this.colType.HeaderText = "类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.Width = 60;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "说明";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colHide
            // 
            this.colHide.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colHide.HeaderText = "隐藏";
            this.colHide.Name = "colHide";
            this.colHide.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHide.Width = 45;
            // 
            // FrmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 354);
            this.ContextMenuStrip = contextMenuStrip1;
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panelColor1);
            this.Name = "FrmAdmin";
            this.Text = "FrmAdmin";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            cMenuStripDis.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.toolSTop.ResumeLayout(false);
            this.toolSTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripMenuItem tMenuItemIn;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemOut;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemAll;
        private System.Windows.Forms.ToolStripDropDownButton tbtnDis;
        private System.Windows.Forms.ToolStrip toolSTop;
        private System.Windows.Forms.ToolStripButton tbtnDown;
        private System.Windows.Forms.ToolStripButton tbtnUp;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnUnite;
        private System.Windows.Forms.ToolStripButton tbtnDel;
        private System.Windows.Forms.CheckBox chkSys;
        private System.Windows.Forms.CheckBox chkLev;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkUserHide;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colHide;
    }
}

namespace Selvetix.Tally.WinUI.Note
{
    partial class FrmNote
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Comm.WinControlComm.PanelSkin panelMenu1;
            System.Windows.Forms.SplitContainer splitContainer1;
            System.Windows.Forms.Panel panLMain;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripMenuItem 最近ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNote));
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStrip tsTree;
            Selvetix.Comm.WinControlComm.LabelPic picLabel1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tvDate = new System.Windows.Forms.TreeView();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnTree = new System.Windows.Forms.ToolStripDropDownButton();
            this.panMain = new System.Windows.Forms.Panel();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAwoke = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmsDgv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.chkAwoke = new System.Windows.Forms.CheckBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbtbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDel = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            panelMenu1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            panLMain = new System.Windows.Forms.Panel();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            最近ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            panel1 = new System.Windows.Forms.Panel();
            tsTree = new System.Windows.Forms.ToolStrip();
            picLabel1 = new Selvetix.Comm.WinControlComm.LabelPic();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel3 = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            panelMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panLMain.SuspendLayout();
            this.cmsTree.SuspendLayout();
            panel1.SuspendLayout();
            tsTree.SuspendLayout();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.cmsDgv.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu1
            // 
            panelMenu1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelMenu1.Controls.Add(splitContainer1);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(814, 436);
            panelMenu1.TabIndex = 4;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(panLMain);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(this.panMain);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Size = new System.Drawing.Size(814, 436);
            splitContainer1.SplitterDistance = 145;
            splitContainer1.TabIndex = 0;
            // 
            // panLMain
            // 
            panLMain.BackColor = System.Drawing.Color.White;
            panLMain.Controls.Add(this.tvDate);
            panLMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panLMain.Location = new System.Drawing.Point(0, 26);
            panLMain.Margin = new System.Windows.Forms.Padding(0);
            panLMain.Name = "panLMain";
            panLMain.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            panLMain.Size = new System.Drawing.Size(145, 410);
            panLMain.TabIndex = 1;
            // 
            // tvDate
            // 
            this.tvDate.BackColor = System.Drawing.Color.White;
            this.tvDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvDate.ContextMenuStrip = this.cmsTree;
            this.tvDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDate.HideSelection = false;
            this.tvDate.Indent = 19;
            this.tvDate.ItemHeight = 20;
            this.tvDate.Location = new System.Drawing.Point(0, 5);
            this.tvDate.Name = "tvDate";
            this.tvDate.Size = new System.Drawing.Size(145, 405);
            this.tvDate.TabIndex = 1;
            this.tvDate.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvDate_BeforeExpand);
            this.tvDate.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDate_AfterSelect);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            刷新ToolStripMenuItem,
            toolStripSeparator3,
            最近ToolStripMenuItem,
            全部ToolStripMenuItem,
            toolStripSeparator1});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.OwnerItem = this.tsbtnTree;
            this.cmsTree.ShowImageMargin = false;
            this.cmsTree.Size = new System.Drawing.Size(70, 82);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(66, 6);
            // 
            // 最近ToolStripMenuItem
            // 
            最近ToolStripMenuItem.Name = "最近ToolStripMenuItem";
            最近ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            最近ToolStripMenuItem.Tag = "near";
            最近ToolStripMenuItem.Text = "最近";
            最近ToolStripMenuItem.ToolTipText = "最近12个月";
            最近ToolStripMenuItem.Click += new System.EventHandler(this.tsTreeCmsItem_Click);
            // 
            // 全部ToolStripMenuItem
            // 
            全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            全部ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            全部ToolStripMenuItem.Tag = "all";
            全部ToolStripMenuItem.Text = "全部";
            全部ToolStripMenuItem.Click += new System.EventHandler(this.tsTreeCmsItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(66, 6);
            // 
            // tsbtnTree
            // 
            this.tsbtnTree.AutoSize = false;
            this.tsbtnTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnTree.DropDown = this.cmsTree;
            this.tsbtnTree.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTree.Image")));
            this.tsbtnTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTree.Name = "tsbtnTree";
            this.tsbtnTree.Size = new System.Drawing.Size(55, 22);
            this.tsbtnTree.Tag = "near";
            this.tsbtnTree.Text = "最近";
            this.tsbtnTree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnTree.ToolTipText = "选择导航年度";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(tsTree);
            panel1.Controls.Add(picLabel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(145, 26);
            panel1.TabIndex = 0;
            // 
            // tsTree
            // 
            tsTree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            tsTree.AutoSize = false;
            tsTree.BackColor = System.Drawing.Color.Transparent;
            tsTree.Dock = System.Windows.Forms.DockStyle.None;
            tsTree.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnTree});
            tsTree.Location = new System.Drawing.Point(88, 3);
            tsTree.Name = "tsTree";
            tsTree.Padding = new System.Windows.Forms.Padding(0, 0, 1, 3);
            tsTree.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            tsTree.Size = new System.Drawing.Size(73, 25);
            tsTree.TabIndex = 1;
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            picLabel1.BackColor = System.Drawing.Color.Transparent;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Margin = new System.Windows.Forms.Padding(0);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(56, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "导航";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.Transparent;
            this.panMain.Controls.Add(this.dvUser);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 26);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panMain.Size = new System.Drawing.Size(665, 410);
            this.panMain.TabIndex = 3;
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
            this.dvUser.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colTitle,
            this.colAwoke,
            this.colDel});
            this.dvUser.ContextMenuStrip = this.cmsDgv;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 3);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 35;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(665, 407);
            this.dvUser.TabIndex = 9;
            this.dvUser.Visible = false;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            // 
            // colDate
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DarkCyan;
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "时间";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colTitle
            // 
            this.colTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTitle.HeaderText = "内容";
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            this.colTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAwoke
            // 
            this.colAwoke.HeaderText = "提醒";
            this.colAwoke.Name = "colAwoke";
            this.colAwoke.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAwoke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAwoke.Width = 40;
            // 
            // colDel
            // 
            this.colDel.HeaderText = "";
            this.colDel.Image = global::Selvetix.Tally.WinUI.Properties.Resources.delete;
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDel.ToolTipText = "删除";
            this.colDel.Width = 20;
            // 
            // cmsDgv
            // 
            this.cmsDgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.新建ToolStripMenuItem});
            this.cmsDgv.Name = "cmsDgv";
            this.cmsDgv.ShowImageMargin = false;
            this.cmsDgv.Size = new System.Drawing.Size(130, 70);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.修改ToolStripMenuItem.Text = "修改（双击）";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.删除ToolStripMenuItem.Text = "删除（可多选）";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.新建ToolStripMenuItem.Text = "新建";
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.tsbtbSave_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(this.lblMsg);
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(this.lblTitle);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(665, 26);
            panel2.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(5, 2);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(this.chkAwoke);
            panel3.Controls.Add(this.dtpDate);
            panel3.Controls.Add(this.toolStrip1);
            panel3.Dock = System.Windows.Forms.DockStyle.Right;
            panel3.Location = new System.Drawing.Point(210, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(455, 26);
            panel3.TabIndex = 1;
            // 
            // chkAwoke
            // 
            this.chkAwoke.AutoSize = true;
            this.chkAwoke.Location = new System.Drawing.Point(392, 7);
            this.chkAwoke.Name = "chkAwoke";
            this.chkAwoke.Size = new System.Drawing.Size(55, 17);
            this.chkAwoke.TabIndex = 4;
            this.chkAwoke.Text = "提醒";
            toolTip1.SetToolTip(this.chkAwoke, "在此日提醒查看记事内容");
            this.chkAwoke.UseVisualStyleBackColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(26, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(85, 21);
            this.dtpDate.TabIndex = 3;
            toolTip1.SetToolTip(this.dtpDate, "记事日期");
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTxtSearch,
            this.tsbtnSearch,
            this.tsbtbSave,
            this.tsbtnDel});
            this.toolStrip1.Location = new System.Drawing.Point(118, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(304, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(130, 22);
            this.tsTxtSearch.ToolTipText = "搜索已有记事内容";
            this.tsTxtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
            // 
            // tsbtnSearch
            // 
            this.tsbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSearch.Image = global::Selvetix.Tally.WinUI.Properties.Resources.search;
            this.tsbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSearch.Margin = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.tsbtnSearch.Name = "tsbtnSearch";
            this.tsbtnSearch.Size = new System.Drawing.Size(23, 21);
            this.tsbtnSearch.Text = "搜索";
            this.tsbtnSearch.Click += new System.EventHandler(this.tsbtnSearch_Click);
            // 
            // tsbtbSave
            // 
            this.tsbtbSave.Image = global::Selvetix.Tally.WinUI.Properties.Resources.Save;
            this.tsbtbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbtbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtbSave.Margin = new System.Windows.Forms.Padding(8, 1, 1, 2);
            this.tsbtbSave.Name = "tsbtbSave";
            this.tsbtbSave.Size = new System.Drawing.Size(53, 22);
            this.tsbtbSave.Text = "保存";
            this.tsbtbSave.ToolTipText = "保存 Ctrl+S";
            this.tsbtbSave.Click += new System.EventHandler(this.tsbtbSave_Click);
            // 
            // tsbtnDel
            // 
            this.tsbtnDel.Image = global::Selvetix.Tally.WinUI.Properties.Resources.delete;
            this.tsbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDel.Name = "tsbtnDel";
            this.tsbtnDel.Size = new System.Drawing.Size(53, 22);
            this.tsbtnDel.Text = "删除";
            this.tsbtnDel.Click += new System.EventHandler(this.tsbtnDel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(5, 3);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(73, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "记事";
            // 
            // toolTip1
            // 
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 200;
            toolTip1.ReshowDelay = 100;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem1.Tag = "near";
            toolStripMenuItem1.Text = "最近";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsTreeCmsItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsTreeCmsItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(66, 6);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Selvetix.Tally.WinUI.Properties.Resources.delete;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.ToolTipText = "删除";
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // FrmNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 436);
            this.Controls.Add(panelMenu1);
            this.Name = "FrmNote";
            this.Text = "frmNote";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNote_FormClosing);
            this.Shown += new System.EventHandler(this.frmNote_Shown);
            panelMenu1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            panLMain.ResumeLayout(false);
            this.cmsTree.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tsTree.ResumeLayout(false);
            tsTree.PerformLayout();
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.cmsDgv.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvDate;
        private Selvetix.Comm.WinControlComm.LabelPic lblTitle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        private System.Windows.Forms.ToolStripButton tsbtnSearch;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.ToolStripButton tsbtbSave;
        private System.Windows.Forms.CheckBox chkAwoke;
        private System.Windows.Forms.Panel panMain;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.ContextMenuStrip cmsDgv;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnTree;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAwoke;
        private System.Windows.Forms.DataGridViewImageColumn colDel;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.ToolStripButton tsbtnDel;
    }
}

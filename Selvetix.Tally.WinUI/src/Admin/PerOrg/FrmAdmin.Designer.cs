using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Comm;


namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    public partial class FrmAdmin : FrmInnerBase, IPerOrgAddOrEdit
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private LabelPic lblTitle;
        private ToolStripDropDownButton tbtnAdd;
        private ToolStripButton tbtnUnite;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnDel;
        private DataGridViewMy dvUser;
        private ContextMenuStrip cmsAdd;
        private ContextMenuStrip cmsDis;
        private Panel panLeft;
        private LabelMsg lblMsg;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colContact;
        private DataGridViewLinkColumn colWeb;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colBir;
        private DataGridViewImageColumn colBirRemind;
        private DataGridViewTextBoxColumn colSort;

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
            System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
            this.cmsAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tbtnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
            System.Windows.Forms.ToolStripMenuItem tMenuItemDis;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 合并ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 排序向上ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 排序向下ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            this.panLeft = new System.Windows.Forms.Panel();
            Selvetix.Tally.WinUI.Module.PanelColor pColorkin2 = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.ToolStrip toolSTop;
            System.Windows.Forms.SplitContainer spcMain;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeb = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colBirRemind = new System.Windows.Forms.DataGridViewImageColumn();
            this.colSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.tbtnUnite = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            System.Windows.Forms.ToolStripButton tbtnDown;
            System.Windows.Forms.ToolStripButton tbtnUp;
            添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            tMenuItemDis = new System.Windows.Forms.ToolStripMenuItem();
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            合并ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            排序向上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            排序向下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            spcMain = new System.Windows.Forms.SplitContainer();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            toolSTop = new System.Windows.Forms.ToolStrip();
            tbtnDown = new System.Windows.Forms.ToolStripButton();
            tbtnUp = new System.Windows.Forms.ToolStripButton();
            contextMenuStrip1.SuspendLayout();
            panelSkin1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spcMain)).BeginInit();
            spcMain.Panel1.SuspendLayout();
            spcMain.Panel2.SuspendLayout();
            spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            pColorkin2.SuspendLayout();
            toolSTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.DropDown = this.cmsAdd;
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            添加ToolStripMenuItem.Text = "添加";
            // 
            // cmsAdd
            // 
            this.cmsAdd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmsAdd.Name = "cMenuStripAdd";
            this.cmsAdd.ShowImageMargin = false;
            this.cmsAdd.Size = new System.Drawing.Size(36, 4);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnAdd.DropDown = this.cmsAdd;
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(42, 20);
            this.tbtnAdd.Text = "添加";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            contextMenuStrip1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tMenuItemDis,
            toolStripSeparator1,
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            合并ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator2,
            排序向上ToolStripMenuItem,
            排序向下ToolStripMenuItem,
            刷新ToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(119, 192);
            // 
            // tMenuItemDis
            // 
            tMenuItemDis.DropDown = this.cmsDis;
            tMenuItemDis.Name = "tMenuItemDis";
            tMenuItemDis.Size = new System.Drawing.Size(118, 22);
            tMenuItemDis.Text = "显示";
            // 
            // cmsDis
            // 
            this.cmsDis.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmsDis.Name = "contextMenuStrip1";
            this.cmsDis.ShowImageMargin = false;
            this.cmsDis.Size = new System.Drawing.Size(128, 26);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.edit_Click);
            // 
            // 合并ToolStripMenuItem
            // 
            合并ToolStripMenuItem.Name = "合并ToolStripMenuItem";
            合并ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            合并ToolStripMenuItem.Text = "合并";
            合并ToolStripMenuItem.Click += new System.EventHandler(this.unite_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.delMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // 排序向上ToolStripMenuItem
            // 
            排序向上ToolStripMenuItem.Name = "排序向上ToolStripMenuItem1";
            排序向上ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            排序向上ToolStripMenuItem.Text = "排序向上";
            排序向上ToolStripMenuItem.Click += new System.EventHandler(this.tbBtnDown_Click);
            // 
            // 排序向下ToolStripMenuItem
            // 
            排序向下ToolStripMenuItem.Name = "排序向下ToolStripMenuItem";
            排序向下ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            排序向下ToolStripMenuItem.Text = "排序向下";
            排序向下ToolStripMenuItem.Click += new System.EventHandler(this.tbBtnUp_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.refresh_Click);
            // 
            // panelSkin1
            // 
            panelSkin1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelSkin1.Controls.Add(spcMain);
            panelSkin1.Controls.Add(pColorkin2);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelSkin1.Location = new System.Drawing.Point(0, 0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(721, 339);
            panelSkin1.TabIndex = 1;
            // 
            // spcMain
            // 
            spcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            spcMain.Location = new System.Drawing.Point(2, 26);
            spcMain.Name = "spcMain";
            // 
            // spcMain.Panel1
            // 
            spcMain.Panel1.BackColor = System.Drawing.Color.White;
            spcMain.Panel1.Controls.Add(this.panLeft);
            spcMain.Panel1.Controls.Add(label2);
            spcMain.Panel1.Controls.Add(label1);
            // 
            // spcMain.Panel2
            // 
            spcMain.Panel2.BackColor = System.Drawing.Color.White;
            spcMain.Panel2.ContextMenuStrip = contextMenuStrip1;
            spcMain.Panel2.Controls.Add(this.dvUser);
            spcMain.Size = new System.Drawing.Size(719, 313);
            spcMain.SplitterDistance = 88;
            spcMain.SplitterWidth = 2;
            spcMain.TabIndex = 0;
            // 
            // panLeft
            // 
            this.panLeft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panLeft.AutoScroll = true;
            this.panLeft.Location = new System.Drawing.Point(0, 25);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(88, 288);
            this.panLeft.TabIndex = 1;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(28, 5);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(36, 12);
            label2.TabIndex = 10;
            label2.Text = "分类";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label1.BackColor = System.Drawing.Color.LightGray;
            label1.Location = new System.Drawing.Point(3, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 1);
            label1.TabIndex = 9;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colContact,
            this.colWeb,
            this.colRemark,
            this.colBir,
            this.colBirRemind,
            this.colSort});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.MistyRose;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(629, 313);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colName
            // 
            this.colName.HeaderText = "姓名";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colContact
            // 
            this.colContact.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colContact.HeaderText = "联系方式";
            this.colContact.Name = "colContact";
            this.colContact.ReadOnly = true;
            // 
            // colWeb
            // 
            this.colWeb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWeb.HeaderText = "网址";
            this.colWeb.Name = "colWeb";
            this.colWeb.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBir
            // 
            this.colBir.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colBir.DefaultCellStyle = dataGridViewCellStyle4;
            this.colBir.HeaderText = "生日";
            this.colBir.Name = "colBir";
            this.colBir.ReadOnly = true;
            this.colBir.Width = 70;
            // 
            // colBirRemind
            // 
            this.colBirRemind.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colBirRemind.HeaderText = "提醒";
            this.colBirRemind.Name = "colBirRemind";
            this.colBirRemind.ReadOnly = true;
            this.colBirRemind.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBirRemind.ToolTipText = "生日提醒";
            this.colBirRemind.Width = 38;
            // 
            // colSort
            // 
            this.colSort.HeaderText = "sort";
            this.colSort.Name = "colSort";
            this.colSort.ReadOnly = true;
            this.colSort.Visible = false;
            // 
            // pColorkin2
            // 
            pColorkin2.BackColor = System.Drawing.Color.WhiteSmoke;
            pColorkin2.Controls.Add(this.lblMsg);
            pColorkin2.Controls.Add(toolSTop);
            pColorkin2.Controls.Add(this.lblTitle);
            pColorkin2.Dock = System.Windows.Forms.DockStyle.Top;
            pColorkin2.Location = new System.Drawing.Point(2, 0);
            pColorkin2.Name = "panelColor1";
            pColorkin2.Size = new System.Drawing.Size(719, 26);
            pColorkin2.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(150, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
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
            tbtnDown,
            tbtnUp,
            this.tbtnAdd,
            this.tbtnUnite,
            this.tbtnEdit,
            this.tbtnDel});
            toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolSTop.Location = new System.Drawing.Point(477, 3);
            toolSTop.Name = "toolSTop";
            toolSTop.Size = new System.Drawing.Size(219, 23);
            toolSTop.TabIndex = 1;
            // 
            // tbtnDown
            // 
            tbtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbtnDown.Image = global::Selvetix.Tally.WinUI.Properties.Resources.down;
            tbtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnDown.Name = "tbtnDown";
            tbtnDown.Size = new System.Drawing.Size(23, 20);
            tbtnDown.ToolTipText = "排序向上";
            tbtnDown.Click += new System.EventHandler(this.tbBtnDown_Click);
            // 
            // tbtnUp
            // 
            tbtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbtnUp.Image = global::Selvetix.Tally.WinUI.Properties.Resources.up;
            tbtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tbtnUp.Name = "tbtnUp";
            tbtnUp.Size = new System.Drawing.Size(23, 20);
            tbtnUp.ToolTipText = "排序向下";
            tbtnUp.Click += new System.EventHandler(this.tbBtnUp_Click);
            // 
            // tbtnUnite
            // 
            this.tbtnUnite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnUnite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnUnite.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnUnite.Name = "tbtnUnite";
            this.tbtnUnite.Size = new System.Drawing.Size(33, 20);
            this.tbtnUnite.Text = "合并";
            this.tbtnUnite.ToolTipText = "合并相同类型人员机构";
            this.tbtnUnite.Click += new System.EventHandler(this.unite_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(33, 20);
            this.tbtnEdit.Text = "修改";
            this.tbtnEdit.ToolTipText = "修改，也可以双击";
            this.tbtnEdit.Click += new System.EventHandler(this.edit_Click);
            // 
            // tbtnDel
            // 
            this.tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDel.Name = "tbtnDel";
            this.tbtnDel.Size = new System.Drawing.Size(33, 20);
            this.tbtnDel.Text = "删除";
            this.tbtnDel.ToolTipText = "删除，也可以选中后按 Del 键";
            this.tbtnDel.Click += new System.EventHandler(this.delMenuItem_Click);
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
            this.lblTitle.Size = new System.Drawing.Size(148, 15);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "人员与机构 - 家庭成员";
            // 
            // FrmAdmin
            // 
            this.ClientSize = new System.Drawing.Size(721, 339);
            this.Controls.Add(panelSkin1);
            this.Name = "FrmAdmin";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            contextMenuStrip1.ResumeLayout(false);
            panelSkin1.ResumeLayout(false);
            spcMain.Panel1.ResumeLayout(false);
            spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(spcMain)).EndInit();
            spcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            pColorkin2.ResumeLayout(false);
            pColorkin2.PerformLayout();
            toolSTop.ResumeLayout(false);
            toolSTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public FrmAdmin()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            WinUIComm.SetStatus("就绪");

            InitMenuItme();
            dvUser.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion
    }
}

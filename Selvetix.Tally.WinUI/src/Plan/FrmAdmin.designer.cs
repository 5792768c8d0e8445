using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Module;
namespace Selvetix.Tally.WinUI.Plan {
    partial class FrmAdmin {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            PanelSkin panelSkin1 = new PanelSkin();
            System.Windows.Forms.Panel panel2;
            PanelColor panelColor1;
            LabelPic labelPic1;
            System.Windows.Forms.SplitContainer splitContainer1;
            System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 未结束ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 执行中ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 暂停ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 已结束ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 停止ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            PanelColor panelColor2;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStrip tspMain;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.tvUser = new System.Windows.Forms.TreeView();
            this.cmsAdmin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsPlan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.ucPlanOne = new UcPlanOne();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.tsbtnDis = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDel = new System.Windows.Forms.ToolStripButton();
            this.tbtnReDo = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel2 = new System.Windows.Forms.Panel();
            panelColor1 = new PanelColor();
            labelPic1 = new LabelPic();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            未结束ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            执行中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            已结束ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            停止ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelColor2 = new PanelColor();
            panel1 = new System.Windows.Forms.Panel();
            tspMain = new System.Windows.Forms.ToolStrip();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            panelSkin1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            panel2.SuspendLayout();
            panelColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            this.cmsAdmin.SuspendLayout();
            this.cmsDis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            panelColor2.SuspendLayout();
            panel1.SuspendLayout();
            tspMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(this.spcMain);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelSkin1.Location = new System.Drawing.Point(0, 0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Size = new System.Drawing.Size(708, 390);
            panelSkin1.TabIndex = 0;
            // 
            // spcMain
            // 
            this.spcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMain.Location = new System.Drawing.Point(0, 0);
            this.spcMain.Name = "spcMain";
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.BackColor = System.Drawing.Color.White;
            this.spcMain.Panel1.Controls.Add(panel2);
            this.spcMain.Panel1.Controls.Add(panelColor1);
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.spcMain.Panel2.Controls.Add(splitContainer1);
            this.spcMain.Panel2.Controls.Add(panelColor2);
            this.spcMain.Size = new System.Drawing.Size(708, 390);
            this.spcMain.SplitterDistance = 130;
            this.spcMain.SplitterWidth = 3;
            this.spcMain.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(this.tvUser);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 26);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            panel2.Size = new System.Drawing.Size(130, 364);
            panel2.TabIndex = 1;
            // 
            // tvUser
            // 
            this.tvUser.BackColor = System.Drawing.Color.White;
            this.tvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUser.HideSelection = false;
            this.tvUser.Indent = 19;
            this.tvUser.ItemHeight = 20;
            this.tvUser.Location = new System.Drawing.Point(0, 3);
            this.tvUser.Name = "tvUser";
            this.tvUser.Size = new System.Drawing.Size(130, 361);
            this.tvUser.TabIndex = 2;
            this.tvUser.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvUser_AfterSelect);
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(labelPic1);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(130, 26);
            panelColor1.TabIndex = 0;
            // 
            // labelPic1
            // 
            labelPic1.AutoSize = true;
            labelPic1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            labelPic1.BackColor = System.Drawing.Color.Transparent;
            labelPic1.CausesValidation = false;
            labelPic1.Location = new System.Drawing.Point(6, 7);
            labelPic1.Margin = new System.Windows.Forms.Padding(0);
            labelPic1.Name = "labelPic1";
            labelPic1.Size = new System.Drawing.Size(56, 17);
            labelPic1.TabIndex = 0;
            labelPic1.TextTitle = "分类";
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 26);
            splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            splitContainer1.Panel1.ContextMenuStrip = this.cmsAdmin;
            splitContainer1.Panel1.Controls.Add(this.dgvUser);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(this.ucPlanOne);
            splitContainer1.Size = new System.Drawing.Size(575, 364);
            splitContainer1.SplitterDistance = 251;
            splitContainer1.SplitterWidth = 3;
            splitContainer1.TabIndex = 2;
            // 
            // cmsAdmin
            // 
            this.cmsAdmin.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAdmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            显示ToolStripMenuItem,
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            删除ToolStripMenuItem,
            this.tsmRedo,
            刷新ToolStripMenuItem});
            this.cmsAdmin.Name = "cmsPlan";
            this.cmsAdmin.Size = new System.Drawing.Size(153, 158);
            // 
            // 显示ToolStripMenuItem
            // 
            显示ToolStripMenuItem.DropDown = this.cmsDis;
            显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            显示ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            显示ToolStripMenuItem.Text = "选择显示";
            // 
            // cmsDis
            // 
            this.cmsDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            全部ToolStripMenuItem,
            未结束ToolStripMenuItem,
            执行中ToolStripMenuItem,
            暂停ToolStripMenuItem,
            已结束ToolStripMenuItem,
            停止ToolStripMenuItem});
            this.cmsDis.Name = "cmsDis";
            this.cmsDis.OwnerItem = this.tsbtnDis;
            this.cmsDis.ShowImageMargin = false;
            this.cmsDis.Size = new System.Drawing.Size(128, 158);
            // 
            // 全部ToolStripMenuItem
            // 
            全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            全部ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            全部ToolStripMenuItem.Tag = "all";
            全部ToolStripMenuItem.Text = "全部";
            全部ToolStripMenuItem.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // 未结束ToolStripMenuItem
            // 
            未结束ToolStripMenuItem.Name = "未结束ToolStripMenuItem";
            未结束ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            未结束ToolStripMenuItem.Tag = "noEnd";
            未结束ToolStripMenuItem.Text = "未结束";
            未结束ToolStripMenuItem.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // 执行中ToolStripMenuItem
            // 
            执行中ToolStripMenuItem.Name = "执行中ToolStripMenuItem";
            执行中ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            执行中ToolStripMenuItem.Tag = "ongoing";
            执行中ToolStripMenuItem.Text = "执行中";
            执行中ToolStripMenuItem.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // 暂停ToolStripMenuItem
            // 
            暂停ToolStripMenuItem.Name = "暂停ToolStripMenuItem";
            暂停ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            暂停ToolStripMenuItem.Tag = "pause";
            暂停ToolStripMenuItem.Text = "暂停";
            暂停ToolStripMenuItem.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // 已结束ToolStripMenuItem
            // 
            已结束ToolStripMenuItem.Name = "已结束ToolStripMenuItem";
            已结束ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            已结束ToolStripMenuItem.Tag = "end";
            已结束ToolStripMenuItem.Text = "已结束";
            已结束ToolStripMenuItem.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // 停止ToolStripMenuItem
            // 
            停止ToolStripMenuItem.Name = "停止ToolStripMenuItem";
            停止ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            停止ToolStripMenuItem.Tag = "stop";
            停止ToolStripMenuItem.Text = "停止";
            停止ToolStripMenuItem.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.DropDown = this.cmsPlan;
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            添加ToolStripMenuItem.Text = "添加";
            // 
            // cmsPlan
            // 
            this.cmsPlan.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPlan.Name = "cmsPlan";
            this.cmsPlan.OwnerItem = this.tsbtnAdd;
            this.cmsPlan.ShowImageMargin = false;
            this.cmsPlan.Size = new System.Drawing.Size(36, 4);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // tsmRedo
            // 
            this.tsmRedo.Name = "tsmRedo";
            this.tsmRedo.Size = new System.Drawing.Size(152, 22);
            this.tsmRedo.Text = "暂停";
            this.tsmRedo.Click += new System.EventHandler(this.tbtnReDo_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToOrderColumns = true;
            this.dgvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dgvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colAcc,
            this.colBegin,
            this.colEnd,
            this.colStat,
            this.colStatImg,
            this.colId,
            this.colType,
            this.colIsAcc});
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.Margin = new System.Windows.Forms.Padding(0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 18;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(575, 251);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellDoubleClick);
            this.dgvUser.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_RowEnter);
            this.dgvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvUser_KeyDown);
            // 
            // ucPlanOne
            // 
            this.ucPlanOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPlanOne.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucPlanOne.IsNoDelItem = false;
            this.ucPlanOne.Location = new System.Drawing.Point(0, 0);
            this.ucPlanOne.Margin = new System.Windows.Forms.Padding(0);
            this.ucPlanOne.Name = "ucPlanOne";
            this.ucPlanOne.Size = new System.Drawing.Size(575, 110);
            this.ucPlanOne.TabIndex = 0;
            // 
            // panelColor2
            // 
            panelColor2.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor2.Controls.Add(this.lblMsg);
            panelColor2.Controls.Add(panel1);
            panelColor2.Controls.Add(this.lblTitle);
            panelColor2.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor2.Location = new System.Drawing.Point(0, 0);
            panelColor2.Name = "panelColor2";
            panelColor2.Size = new System.Drawing.Size(575, 26);
            panelColor2.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(24, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(tspMain);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(285, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(290, 26);
            panel1.TabIndex = 2;
            // 
            // tspMain
            // 
            tspMain.AutoSize = false;
            tspMain.BackColor = System.Drawing.Color.Transparent;
            tspMain.Dock = System.Windows.Forms.DockStyle.None;
            tspMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tspMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnDis,
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsBtnDel,
            this.tbtnReDo});
            tspMain.Location = new System.Drawing.Point(14, 2);
            tspMain.Name = "tspMain";
            tspMain.Size = new System.Drawing.Size(267, 25);
            tspMain.TabIndex = 2;
            tspMain.Text = "toolStrip1";
            // 
            // tsbtnDis
            // 
            this.tsbtnDis.AutoSize = false;
            this.tsbtnDis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnDis.DropDown = this.cmsDis;
            this.tsbtnDis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDis.Name = "tsbtnDis";
            this.tsbtnDis.Size = new System.Drawing.Size(57, 22);
            this.tsbtnDis.Text = "未结束";
            this.tsbtnDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnDis.ToolTipText = "选择显示";
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAdd.DropDown = this.cmsPlan;
            this.tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdd.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new System.Drawing.Size(53, 22);
            this.tsbtnAdd.Text = "添 加";
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(44, 22);
            this.tsbtnEdit.Text = "修 改";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsBtnDel
            // 
            this.tsBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsBtnDel.Name = "tsBtnDel";
            this.tsBtnDel.Size = new System.Drawing.Size(44, 22);
            this.tsBtnDel.Text = "删 除";
            this.tsBtnDel.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // tbtnReDo
            // 
            this.tbtnReDo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnReDo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnReDo.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbtnReDo.Name = "tbtnReDo";
            this.tbtnReDo.Size = new System.Drawing.Size(37, 22);
            this.tbtnReDo.Text = "暂停";
            this.tbtnReDo.Click += new System.EventHandler(this.tbtnReDo_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(8, 7);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(131, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextTitle = "全部计划、提醒";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(81, 22);
            toolStripMenuItem1.Tag = "all";
            toolStripMenuItem1.Text = "全部";
            toolStripMenuItem1.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(81, 22);
            toolStripMenuItem2.Tag = "noEnd";
            toolStripMenuItem2.Text = "未结束";
            toolStripMenuItem2.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(81, 22);
            toolStripMenuItem3.Tag = "ongoing";
            toolStripMenuItem3.Text = "执行中";
            toolStripMenuItem3.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(81, 22);
            toolStripMenuItem4.Tag = "stop";
            toolStripMenuItem4.Text = "暂停";
            toolStripMenuItem4.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(81, 22);
            toolStripMenuItem5.Tag = "end";
            toolStripMenuItem5.Text = "已结束";
            toolStripMenuItem5.Click += new System.EventHandler(this.DisMenuItem_Click);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colAcc
            // 
            this.colAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAcc.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAcc.HeaderText = "";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Width = 65;
            // 
            // colBegin
            // 
            this.colBegin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colBegin.DefaultCellStyle = dataGridViewCellStyle4;
            this.colBegin.HeaderText = "开始日期";
            this.colBegin.MinimumWidth = 75;
            this.colBegin.Name = "colBegin";
            this.colBegin.ReadOnly = true;
            this.colBegin.Width = 75;
            // 
            // colEnd
            // 
            this.colEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colEnd.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEnd.HeaderText = "结束日期";
            this.colEnd.MinimumWidth = 75;
            this.colEnd.Name = "colEnd";
            this.colEnd.ReadOnly = true;
            this.colEnd.Width = 75;
            // 
            // colStat
            // 
            this.colStat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStat.DefaultCellStyle = dataGridViewCellStyle6;
            this.colStat.HeaderText = "状态";
            this.colStat.MinimumWidth = 45;
            this.colStat.Name = "colStat";
            this.colStat.ReadOnly = true;
            this.colStat.Width = 45;
            // 
            // colStatImg
            // 
            this.colStatImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colStatImg.HeaderText = "";
            this.colStatImg.Name = "colStatImg";
            this.colStatImg.ReadOnly = true;
            this.colStatImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatImg.Width = 30;
            // 
            // colId
            // 
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colType
            // 
            this.colType.HeaderText = "type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Visible = false;
            // 
            // colIsAcc
            // 
            this.colIsAcc.HeaderText = "IsAcc";
            this.colIsAcc.Name = "colIsAcc";
            this.colIsAcc.ReadOnly = true;
            this.colIsAcc.Visible = false;
            // 
            // FrmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 390);
            this.Controls.Add(panelSkin1);
            this.Name = "FrmAdmin";
            this.Text = "FrmAdmin";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            panelSkin1.ResumeLayout(false);
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            this.cmsAdmin.ResumeLayout(false);
            this.cmsDis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            panelColor2.ResumeLayout(false);
            panelColor2.PerformLayout();
            panel1.ResumeLayout(false);
            tspMain.ResumeLayout(false);
            tspMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer spcMain;
        private Selvetix.Comm.WinControlComm.LabelPic lblTitle;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsBtnDel;
        private System.Windows.Forms.ToolStripButton tbtnReDo;
        private System.Windows.Forms.ContextMenuStrip cmsPlan;
        private System.Windows.Forms.TreeView tvUser;
        private DataGridViewMy dgvUser;
        private LabelMsg lblMsg;
        private System.Windows.Forms.ContextMenuStrip cmsAdmin;
        private System.Windows.Forms.ContextMenuStrip cmsDis;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnDis;
        private System.Windows.Forms.ToolStripMenuItem tsmRedo;
        private UcPlanOne ucPlanOne;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat;
        private System.Windows.Forms.DataGridViewImageColumn colStatImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsAcc;
    }
}

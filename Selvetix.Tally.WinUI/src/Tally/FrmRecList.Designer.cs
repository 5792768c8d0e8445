namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmRecList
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
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 查询ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
            System.Windows.Forms.ToolStripMenuItem 拆分收支ToolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem 分摊收支ToolStripMenuItem1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ContextMenuStrip cmsCt;
            System.Windows.Forms.ToolStripDropDownButton tsddlCt;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.Panel panel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecList));
            this.tsmiTime = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDate = new Selvetix.Comm.WinControlComm.ContextMenuStripDate();
            this.tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmPer = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmRecType = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsmRe = new System.Windows.Forms.ToolStripMenuItem();
            this.拆分收支ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分摊收支ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvAcc = new System.Windows.Forms.TreeView();
            this.cmsAccState = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnAcc = new System.Windows.Forms.ToolStripDropDownButton();
            this.lnkAcc = new System.Windows.Forms.LinkLabel();
            this.tsAcc = new System.Windows.Forms.ToolStrip();
            this.panList = new System.Windows.Forms.Panel();
            this.panTool = new System.Windows.Forms.Panel();
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            拆分收支ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            分摊收支ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            cmsCt = new System.Windows.Forms.ContextMenuStrip(this.components);
            tsddlCt = new System.Windows.Forms.ToolStripDropDownButton();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1 = new System.Windows.Forms.Panel();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor2 = new Selvetix.Tally.WinUI.Module.PanelColor();
            Selvetix.Comm.WinControlComm.LabelPic labelPic1 = new Selvetix.Comm.WinControlComm.LabelPic();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.ToolStripButton tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsBtnDel = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            contextMenuStrip1.SuspendLayout();
            cmsCt.SuspendLayout();
            panelSkin1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            this.cmsAccState.SuspendLayout();
            panelColor2.SuspendLayout();
            this.tsAcc.SuspendLayout();
            panelColor1.SuspendLayout();
            this.panTool.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            toolStripMenuItem1.Tag = "using";
            toolStripMenuItem1.Text = "使用中账户";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsbtnAccTypeItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(105, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccTypeItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(105, 22);
            toolStripMenuItem3.Tag = "logout";
            toolStripMenuItem3.Text = "已注销账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccTypeItem_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("宋体", 9F);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTime,
            this.tsmPer,
            this.tsmRecType,
            toolStripSeparator1,
            查询ToolStripMenuItem,
            修改ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator13,
            拆分收支ToolStripMenuItem1,
            分摊收支ToolStripMenuItem1,
            toolStripSeparator2,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            this.tsmRe});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(119, 264);
            // 
            // tsmiTime
            // 
            this.tsmiTime.DropDown = this.cmsDate;
            this.tsmiTime.Name = "tsmiTime";
            this.tsmiTime.Size = new System.Drawing.Size(118, 22);
            this.tsmiTime.Text = "时间范围";
            // 
            // cmsDate
            // 
            this.cmsDate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = this.tsmiTime;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new System.Drawing.Size(106, 452);
            this.cmsDate.SelectedChange += new System.EventHandler(this.cmsDate_SelectedChange);
            // 
            // tsbtnTime
            // 
            this.tsbtnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnTime.DropDown = this.cmsDate;
            this.tsbtnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTime.Name = "tsbtnTime";
            this.tsbtnTime.Size = new System.Drawing.Size(42, 22);
            this.tsbtnTime.Text = "时段";
            this.tsbtnTime.ToolTipText = "选择收支时间范围";
            // 
            // tsmPer
            // 
            this.tsmPer.DropDown = this.cmsFinance;
            this.tsmPer.Name = "tsmPer";
            this.tsmPer.Size = new System.Drawing.Size(118, 22);
            this.tsmPer.Text = "选择人员";
            // 
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.OwnerItem = this.tsmPer;
            this.cmsFinance.SelectId = "all";
            this.cmsFinance.ShowImageMargin = false;
            this.cmsFinance.Size = new System.Drawing.Size(94, 26);
            this.cmsFinance.Text = "全部人员";
            this.cmsFinance.SelectedChange += new System.EventHandler(this.cmsFinance_SelectedChange);
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(68, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择收支发生人员";
            // 
            // tsmRecType
            // 
            this.tsmRecType.DropDown = this.cmsRecType;
            this.tsmRecType.Name = "tsmRecType";
            this.tsmRecType.Size = new System.Drawing.Size(118, 22);
            this.tsmRecType.Text = "收支类型";
            // 
            // cmsRecType
            // 
            this.cmsRecType.Name = "cmsRecType";
            this.cmsRecType.OwnerItem = this.tsmRecType;
            this.cmsRecType.SelectType = Selvetix.Tally.DataInfo.emRecType.All;
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(82, 120);
            this.cmsRecType.Text = "全部";
            this.cmsRecType.SelectedChange += new System.EventHandler(this.cmsRecType_SelectedChange);
            // 
            // tsbtnType
            // 
            this.tsbtnType.AutoSize = false;
            this.tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnType.DropDown = this.cmsRecType;
            this.tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnType.Name = "tsbtnType";
            this.tsbtnType.Size = new System.Drawing.Size(57, 22);
            this.tsbtnType.Text = "全部";
            this.tsbtnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnType.ToolTipText = "选择收支的类型";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 查询ToolStripMenuItem
            // 
            查询ToolStripMenuItem.Name = "查询ToolStripMenuItem";
            查询ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            查询ToolStripMenuItem.Text = "查询";
            查询ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(115, 6);
            // 
            // 拆分收支ToolStripMenuItem1
            // 
            拆分收支ToolStripMenuItem1.Name = "拆分收支ToolStripMenuItem1";
            拆分收支ToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            拆分收支ToolStripMenuItem1.Text = "拆分收支";
            拆分收支ToolStripMenuItem1.Click += new System.EventHandler(this.拆分收支ToolStripMenuItem_Click);
            // 
            // 分摊收支ToolStripMenuItem1
            // 
            分摊收支ToolStripMenuItem1.Name = "分摊收支ToolStripMenuItem1";
            分摊收支ToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            分摊收支ToolStripMenuItem1.Text = "分摊收支";
            分摊收支ToolStripMenuItem1.Click += new System.EventHandler(this.分摊收支ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = 导出ToolStripMenuItem;
            this.cmsOut.SelectType = emOutType.Excel;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            this.cmsOut.Text = "Excel";
            this.cmsOut.ItemClick += new System.EventHandler(this.cmsOut_SelectedChange);
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = this.cmsOut;
            tsbtnOut.Image = Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // tsmRe
            // 
            this.tsmRe.Name = "tsmRe";
            this.tsmRe.Size = new System.Drawing.Size(118, 22);
            this.tsmRe.Text = "刷新";
            this.tsmRe.Click += new System.EventHandler(this.tsmRe_Click);
            // 
            // cmsCt
            // 
            cmsCt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.拆分收支ToolStripMenuItem,
            this.分摊收支ToolStripMenuItem});
            cmsCt.Name = "cmsCt";
            cmsCt.OwnerItem = tsddlCt;
            cmsCt.ShowImageMargin = false;
            cmsCt.Size = new System.Drawing.Size(94, 48);
            // 
            // 拆分收支ToolStripMenuItem
            // 
            this.拆分收支ToolStripMenuItem.Name = "拆分收支ToolStripMenuItem";
            this.拆分收支ToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.拆分收支ToolStripMenuItem.Text = "拆分收支";
            this.拆分收支ToolStripMenuItem.Click += new System.EventHandler(this.拆分收支ToolStripMenuItem_Click);
            // 
            // 分摊收支ToolStripMenuItem
            // 
            this.分摊收支ToolStripMenuItem.Name = "分摊收支ToolStripMenuItem";
            this.分摊收支ToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.分摊收支ToolStripMenuItem.Text = "分摊收支";
            this.分摊收支ToolStripMenuItem.Click += new System.EventHandler(this.分摊收支ToolStripMenuItem1_Click);
            // 
            // tsddlCt
            // 
            tsddlCt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsddlCt.DropDown = cmsCt;
            tsddlCt.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsddlCt.Name = "tsddlCt";
            tsddlCt.Size = new System.Drawing.Size(42, 22);
            tsddlCt.Text = "拆摊";
            tsddlCt.ToolTipText = "拆分、分摊收支";
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(this.splitContainer1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelSkin1.Location = new System.Drawing.Point(0, 0);
            panelSkin1.Margin = new System.Windows.Forms.Padding(0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Size = new System.Drawing.Size(890, 404);
            panelSkin1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(panel1);
            this.splitContainer1.Panel1.Controls.Add(panelColor2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.panList);
            this.splitContainer1.Panel2.Controls.Add(panelColor1);
            this.splitContainer1.Size = new System.Drawing.Size(890, 404);
            this.splitContainer1.SplitterDistance = 196;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(this.tvAcc);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 26);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            panel1.Size = new System.Drawing.Size(196, 378);
            panel1.TabIndex = 2;
            // 
            // tvAcc
            // 
            this.tvAcc.BackColor = System.Drawing.Color.White;
            this.tvAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAcc.ContextMenuStrip = this.cmsAccState;
            this.tvAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAcc.FullRowSelect = true;
            this.tvAcc.HideSelection = false;
            this.tvAcc.Indent = 19;
            this.tvAcc.ItemHeight = 16;
            this.tvAcc.Location = new System.Drawing.Point(0, 3);
            this.tvAcc.Margin = new System.Windows.Forms.Padding(0);
            this.tvAcc.Name = "tvAcc";
            this.tvAcc.ShowNodeToolTips = true;
            this.tvAcc.Size = new System.Drawing.Size(196, 375);
            this.tvAcc.TabIndex = 2;
            this.tvAcc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAcc_AfterSelect);
            // 
            // cmsAccState
            // 
            this.cmsAccState.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAccState.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripMenuItem3,
            toolStripMenuItem2});
            this.cmsAccState.Name = "cmsOut";
            this.cmsAccState.OwnerItem = this.tsbtnAcc;
            this.cmsAccState.ShowImageMargin = false;
            this.cmsAccState.Size = new System.Drawing.Size(106, 70);
            // 
            // tsbtnAcc
            // 
            this.tsbtnAcc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAcc.DropDown = this.cmsAccState;
            this.tsbtnAcc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsbtnAcc.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAcc.Image")));
            this.tsbtnAcc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAcc.Name = "tsbtnAcc";
            this.tsbtnAcc.Size = new System.Drawing.Size(78, 22);
            this.tsbtnAcc.Tag = "using";
            this.tsbtnAcc.Text = "使用中账户";
            this.tsbtnAcc.ToolTipText = "选择显示使用中/已注销账户";
            // 
            // panelColor2
            // 
            panelColor2.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor2.Controls.Add(this.lnkAcc);
            panelColor2.Controls.Add(labelPic1);
            panelColor2.Controls.Add(this.tsAcc);
            panelColor2.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor2.Location = new System.Drawing.Point(0, 0);
            panelColor2.Name = "panelColor2";
            panelColor2.Size = new System.Drawing.Size(196, 26);
            panelColor2.TabIndex = 1;
            // 
            // lnkAcc
            // 
            this.lnkAcc.AutoSize = true;
            this.lnkAcc.Location = new System.Drawing.Point(45, 8);
            this.lnkAcc.Name = "lnkAcc";
            this.lnkAcc.Size = new System.Drawing.Size(29, 12);
            this.lnkAcc.TabIndex = 9;
            this.lnkAcc.TabStop = true;
            this.lnkAcc.Text = "展开";
            this.toolTip1.SetToolTip(this.lnkAcc, "展开全部账户");
            this.lnkAcc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAcc_LinkClicked);
            // 
            // labelPic1
            // 
            labelPic1.AutoSize = true;
            labelPic1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            labelPic1.BackColor = System.Drawing.Color.Transparent;
            labelPic1.CausesValidation = false;
            labelPic1.Location = new System.Drawing.Point(2, 6);
            labelPic1.Margin = new System.Windows.Forms.Padding(0);
            labelPic1.Name = "labelPic1";
            labelPic1.Size = new System.Drawing.Size(56, 17);
            labelPic1.TabIndex = 1;
            labelPic1.TextTitle = "账户";
            // 
            // tsAcc
            // 
            this.tsAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsAcc.BackColor = System.Drawing.Color.Transparent;
            this.tsAcc.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAcc.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAcc});
            this.tsAcc.Location = new System.Drawing.Point(114, 2);
            this.tsAcc.Name = "tsAcc";
            this.tsAcc.Size = new System.Drawing.Size(81, 25);
            this.tsAcc.TabIndex = 8;
            this.tsAcc.Text = "toolStrip2";
            // 
            // panList
            // 
            this.panList.ContextMenuStrip = contextMenuStrip1;
            this.panList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panList.Location = new System.Drawing.Point(0, 26);
            this.panList.Name = "panList";
            this.panList.Size = new System.Drawing.Size(691, 378);
            this.panList.TabIndex = 1;
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(this.panTool);
            panelColor1.Controls.Add(this.lblMsg);
            panelColor1.Controls.Add(this.lblTitle);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(691, 26);
            panelColor1.TabIndex = 0;
            // 
            // panTool
            // 
            this.panTool.Controls.Add(this.chkAccOut);
            this.panTool.Controls.Add(this.chkDebt);
            this.panTool.Controls.Add(this.lblDate);
            this.panTool.Controls.Add(this.tsMenu);
            this.panTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.panTool.Location = new System.Drawing.Point(89, 0);
            this.panTool.Name = "panTool";
            this.panTool.Size = new System.Drawing.Size(602, 26);
            this.panTool.TabIndex = 4;
            // 
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(1, 6);
            this.chkAccOut.Margin = new System.Windows.Forms.Padding(0);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 5;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "选中则包含表外账户收支");
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkAccOut_CheckedChanged);
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(48, 6);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 4;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "是否包含债权/债务记录");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(456, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(41, 12);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "本财月";
            // 
            // tsMenu
            // 
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            tsbtnEdit,
            tsBtnDel,
            tsBtnSearch,
            tsddlCt,
            this.tsbtnType,
            this.tsbtnPer,
            this.tsbtnTime});
            this.tsMenu.Location = new System.Drawing.Point(93, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(390, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = Selvetix.Tally.WinUI.Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "使用浏览器打印";
            tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnEdit
            // 
            tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnEdit.Name = "tsbtnEdit";
            tsbtnEdit.Size = new System.Drawing.Size(33, 22);
            tsbtnEdit.Text = "修改";
            tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsBtnDel
            // 
            tsBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDel.Image")));
            tsBtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnDel.Name = "tsBtnDel";
            tsBtnDel.Size = new System.Drawing.Size(33, 22);
            tsBtnDel.Text = "删除";
            tsBtnDel.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // tsBtnSearch
            // 
            tsBtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnSearch.Name = "tsBtnSearch";
            tsBtnSearch.Size = new System.Drawing.Size(33, 22);
            tsBtnSearch.Text = "查询";
            tsBtnSearch.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(3, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 3;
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
            this.lblTitle.Size = new System.Drawing.Size(101, 17);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.TextTitle = "支出流水帐";
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // FrmRecList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(890, 404);
            this.Controls.Add(panelSkin1);
            this.Name = "FrmRecList";
            this.Text = "FrmRecList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRecList_FormClosing);
            this.Load += new System.EventHandler(this.FrmRecList_Load);
            contextMenuStrip1.ResumeLayout(false);
            cmsCt.ResumeLayout(false);
            panelSkin1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            this.cmsAccState.ResumeLayout(false);
            panelColor2.ResumeLayout(false);
            panelColor2.PerformLayout();
            this.tsAcc.ResumeLayout(false);
            this.tsAcc.PerformLayout();
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            this.panTool.ResumeLayout(false);
            this.panTool.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvAcc;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;
        private System.Windows.Forms.ToolStrip tsAcc;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAcc;
        private System.Windows.Forms.ContextMenuStrip cmsAccState;
        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 拆分收支ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分摊收支ToolStripMenuItem;
        private System.Windows.Forms.Panel panList;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Selvetix.Comm.WinControlComm.ContextMenuStripDate cmsDate;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripFinance cmsFinance;
        private System.Windows.Forms.Label lblDate;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType cmsRecType;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private System.Windows.Forms.CheckBox chkDebt;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnTime;
        private System.Windows.Forms.ToolStripMenuItem tsmiTime;
        private System.Windows.Forms.ToolStripMenuItem tsmPer;
        private System.Windows.Forms.ToolStripMenuItem tsmRecType;
        private System.Windows.Forms.ToolStripMenuItem tsmRe;
        private System.Windows.Forms.LinkLabel lnkAcc;
        private Selvetix.Comm.WinControlComm.LabelPic lblTitle;
        private System.Windows.Forms.CheckBox chkAccOut;
        private System.Windows.Forms.Panel panTool;
    }
}

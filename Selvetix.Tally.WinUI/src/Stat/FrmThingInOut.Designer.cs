namespace Selvetix.Tally.WinUI.Stat
{
    partial class FrmThingInOut
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnTime;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripFinance cmsFinance;
        private Selvetix.Comm.WinControlComm.ContextMenuStripDate cmsDate;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType cmsRecType;
        private System.Windows.Forms.SplitContainer stc;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblLn;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private System.Windows.Forms.DataGridViewLinkColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateId;
        private Selvetix.Tally.WinUI.Tally.UcStatThingRecList ucList;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewLinkColumn colThing;
        private System.Windows.Forms.DataGridViewLinkColumn colIn;
        private System.Windows.Forms.DataGridViewLinkColumn colOut;
        private System.Windows.Forms.CheckedListBox chkLsThing;
        private System.Windows.Forms.CheckBox chkAccOut;
        private System.Windows.Forms.CheckBox chkDebt;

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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
            System.Windows.Forms.ToolStripMenuItem 统计时段ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支发生人员ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.PanelSkin panAll;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.SplitContainer splitContainer1;
            System.Windows.Forms.SplitContainer splitContainer2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblDate = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsDate = new Selvetix.Comm.WinControlComm.ContextMenuStripDate();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.stc = new System.Windows.Forms.SplitContainer();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chkLsThing = new System.Windows.Forms.CheckedListBox();
            this.panTable = new System.Windows.Forms.Panel();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colThing = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colIn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colOut = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblLn = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucList = new Selvetix.Tally.WinUI.Tally.UcStatThingRecList();
            this.colCate = new AdvancedDataGridView.TreeGridColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel2 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            统计时段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支发生人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            label1 = new System.Windows.Forms.Label();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stc)).BeginInit();
            this.stc.Panel1.SuspendLayout();
            this.stc.Panel2.SuspendLayout();
            this.stc.SuspendLayout();
            this.cmsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.panTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(this.lblMsg);
            panelColor1.Controls.Add(panel2);
            panelColor1.Controls.Add(lblAllTitle);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(748, 26);
            panelColor1.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(7, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(this.chkAccOut);
            panel2.Controls.Add(this.chkDebt);
            panel2.Controls.Add(this.lblDate);
            panel2.Controls.Add(this.tsMenu);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(187, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(561, 26);
            panel2.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(412, 8);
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
            this.tsbtnType,
            this.tsbtnPer,
            this.tsbtnTime});
            this.tsMenu.Location = new System.Drawing.Point(178, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(234, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = global::Selvetix.Tally.WinUI.Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "使用浏览器打印";
            tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = this.cmsOut;
            tsbtnOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = tsbtnOut;
            this.cmsOut.SelectType = Selvetix.Tally.WinUI.emOutType.Excel;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            this.cmsOut.Text = "Excel";
            this.cmsOut.ItemClick += new System.EventHandler(this.cmsOut_SelectedChange);
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // tsbtnType
            // 
            this.tsbtnType.AutoSize = false;
            this.tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnType.DropDown = this.cmsRecType;
            this.tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnType.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbtnType.Name = "tsbtnType";
            this.tsbtnType.Size = new System.Drawing.Size(57, 22);
            this.tsbtnType.Text = "全部";
            this.tsbtnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnType.ToolTipText = "选择收支的类型";
            // 
            // cmsRecType
            // 
            this.cmsRecType.Name = "cmsRecType";
            this.cmsRecType.OwnerItem = 收支类型ToolStripMenuItem;
            this.cmsRecType.SelectType = ((Selvetix.Tally.DataInfo.emRecType)(255));
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(82, 120);
            this.cmsRecType.Text = "全部";
            this.cmsRecType.SelectedChange += new System.EventHandler(this.cmsRecType_SelectedChange);
            // 
            // 收支类型ToolStripMenuItem
            // 
            收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            收支类型ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(70, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择收支发生人员";
            // 
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.OwnerItem = 收支发生人员ToolStripMenuItem;
            this.cmsFinance.SelectId = "all";
            this.cmsFinance.ShowImageMargin = false;
            this.cmsFinance.Size = new System.Drawing.Size(94, 26);
            this.cmsFinance.Text = "全部人员";
            this.cmsFinance.SelectedChange += new System.EventHandler(this.cmsFinance_SelectedChange);
            // 
            // 收支发生人员ToolStripMenuItem
            // 
            收支发生人员ToolStripMenuItem.DropDown = this.cmsFinance;
            收支发生人员ToolStripMenuItem.Name = "收支发生人员ToolStripMenuItem";
            收支发生人员ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            收支发生人员ToolStripMenuItem.Text = "人员";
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
            // cmsDate
            // 
            this.cmsDate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = this.tsbtnTime;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new System.Drawing.Size(106, 452);
            this.cmsDate.SelectedChange += new System.EventHandler(this.cmsDate_SelectedChange);
            // 
            // 统计时段ToolStripMenuItem
            // 
            统计时段ToolStripMenuItem.DropDown = this.cmsDate;
            统计时段ToolStripMenuItem.Name = "统计时段ToolStripMenuItem";
            统计时段ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            统计时段ToolStripMenuItem.Text = "统计时段";
            // 
            // lblAllTitle
            // 
            lblAllTitle.AutoSize = true;
            lblAllTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            lblAllTitle.BackColor = System.Drawing.Color.Transparent;
            lblAllTitle.CausesValidation = false;
            lblAllTitle.Location = new System.Drawing.Point(4, 6);
            lblAllTitle.Margin = new System.Windows.Forms.Padding(0);
            lblAllTitle.Name = "lblAllTitle";
            lblAllTitle.Size = new System.Drawing.Size(116, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "项目收支统计";
            // 
            // panAll
            // 
            panAll.Controls.Add(this.stc);
            panAll.Controls.Add(panelColor1);
            panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panAll.Location = new System.Drawing.Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new System.Drawing.Size(748, 464);
            panAll.TabIndex = 0;
            // 
            // stc
            // 
            this.stc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stc.Location = new System.Drawing.Point(0, 26);
            this.stc.Name = "stc";
            this.stc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // stc.Panel1
            // 
            this.stc.Panel1.AutoScroll = true;
            this.stc.Panel1.BackColor = System.Drawing.Color.White;
            this.stc.Panel1.ContextMenuStrip = this.cmsMain;
            this.stc.Panel1.Controls.Add(splitContainer1);
            // 
            // stc.Panel2
            // 
            this.stc.Panel2.BackColor = System.Drawing.Color.White;
            this.stc.Panel2.Controls.Add(this.ucList);
            this.stc.Panel2MinSize = 0;
            this.stc.Size = new System.Drawing.Size(748, 438);
            this.stc.SplitterDistance = 310;
            this.stc.SplitterWidth = 3;
            this.stc.TabIndex = 2;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            统计时段ToolStripMenuItem,
            收支发生人员ToolStripMenuItem,
            收支类型ToolStripMenuItem,
            toolStripSeparator1,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(119, 142);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(this.panTable);
            splitContainer1.Panel2.Controls.Add(this.panTitle);
            splitContainer1.Size = new System.Drawing.Size(748, 310);
            splitContainer1.SplitterDistance = 150;
            splitContainer1.TabIndex = 3;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer2.IsSplitterFixed = true;
            splitContainer2.Location = new System.Drawing.Point(0, 5);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            splitContainer2.Panel1.Controls.Add(label1);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.AutoScroll = true;
            splitContainer2.Panel2.Controls.Add(this.chkLsThing);
            splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(5);
            splitContainer2.Size = new System.Drawing.Size(150, 305);
            splitContainer2.SplitterDistance = 25;
            splitContainer2.SplitterWidth = 1;
            splitContainer2.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(55, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 0;
            label1.Text = "项  目";
            // 
            // chkLsThing
            // 
            this.chkLsThing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkLsThing.CheckOnClick = true;
            this.chkLsThing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLsThing.FormattingEnabled = true;
            this.chkLsThing.Location = new System.Drawing.Point(5, 5);
            this.chkLsThing.Margin = new System.Windows.Forms.Padding(5);
            this.chkLsThing.Name = "chkLsThing";
            this.chkLsThing.Size = new System.Drawing.Size(140, 269);
            this.chkLsThing.TabIndex = 0;
            this.chkLsThing.SelectedValueChanged += new System.EventHandler(this.chkLsThing_SelectedValueChanged);
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new System.Drawing.Point(16, 49);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(562, 257);
            this.panTable.TabIndex = 2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colThing,
            this.colIn,
            this.colOut});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 23;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(562, 257);
            this.dvUser.TabIndex = 1;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            // 
            // colThing
            // 
            this.colThing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.colThing.DefaultCellStyle = dataGridViewCellStyle4;
            this.colThing.HeaderText = "项目";
            this.colThing.Name = "colThing";
            this.colThing.ReadOnly = true;
            this.colThing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colIn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIn.HeaderText = "收入";
            this.colIn.MinimumWidth = 100;
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            // 
            // colOut
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colOut.DefaultCellStyle = dataGridViewCellStyle9;
            this.colOut.HeaderText = "支出";
            this.colOut.MinimumWidth = 100;
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblLn);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(16, 9);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(562, 37);
            this.panTitle.TabIndex = 1;
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMoney.Location = new System.Drawing.Point(3, 21);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(205, 12);
            this.lblMoney.TabIndex = 2;
            this.lblMoney.Text = "收支结余：";
            // 
            // lblLn
            // 
            this.lblLn.BackColor = System.Drawing.Color.Black;
            this.lblLn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLn.Location = new System.Drawing.Point(0, 36);
            this.lblLn.Name = "lblLn";
            this.lblLn.Size = new System.Drawing.Size(562, 1);
            this.lblLn.TabIndex = 3;
            this.lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(430, 21);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(125, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(227, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // ucList
            // 
            this.ucList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucList.IncAccOut = false;
            this.ucList.Location = new System.Drawing.Point(0, 0);
            this.ucList.Margin = new System.Windows.Forms.Padding(0);
            this.ucList.Name = "ucList";
            this.ucList.Size = new System.Drawing.Size(748, 125);
            this.ucList.TabIndex = 0;
            this.ucList.TallyCount = 0;
            this.ucList.Thing = "";
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCate.DefaultNodeImage = null;
            this.colCate.HeaderText = "  收支项目";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMoney.HeaderText = "金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            // 
            // colP
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "##0%";
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colP.DefaultCellStyle = dataGridViewCellStyle8;
            this.colP.HeaderText = "百分比";
            this.colP.Name = "colP";
            this.colP.ReadOnly = true;
            this.colP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "colCateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCateId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateId.Visible = false;
            // 
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(87, 6);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 9;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "选择则包含表外账户收支");
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkAccOut_CheckedChanged);
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(135, 6);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 8;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "是否包含债权债务收支");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // FrmThingInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 464);
            this.Controls.Add(panAll);
            this.Name = "FrmThingInOut";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmInOut_Load);
            this.Resize += new System.EventHandler(this.FrmInOut_Resize);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            panAll.ResumeLayout(false);
            this.stc.Panel1.ResumeLayout(false);
            this.stc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stc)).EndInit();
            this.stc.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel1.PerformLayout();
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).EndInit();
            splitContainer2.ResumeLayout(false);
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

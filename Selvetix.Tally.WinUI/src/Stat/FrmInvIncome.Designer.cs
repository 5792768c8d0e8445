namespace Selvetix.Tally.WinUI.Stat
{
    partial class FrmInvIncome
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblDate = new System.Windows.Forms.Label();
            this.rbtnChart = new System.Windows.Forms.RadioButton();
            this.rbtnTable = new System.Windows.Forms.RadioButton();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.tsbtnAcc = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAcc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsDate = new Selvetix.Comm.WinControlComm.ContextMenuStripDate();
            this.stc = new System.Windows.Forms.SplitContainer();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panChart = new System.Windows.Forms.Panel();
            this.catIn = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblLn = new System.Windows.Forms.Label();
            this.lblSDate = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colHeldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarketValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFdYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolStripButton tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 收支发生人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 账户状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 时段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            Selvetix.Comm.WinControlComm.PanelSkin panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            System.Windows.Forms.Panel panMain = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.cmsAcc.SuspendLayout();
            panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stc)).BeginInit();
            this.stc.Panel1.SuspendLayout();
            this.stc.SuspendLayout();
            panMain.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.panChart.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catIn)).BeginInit();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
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
            panelColor1.Size = new System.Drawing.Size(783, 26);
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
            panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            panel2.Controls.Add(this.chkAccOut);
            panel2.Controls.Add(this.lblDate);
            panel2.Controls.Add(this.rbtnChart);
            panel2.Controls.Add(this.rbtnTable);
            panel2.Controls.Add(this.tsMenu);
            panel2.Location = new System.Drawing.Point(186, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(597, 26);
            panel2.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(427, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(41, 12);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "三个月";
            // 
            // rbtnChart
            // 
            this.rbtnChart.AutoSize = true;
            this.rbtnChart.Location = new System.Drawing.Point(105, 6);
            this.rbtnChart.Name = "rbtnChart";
            this.rbtnChart.Size = new System.Drawing.Size(35, 16);
            this.rbtnChart.TabIndex = 8;
            this.rbtnChart.Text = "图";
            this.rbtnChart.UseVisualStyleBackColor = true;
            // 
            // rbtnTable
            // 
            this.rbtnTable.AutoSize = true;
            this.rbtnTable.Checked = true;
            this.rbtnTable.Location = new System.Drawing.Point(67, 6);
            this.rbtnTable.Name = "rbtnTable";
            this.rbtnTable.Size = new System.Drawing.Size(35, 16);
            this.rbtnTable.TabIndex = 7;
            this.rbtnTable.TabStop = true;
            this.rbtnTable.Text = "表";
            this.rbtnTable.UseVisualStyleBackColor = true;
            this.rbtnTable.CheckedChanged += new System.EventHandler(this.rbtnTable_CheckedChanged);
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
            this.tsbtnPer,
            this.tsbtnAcc,
            this.tsbtnTime});
            this.tsMenu.Location = new System.Drawing.Point(146, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(302, 25);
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
            导出ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(70, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择账户所属人";
            // 
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.OwnerItem = this.tsbtnPer;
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
            收支发生人员ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            收支发生人员ToolStripMenuItem.Text = "账户所有人";
            // 
            // tsbtnAcc
            // 
            this.tsbtnAcc.AutoSize = false;
            this.tsbtnAcc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAcc.DropDown = this.cmsAcc;
            this.tsbtnAcc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAcc.Name = "tsbtnAcc";
            this.tsbtnAcc.Size = new System.Drawing.Size(100, 22);
            this.tsbtnAcc.Tag = "using";
            this.tsbtnAcc.Text = "使用中账户";
            this.tsbtnAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnAcc.ToolTipText = "选择账户状态";
            // 
            // cmsAcc
            // 
            this.cmsAcc.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripSeparator8,
            toolStripMenuItem2,
            toolStripSeparator9,
            toolStripMenuItem3});
            this.cmsAcc.Name = "cmsOut";
            this.cmsAcc.OwnerItem = this.tsbtnAcc;
            this.cmsAcc.ShowImageMargin = false;
            this.cmsAcc.Size = new System.Drawing.Size(155, 82);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            toolStripMenuItem1.Tag = "using";
            toolStripMenuItem1.Text = "使用中账户";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(151, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(151, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(154, 22);
            toolStripMenuItem3.Tag = "logout";
            toolStripMenuItem3.Text = "全部已注销账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // 账户状态ToolStripMenuItem
            // 
            账户状态ToolStripMenuItem.DropDown = this.cmsAcc;
            账户状态ToolStripMenuItem.Name = "账户状态ToolStripMenuItem";
            账户状态ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            账户状态ToolStripMenuItem.Text = "账户状态";
            // 
            // tsbtnTime
            // 
            this.tsbtnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnTime.DropDown = this.cmsDate;
            this.tsbtnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTime.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbtnTime.Name = "tsbtnTime";
            this.tsbtnTime.Size = new System.Drawing.Size(42, 22);
            this.tsbtnTime.Text = "时段";
            // 
            // cmsDate
            // 
            this.cmsDate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThreeMonths;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = this.tsbtnTime;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new System.Drawing.Size(106, 452);
            this.cmsDate.SelectedChange += new System.EventHandler(this.cmsDate_SelectedChange);
            // 
            // 时段ToolStripMenuItem
            // 
            时段ToolStripMenuItem.DropDown = this.cmsDate;
            时段ToolStripMenuItem.Name = "时段ToolStripMenuItem";
            时段ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            时段ToolStripMenuItem.Text = "时段";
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
            lblAllTitle.Size = new System.Drawing.Size(103, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "投资盈亏表";
            // 
            // panAll
            // 
            panAll.Controls.Add(this.stc);
            panAll.Controls.Add(panelColor1);
            panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panAll.Location = new System.Drawing.Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new System.Drawing.Size(783, 485);
            panAll.TabIndex = 0;
            // 
            // stc
            // 
            this.stc.BackColor = System.Drawing.Color.Transparent;
            this.stc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stc.Location = new System.Drawing.Point(0, 26);
            this.stc.Name = "stc";
            this.stc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // stc.Panel1
            // 
            this.stc.Panel1.BackColor = System.Drawing.Color.White;
            this.stc.Panel1.Controls.Add(panMain);
            this.stc.Panel2.BackColor = System.Drawing.Color.White;
            this.stc.Size = new System.Drawing.Size(783, 459);
            this.stc.SplitterDistance = 329;
            this.stc.SplitterWidth = 3;
            this.stc.TabIndex = 3;
            // 
            // panMain
            // 
            panMain.AutoScroll = true;
            panMain.BackColor = System.Drawing.Color.White;
            panMain.ContextMenuStrip = this.cmsMain;
            panMain.Controls.Add(this.panChart);
            panMain.Controls.Add(this.panTitle);
            panMain.Controls.Add(this.panTable);
            panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panMain.Location = new System.Drawing.Point(0, 0);
            panMain.Margin = new System.Windows.Forms.Padding(0);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(783, 329);
            panMain.TabIndex = 2;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            时段ToolStripMenuItem,
            收支发生人员ToolStripMenuItem,
            账户状态ToolStripMenuItem,
            toolStripSeparator1,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(131, 142);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(127, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panChart
            // 
            this.panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panChart.AutoScroll = true;
            this.panChart.Controls.Add(tableLayoutPanel1);
            this.panChart.Location = new System.Drawing.Point(9, 51);
            this.panChart.Name = "panChart";
            this.panChart.Size = new System.Drawing.Size(373, 214);
            this.panChart.TabIndex = 9;
            this.panChart.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(this.catIn, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(373, 214);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // catIn
            // 
            chartArea2.AxisX.LabelAutoFitMinFontSize = 8;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.Name = "ChartArea1";
            this.catIn.ChartAreas.Add(chartArea2);
            this.catIn.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.IsTextAutoFit = false;
            legend2.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend2.Name = "Legend1";
            legend2.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Tall;
            this.catIn.Legends.Add(legend2);
            this.catIn.Location = new System.Drawing.Point(3, 13);
            this.catIn.Name = "catIn";
            series4.ChartArea = "ChartArea1";
            series4.Color = System.Drawing.Color.MediumTurquoise;
            series4.CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";
            series4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series4.IsValueShownAsLabel = true;
            series4.Label = "#VAL{N2}";
            series4.LabelForeColor = System.Drawing.Color.LightSeaGreen;
            series4.Legend = "Legend1";
            series4.LegendText = "花费金额";
            series4.Name = "Ser";
            series4.ToolTip = "#VALX #VAL{N2} [#PERCENT]";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series4.YValuesPerPoint = 4;
            series4.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series5.ChartArea = "ChartArea1";
            series5.IsValueShownAsLabel = true;
            series5.Label = "#VAL{N2}";
            series5.LabelForeColor = System.Drawing.Color.DodgerBlue;
            series5.Legend = "Legend1";
            series5.LegendText = "收回金额";
            series5.Name = "Series2";
            series5.ToolTip = "#VALX #VAL{N2} [#PERCENT]";
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series6.ChartArea = "ChartArea1";
            series6.IsValueShownAsLabel = true;
            series6.Label = "#VAL{N2}";
            series6.LabelForeColor = System.Drawing.Color.DarkOrange;
            series6.Legend = "Legend1";
            series6.LegendText = "当前浮动盈亏";
            series6.Name = "Series3";
            series6.ToolTip = "#VALX #VAL{N2} [#PERCENT]";
            series6.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            this.catIn.Series.Add(series4);
            this.catIn.Series.Add(series5);
            this.catIn.Series.Add(series6);
            this.catIn.Size = new System.Drawing.Size(367, 198);
            this.catIn.TabIndex = 9;
            this.catIn.Text = "chart1";
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblLn);
            this.panTitle.Controls.Add(this.lblSDate);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(10, 9);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(762, 37);
            this.panTitle.TabIndex = 6;
            // 
            // lblLn
            // 
            this.lblLn.BackColor = System.Drawing.Color.Black;
            this.lblLn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLn.Location = new System.Drawing.Point(0, 36);
            this.lblLn.Name = "lblLn";
            this.lblLn.Size = new System.Drawing.Size(762, 1);
            this.lblLn.TabIndex = 4;
            this.lblLn.Visible = false;
            // 
            // lblSDate
            // 
            this.lblSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSDate.Location = new System.Drawing.Point(3, 22);
            this.lblSDate.Name = "lblSDate";
            this.lblSDate.Size = new System.Drawing.Size(279, 12);
            this.lblSDate.TabIndex = 3;
            this.lblSDate.Text = "统计时段：";
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(633, 22);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(125, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(298, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new System.Drawing.Point(10, 48);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(762, 274);
            this.panTable.TabIndex = 7;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228))))
                        );
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProName,
            this.colInSum,
            this.colInMoney,
            this.colOutSum,
            this.colOutMoney,
            this.colFh,
            this.colFees,
            this.colHeldSum,
            this.colHeldCost,
            this.colMarketValue,
            this.colFdYk,
            this.colProId,
            this.colAccId});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(762, 274);
            this.dvUser.TabIndex = 3;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            // 
            // colProName
            // 
            this.colProName.FillWeight = 120F;
            this.colProName.HeaderText = "名称";
            this.colProName.MinimumWidth = 130;
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            this.colProName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInSum
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colInSum.DefaultCellStyle = dataGridViewCellStyle4;
            this.colInSum.HeaderText = "流入数量";
            this.colInSum.Name = "colInSum";
            this.colInSum.ReadOnly = true;
            this.colInSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInMoney
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colInMoney.DefaultCellStyle = dataGridViewCellStyle5;
            this.colInMoney.HeaderText = "花费金额";
            this.colInMoney.Name = "colInMoney";
            this.colInMoney.ReadOnly = true;
            this.colInMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOutSum
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colOutSum.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOutSum.HeaderText = "流出数量";
            this.colOutSum.Name = "colOutSum";
            this.colOutSum.ReadOnly = true;
            this.colOutSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOutMoney
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colOutMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOutMoney.HeaderText = "收回金额";
            this.colOutMoney.Name = "colOutMoney";
            this.colOutMoney.ReadOnly = true;
            this.colOutMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFh
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colFh.DefaultCellStyle = dataGridViewCellStyle8;
            this.colFh.HeaderText = "分红/收益";
            this.colFh.Name = "colFh";
            this.colFh.ReadOnly = true;
            this.colFh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFees
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colFees.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFees.HeaderText = "税费";
            this.colFees.Name = "colFees";
            this.colFees.ReadOnly = true;
            this.colFees.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colHeldSum
            // 
            this.colHeldSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldSum.DefaultCellStyle = dataGridViewCellStyle10;
            this.colHeldSum.FillWeight = 60F;
            this.colHeldSum.HeaderText = "当前持仓";
            this.colHeldSum.MinimumWidth = 60;
            this.colHeldSum.Name = "colHeldSum";
            this.colHeldSum.ReadOnly = true;
            this.colHeldSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colHeldSum.Width = 62;
            // 
            // colHeldCost
            // 
            this.colHeldCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.colHeldCost.DefaultCellStyle = dataGridViewCellStyle11;
            this.colHeldCost.FillWeight = 60F;
            this.colHeldCost.HeaderText = "剩仓成本";
            this.colHeldCost.MinimumWidth = 50;
            this.colHeldCost.Name = "colHeldCost";
            this.colHeldCost.ReadOnly = true;
            this.colHeldCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHeldCost.Width = 62;
            // 
            // colMarketValue
            // 
            this.colMarketValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colMarketValue.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMarketValue.FillWeight = 60F;
            this.colMarketValue.HeaderText = "当前市值";
            this.colMarketValue.MinimumWidth = 60;
            this.colMarketValue.Name = "colMarketValue";
            this.colMarketValue.ReadOnly = true;
            this.colMarketValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMarketValue.Width = 62;
            // 
            // colFdYk
            // 
            this.colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.colFdYk.DefaultCellStyle = dataGridViewCellStyle13;
            this.colFdYk.HeaderText = "浮动盈亏";
            this.colFdYk.MinimumWidth = 60;
            this.colFdYk.Name = "colFdYk";
            this.colFdYk.ReadOnly = true;
            this.colFdYk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFdYk.Width = 62;
            // 
            // colProId
            // 
            this.colProId.HeaderText = "proId";
            this.colProId.Name = "colProId";
            this.colProId.ReadOnly = true;
            this.colProId.Visible = false;
            // 
            // colAccId
            // 
            this.colAccId.HeaderText = "accId";
            this.colAccId.Name = "colAccId";
            this.colAccId.ReadOnly = true;
            this.colAccId.Visible = false;
            // 
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(13, 6);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 10;
            this.chkAccOut.Text = "表外";
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkAccOut_CheckedChanged);
            // 
            // FrmInvIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 485);
            this.Controls.Add(panAll);
            this.Name = "FrmInvIncome";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmInOut_Load);
            this.Resize += new System.EventHandler(this.FrmInOut_Resize);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.cmsAcc.ResumeLayout(false);
            panAll.ResumeLayout(false);
            this.stc.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stc)).EndInit();
            this.stc.ResumeLayout(false);
            panMain.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            this.panChart.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.catIn)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripFinance cmsFinance;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.Label lblSDate;
        private System.Windows.Forms.Panel panChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart catIn;
        private System.Windows.Forms.RadioButton rbtnChart;
        private System.Windows.Forms.RadioButton rbtnTable;
        private System.Windows.Forms.Label lblLn;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAcc;
        private System.Windows.Forms.ContextMenuStrip cmsAcc;
        private System.Windows.Forms.SplitContainer stc;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnTime;
        private Selvetix.Comm.WinControlComm.ContextMenuStripDate cmsDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFees;
        private System.Windows.Forms.DataGridViewLinkColumn colHeldSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarketValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFdYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccId;
        private System.Windows.Forms.CheckBox chkAccOut;
    }
}

namespace Selvetix.Tally.WinUI.Stat {
    partial class FrmInOutYear {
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
            Selvetix.Tally.WinUI.Module.PanelColor panAll;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支发生人员ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
            Selvetix.Comm.WinControlComm.PanelSkin panAll2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series serIn = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series serOut = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.Panel panel3;
            System.Windows.Forms.Label label1;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.rbtnChart = new System.Windows.Forms.RadioButton();
            this.rbtnTable = new System.Windows.Forms.RadioButton();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.cbxYear = new System.Windows.Forms.ToolStripComboBox();
            this.stc = new System.Windows.Forms.SplitContainer();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panChart = new System.Windows.Forms.Panel();
            this.catMian = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cbxCate = new Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate();
            this.panTable = new System.Windows.Forms.Panel();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.lnkOpen = new System.Windows.Forms.LinkLabel();
            this.dvUser = new AdvancedDataGridView.TreeGridView();
            this.colCate = new AdvancedDataGridView.TreeGridColumn();
            this.col1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col8 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col9 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col10 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col11 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col12 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colCount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAgv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblLn = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucList = new Selvetix.Tally.WinUI.Tally.UcStatRecList();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panAll = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel1 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支发生人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            panAll2 = new Selvetix.Comm.WinControlComm.PanelSkin();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panAll.SuspendLayout();
            panel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            panAll2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stc)).BeginInit();
            this.stc.Panel1.SuspendLayout();
            this.stc.Panel2.SuspendLayout();
            this.stc.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.panChart.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catMian)).BeginInit();
            panel3.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.panTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            panAll.BackColor = System.Drawing.Color.WhiteSmoke;
            panAll.Controls.Add(this.lblMsg);
            panAll.Controls.Add(panel1);
            panAll.Controls.Add(lblAllTitle);
            panAll.Dock = System.Windows.Forms.DockStyle.Top;
            panAll.Location = new System.Drawing.Point(0, 0);
            panAll.Name = "panelColor1";
            panAll.Size = new System.Drawing.Size(748, 26);
            panAll.TabIndex = 1;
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
            panel1.Controls.Add(this.chkAccOut);
            panel1.Controls.Add(this.rbtnChart);
            panel1.Controls.Add(this.rbtnTable);
            panel1.Controls.Add(this.chkDebt);
            panel1.Controls.Add(this.tsMenu);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(252, 0);
            panel1.Name = "panel2";
            panel1.Size = new System.Drawing.Size(496, 26);
            panel1.TabIndex = 4;
            // 
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(5, 6);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 7;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "选中则包含表外账户收支");
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // rbtnChart
            // 
            this.rbtnChart.AutoSize = true;
            this.rbtnChart.Location = new System.Drawing.Point(133, 6);
            this.rbtnChart.Name = "rbtnChart";
            this.rbtnChart.Size = new System.Drawing.Size(35, 16);
            this.rbtnChart.TabIndex = 6;
            this.rbtnChart.Text = "图";
            this.rbtnChart.UseVisualStyleBackColor = true;
            // 
            // rbtnTable
            // 
            this.rbtnTable.AutoSize = true;
            this.rbtnTable.Checked = true;
            this.rbtnTable.Location = new System.Drawing.Point(95, 6);
            this.rbtnTable.Name = "rbtnTable";
            this.rbtnTable.Size = new System.Drawing.Size(35, 16);
            this.rbtnTable.TabIndex = 5;
            this.rbtnTable.TabStop = true;
            this.rbtnTable.Text = "表";
            this.rbtnTable.UseVisualStyleBackColor = true;
            this.rbtnTable.CheckedChanged += new System.EventHandler(this.rbtnTable_CheckedChanged);
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(55, 6);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 4;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "是否包含债权债务收支");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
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
            this.cbxYear});
            this.tsMenu.Location = new System.Drawing.Point(175, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(311, 25);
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
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDown = this.cmsOut;
            toolStripMenuItem1.Name = "导出ToolStripMenuItem";
            toolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            toolStripMenuItem1.Text = "导出";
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
            this.cmsRecType.OwnerItem = this.tsbtnType;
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
            收支类型ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(72, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择收支发生人";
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
            收支发生人员ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            收支发生人员ToolStripMenuItem.Text = "收支发生人员";
            // 
            // cbxYear
            // 
            this.cbxYear.AutoSize = false;
            this.cbxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxYear.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxYear.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Size = new System.Drawing.Size(80, 20);
            this.cbxYear.SelectedIndexChanged += new System.EventHandler(this.cbxYear_SelectedIndexChanged);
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
            lblAllTitle.Size = new System.Drawing.Size(139, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "年收支对比表";
            // 
            // panelSkin1
            // 
            panAll2.Controls.Add(this.stc);
            panAll2.Controls.Add(panAll);
            panAll2.Dock = System.Windows.Forms.DockStyle.Fill;
            panAll2.Location = new System.Drawing.Point(0, 0);
            panAll2.Name = "panAll";
            panAll2.Size = new System.Drawing.Size(748, 464);
            panAll2.TabIndex = 0;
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
            this.stc.Panel1.Controls.Add(this.panChart);
            this.stc.Panel1.Controls.Add(this.panTable);
            this.stc.Panel1.Controls.Add(this.panTitle);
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
            收支发生人员ToolStripMenuItem,
            收支类型ToolStripMenuItem,
            toolStripSeparator1,
            打印ToolStripMenuItem1,
            toolStripMenuItem1,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(143, 120);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator2";
            toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // 打印ToolStripMenuItem1
            // 
            打印ToolStripMenuItem1.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            打印ToolStripMenuItem1.Text = "打印";
            打印ToolStripMenuItem1.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panChart
            // 
            this.panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panChart.AutoScroll = true;
            this.panChart.Controls.Add(tableLayoutPanel1);
            this.panChart.Location = new System.Drawing.Point(9, 69);
            this.panChart.Name = "panChart";
            this.panChart.Size = new System.Drawing.Size(422, 218);
            this.panChart.TabIndex = 8;
            this.panChart.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 1);
            tableLayoutPanel1.Controls.Add(panel3, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(422, 218);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            panel2.Controls.Add(this.catMian);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 25);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel1";
            panel2.Size = new System.Drawing.Size(422, 193);
            panel2.TabIndex = 9;
            // 
            // catMian
            // 
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Angle = 90;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            chartArea1.AxisX.LabelStyle.Interval = 1D;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.catMian.ChartAreas.Add(chartArea1);
            this.catMian.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Legend1";
            legend1.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            this.catMian.Legends.Add(legend1);
            this.catMian.Location = new System.Drawing.Point(0, 0);
            this.catMian.Name = "catMian";
            serIn.ChartArea = "ChartArea1";
            serIn.IsValueShownAsLabel = true;
            serIn.LabelForeColor = System.Drawing.Color.CornflowerBlue;
            serIn.Legend = "Legend1";
            serIn.LegendText = "收入";
            serIn.Name = "serIn";
            serOut.ChartArea = "ChartArea1";
            serOut.IsValueShownAsLabel = true;
            serOut.LabelForeColor = System.Drawing.Color.SandyBrown;
            serOut.Legend = "Legend1";
            serOut.LegendText = "支出";
            serOut.Name = "serOut";
            this.catMian.Series.Add(serIn);
            this.catMian.Series.Add(serOut);
            this.catMian.Size = new System.Drawing.Size(422, 193);
            this.catMian.TabIndex = 9;
            this.catMian.Text = "chart1";
            // 
            // panel3
            // 
            panel3.Controls.Add(label1);
            panel3.Controls.Add(this.cbxCate);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Margin = new System.Windows.Forms.Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(422, 25);
            panel3.TabIndex = 10;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(174, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 9;
            label1.Text = "收支分类";
            // 
            // cbxCate
            // 
            this.cbxCate.AllowAdd = false;
            this.cbxCate.AllowSelect = true;
            this.cbxCate.DropDownHeight = 1;
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.IntegralHeight = false;
            this.cbxCate.ItemHeight = 12;
            this.cbxCate.Location = new System.Drawing.Point(8, 3);
            this.cbxCate.MaxDropDownItems = 1;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.SelectedCate = null;
            this.cbxCate.SelectType = Selvetix.Tally.WinUI.Admin.CateInOut.emCateDisType.InOut;
            this.cbxCate.Size = new System.Drawing.Size(160, 20);
            this.cbxCate.TabIndex = 8;
            this.cbxCate.SelectedChange += new System.EventHandler(this.cmsCate_SelectedChange);
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.picOpen);
            this.panTable.Controls.Add(this.lnkOpen);
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new System.Drawing.Point(17, 45);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(714, 258);
            this.panTable.TabIndex = 2;
            // 
            // picOpen
            // 
            this.picOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.picOpen.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close1;
            this.picOpen.Location = new System.Drawing.Point(3, 2);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(16, 16);
            this.picOpen.TabIndex = 7;
            this.picOpen.TabStop = false;
            this.toolTip1.SetToolTip(this.picOpen, "展开、收缩全部二级分类");
            this.picOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // lnkOpen
            // 
            this.lnkOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lnkOpen.Location = new System.Drawing.Point(76, 5);
            this.lnkOpen.Name = "lnkOpen";
            this.lnkOpen.Size = new System.Drawing.Size(29, 12);
            this.lnkOpen.TabIndex = 6;
            this.lnkOpen.TabStop = true;
            this.lnkOpen.Text = "展开";
            this.toolTip1.SetToolTip(this.lnkOpen, "展开、收缩全部二级分类");
            this.lnkOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToResizeRows = false;
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCate,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
            this.colCount,
            this.colAgv,
            this.colCateId});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle13;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.ImageList = null;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.ShowLines = false;
            this.dvUser.Size = new System.Drawing.Size(714, 258);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCate.DefaultNodeImage = null;
            this.colCate.FillWeight = 300F;
            this.colCate.HeaderText = "  收支项目";
            this.colCate.MinimumWidth = 130;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1
            // 
            this.col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.col1.DefaultCellStyle = dataGridViewCellStyle1;
            this.col1.HeaderText = "1月";
            this.col1.MinimumWidth = 40;
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Width = 40;
            // 
            // col2
            // 
            this.col2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.col2.DefaultCellStyle = dataGridViewCellStyle2;
            this.col2.HeaderText = "2月";
            this.col2.MinimumWidth = 40;
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Width = 40;
            // 
            // col3
            // 
            this.col3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.col3.DefaultCellStyle = dataGridViewCellStyle3;
            this.col3.HeaderText = "3月";
            this.col3.MinimumWidth = 40;
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 40;
            // 
            // col4
            // 
            this.col4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.col4.DefaultCellStyle = dataGridViewCellStyle4;
            this.col4.HeaderText = "4月";
            this.col4.MinimumWidth = 40;
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Width = 40;
            // 
            // col5
            // 
            this.col5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.col5.DefaultCellStyle = dataGridViewCellStyle5;
            this.col5.HeaderText = "5月";
            this.col5.MinimumWidth = 40;
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Width = 40;
            // 
            // col6
            // 
            this.col6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.col6.DefaultCellStyle = dataGridViewCellStyle6;
            this.col6.HeaderText = "6月";
            this.col6.MinimumWidth = 40;
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.Width = 40;
            // 
            // col7
            // 
            this.col7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.col7.DefaultCellStyle = dataGridViewCellStyle7;
            this.col7.HeaderText = "7月";
            this.col7.MinimumWidth = 40;
            this.col7.Name = "col7";
            this.col7.ReadOnly = true;
            this.col7.Width = 40;
            // 
            // col8
            // 
            this.col8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.col8.DefaultCellStyle = dataGridViewCellStyle8;
            this.col8.HeaderText = "8月";
            this.col8.MinimumWidth = 40;
            this.col8.Name = "col8";
            this.col8.ReadOnly = true;
            this.col8.Width = 40;
            // 
            // col9
            // 
            this.col9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.col9.DefaultCellStyle = dataGridViewCellStyle9;
            this.col9.HeaderText = "9月";
            this.col9.MinimumWidth = 40;
            this.col9.Name = "col9";
            this.col9.ReadOnly = true;
            this.col9.Width = 40;
            // 
            // col10
            // 
            this.col10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.col10.DefaultCellStyle = dataGridViewCellStyle10;
            this.col10.HeaderText = "10月";
            this.col10.MinimumWidth = 40;
            this.col10.Name = "col10";
            this.col10.ReadOnly = true;
            this.col10.Width = 40;
            // 
            // col11
            // 
            this.col11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.col11.DefaultCellStyle = dataGridViewCellStyle11;
            this.col11.HeaderText = "11月";
            this.col11.MinimumWidth = 40;
            this.col11.Name = "col11";
            this.col11.ReadOnly = true;
            this.col11.Width = 40;
            // 
            // col12
            // 
            this.col12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            this.col12.DefaultCellStyle = dataGridViewCellStyle14;
            this.col12.HeaderText = "12月";
            this.col12.MinimumWidth = 40;
            this.col12.Name = "col12";
            this.col12.ReadOnly = true;
            this.col12.Width = 40;
            // 
            // colCount
            // 
            this.colCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.colCount.DefaultCellStyle = dataGridViewCellStyle15;
            this.colCount.HeaderText = "小计";
            this.colCount.MinimumWidth = 40;
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.Width = 40;
            // 
            // colAgv
            // 
            this.colAgv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.colAgv.DefaultCellStyle = dataGridViewCellStyle16;
            this.colAgv.HeaderText = "平均";
            this.colAgv.MinimumWidth = 40;
            this.colAgv.Name = "colAgv";
            this.colAgv.ReadOnly = true;
            this.colAgv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAgv.Width = 40;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateId.Visible = false;
            this.colCateId.Width = 5;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblLn);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(17, 7);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(714, 37);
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
            this.lblLn.Size = new System.Drawing.Size(714, 1);
            this.lblLn.TabIndex = 3;
            this.lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(582, 21);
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
            // 
            // FrmInOutYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 464);
            this.Controls.Add(panAll2);
            this.Name = "FrmInOutYear";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmInOut_Load);
            this.Resize += new System.EventHandler(this.FrmInOut_Resize);
            panAll.ResumeLayout(false);
            panAll.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            panAll2.ResumeLayout(false);
            this.stc.Panel1.ResumeLayout(false);
            this.stc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stc)).EndInit();
            this.stc.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            this.panChart.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.catMian)).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.CheckBox chkDebt;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType cmsRecType;
        private System.Windows.Forms.SplitContainer stc;
        private System.Windows.Forms.RadioButton rbtnChart;
        private System.Windows.Forms.RadioButton rbtnTable;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblLn;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private AdvancedDataGridView.TreeGridView dvUser;
        private System.Windows.Forms.PictureBox picOpen;
        private System.Windows.Forms.LinkLabel lnkOpen;
        private System.Windows.Forms.Panel panChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart catMian;
        private Selvetix.Tally.WinUI.Tally.UcStatRecList ucList;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripFinance cmsFinance;
        private System.Windows.Forms.ToolStripComboBox cbxYear;
        private Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate cbxCate;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private System.Windows.Forms.DataGridViewLinkColumn col1;
        private System.Windows.Forms.DataGridViewLinkColumn col2;
        private System.Windows.Forms.DataGridViewLinkColumn col3;
        private System.Windows.Forms.DataGridViewLinkColumn col4;
        private System.Windows.Forms.DataGridViewLinkColumn col5;
        private System.Windows.Forms.DataGridViewLinkColumn col6;
        private System.Windows.Forms.DataGridViewLinkColumn col7;
        private System.Windows.Forms.DataGridViewLinkColumn col8;
        private System.Windows.Forms.DataGridViewLinkColumn col9;
        private System.Windows.Forms.DataGridViewLinkColumn col10;
        private System.Windows.Forms.DataGridViewLinkColumn col11;
        private System.Windows.Forms.DataGridViewLinkColumn col12;
        private System.Windows.Forms.DataGridViewLinkColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateId;
        private System.Windows.Forms.CheckBox chkAccOut;
    }
}

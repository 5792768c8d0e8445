namespace Selvetix.Tally.WinUI.Stat
{
    partial class FrmInvLook
    {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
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
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.rbtnChart = new System.Windows.Forms.RadioButton();
            this.rbtnTable = new System.Windows.Forms.RadioButton();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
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
            this.colHeldSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarketValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNowPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFdYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFloatRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJyYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripMenuItem 收支发生人员ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.PanelSkin panAll;
            System.Windows.Forms.Panel panMain;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel2 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            收支发生人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            panMain = new System.Windows.Forms.Panel();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            panAll.SuspendLayout();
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
            panelColor1.Size = new System.Drawing.Size(674, 26);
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
            panel2.Controls.Add(this.rbtnChart);
            panel2.Controls.Add(this.rbtnTable);
            panel2.Controls.Add(this.tsMenu);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(290, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(384, 26);
            panel2.TabIndex = 4;
            // 
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(34, 6);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 9;
            this.chkAccOut.Text = "表外";
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkAccOut_CheckedChanged);
            // 
            // rbtnChart
            // 
            this.rbtnChart.AutoSize = true;
            this.rbtnChart.Location = new System.Drawing.Point(125, 6);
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
            this.rbtnTable.Location = new System.Drawing.Point(88, 6);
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
            this.tsbtnPer});
            this.tsMenu.Location = new System.Drawing.Point(167, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(168, 25);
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
            this.cmsOut.OwnerItem = toolStripMenuItem3;
            this.cmsOut.SelectType = Selvetix.Tally.WinUI.emOutType.Excel;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            this.cmsOut.Text = "Excel";
            this.cmsOut.ItemClick += new System.EventHandler(this.cmsOut_SelectedChange);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.DropDown = this.cmsOut;
            toolStripMenuItem3.Name = "导出ToolStripMenuItem";
            toolStripMenuItem3.Size = new System.Drawing.Size(130, 22);
            toolStripMenuItem3.Text = "导出";
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(66, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择账户所属人";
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
            收支发生人员ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            收支发生人员ToolStripMenuItem.Text = "账户所属人";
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
            lblAllTitle.Size = new System.Drawing.Size(131, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "持有投资一览表";
            // 
            // panAll
            // 
            panAll.Controls.Add(panMain);
            panAll.Controls.Add(panelColor1);
            panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panAll.Location = new System.Drawing.Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new System.Drawing.Size(674, 485);
            panAll.TabIndex = 0;
            // 
            // panMain
            // 
            panMain.BackColor = System.Drawing.Color.White;
            panMain.ContextMenuStrip = this.cmsMain;
            panMain.Controls.Add(this.panChart);
            panMain.Controls.Add(this.panTitle);
            panMain.Controls.Add(this.panTable);
            panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panMain.Location = new System.Drawing.Point(0, 26);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(674, 459);
            panMain.TabIndex = 2;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            收支发生人员ToolStripMenuItem,
            toolStripSeparator1,
            打印ToolStripMenuItem,
            toolStripMenuItem3,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(131, 98);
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
            this.panChart.Location = new System.Drawing.Point(12, 52);
            this.panChart.Name = "panChart";
            this.panChart.Size = new System.Drawing.Size(392, 264);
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
            tableLayoutPanel1.Size = new System.Drawing.Size(392, 264);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // catIn
            // 
            chartArea1.AxisX.LabelAutoFitMinFontSize = 8;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.Name = "ChartArea1";
            this.catIn.ChartAreas.Add(chartArea1);
            this.catIn.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.IsTextAutoFit = false;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Legend1";
            this.catIn.Legends.Add(legend1);
            this.catIn.Location = new System.Drawing.Point(3, 13);
            this.catIn.Name = "catIn";
            series1.ChartArea = "ChartArea1";
            series1.Color = System.Drawing.Color.MediumTurquoise;
            series1.CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series1.IsValueShownAsLabel = true;
            series1.Label = "#VAL{N2}";
            series1.LabelForeColor = System.Drawing.Color.LightSeaGreen;
            series1.LabelToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series1.Legend = "Legend1";
            series1.LegendText = "成本";
            series1.Name = "Ser";
            series1.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.Diamond;
            series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.LightSeaGreen;
            series1.SmartLabelStyle.MovingDirection = ((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles)(((((((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopLeft) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomLeft) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomRight)));
            series1.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series2.ChartArea = "ChartArea1";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series2.IsValueShownAsLabel = true;
            series2.Label = "#VAL{N2}";
            series2.LabelForeColor = System.Drawing.Color.RoyalBlue;
            series2.LabelToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series2.Legend = "Legend1";
            series2.LegendText = "市值/估值";
            series2.Name = "Series2";
            series2.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.Diamond;
            series2.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.DodgerBlue;
            series2.SmartLabelStyle.MovingDirection = ((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles)(((((((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopLeft) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomLeft) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomRight)));
            series2.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series3.ChartArea = "ChartArea1";
            series3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series3.IsValueShownAsLabel = true;
            series3.Label = "#VAL{N2}";
            series3.LabelAngle = 30;
            series3.LabelForeColor = System.Drawing.Color.DarkOrange;
            series3.LabelToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series3.Legend = "Legend1";
            series3.LegendText = "浮动盈亏";
            series3.Name = "Series3";
            series3.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.Diamond;
            series3.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.DarkOrange;
            series3.SmartLabelStyle.MovingDirection = ((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles)(((((((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopLeft) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomLeft) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomRight)));
            series3.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            this.catIn.Series.Add(series1);
            this.catIn.Series.Add(series2);
            this.catIn.Series.Add(series3);
            this.catIn.Size = new System.Drawing.Size(386, 248);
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
            this.panTitle.Location = new System.Drawing.Point(21, 9);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(633, 37);
            this.panTitle.TabIndex = 6;
            // 
            // lblLn
            // 
            this.lblLn.BackColor = System.Drawing.Color.Black;
            this.lblLn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLn.Location = new System.Drawing.Point(0, 36);
            this.lblLn.Name = "lblLn";
            this.lblLn.Size = new System.Drawing.Size(633, 1);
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
            this.lblStatDate.Location = new System.Drawing.Point(504, 22);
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
            this.panTable.Location = new System.Drawing.Point(21, 48);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(633, 402);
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProName,
            this.colHeldSum,
            this.colHeldCost,
            this.colMarketValue,
            this.colNowPrice,
            this.colCostPrice,
            this.colFdYk,
            this.colFloatRate,
            this.colJyYk,
            this.colProId});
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
            this.dvUser.Size = new System.Drawing.Size(633, 402);
            this.dvUser.TabIndex = 2;
            // 
            // colProName
            // 
            this.colProName.FillWeight = 120F;
            this.colProName.HeaderText = "名称";
            this.colProName.MinimumWidth = 100;
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            this.colProName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colHeldSum
            // 
            this.colHeldSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.colHeldSum.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHeldSum.FillWeight = 60F;
            this.colHeldSum.HeaderText = "持仓";
            this.colHeldSum.MinimumWidth = 60;
            this.colHeldSum.Name = "colHeldSum";
            this.colHeldSum.ReadOnly = true;
            this.colHeldSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHeldSum.Width = 60;
            // 
            // colHeldCost
            // 
            this.colHeldCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colHeldCost.DefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colMarketValue.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMarketValue.FillWeight = 60F;
            this.colMarketValue.HeaderText = "市值";
            this.colMarketValue.MinimumWidth = 60;
            this.colMarketValue.Name = "colMarketValue";
            this.colMarketValue.ReadOnly = true;
            this.colMarketValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMarketValue.Width = 60;
            // 
            // colNowPrice
            // 
            this.colNowPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.colNowPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNowPrice.FillWeight = 60F;
            this.colNowPrice.HeaderText = "市价";
            this.colNowPrice.MinimumWidth = 60;
            this.colNowPrice.Name = "colNowPrice";
            this.colNowPrice.ReadOnly = true;
            this.colNowPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNowPrice.Width = 60;
            // 
            // colCostPrice
            // 
            this.colCostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.colCostPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCostPrice.FillWeight = 60F;
            this.colCostPrice.HeaderText = "保本价";
            this.colCostPrice.MinimumWidth = 60;
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.ReadOnly = true;
            this.colCostPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCostPrice.Width = 60;
            // 
            // colFdYk
            // 
            this.colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colFdYk.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFdYk.HeaderText = "浮动盈亏";
            this.colFdYk.MinimumWidth = 60;
            this.colFdYk.Name = "colFdYk";
            this.colFdYk.ReadOnly = true;
            this.colFdYk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFdYk.Width = 62;
            // 
            // colFloatRate
            // 
            this.colFloatRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colFloatRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.colFloatRate.FillWeight = 60F;
            this.colFloatRate.HeaderText = "浮动收益%";
            this.colFloatRate.MinimumWidth = 60;
            this.colFloatRate.Name = "colFloatRate";
            this.colFloatRate.ReadOnly = true;
            this.colFloatRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFloatRate.ToolTipText = "浮动收益率";
            this.colFloatRate.Width = 75;
            // 
            // colJyYk
            // 
            this.colJyYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.colJyYk.DefaultCellStyle = dataGridViewCellStyle11;
            this.colJyYk.HeaderText = "盈亏累计";
            this.colJyYk.MinimumWidth = 50;
            this.colJyYk.Name = "colJyYk";
            this.colJyYk.ReadOnly = true;
            this.colJyYk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJyYk.Width = 81;
            // 
            // colProId
            // 
            this.colProId.HeaderText = "proId";
            this.colProId.Name = "colProId";
            this.colProId.ReadOnly = true;
            this.colProId.Visible = false;
            // 
            // FrmInvLook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 485);
            this.Controls.Add(panAll);
            this.Name = "FrmInvLook";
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



        #region 窗体变量定义

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataVisualization.Charting.Chart catIn;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;

        #endregion

        private Module.ContextMenuStripOut cmsOut;
        private Module.ContextMenuStripFinance cmsFinance;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.Label lblSDate;
        private System.Windows.Forms.Panel panChart;
        private System.Windows.Forms.RadioButton rbtnChart;
        private System.Windows.Forms.RadioButton rbtnTable;
        private System.Windows.Forms.Label lblLn;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.CheckBox chkAccOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarketValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNowPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFdYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFloatRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJyYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProId;
    }
}

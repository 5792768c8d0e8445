using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Stat
{
	partial class FrmBudgetInOut
	{
		private System.ComponentModel.IContainer components=null;
		private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
		private Label lblDate;
		private ToolStrip tsMenu;
        private ToolStripDropDownButton tsbtnType;
        private ToolStripDropDownButton tsbtnTime;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType cmsRecType;
        private SplitContainer stc;
        private RadioButton rbtnChart;
        private RadioButton rbtnTable;
        private ToolTip toolTip1;
        private Panel panTitle;
        private Label lblMoney;
        private Label lblLn;
        private Label lblStatDate;
        private Label lblTitle;
        private Panel panTable;
        private AdvancedDataGridView.TreeGridView dvUser;
        private PictureBox picOpen;
        private LinkLabel lnkOpen;
        private Panel panChart;
        private Selvetix.Tally.WinUI.Tally.UcStatRecList ucList;
        private System.Windows.Forms.DataVisualization.Charting.Chart catIn;
        private System.Windows.Forms.DataVisualization.Charting.Chart catOut;
        private ContextMenuStrip cmsMain;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private DataGridViewLinkColumn colMoney;
        private DataGridViewTextBoxColumn colBud;
        private DataGridViewTextBoxColumn colCe;
        private DataGridViewTextBoxColumn colCateId;
        private Selvetix.Comm.WinControlComm.ContextMenuStripDate cmsDate;
        private CheckBox chkAccOut;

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
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 统计时段ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.PanelSkin panAll;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1;
            System.Windows.Forms.DataVisualization.Charting.Legend legend1;
            System.Windows.Forms.DataVisualization.Charting.Series SerYs;
            System.Windows.Forms.DataVisualization.Charting.Series serSj;
            System.Windows.Forms.DataVisualization.Charting.Title catOutTitle;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2;
            System.Windows.Forms.DataVisualization.Charting.Legend legend2;
            System.Windows.Forms.DataVisualization.Charting.Series SerYsIn;
            System.Windows.Forms.DataVisualization.Charting.Series serSjIn;
            System.Windows.Forms.DataVisualization.Charting.Title catInTitle;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            panel2 = new System.Windows.Forms.Panel();
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.rbtnChart = new System.Windows.Forms.RadioButton();
            this.rbtnTable = new System.Windows.Forms.RadioButton();
            this.lblDate = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsDate = new Selvetix.Comm.WinControlComm.ContextMenuStripDate();
            统计时段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            this.stc = new System.Windows.Forms.SplitContainer();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panChart = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.catOut = new System.Windows.Forms.DataVisualization.Charting.Chart();
            chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            SerYs = new System.Windows.Forms.DataVisualization.Charting.Series();
            serSj = new System.Windows.Forms.DataVisualization.Charting.Series();
            catOutTitle = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.catIn = new System.Windows.Forms.DataVisualization.Charting.Chart();
            chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            SerYsIn = new System.Windows.Forms.DataVisualization.Charting.Series();
            serSjIn = new System.Windows.Forms.DataVisualization.Charting.Series();
            catInTitle = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.panTable = new System.Windows.Forms.Panel();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.lnkOpen = new System.Windows.Forms.LinkLabel();
            this.dvUser = new AdvancedDataGridView.TreeGridView();
            this.colCate = new AdvancedDataGridView.TreeGridColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colBud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblLn = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucList = new Selvetix.Tally.WinUI.Tally.UcStatRecList();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stc)).BeginInit();
            this.stc.Panel1.SuspendLayout();
            this.stc.Panel2.SuspendLayout();
            this.stc.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.panChart.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catIn)).BeginInit();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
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
            panel2.Controls.Add(this.rbtnChart);
            panel2.Controls.Add(this.rbtnTable);
            panel2.Controls.Add(this.lblDate);
            panel2.Controls.Add(this.tsMenu);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(297, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(451, 26);
            panel2.TabIndex = 4;
            // 
            // rbtnChart
            // 
            this.rbtnChart.AutoSize = true;
            this.rbtnChart.Location = new System.Drawing.Point(95, 6);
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
            this.rbtnTable.Location = new System.Drawing.Point(57, 6);
            this.rbtnTable.Name = "rbtnTable";
            this.rbtnTable.Size = new System.Drawing.Size(35, 16);
            this.rbtnTable.TabIndex = 5;
            this.rbtnTable.TabStop = true;
            this.rbtnTable.Text = "表";
            this.rbtnTable.UseVisualStyleBackColor = true;
            this.rbtnTable.CheckedChanged += new System.EventHandler(this.rbtnTable_CheckedChanged);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(302, 8);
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
            this.tsbtnTime});
            this.tsMenu.Location = new System.Drawing.Point(136, 2);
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
            this.cmsOut.OwnerItem = 导出ToolStripMenuItem;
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
            this.cmsRecType.OwnerItem = this.tsbtnType;
            this.cmsRecType.SelectType = Selvetix.Tally.DataInfo.emRecType.All;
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
            this.cmsDate.IsOnlyFnMonths = true;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = this.tsbtnTime;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new System.Drawing.Size(106, 180);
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
            lblAllTitle.Size = new System.Drawing.Size(131, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "收支预算对比表";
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
            统计时段ToolStripMenuItem,
            收支类型ToolStripMenuItem,
            toolStripSeparator1,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(119, 120);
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
            // panChart
            // 
            this.panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panChart.AutoScroll = true;
            this.panChart.Controls.Add(tableLayoutPanel1);
            this.panChart.Location = new System.Drawing.Point(12, 69);
            this.panChart.Name = "panChart";
            this.panChart.Size = new System.Drawing.Size(200, 218);
            this.panChart.TabIndex = 8;
            this.panChart.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(this.catOut, 0, 2);
            tableLayoutPanel1.Controls.Add(this.catIn, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(200, 218);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // catOut
            // 
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.catOut.ChartAreas.Add(chartArea1);
            this.catOut.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Legend1";
            legend1.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            this.catOut.Legends.Add(legend1);
            this.catOut.Location = new System.Drawing.Point(3, 117);
            this.catOut.Name = "catOut";
            SerYs.ChartArea = "ChartArea1";
            SerYs.CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";
            SerYs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            SerYs.IsValueShownAsLabel = true;
            SerYs.LabelForeColor = System.Drawing.Color.DimGray;
            SerYs.Legend = "Legend1";
            SerYs.LegendText = "预算金额";
            SerYs.Name = "SerYs";
            SerYs.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            SerYs.SmartLabelStyle.CalloutLineWidth = 0;
            SerYs.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            SerYs.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            serSj.ChartArea = "ChartArea1";
            serSj.IsValueShownAsLabel = true;
            serSj.Legend = "Legend1";
            serSj.LegendText = "实际金额";
            serSj.Name = "serSj";
            serSj.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            serSj.SmartLabelStyle.CalloutLineWidth = 0;
            serSj.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            serSj.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.catOut.Series.Add(SerYs);
            this.catOut.Series.Add(serSj);
            this.catOut.Size = new System.Drawing.Size(194, 98);
            this.catOut.TabIndex = 10;
            this.catOut.Text = "catOut";
            catOutTitle.Alignment = System.Drawing.ContentAlignment.TopLeft;
            catOutTitle.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            catOutTitle.Name = "title1";
            catOutTitle.Text = "支    出";
            this.catOut.Titles.Add(catOutTitle);
            // 
            // catIn
            // 
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.Name = "ChartArea1";
            this.catIn.ChartAreas.Add(chartArea2);
            this.catIn.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend2.Name = "Legend1";
            legend2.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            this.catIn.Legends.Add(legend2);
            this.catIn.Location = new System.Drawing.Point(3, 13);
            this.catIn.Name = "catIn";
            SerYsIn.ChartArea = "ChartArea1";
            SerYsIn.CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";
            SerYsIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            SerYsIn.IsValueShownAsLabel = true;
            SerYsIn.LabelForeColor = System.Drawing.Color.DimGray;
            SerYsIn.Legend = "Legend1";
            SerYsIn.LegendText = "预算金额";
            SerYsIn.Name = "SerYs";
            SerYsIn.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            SerYsIn.SmartLabelStyle.CalloutLineWidth = 0;
            SerYsIn.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            SerYsIn.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            serSjIn.ChartArea = "ChartArea1";
            serSjIn.IsValueShownAsLabel = true;
            serSjIn.Legend = "Legend1";
            serSjIn.LegendText = "实际金额";
            serSjIn.Name = "serSj";
            serSjIn.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
            serSjIn.SmartLabelStyle.CalloutLineWidth = 0;
            serSjIn.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            serSjIn.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.catIn.Series.Add(SerYsIn);
            this.catIn.Series.Add(serSjIn);
            this.catIn.Size = new System.Drawing.Size(194, 98);
            this.catIn.TabIndex = 9;
            this.catIn.Text = "chart1";
            catInTitle.Alignment = System.Drawing.ContentAlignment.TopLeft;
            catInTitle.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            catInTitle.Name = "title1";
            catInTitle.Text = "收    入";
            this.catIn.Titles.Add(catInTitle);
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.picOpen);
            this.panTable.Controls.Add(this.lnkOpen);
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new System.Drawing.Point(50, 45);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(648, 258);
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
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCate,
            this.colMoney,
            this.colBud,
            this.colCe,
            this.colCateId});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.dvUser.Size = new System.Drawing.Size(648, 258);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMoney.HeaderText = "实际金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            // 
            // colBud
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colBud.DefaultCellStyle = dataGridViewCellStyle5;
            this.colBud.HeaderText = "预算额";
            this.colBud.Name = "colBud";
            this.colBud.ReadOnly = true;
            this.colBud.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCe
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colCe.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCe.HeaderText = "差额";
            this.colCe.Name = "colCe";
            this.colCe.ReadOnly = true;
            this.colCe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblLn);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(50, 7);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(648, 37);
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
            this.lblLn.Size = new System.Drawing.Size(648, 1);
            this.lblLn.TabIndex = 3;
            this.lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(516, 21);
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
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(4, 6);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 7;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "选中则统计包含表外账户的收支");
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkAccOut_CheckedChanged);
            // 
            // FrmBudgetInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 464);
            this.Controls.Add(panAll);
            this.Name = "FrmBudgetInOut";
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
            this.panChart.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.catOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catIn)).EndInit();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}

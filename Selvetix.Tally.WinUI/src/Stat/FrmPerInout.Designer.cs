namespace Selvetix.Tally.WinUI.Stat
{
    partial class FrmPerInout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel2;
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem recTypeMenu;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 统计时段ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.PanelSkin panAll;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series Ser8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series Ser2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            rbtnChart = new System.Windows.Forms.RadioButton();
            rbtnTable = new System.Windows.Forms.RadioButton();
            chkDebt = new System.Windows.Forms.CheckBox();
            lblDate = new System.Windows.Forms.Label();
            tsMenu = new System.Windows.Forms.ToolStrip();
            cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            cmsDate = new Selvetix.Comm.WinControlComm.ContextMenuStripDate();
            stc = new System.Windows.Forms.SplitContainer();
            cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            panChart = new System.Windows.Forms.Panel();
            catIn = new System.Windows.Forms.DataVisualization.Charting.Chart();
            catOut = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panTable = new System.Windows.Forms.Panel();
            picOpen = new System.Windows.Forms.PictureBox();
            lnkOpen = new System.Windows.Forms.LinkLabel();
            dvUser = new AdvancedDataGridView.TreeGridView();
            colCate = new AdvancedDataGridView.TreeGridColumn();
            panTitle = new System.Windows.Forms.Panel();
            lblMoney = new System.Windows.Forms.Label();
            lblLn = new System.Windows.Forms.Label();
            lblStatDate = new System.Windows.Forms.Label();
            lblTitle = new System.Windows.Forms.Label();
            ucList = new Selvetix.Tally.WinUI.Tally.UcStatRecList();
            toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            chkAccOut = new System.Windows.Forms.CheckBox();
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel2 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            recTypeMenu = new System.Windows.Forms.ToolStripMenuItem();
            lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            统计时段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            tsMenu.SuspendLayout();
            panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(stc)).BeginInit();
            stc.Panel1.SuspendLayout();
            stc.Panel2.SuspendLayout();
            stc.SuspendLayout();
            cmsMain.SuspendLayout();
            panChart.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(catIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(catOut)).BeginInit();
            panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dvUser)).BeginInit();
            panTitle.SuspendLayout();
            this.SuspendLayout();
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
            this.cmsOut.SelectType = emOutType.Excel;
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
            tsbtnType.AutoSize = false;
            tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnType.DropDown = this.cmsRecType;
            tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnType.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            tsbtnType.Name = "tsbtnType";
            tsbtnType.Size = new System.Drawing.Size(57, 22);
            tsbtnType.Text = "全部";
            tsbtnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbtnType.ToolTipText = "选择收支的类型";
            // 
            // cmsRecType
            // 
            this.cmsRecType.Name = "cmsRecType";
            this.cmsRecType.OwnerItem = tsbtnType;
            this.cmsRecType.SelectType = ((Selvetix.Tally.DataInfo.emRecType)(((((Selvetix.Tally.DataInfo.emRecType.General | Selvetix.Tally.DataInfo.emRecType.All) 
            | Selvetix.Tally.DataInfo.emRecType.All) 
            | Selvetix.Tally.DataInfo.emRecType.All))));
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(82, 120);
            this.cmsRecType.Text = "全部";
            this.cmsRecType.SelectedChange += new System.EventHandler(this.cmsRecType_SelectedChange);
            // 
            // 收支类型ToolStripMenuItem
            // 
            recTypeMenu.DropDown = this.cmsRecType;
            recTypeMenu.Name = "收支类型ToolStripMenuItem";
            recTypeMenu.Size = new System.Drawing.Size(118, 22);
            recTypeMenu.Text = "收支类型";
            // 
            // tsbtnTime
            // 
            tsbtnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnTime.DropDown = this.cmsDate;
            tsbtnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnTime.Name = "tsbtnTime";
            tsbtnTime.Size = new System.Drawing.Size(42, 22);
            tsbtnTime.Text = "时段";
            tsbtnTime.ToolTipText = "选择收支时间范围";
            // 
            // cmsDate
            // 
            this.cmsDate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = 统计时段ToolStripMenuItem;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new System.Drawing.Size(106, 452);
            this.cmsDate.SelectedChange += new System.EventHandler(this.cmsDate_SelectedChange);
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
            this.stc.Panel1.Controls.Add(panChart);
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
            recTypeMenu,
            toolStripSeparator1,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(119, 120);
            // 
            // 统计时段ToolStripMenuItem
            // 
            统计时段ToolStripMenuItem.DropDown = this.cmsDate;
            统计时段ToolStripMenuItem.Name = "统计时段ToolStripMenuItem";
            统计时段ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            统计时段ToolStripMenuItem.Text = "统计时段";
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
            panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            panChart.AutoScroll = true;
            panChart.Controls.Add(tableLayoutPanel1);
            panChart.Location = new System.Drawing.Point(9, 69);
            panChart.Name = "panChart";
            panChart.Size = new System.Drawing.Size(200, 218);
            panChart.TabIndex = 8;
            panChart.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(catIn, 0, 1);
            tableLayoutPanel1.Controls.Add(catOut, 0, 2);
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
            // catIn
            // 
            chartArea1.Name = "ChartArea1";
            this.catIn.ChartAreas.Add(chartArea1);
            this.catIn.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Legend1";
            legend1.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            this.catIn.Legends.Add(legend1);
            this.catIn.Location = new System.Drawing.Point(3, 13);
            this.catIn.Name = "catIn";
            Ser8.ChartArea = "ChartArea1";
            Ser8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            Ser8.CustomProperties = "PieLineColor=Silver, CollectedToolTip=其他收入不足1%的人员 #VALX  #VAL{C2}  #PERCENT" +
                ", CollectedLegendText=, CollectedLabel=#VALX #VAL{C2} [#PERCENT], PieLabelStyle=O" +
                "utside, CollectedThreshold=1";
            Ser8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            Ser8.Label = "#VALX #VAL{C2}  #PERCENT";
            Ser8.LabelForeColor = System.Drawing.Color.DimGray;
            Ser8.Legend = "Legend1";
            Ser8.LegendText = "#VALX #VAL{C2}";
            Ser8.Name = "Ser";
            Ser8.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            Ser8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            Ser8.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.catIn.Series.Add(Ser8);
            this.catIn.Size = new System.Drawing.Size(194, 98);
            this.catIn.TabIndex = 9;
            this.catIn.Text = "chart1";
            title3.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title3.Name = "title1";
            title3.Text = "收    入";
            this.catIn.Titles.Add(title3);
            this.catIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.catIn_MouseUp);
            // 
            // catOut
            // 
            chartArea2.Name = "ChartArea1";
            this.catOut.ChartAreas.Add(chartArea2);
            this.catOut.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend2.Name = "Legend1";
            legend2.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Tall;
            this.catOut.Legends.Add(legend2);
            this.catOut.Location = new System.Drawing.Point(3, 117);
            this.catOut.Name = "catOut";
            Ser2.ChartArea = "ChartArea1";
            Ser2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            Ser2.CustomProperties = "PieLineColor=Silver, CollectedToolTip=其他支出不足1%的人员 #VALX  #VAL{C2}  #PERCENT" +
                ", CollectedLegendText=, CollectedLabel=#VALX  #VAL{C2}  #PERCENT, PieLabelStyle=" +
                "Outside, CollectedThreshold=1";
            Ser2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            Ser2.Label = "#VALX  #VAL{C2}  #PERCENT";
            Ser2.LabelForeColor = System.Drawing.Color.DimGray;
            Ser2.Legend = "Legend1";
            Ser2.LegendText = "#VALX  #VAL{C2}";
            Ser2.Name = "Ser";
            Ser2.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            Ser2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            Ser2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.catOut.Series.Add(Ser2);
            this.catOut.Size = new System.Drawing.Size(194, 98);
            this.catOut.TabIndex = 8;
            this.catOut.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title1.Name = "Title1";
            title1.Text = "支    出";
            this.catOut.Titles.Add(title1);
            this.catOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.catOut_MouseUp);
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(picOpen);
            this.panTable.Controls.Add(lnkOpen);
            this.panTable.Controls.Add(dvUser);
            this.panTable.Location = new System.Drawing.Point(17, 45);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(714, 258);
            this.panTable.TabIndex = 2;
            // 
            // picOpen
            // 
            picOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            picOpen.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close1;
            picOpen.Location = new System.Drawing.Point(3, 2);
            picOpen.Name = "picOpen";
            picOpen.Size = new System.Drawing.Size(16, 16);
            picOpen.TabIndex = 7;
            picOpen.TabStop = false;
            toolTip1.SetToolTip(picOpen, "展开、收缩全部二级分类");
            picOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // lnkOpen
            // 
            lnkOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            lnkOpen.Location = new System.Drawing.Point(76, 5);
            lnkOpen.Name = "lnkOpen";
            lnkOpen.Size = new System.Drawing.Size(29, 12);
            lnkOpen.TabIndex = 6;
            lnkOpen.TabStop = true;
            lnkOpen.Text = "展开";
            toolTip1.SetToolTip(lnkOpen, "展开、收缩全部二级分类");
            lnkOpen.Click += new System.EventHandler(this.picOpen_Click);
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
            this.colCate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCate.DefaultNodeImage = null;
            this.colCate.FillWeight = 300F;
            this.colCate.HeaderText = "  收支项目";
            this.colCate.MinimumWidth = 150;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(lblMoney);
            this.panTitle.Controls.Add(lblLn);
            this.panTitle.Controls.Add(lblStatDate);
            this.panTitle.Controls.Add(lblTitle);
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
            // chkAccOut
            // 
            chkAccOut.AutoSize = true;
            chkAccOut.Location = new System.Drawing.Point(18, 6);
            chkAccOut.Name = "chkAccOut";
            chkAccOut.Size = new System.Drawing.Size(48, 16);
            chkAccOut.TabIndex = 7;
            chkAccOut.Text = "表外";
            toolTip1.SetToolTip(chkAccOut, "选中则包含表外账户收支");
            chkAccOut.UseVisualStyleBackColor = true;
            chkAccOut.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(lblMsg);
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
            lblMsg.AutoSize = true;
            lblMsg.BackColor = System.Drawing.Color.Yellow;
            lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            lblMsg.DisSec = 3;
            lblMsg.Location = new System.Drawing.Point(7, 4);
            lblMsg.Name = "lblMsg";
            lblMsg.Padding = new System.Windows.Forms.Padding(2);
            lblMsg.Size = new System.Drawing.Size(63, 16);
            lblMsg.TabIndex = 3;
            lblMsg.Text = "labelMsg1";
            lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(chkAccOut);
            panel2.Controls.Add(rbtnChart);
            panel2.Controls.Add(rbtnTable);
            panel2.Controls.Add(chkDebt);
            panel2.Controls.Add(lblDate);
            panel2.Controls.Add(tsMenu);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(239, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(509, 26);
            panel2.TabIndex = 4;
            // 
            // rbtnChart
            // 
            rbtnChart.AutoSize = true;
            rbtnChart.Location = new System.Drawing.Point(152, 6);
            rbtnChart.Name = "rbtnChart";
            rbtnChart.Size = new System.Drawing.Size(35, 16);
            rbtnChart.TabIndex = 6;
            rbtnChart.Text = "图";
            rbtnChart.UseVisualStyleBackColor = true;
            // 
            // rbtnTable
            // 
            rbtnTable.AutoSize = true;
            rbtnTable.Checked = true;
            rbtnTable.Location = new System.Drawing.Point(114, 6);
            rbtnTable.Name = "rbtnTable";
            rbtnTable.Size = new System.Drawing.Size(35, 16);
            rbtnTable.TabIndex = 5;
            rbtnTable.TabStop = true;
            rbtnTable.Text = "表";
            rbtnTable.UseVisualStyleBackColor = true;
            rbtnTable.CheckedChanged += new System.EventHandler(this.rbtnTable_CheckedChanged);
            // 
            // chkDebt
            // 
            chkDebt.AutoSize = true;
            chkDebt.Location = new System.Drawing.Point(71, 6);
            chkDebt.Name = "chkDebt";
            chkDebt.Size = new System.Drawing.Size(36, 16);
            chkDebt.TabIndex = 4;
            chkDebt.Text = "债";
            toolTip1.SetToolTip(chkDebt, "是否包含债权债务收支");
            chkDebt.UseVisualStyleBackColor = true;
            chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // lblDate
            // 
            lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblDate.AutoSize = true;
            lblDate.BackColor = System.Drawing.Color.Transparent;
            lblDate.Location = new System.Drawing.Point(360, 8);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(41, 12);
            lblDate.TabIndex = 3;
            lblDate.Text = "本财月";
            // 
            // tsMenu
            // 
            tsMenu.AutoSize = false;
            tsMenu.BackColor = System.Drawing.Color.Transparent;
            tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            tsbtnType,
            tsbtnTime});
            tsMenu.Location = new System.Drawing.Point(197, 2);
            tsMenu.Name = "tsMenu";
            tsMenu.Size = new System.Drawing.Size(177, 25);
            tsMenu.TabIndex = 2;
            tsMenu.Text = "toolStrip1";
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
            lblAllTitle.Size = new System.Drawing.Size(161, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "家庭成员收支对比表";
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
            // FrmPerInout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 464);
            this.Controls.Add(panAll);
            this.Name = "FrmPerInout";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmInOut_Load);
            this.Resize += new System.EventHandler(this.FrmInOut_Resize);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tsMenu.ResumeLayout(false);
            tsMenu.PerformLayout();
            panAll.ResumeLayout(false);
            this.stc.Panel1.ResumeLayout(false);
            this.stc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stc)).EndInit();
            this.stc.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            panChart.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(catIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(catOut)).EndInit();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        private System.Collections.Generic.Dictionary<string, Business.CateCache> _cateDic
            = Business.CateSys.Cate.Nodes;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.CheckBox chkDebt;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnTime;
        private Module.ContextMenuStripOut cmsOut;
        private Selvetix.Comm.WinControlComm.ContextMenuStripDate cmsDate;
        private Module.ContextMenuStripTallyType cmsRecType;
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
        private System.Windows.Forms.DataVisualization.Charting.Chart catIn;
        private System.Windows.Forms.DataVisualization.Charting.Chart catOut;
        private Tally.UcStatRecList ucList;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private System.Windows.Forms.CheckBox chkAccOut;

    }
}

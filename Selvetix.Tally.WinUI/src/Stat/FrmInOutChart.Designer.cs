using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    partial class FrmInOutChart
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMoveFrm2 = new Selvetix.Comm.WinControlComm.PanelMoveFrm();
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            this.lnkInOrOut = new System.Windows.Forms.LinkLabel();
            this.lnkMx = new System.Windows.Forms.LinkLabel();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chartUser = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.前进一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.后退一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.查看统计表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLookIn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblCate = new System.Windows.Forms.Label();
            this.panList = new System.Windows.Forms.Panel();
            this.sct = new System.Windows.Forms.SplitContainer();
            this.btnCateClose = new System.Windows.Forms.Button();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRecClose = new System.Windows.Forms.Button();
            this.dvRec = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMoveFrm2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).BeginInit();
            this.cmsDo.SuspendLayout();
            this.panList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sct)).BeginInit();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvRec)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMoveFrm2
            // 
            this.panelMoveFrm2.BackColor = System.Drawing.Color.Silver;
            this.panelMoveFrm2.Controls.Add(this.chkAccOut);
            this.panelMoveFrm2.Controls.Add(this.chkDebt);
            this.panelMoveFrm2.Controls.Add(this.tsMenu);
            this.panelMoveFrm2.Controls.Add(this.lnkInOrOut);
            this.panelMoveFrm2.Controls.Add(this.lnkMx);
            this.panelMoveFrm2.Controls.Add(this.btnRight);
            this.panelMoveFrm2.Controls.Add(this.btnLeft);
            this.panelMoveFrm2.Controls.Add(this.btnCancel);
            this.panelMoveFrm2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panelMoveFrm2.Location = new System.Drawing.Point(286, 7);
            this.panelMoveFrm2.Name = "panelMoveFrm2";
            this.panelMoveFrm2.Size = new System.Drawing.Size(481, 20);
            this.panelMoveFrm2.TabIndex = 4;
            // 
            // chkAccOut
            // 
            this.chkAccOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.BackColor = System.Drawing.Color.Transparent;
            this.chkAccOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAccOut.Location = new System.Drawing.Point(116, 1);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 15;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "统计是否包含表外账户收支");
            this.chkAccOut.UseVisualStyleBackColor = false;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkAccOut_CheckedChanged);
            // 
            // chkDebt
            // 
            this.chkDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDebt.AutoSize = true;
            this.chkDebt.BackColor = System.Drawing.Color.Transparent;
            this.chkDebt.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkDebt.Location = new System.Drawing.Point(166, 2);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 14;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "统计是否包含债权、债务类收支");
            this.chkDebt.UseVisualStyleBackColor = false;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.CanOverflow = false;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnPer,
            this.tsbtnType});
            this.tsMenu.Location = new System.Drawing.Point(273, 1);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(132, 20);
            this.tsMenu.TabIndex = 3;
            this.tsMenu.Text = "toolStrip1";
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
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.SelectId = "all";
            this.cmsFinance.ShowImageMargin = false;
            this.cmsFinance.Size = new System.Drawing.Size(94, 26);
            this.cmsFinance.Text = "全部人员";
            this.cmsFinance.SelectedChange += new System.EventHandler(cmsFinance_SelectedChange);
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
            this.cmsRecType.SelectType = ((Selvetix.Tally.DataInfo.emRecType)(255));
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(82, 120);
            this.cmsRecType.Text = "全部";
            this.cmsRecType.SelectedChange += new System.EventHandler(cmsRecType_SelectedChange);
            // 
            // lnkInOrOut
            // 
            this.lnkInOrOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkInOrOut.AutoSize = true;
            this.lnkInOrOut.BackColor = System.Drawing.Color.Transparent;
            this.lnkInOrOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkInOrOut.LinkColor = System.Drawing.Color.Black;
            this.lnkInOrOut.Location = new System.Drawing.Point(237, 5);
            this.lnkInOrOut.Name = "lnkInOrOut";
            this.lnkInOrOut.Size = new System.Drawing.Size(29, 12);
            this.lnkInOrOut.TabIndex = 13;
            this.lnkInOrOut.TabStop = true;
            this.lnkInOrOut.Text = "收入";
            this.lnkInOrOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInOrOut_LinkClicked);
            // 
            // lnkMx
            // 
            this.lnkMx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkMx.AutoSize = true;
            this.lnkMx.BackColor = System.Drawing.Color.Transparent;
            this.lnkMx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkMx.LinkColor = System.Drawing.Color.Black;
            this.lnkMx.Location = new System.Drawing.Point(203, 5);
            this.lnkMx.Name = "lnkMx";
            this.lnkMx.Size = new System.Drawing.Size(29, 12);
            this.lnkMx.TabIndex = 12;
            this.lnkMx.TabStop = true;
            this.lnkMx.Text = "列表";
            this.toolTip1.SetToolTip(this.lnkMx, "打开收支分类统计表");
            this.lnkMx.Click += new System.EventHandler(this.lnkMx_Click);
            // 
            // btnRight
            // 
            this.btnRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.newt11_r;
            this.btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRight.FlatAppearance.BorderSize = 0;
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.Location = new System.Drawing.Point(435, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(15, 15);
            this.btnRight.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnRight, "前进一期,也可以按下鼠标在窗口滑动");
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.newt11_l;
            this.btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLeft.FlatAppearance.BorderSize = 0;
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Location = new System.Drawing.Point(412, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(15, 15);
            this.btnLeft.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnLeft, "后退一期,也可以按下鼠标在窗口滑动");
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.close;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(461, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(15, 15);
            this.btnCancel.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnCancel, "关闭");
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.FrmInOutChart_Deactivate);
            // 
            // chartUser
            // 
            this.chartUser.BorderSkin.BackColor = System.Drawing.Color.Silver;
            this.chartUser.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.FrameTitle6;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chartUser.ChartAreas.Add(chartArea1);
            this.chartUser.ContextMenuStrip = this.cmsDo;
            this.chartUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.White;
            legend1.BorderColor = System.Drawing.Color.Gray;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.chartUser.Legends.Add(legend1);
            this.chartUser.Location = new System.Drawing.Point(0, 0);
            this.chartUser.Name = "chartUser";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.CustomProperties = "PieLineColor=Silver, CollectedLegendText=, PieLabelStyle=Outside";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            series1.Label = "#VALX #VAL{C2} - #PERCENT";
            series1.LabelForeColor = System.Drawing.Color.DimGray;
            series1.Legend = "Legend1";
            series1.LegendText = "#VALX #VAL{C2}";
            series1.Name = "Ser";
            series1.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartUser.Series.Add(series1);
            this.chartUser.Size = new System.Drawing.Size(794, 450);
            this.chartUser.TabIndex = 2;
            this.chartUser.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            title1.Name = "Title1";
            title1.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.chartUser.Titles.Add(title1);
            this.toolTip1.SetToolTip(this.chartUser, "点击图形查看分类统计、明细");
            this.chartUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartUser_MouseDown);
            this.chartUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartUser_MouseUp);
            // 
            // cmsDo
            // 
            this.cmsDo.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.收支类型ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.前进一个月ToolStripMenuItem,
            this.后退一个月ToolStripMenuItem,
            this.toolStripSeparator2,
            this.查看统计表ToolStripMenuItem,
            this.tsmiLookIn});
            this.cmsDo.Name = "cmsDgvM";
            this.cmsDo.ShowImageMargin = false;
            this.cmsDo.Size = new System.Drawing.Size(118, 148);
            // 
            // 收支类型ToolStripMenuItem
            // 
            this.收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            this.收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            this.收支类型ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDown = this.cmsFinance;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem1.Tag = "all";
            this.toolStripMenuItem1.Text = "收支发生人员";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(114, 6);
            // 
            // 前进一个月ToolStripMenuItem
            // 
            this.前进一个月ToolStripMenuItem.Name = "前进一个月ToolStripMenuItem";
            this.前进一个月ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.前进一个月ToolStripMenuItem.Text = "前进一期";
            this.前进一个月ToolStripMenuItem.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // 后退一个月ToolStripMenuItem
            // 
            this.后退一个月ToolStripMenuItem.Name = "后退一个月ToolStripMenuItem";
            this.后退一个月ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.后退一个月ToolStripMenuItem.Text = "后退一期";
            this.后退一个月ToolStripMenuItem.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(114, 6);
            // 
            // 查看统计表ToolStripMenuItem
            // 
            this.查看统计表ToolStripMenuItem.Name = "查看统计表ToolStripMenuItem";
            this.查看统计表ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.查看统计表ToolStripMenuItem.Text = "查看统计表";
            this.查看统计表ToolStripMenuItem.Click += new System.EventHandler(this.lnkMx_Click);
            // 
            // tsmiLookIn
            // 
            this.tsmiLookIn.Name = "tsmiLookIn";
            this.tsmiLookIn.Size = new System.Drawing.Size(117, 22);
            this.tsmiLookIn.Text = "查看收入";
            this.tsmiLookIn.Click += new System.EventHandler(this.tsmiLookIn_Click);
            // 
            // lblCate
            // 
            this.lblCate.AutoSize = true;
            this.lblCate.Location = new System.Drawing.Point(27, 39);
            this.lblCate.Name = "lblCate";
            this.lblCate.Size = new System.Drawing.Size(41, 12);
            this.lblCate.TabIndex = 5;
            this.lblCate.Text = "label1";
            // 
            // panList
            // 
            this.panList.BackColor = System.Drawing.Color.Silver;
            this.panList.Controls.Add(this.sct);
            this.panList.Location = new System.Drawing.Point(470, 32);
            this.panList.Name = "panList";
            this.panList.Padding = new System.Windows.Forms.Padding(2);
            this.panList.Size = new System.Drawing.Size(307, 400);
            this.panList.TabIndex = 8;
            // 
            // sct
            // 
            this.sct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sct.Location = new System.Drawing.Point(2, 2);
            this.sct.Name = "sct";
            this.sct.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sct.Panel1
            // 
            this.sct.Panel1.BackColor = System.Drawing.Color.White;
            this.sct.Panel1.Controls.Add(this.btnCateClose);
            this.sct.Panel1.Controls.Add(this.dvUser);
            // 
            // sct.Panel2
            // 
            this.sct.Panel2.BackColor = System.Drawing.Color.White;
            this.sct.Panel2.Controls.Add(this.btnRecClose);
            this.sct.Panel2.Controls.Add(this.dvRec);
            this.sct.Size = new System.Drawing.Size(303, 396);
            this.sct.SplitterDistance = 250;
            this.sct.SplitterWidth = 1;
            this.sct.TabIndex = 0;
            // 
            // btnCateClose
            // 
            this.btnCateClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCateClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.btnCateClose.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.close;
            this.btnCateClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCateClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCateClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCateClose.FlatAppearance.BorderSize = 0;
            this.btnCateClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCateClose.Location = new System.Drawing.Point(274, 3);
            this.btnCateClose.Name = "btnCateClose";
            this.btnCateClose.Size = new System.Drawing.Size(15, 15);
            this.btnCateClose.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnCateClose, "关闭");
            this.btnCateClose.UseVisualStyleBackColor = false;
            this.btnCateClose.Click += new System.EventHandler(this.btnCateClose_Click);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCate,
            this.colMoney,
            this.colId});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.MistyRose;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(303, 250);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            // 
            // colCate
            // 
            this.colCate.FillWeight = 150F;
            this.colCate.HeaderText = "收支项目";
            this.colCate.Name = "colCate";
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMoney.HeaderText = "金额";
            this.colMoney.MinimumWidth = 80;
            this.colMoney.Name = "colMoney";
            // 
            // colId
            // 
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // btnRecClose
            // 
            this.btnRecClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.btnRecClose.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.close;
            this.btnRecClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRecClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRecClose.FlatAppearance.BorderSize = 0;
            this.btnRecClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecClose.Location = new System.Drawing.Point(274, 4);
            this.btnRecClose.Name = "btnRecClose";
            this.btnRecClose.Size = new System.Drawing.Size(15, 15);
            this.btnRecClose.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnRecClose, "关闭");
            this.btnRecClose.UseVisualStyleBackColor = false;
            this.btnRecClose.Click += new System.EventHandler(this.btnRecClose_Click);
            // 
            // dvRec
            // 
            this.dvRec.AllowUserToAddRows = false;
            this.dvRec.AllowUserToDeleteRows = false;
            this.dvRec.AllowUserToOrderColumns = true;
            this.dvRec.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dvRec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvRec.BackgroundColor = System.Drawing.Color.White;
            this.dvRec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRec.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvRec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvRec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvRec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.dataGridViewTextBoxColumn1,
            this.colRemark,
            this.colIn,
            this.dataGridViewTextBoxColumn2});
            this.dvRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvRec.GridColor = System.Drawing.Color.LightGray;
            this.dvRec.Location = new System.Drawing.Point(0, 0);
            this.dvRec.MultiSelect = false;
            this.dvRec.Name = "dvRec";
            this.dvRec.ReadOnly = true;
            this.dvRec.RowHeadersVisible = false;
            this.dvRec.RowTemplate.Height = 20;
            this.dvRec.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvRec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvRec.Size = new System.Drawing.Size(303, 145);
            this.dvRec.TabIndex = 1;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 59;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "项目";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 20;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIn
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle9;
            this.colIn.HeaderText = "金额";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "colRecId";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // FrmInOutChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(794, 450);
            this.Controls.Add(this.panList);
            this.Controls.Add(this.lblCate);
            this.Controls.Add(this.panelMoveFrm2);
            this.Controls.Add(this.chartUser);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmInOutChart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmInOutChart";
            this.Deactivate += new System.EventHandler(this.FrmInOutChart_Deactivate);
            this.Load += new System.EventHandler(this.FrmInOutChart_Load);
            this.Leave += new System.EventHandler(this.FrmInOutChart_Deactivate);
            this.panelMoveFrm2.ResumeLayout(false);
            this.panelMoveFrm2.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).EndInit();
            this.cmsDo.ResumeLayout(false);
            this.panList.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sct)).EndInit();
            this.sct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvRec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PanelMoveFrm panelMoveFrm2;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartUser;
        private System.Windows.Forms.ContextMenuStrip cmsDo;
        private System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 前进一个月ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 后退一个月ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 查看统计表ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel lnkInOrOut;
        private System.Windows.Forms.LinkLabel lnkMx;
        private System.Windows.Forms.ToolStrip tsMenu;
        private ContextMenuStripFinance cmsFinance;
        private ContextMenuStripTallyType cmsRecType;
        private System.Windows.Forms.CheckBox chkDebt;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.Label lblCate;
        private System.Windows.Forms.Panel panList;
        private System.Windows.Forms.SplitContainer sct;
        private System.Windows.Forms.Button btnCateClose;
        private DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewLinkColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.Button btnRecClose;
        private DataGridViewMy dvRec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem tsmiLookIn;
        private System.Windows.Forms.CheckBox chkAccOut;
    }
}

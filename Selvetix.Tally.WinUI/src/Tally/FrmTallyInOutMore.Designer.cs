namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyInOutMore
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cStyleColAcc = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyInOutMore));
            System.Windows.Forms.Label label2;
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            Selvetix.Tally.WinUI.Module.PanelColor pTitle;
            System.Windows.Forms.Label lblTally;
            System.Windows.Forms.PictureBox pictureBox1;
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.proBar = new System.Windows.Forms.ProgressBar();
            this.lblIn = new System.Windows.Forms.Label();
            this.dvUser = new System.Windows.Forms.DataGridView();
            this.colAcc = new Selvetix.Tally.WinUI.Acc.DataGridViewAccColumn();
            this.colCate = new Selvetix.Tally.WinUI.Admin.CateInOut.DataGridViewCateColumn();
            this.colDate = new Selvetix.Comm.WinControlComm.DataGridViewCalendarColumn();
            this.colPer = new Selvetix.Tally.WinUI.Admin.PerOrg.DataGridViewPerOrgColumn();
            this.colMoney = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccFlowStatFrame = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucCate = new Selvetix.Tally.WinUI.Stat.UcCateFlowStatLineFrame();
            this.ucPerInOut = new Selvetix.Tally.WinUI.Stat.UcPerInOutStatLineFrame();
            this.panMain = new System.Windows.Forms.Panel();
            this.panBudget = new System.Windows.Forms.Panel();
            this.lblBudgetName = new System.Windows.Forms.Label();
            this.lnkBudgetDiff = new System.Windows.Forms.LinkLabel();
            this.lblBudgetInOut = new System.Windows.Forms.Label();
            this.lblBudget = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            pTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            lblTally = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            pTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpanLeft.SuspendLayout();
            this.panMain.SuspendLayout();
            this.panBudget.SuspendLayout();
            this.tbpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            panel10.Controls.Add(this.lblMoneyName);
            panel10.Controls.Add(this.lblOut);
            panel10.Controls.Add(this.proBar);
            panel10.Controls.Add(this.lblIn);
            panel10.Controls.Add(this.dvUser);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(label2);
            panel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            panel10.Location = new System.Drawing.Point(0, 59);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(597, 316);
            panel10.TabIndex = 0;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.ForeColor = System.Drawing.Color.DimGray;
            this.lblMoneyName.Location = new System.Drawing.Point(550, 12);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 65;
            this.lblMoneyName.Text = "人民币";
            // 
            // lblOut
            // 
            this.lblOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOut.AutoSize = true;
            this.lblOut.ForeColor = System.Drawing.Color.DimGray;
            this.lblOut.Location = new System.Drawing.Point(442, 12);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(41, 12);
            this.lblOut.TabIndex = 64;
            this.lblOut.Text = "支出:0";
            // 
            // proBar
            // 
            this.proBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.proBar.Location = new System.Drawing.Point(178, 290);
            this.proBar.Name = "proBar";
            this.proBar.Size = new System.Drawing.Size(240, 14);
            this.proBar.TabIndex = 63;
            this.proBar.Visible = false;
            // 
            // lblIn
            // 
            this.lblIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIn.AutoSize = true;
            this.lblIn.ForeColor = System.Drawing.Color.DimGray;
            this.lblIn.Location = new System.Drawing.Point(338, 12);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(41, 12);
            this.lblIn.TabIndex = 62;
            this.lblIn.Text = "收入:0";
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToResizeRows = false;
            this.dvUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAcc,
            this.colCate,
            this.colDate,
            this.colPer,
            this.colMoney,
            this.colRemark,
            this.colType,
            this.colImg,
            this.colFlag});
            cStyleColAcc.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cStyleColAcc.BackColor = System.Drawing.SystemColors.Window;
            cStyleColAcc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cStyleColAcc.ForeColor = System.Drawing.SystemColors.ControlText;
            cStyleColAcc.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            cStyleColAcc.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cStyleColAcc.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = cStyleColAcc;
            this.dvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dvUser.Location = new System.Drawing.Point(5, 32);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 21;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(588, 248);
            this.dvUser.TabIndex = 2;
            this.dvUser.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvUser_CellBeginEdit);
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            this.dvUser.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellValueChanged);
            this.dvUser.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dvUser_RowsAdded);
            // 
            // colAcc
            // 
            this.colAcc.AccTypeRange = null;
            this.colAcc.FillWeight = 120F;
            this.colAcc.HeaderText = "收支账户";
            this.colAcc.MinimumWidth = 80;
            this.colAcc.Name = "colAcc";
            this.colAcc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colCate
            // 
            this.colCate.HeaderText = "收支分类";
            this.colCate.MinimumWidth = 80;
            this.colCate.Name = "colCate";
            this.colCate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.colDate.HeaderText = "发生日期";
            this.colDate.Name = "colDate";
            this.colDate.Width = 66;
            // 
            // colPer
            // 
            this.colPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle19;
            this.colPer.HeaderText = "发生人";
            this.colPer.Name = "colPer";
            this.colPer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPer.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.colPer.Width = 60;
            // 
            // colMoney
            // 
            this.colMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle21;
            this.colMoney.HeaderText = "金额";
            this.colMoney.MinimumWidth = 60;
            this.colMoney.Name = "colMoney";
            this.colMoney.Width = 80;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.FillWeight = 200F;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colType
            // 
            this.colType.AutoComplete = false;
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.NullValue = "常规";
            this.colType.DefaultCellStyle = dataGridViewCellStyle24;
            this.colType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colType.HeaderText = "类型";
            this.colType.Items.AddRange(new object[] {
            "常规",
            "偶然"});
            this.colType.Name = "colType";
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colType.Width = 50;
            // 
            // colImg
            // 
            this.colImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colImg.HeaderText = "";
            this.colImg.Image = global::Selvetix.Tally.WinUI.Properties.Resources.delete;
            this.colImg.Name = "colImg";
            this.colImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colImg.ToolTipText = "取消此行";
            this.colImg.Width = 25;
            // 
            // colFlag
            // 
            this.colFlag.HeaderText = "Flag";
            this.colFlag.Name = "colFlag";
            this.colFlag.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(460, 286);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = " 保 存";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(62, 286);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 1;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 4);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 3;
            this.ucToolStripTally.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // pTitle
            // 
            pTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            pTitle.Controls.Add(this.lblTitle);
            pTitle.Controls.Add(lblTally);
            pTitle.Controls.Add(pictureBox1);
            pTitle.Dock = System.Windows.Forms.DockStyle.Top;
            pTitle.Location = new System.Drawing.Point(0, 0);
            pTitle.Name = "panTopTitle";
            pTitle.Size = new System.Drawing.Size(598, 30);
            pTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(81, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // lblTally
            // 
            lblTally.AutoSize = true;
            lblTally.Location = new System.Drawing.Point(40, 10);
            lblTally.Name = "lblTally";
            lblTally.Size = new System.Drawing.Size(35, 12);
            lblTally.TabIndex = 1;
            lblTally.Text = "记 账";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccFlowStatFrame
            // 
            this.ucAccFlowStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccFlowStatFrame.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccFlowStatFrame.Name = "ucAccFlowStatFrame";
            this.ucAccFlowStatFrame.Size = new System.Drawing.Size(247, 116);
            this.ucAccFlowStatFrame.TabIndex = 3;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatFrame, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucCate, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucPerInOut, 0, 2);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tbpanLeft.Size = new System.Drawing.Size(247, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucCate
            // 
            this.ucCate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucCate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucCate.Location = new System.Drawing.Point(0, 118);
            this.ucCate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucCate.Name = "ucCate";
            this.ucCate.Size = new System.Drawing.Size(247, 116);
            this.ucCate.TabIndex = 4;
            // 
            // ucPerInOut
            // 
            this.ucPerInOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucPerInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPerInOut.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucPerInOut.Location = new System.Drawing.Point(0, 236);
            this.ucPerInOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucPerInOut.Name = "ucPerInOut";
            this.ucPerInOut.Size = new System.Drawing.Size(247, 145);
            this.ucPerInOut.TabIndex = 5;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panBudget);
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(pTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(250, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(598, 378);
            this.panMain.TabIndex = 1;
            // 
            // panBudget
            // 
            this.panBudget.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panBudget.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panBudget.Controls.Add(this.lblBudgetName);
            this.panBudget.Controls.Add(this.lnkBudgetDiff);
            this.panBudget.Controls.Add(this.lblBudgetInOut);
            this.panBudget.Controls.Add(this.lblBudget);
            this.panBudget.Location = new System.Drawing.Point(0, 31);
            this.panBudget.Name = "panBudget";
            this.panBudget.Size = new System.Drawing.Size(510, 25);
            this.panBudget.TabIndex = 54;
            this.panBudget.Visible = false;
            // 
            // lblBudgetName
            // 
            this.lblBudgetName.AutoSize = true;
            this.lblBudgetName.ForeColor = System.Drawing.Color.DimGray;
            this.lblBudgetName.Location = new System.Drawing.Point(7, 8);
            this.lblBudgetName.Name = "lblBudgetName";
            this.lblBudgetName.Size = new System.Drawing.Size(77, 12);
            this.lblBudgetName.TabIndex = 3;
            this.lblBudgetName.Text = "2011-01财月 ";
            // 
            // lnkBudgetDiff
            // 
            this.lnkBudgetDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkBudgetDiff.AutoSize = true;
            this.lnkBudgetDiff.LinkColor = System.Drawing.Color.Teal;
            this.lnkBudgetDiff.Location = new System.Drawing.Point(394, 8);
            this.lnkBudgetDiff.Name = "lnkBudgetDiff";
            this.lnkBudgetDiff.Size = new System.Drawing.Size(29, 12);
            this.lnkBudgetDiff.TabIndex = 0;
            this.lnkBudgetDiff.TabStop = true;
            this.lnkBudgetDiff.Text = "差额";
            this.lnkBudgetDiff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBudgetDiff_LinkClicked);
            // 
            // lblBudgetInOut
            // 
            this.lblBudgetInOut.AutoSize = true;
            this.lblBudgetInOut.ForeColor = System.Drawing.Color.DimGray;
            this.lblBudgetInOut.Location = new System.Drawing.Point(169, 8);
            this.lblBudgetInOut.Name = "lblBudgetInOut";
            this.lblBudgetInOut.Size = new System.Drawing.Size(29, 12);
            this.lblBudgetInOut.TabIndex = 2;
            this.lblBudgetInOut.Text = "收支";
            // 
            // lblBudget
            // 
            this.lblBudget.AutoSize = true;
            this.lblBudget.ForeColor = System.Drawing.Color.DimGray;
            this.lblBudget.Location = new System.Drawing.Point(280, 8);
            this.lblBudget.Name = "lblBudget";
            this.lblBudget.Size = new System.Drawing.Size(29, 12);
            this.lblBudget.TabIndex = 1;
            this.lblBudget.Text = "预算";
            // 
            // tbpMain
            // 
            this.tbpMain.ColumnCount = 2;
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.12621F));
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.87379F));
            this.tbpMain.Controls.Add(this.panMain, 1, 0);
            this.tbpMain.Controls.Add(this.tbpanLeft, 0, 0);
            this.tbpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpMain.Location = new System.Drawing.Point(0, 0);
            this.tbpMain.Name = "tbpMain";
            this.tbpMain.RowCount = 1;
            this.tbpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMain.Size = new System.Drawing.Size(851, 381);
            this.tbpMain.TabIndex = 1;
            // 
            // FrmTallyInOutMore
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyInOutMore";
            this.Text = "FrmTallyOut";
            this.Load += new System.EventHandler(this.FrmTallyOut_Load);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            pTitle.ResumeLayout(false);
            pTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpanLeft.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panBudget.ResumeLayout(false);
            this.panBudget.PerformLayout();
            this.tbpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel lnkBudgetDiff;
        private System.Windows.Forms.Label lblBudget;
        private System.Windows.Forms.Label lblBudgetInOut;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatFrame;
        private System.Windows.Forms.Panel panBudget;
        private System.Windows.Forms.Label lblBudgetName;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Tally.UcToolStripTally ucToolStripTally;
        private Selvetix.Tally.WinUI.Stat.UcCateFlowStatLineFrame ucCate;
        private Selvetix.Tally.WinUI.Stat.UcPerInOutStatLineFrame ucPerInOut;
        private System.Windows.Forms.DataGridView dvUser;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.ProgressBar proBar;
        private System.Windows.Forms.Label lblMoneyName;
        private Selvetix.Tally.WinUI.Acc.DataGridViewAccColumn colAcc;
        private Selvetix.Tally.WinUI.Admin.CateInOut.DataGridViewCateColumn colCate;
        private Selvetix.Comm.WinControlComm.DataGridViewCalendarColumn colDate;
        private Selvetix.Tally.WinUI.Admin.PerOrg.DataGridViewPerOrgColumn colPer;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewComboBoxColumn colType;
        private System.Windows.Forms.DataGridViewImageColumn colImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlag;
    }
}

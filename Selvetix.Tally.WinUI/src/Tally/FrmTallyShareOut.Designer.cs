namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyShareOut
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyShareOut));
            this.lblEveryMoney = new System.Windows.Forms.Label();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.cbxFreq = new Selvetix.Comm.WinControlComm.Plan.ComboBoxFreq();
            this.numNum = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ceMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxCate = new Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.lblMainAcc = new System.Windows.Forms.Label();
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
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPer = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCate = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTally = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpanLeft.SuspendLayout();
            this.panMain.SuspendLayout();
            this.panBudget.SuspendLayout();
            this.tbpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.lblEveryMoney);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.chkAuto);
            panel10.Controls.Add(this.cbxFreq);
            panel10.Controls.Add(this.numNum);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ceMoney);
            panel10.Controls.Add(this.cbxFinance);
            panel10.Controls.Add(this.cbxCate);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(this.rbtnRecType11);
            panel10.Controls.Add(this.rbtnRecType0);
            panel10.Controls.Add(this.lblMoneyName);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(this.picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(lblPer);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCate);
            panel10.Controls.Add(this.lblMainAcc);
            panel10.Location = new System.Drawing.Point(44, 64);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(541, 289);
            panel10.TabIndex = 0;
            // 
            // lblEveryMoney
            // 
            this.lblEveryMoney.AutoSize = true;
            this.lblEveryMoney.ForeColor = System.Drawing.Color.Green;
            this.lblEveryMoney.Location = new System.Drawing.Point(355, 135);
            this.lblEveryMoney.Name = "lblEveryMoney";
            this.lblEveryMoney.Size = new System.Drawing.Size(29, 12);
            this.lblEveryMoney.TabIndex = 68;
            this.lblEveryMoney.Text = "0.00";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(291, 136);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 67;
            label1.Text = "每次金额";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Checked = true;
            this.chkAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuto.Location = new System.Drawing.Point(352, 156);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(96, 16);
            this.chkAuto.TabIndex = 7;
            this.chkAuto.Text = "到期自动执行";
            this.chkAuto.UseVisualStyleBackColor = true;
            // 
            // cbxFreq
            // 
            this.cbxFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreq.FormattingEnabled = true;
            this.cbxFreq.Items.AddRange(new object[] {
            "每天",
            "每两天",
            "每三天",
            "每四天",
            "每五天",
            "每六天",
            "每周",
            "每两周",
            "每三周",
            "每四周",
            "每月",
            "每两月",
            "每季度",
            "每半年",
            "每年"});
            this.cbxFreq.Location = new System.Drawing.Point(99, 102);
            this.cbxFreq.Name = "cbxFreq";
            this.cbxFreq.Size = new System.Drawing.Size(151, 20);
            this.cbxFreq.TabIndex = 4;
            // 
            // numNum
            // 
            this.numNum.Location = new System.Drawing.Point(353, 102);
            this.numNum.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(147, 21);
            this.numNum.TabIndex = 5;
            this.numNum.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numNum.ValueChanged += new System.EventHandler(this.numNum_ValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(291, 106);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 66;
            label5.Text = "分摊次数";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(37, 107);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 64;
            label3.Text = "分摊频率";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(390, 234);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(135, 234);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 13;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(99, 179);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 50);
            this.txtRemark.TabIndex = 8;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(98, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 12;
            // 
            // ceMoney
            // 
            this.ceMoney.Location = new System.Drawing.Point(99, 72);
            this.ceMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ceMoney.Name = "ceMoney";
            this.ceMoney.NullSet0 = false;
            this.ceMoney.NumText = "";
            this.ceMoney.Size = new System.Drawing.Size(109, 21);
            this.ceMoney.TabIndex = 0;
            this.ceMoney.ValueChanged += new System.EventHandler(this.numNum_ValueChanged);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(353, 72);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(147, 20);
            this.cbxFinance.TabIndex = 3;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // cbxCate
            // 
            this.cbxCate.DropDownHeight = 1;
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.FormattingEnabled = true;
            this.cbxCate.IntegralHeight = false;
            this.cbxCate.ItemHeight = 12;
            this.cbxCate.Location = new System.Drawing.Point(353, 43);
            this.cbxCate.MaxDropDownItems = 1;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.SelectedCate = null;
            this.cbxCate.SelectType = Selvetix.Tally.WinUI.Admin.CateInOut.emCateDisType.Out;
            this.cbxCate.Size = new System.Drawing.Size(147, 20);
            this.cbxCate.TabIndex = 2;
            this.cbxCate.SelectedChange += new System.EventHandler(this.cbxCate_SelectedChange);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(99, 43);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.All);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(99, 133);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 6;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(429, 23);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(71, 16);
            this.rbtnRecType11.TabIndex = 11;
            this.rbtnRecType11.Text = "偶然收支";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(353, 23);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(71, 16);
            this.rbtnRecType0.TabIndex = 10;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规收支";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(210, 77);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 62;
            this.lblMoneyName.Text = "人民币";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(37, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            this.picArrow.Image = Selvetix.Tally.WinUI.Properties.Resources.r3;
            this.picArrow.Location = new System.Drawing.Point(255, 49);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(33, 12);
            this.picArrow.TabIndex = 60;
            this.picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(37, 179);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(37, 76);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "待摊金额";
            // 
            // lblPer
            // 
            lblPer.AutoSize = true;
            lblPer.Location = new System.Drawing.Point(291, 76);
            lblPer.Name = "lblPer";
            lblPer.Size = new System.Drawing.Size(53, 12);
            lblPer.TabIndex = 57;
            lblPer.Text = "发生人员";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(13, 139);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(77, 12);
            label14.TabIndex = 56;
            label14.Text = "首次分摊日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(291, 47);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "收支分类";
            // 
            // lblMainAcc
            // 
            this.lblMainAcc.AutoSize = true;
            this.lblMainAcc.Location = new System.Drawing.Point(37, 47);
            this.lblMainAcc.Name = "lblMainAcc";
            this.lblMainAcc.Size = new System.Drawing.Size(53, 12);
            this.lblMainAcc.TabIndex = 54;
            this.lblMainAcc.Text = "当前账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(lblTally);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(628, 30);
            panTopTitle.TabIndex = 1;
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
            pictureBox1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccFlowStatFrame
            // 
            this.ucAccFlowStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucAccFlowStatFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccFlowStatFrame.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccFlowStatFrame.Name = "ucAccFlowStatFrame";
            this.ucAccFlowStatFrame.Size = new System.Drawing.Size(271, 116);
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
            this.tbpanLeft.Size = new System.Drawing.Size(271, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucCate
            // 
            this.ucCate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucCate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucCate.Location = new System.Drawing.Point(0, 118);
            this.ucCate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucCate.Name = "ucCate";
            this.ucCate.Size = new System.Drawing.Size(271, 116);
            this.ucCate.TabIndex = 4;
            // 
            // ucPerInOut
            // 
            this.ucPerInOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucPerInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPerInOut.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucPerInOut.Location = new System.Drawing.Point(0, 236);
            this.ucPerInOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucPerInOut.Name = "ucPerInOut";
            this.ucPerInOut.Size = new System.Drawing.Size(271, 145);
            this.ucPerInOut.TabIndex = 5;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panBudget);
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(274, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(628, 378);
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
            this.lblBudgetName.TabIndex = 10;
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
            this.lnkBudgetDiff.TabIndex = 9;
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
            this.lblBudgetInOut.TabIndex = 7;
            this.lblBudgetInOut.Text = "收支";
            // 
            // lblBudget
            // 
            this.lblBudget.AutoSize = true;
            this.lblBudget.ForeColor = System.Drawing.Color.DimGray;
            this.lblBudget.Location = new System.Drawing.Point(280, 8);
            this.lblBudget.Name = "lblBudget";
            this.lblBudget.Size = new System.Drawing.Size(29, 12);
            this.lblBudget.TabIndex = 8;
            this.lblBudget.Text = "预算";
            // 
            // tbpMain
            // 
            this.tbpMain.ColumnCount = 2;
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tbpMain.Controls.Add(this.panMain, 1, 0);
            this.tbpMain.Controls.Add(this.tbpanLeft, 0, 0);
            this.tbpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpMain.Location = new System.Drawing.Point(0, 0);
            this.tbpMain.Name = "tbpMain";
            this.tbpMain.RowCount = 1;
            this.tbpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMain.Size = new System.Drawing.Size(905, 381);
            this.tbpMain.TabIndex = 1;
            // 
            // FrmTallyShareOut
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyShareOut";
            this.Text = "FrmTallyOut";
            this.Load += new System.EventHandler(this.FrmTallyOut_Load);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpanLeft.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panBudget.ResumeLayout(false);
            this.panBudget.PerformLayout();
            this.tbpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.PictureBox picArrow;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ceMoney;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate cbxCate;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblMainAcc;
        private System.Windows.Forms.LinkLabel lnkBudgetDiff;
        private System.Windows.Forms.Label lblBudget;
        private System.Windows.Forms.Label lblBudgetInOut;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatFrame;
        private System.Windows.Forms.Panel panBudget;
        private System.Windows.Forms.Label lblBudgetName;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Tally.WinUI.Stat.UcCateFlowStatLineFrame ucCate;
        private Selvetix.Tally.WinUI.Stat.UcPerInOutStatLineFrame ucPerInOut;
        private Selvetix.Comm.WinControlComm.Plan.ComboBoxFreq cbxFreq;
        private System.Windows.Forms.NumericUpDown numNum;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.Label lblEveryMoney;
    }
}

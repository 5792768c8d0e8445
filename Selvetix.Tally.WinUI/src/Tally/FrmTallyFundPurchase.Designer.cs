namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyFundPurchase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyFundPurchase));
            this.panel10 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxFund = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtNum = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.ctxtFeeLv = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.ctxtFees = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxAccMoney = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtPrice = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblCate = new System.Windows.Forms.Label();
            this.lblMainAcc = new System.Windows.Forms.Label();
            this.panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTally = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ucAccStatFund = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccStatMoney = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            this.panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.Controls.Add(this.label4);
            this.panel10.Controls.Add(this.cbxFund);
            this.panel10.Controls.Add(this.ctxtNum);
            this.panel10.Controls.Add(this.label7);
            this.panel10.Controls.Add(this.ctxtFeeLv);
            this.panel10.Controls.Add(this.label6);
            this.panel10.Controls.Add(this.ctxtFees);
            this.panel10.Controls.Add(this.label5);
            this.panel10.Controls.Add(this.ctxtMoney);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.cbxAccMoney);
            this.panel10.Controls.Add(this.lblUpdate);
            this.panel10.Controls.Add(this.btnOk);
            this.panel10.Controls.Add(this.btnHelp);
            this.panel10.Controls.Add(this.txtRemark);
            this.panel10.Controls.Add(this.ucToolStripTally);
            this.panel10.Controls.Add(this.ctxtPrice);
            this.panel10.Controls.Add(this.cbxAcc);
            this.panel10.Controls.Add(this.dtpDateCurr);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.picArrow);
            this.panel10.Controls.Add(this.label17);
            this.panel10.Controls.Add(this.lblMoney);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Controls.Add(this.lblCate);
            this.panel10.Controls.Add(this.lblMainAcc);
            this.panel10.Location = new System.Drawing.Point(33, 40);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(522, 308);
            this.panel10.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(449, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 75;
            this.label4.Text = "%";
            // 
            // cbxFund
            // 
            this.cbxFund.AllowAdd = true;
            this.cbxFund.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Fund;
            this.cbxFund.Location = new System.Drawing.Point(81, 67);
            this.cbxFund.Name = "cbxFund";
            this.cbxFund.SelectedAcc = null;
            this.cbxFund.SelectFinance = null;
            this.cbxFund.Size = new System.Drawing.Size(151, 20);
            this.cbxFund.TabIndex = 2;
            this.cbxFund.SelectedChange += new System.EventHandler(this.cbxFund_SelectedChange);
            // 
            // ctxtNum
            // 
            this.ctxtNum.Location = new System.Drawing.Point(81, 151);
            this.ctxtNum.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNum.Name = "ctxtNum";
            this.ctxtNum.NullSet0 = false;
            this.ctxtNum.NumText = "";
            this.ctxtNum.Size = new System.Drawing.Size(109, 21);
            this.ctxtNum.TabIndex = 10;
            this.ctxtNum.ValueChanged += new System.EventHandler(this.ctxtNum_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 74;
            this.label7.Text = "申购份数";
            // 
            // ctxtFeeLv
            // 
            this.ctxtFeeLv.Location = new System.Drawing.Point(337, 98);
            this.ctxtFeeLv.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtFeeLv.Name = "ctxtFeeLv";
            this.ctxtFeeLv.NullSet0 = true;
            this.ctxtFeeLv.NumText = "0";
            this.ctxtFeeLv.Size = new System.Drawing.Size(109, 21);
            this.ctxtFeeLv.TabIndex = 8;
            this.ctxtFeeLv.ValueChanged += new System.EventHandler(this.ctxtFeeLv_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(277, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 72;
            this.label6.Text = "费    率";
            // 
            // ctxtFees
            // 
            this.ctxtFees.Location = new System.Drawing.Point(337, 123);
            this.ctxtFees.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtFees.Name = "ctxtFees";
            this.ctxtFees.NullSet0 = true;
            this.ctxtFees.NumText = "0";
            this.ctxtFees.Size = new System.Drawing.Size(109, 21);
            this.ctxtFees.TabIndex = 9;
            this.ctxtFees.ValueChanged += new System.EventHandler(this.ctxtFees_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(277, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "费    用";
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 124);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoney.TabIndex = 4;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 66;
            this.label3.Text = "申购金额";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "基金名称";
            // 
            // cbxAccMoney
            // 
            this.cbxAccMoney.DropDownHeight = 1;
            this.cbxAccMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccMoney.FormattingEnabled = true;
            this.cbxAccMoney.IntegralHeight = false;
            this.cbxAccMoney.ItemHeight = 12;
            this.cbxAccMoney.Location = new System.Drawing.Point(337, 43);
            this.cbxAccMoney.MaxDropDownItems = 1;
            this.cbxAccMoney.Name = "cbxAccMoney";
            this.cbxAccMoney.SelectedAcc = null;
            this.cbxAccMoney.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InvMoneyRange);
            this.cbxAccMoney.Size = new System.Drawing.Size(151, 20);
            this.cbxAccMoney.TabIndex = 6;
            this.cbxAccMoney.TabStop = false;
            this.cbxAccMoney.SelectedChange += new System.EventHandler(this.cbxAccMoney_SelectedChange);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 290);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 258);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(118, 258);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 203);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtPrice
            // 
            this.ctxtPrice.Location = new System.Drawing.Point(81, 99);
            this.ctxtPrice.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPrice.Name = "ctxtPrice";
            this.ctxtPrice.NullSet0 = false;
            this.ctxtPrice.NumText = "";
            this.ctxtPrice.Size = new System.Drawing.Size(109, 21);
            this.ctxtPrice.TabIndex = 3;
            this.ctxtPrice.ValueChanged += new System.EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 43);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Fund);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(337, 67);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 7;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "记账类型";
            // 
            // picArrow
            // 
            this.picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.l3;
            this.picArrow.Location = new System.Drawing.Point(238, 49);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(33, 12);
            this.picArrow.TabIndex = 60;
            this.picArrow.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(24, 208);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 59;
            this.label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(24, 103);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(53, 12);
            this.lblMoney.TabIndex = 58;
            this.lblMoney.Text = "单位净值";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(277, 71);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 56;
            this.label14.Text = "发生日期";
            // 
            // lblCate
            // 
            this.lblCate.AutoSize = true;
            this.lblCate.Location = new System.Drawing.Point(274, 47);
            this.lblCate.Name = "lblCate";
            this.lblCate.Size = new System.Drawing.Size(53, 12);
            this.lblCate.TabIndex = 55;
            this.lblCate.Text = "资金账户";
            // 
            // lblMainAcc
            // 
            this.lblMainAcc.AutoSize = true;
            this.lblMainAcc.Location = new System.Drawing.Point(24, 47);
            this.lblMainAcc.Name = "lblMainAcc";
            this.lblMainAcc.Size = new System.Drawing.Size(53, 12);
            this.lblMainAcc.TabIndex = 54;
            this.lblMainAcc.Text = "基金账户";
            // 
            // panTopTitle
            // 
            this.panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopTitle.Controls.Add(this.lblTitle);
            this.panTopTitle.Controls.Add(this.lblTally);
            this.panTopTitle.Controls.Add(this.pictureBox1);
            this.panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopTitle.Location = new System.Drawing.Point(0, 0);
            this.panTopTitle.Name = "panTopTitle";
            this.panTopTitle.Size = new System.Drawing.Size(588, 30);
            this.panTopTitle.TabIndex = 1;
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
            this.lblTally.AutoSize = true;
            this.lblTally.Location = new System.Drawing.Point(40, 10);
            this.lblTally.Name = "lblTally";
            this.lblTally.Size = new System.Drawing.Size(35, 12);
            this.lblTally.TabIndex = 1;
            this.lblTally.Text = "记 账";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(9, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ucAccStatFund
            // 
            this.ucAccStatFund.DateRange = Selvetix.Comm.SysComm.emDateRange.OneMonth;
            this.ucAccStatFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatFund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatFund.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatFund.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatFund.Name = "ucAccStatFund";
            this.ucAccStatFund.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatFund.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            this.ucInvInOutStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.OneMonth;
            this.ucInvInOutStatFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvInOutStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvInOutStatFrame.Location = new System.Drawing.Point(0, 236);
            this.ucInvInOutStatFrame.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            this.ucInvInOutStatFrame.Size = new System.Drawing.Size(254, 145);
            this.ucInvInOutStatFrame.TabIndex = 0;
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
            this.tbpMain.Size = new System.Drawing.Size(848, 381);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panel10);
            this.panMain.Controls.Add(this.panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(257, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(588, 378);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.BackColor = System.Drawing.Color.White;
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucInvInOutStatFrame, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucAccStatFund, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccStatMoney, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccStatMoney
            // 
            this.ucAccStatMoney.DateRange = Selvetix.Comm.SysComm.emDateRange.OneWeek;
            this.ucAccStatMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatMoney.Location = new System.Drawing.Point(0, 118);
            this.ucAccStatMoney.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatMoney.Name = "ucAccStatMoney";
            this.ucAccStatMoney.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatMoney.TabIndex = 4;
            // 
            // FrmTallyFundPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyFundPurchase";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyFundPurchase_Load);
            this.Shown += new System.EventHandler(this.FrmTallyFundPurchase_Shown);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            this.panTopTitle.ResumeLayout(false);
            this.panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private UcTxtRemark txtRemark;
        private System.Windows.Forms.Label label1;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox picArrow;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNum;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtFeeLv;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtFees;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPrice;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.Label lblCate;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccMoney;
        private System.Windows.Forms.Label lblMainAcc;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblTitle;
        private Module.PanelColor panTopTitle;
        private System.Windows.Forms.Label lblTally;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatFund;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame ucInvInOutStatFrame;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatMoney;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock cbxFund;
    }
}

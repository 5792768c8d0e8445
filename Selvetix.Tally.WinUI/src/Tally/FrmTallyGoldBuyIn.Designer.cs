namespace Selvetix.Tally.WinUI.Tally {
    partial class FrmTallyGoldBuyIn {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panIfo;
            System.Windows.Forms.Label lblRemark;
            System.Windows.Forms.Label lbl费用;
            System.Windows.Forms.Label lblStock;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyGoldBuyIn));
            this.cbxStock = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtFee = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.lblMoneyCount = new System.Windows.Forms.Label();
            this.ctxtNum = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccMoney = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtPrice = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatStock = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccStatMoney = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panIfo = new System.Windows.Forms.Panel();
            lblRemark = new System.Windows.Forms.Label();
            lbl费用 = new System.Windows.Forms.Label();
            lblStock = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label lblTitleCount = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCate = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMainAcc = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTitle61 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pic64_Title = new System.Windows.Forms.PictureBox();
            panIfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            panTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pic64_Title)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panIfo
            // 
            panIfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panIfo.Controls.Add(this.cbxStock);
            panIfo.Controls.Add(this.ctxtFee);
            panIfo.Controls.Add(lbl费用);
            panIfo.Controls.Add(this.txtMoney);
            panIfo.Controls.Add(this.lblMoneyCount);
            panIfo.Controls.Add(this.ctxtNum);
            panIfo.Controls.Add(lblStock);
            panIfo.Controls.Add(lblRemark);
            panIfo.Controls.Add(this.cbxAccMoney);
            panIfo.Controls.Add(this.lblUpdate);
            panIfo.Controls.Add(this.btnOk);
            panIfo.Controls.Add(btnHelp);
            panIfo.Controls.Add(this.txtRemark);
            panIfo.Controls.Add(this.ucToolStripTally);
            panIfo.Controls.Add(this.ctxtPrice);
            panIfo.Controls.Add(this.cbxAcc);
            panIfo.Controls.Add(this.dtpDateCurr);
            panIfo.Controls.Add(this.lblMoneyName);
            panIfo.Controls.Add(lblTitleCount);
            panIfo.Controls.Add(this.picArrow);
            panIfo.Controls.Add(label17);
            panIfo.Controls.Add(lblMoney);
            panIfo.Controls.Add(label14);
            panIfo.Controls.Add(lblCate);
            panIfo.Controls.Add(lblMainAcc);
            panIfo.Location = new System.Drawing.Point(33, 40);
            panIfo.Name = "panel10";
            panIfo.Size = new System.Drawing.Size(522, 308);
            panIfo.TabIndex = 0;
            // 
            // cbxStock
            // 
            this.cbxStock.AllowAdd = true;
            this.cbxStock.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Gold;
            this.cbxStock.Location = new System.Drawing.Point(81, 83);
            this.cbxStock.Name = "cbxStock";
            this.cbxStock.SelectedAcc = null;
            this.cbxStock.SelectFinance = null;
            this.cbxStock.Size = new System.Drawing.Size(151, 20);
            this.cbxStock.TabIndex = 2;
            this.cbxStock.SelectedChange += new System.EventHandler(this.cbxStock_SelectedChange);
            // 
            // ctxtFee
            // 
            this.ctxtFee.Location = new System.Drawing.Point(337, 112);
            this.ctxtFee.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtFee.Name = "ctxtFee";
            this.ctxtFee.NullSet0 = true;
            this.ctxtFee.NumText = "0";
            this.ctxtFee.Size = new System.Drawing.Size(109, 21);
            this.ctxtFee.TabIndex = 8;
            this.ctxtFee.ValueChanged += new System.EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // lbl费用
            // 
            lbl费用.AutoSize = true;
            lbl费用.Location = new System.Drawing.Point(277, 116);
            lbl费用.Name = "label6";
            lbl费用.Size = new System.Drawing.Size(53, 12);
            lbl费用.TabIndex = 72;
            lbl费用.Text = "费    用";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtMoney.ForeColor = System.Drawing.Color.ForestGreen;
            this.txtMoney.Location = new System.Drawing.Point(337, 139);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoney.Size = new System.Drawing.Size(109, 21);
            this.txtMoney.TabIndex = 69;
            this.txtMoney.TabStop = false;
            // 
            // lblMoneyCount
            // 
            this.lblMoneyCount.AutoSize = true;
            this.lblMoneyCount.Location = new System.Drawing.Point(277, 143);
            this.lblMoneyCount.Name = "lblMoneyCount";
            this.lblMoneyCount.Size = new System.Drawing.Size(53, 12);
            this.lblMoneyCount.TabIndex = 68;
            this.lblMoneyCount.Text = "花费金额";
            // 
            // ctxtNum
            // 
            this.ctxtNum.Location = new System.Drawing.Point(81, 140);
            this.ctxtNum.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNum.Name = "ctxtNum";
            this.ctxtNum.NullSet0 = false;
            this.ctxtNum.NumText = "";
            this.ctxtNum.Size = new System.Drawing.Size(109, 21);
            this.ctxtNum.TabIndex = 4;
            this.ctxtNum.ValueChanged += new System.EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // lblStock
            // 
            lblStock.AutoSize = true;
            lblStock.Location = new System.Drawing.Point(24, 144);
            lblStock.Name = "label3";
            lblStock.Size = new System.Drawing.Size(53, 12);
            lblStock.TabIndex = 66;
            lblStock.Text = "数    量";
            // 
            // lblRemark
            // 
            lblRemark.AutoSize = true;
            lblRemark.Location = new System.Drawing.Point(13, 87);
            lblRemark.Name = "label1";
            lblRemark.Size = new System.Drawing.Size(65, 12);
            lblRemark.TabIndex = 65;
            lblRemark.Text = "贵金属产品";
            // 
            // cbxAccMoney
            // 
            this.cbxAccMoney.DropDownHeight = 1;
            this.cbxAccMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccMoney.FormattingEnabled = true;
            this.cbxAccMoney.IntegralHeight = false;
            this.cbxAccMoney.ItemHeight = 12;
            this.cbxAccMoney.Location = new System.Drawing.Point(337, 58);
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
            this.lblUpdate.Location = new System.Drawing.Point(24, 269);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Submit;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 237);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 182);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 22);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtPrice
            // 
            this.ctxtPrice.Location = new System.Drawing.Point(81, 112);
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
            this.cbxAcc.Location = new System.Drawing.Point(81, 58);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Gold);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(337, 83);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 7;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(195, 118);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 62;
            this.lblMoneyName.Text = "人民币";
            // 
            // lblTitleCount
            // 
            lblTitleCount.AutoSize = true;
            lblTitleCount.Location = new System.Drawing.Point(24, 30);
            lblTitleCount.Name = "label2";
            lblTitleCount.Size = new System.Drawing.Size(53, 12);
            lblTitleCount.TabIndex = 61;
            lblTitleCount.Text = "记账类型";
            // 
            // picArrow
            // 
            this.picArrow.Image = Selvetix.Tally.WinUI.Properties.Resources.l3;
            this.picArrow.Location = new System.Drawing.Point(238, 64);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(33, 12);
            this.picArrow.TabIndex = 60;
            this.picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 187);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(24, 116);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "价    格";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(277, 87);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(277, 62);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "资金账户";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(13, 62);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(65, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "贵金属账户";
            // 
            // panTopTitle
            // 
            panTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTitle.Controls.Add(this.lblTitle);
            panTitle.Controls.Add(lblTitle61);
            panTitle.Controls.Add(pic64_Title);
            panTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTitle.Location = new System.Drawing.Point(0, 0);
            panTitle.Name = "panTopTitle";
            panTitle.Size = new System.Drawing.Size(588, 30);
            panTitle.TabIndex = 1;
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
            // lblTitle61
            // 
            lblTitle61.AutoSize = true;
            lblTitle61.Location = new System.Drawing.Point(40, 10);
            lblTitle61.Name = "lblTally";
            lblTitle61.Size = new System.Drawing.Size(35, 12);
            lblTitle61.TabIndex = 1;
            lblTitle61.Text = "记 账";
            // 
            // pic64_Title
            // 
            pic64_Title.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.tally;
            pic64_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic64_Title.Location = new System.Drawing.Point(9, 5);
            pic64_Title.Name = "pictureBox1";
            pic64_Title.Size = new System.Drawing.Size(20, 20);
            pic64_Title.TabIndex = 0;
            pic64_Title.TabStop = false;
            // 
            // ucAccStatStock
            // 
            this.ucAccStatStock.DateRange = Selvetix.Comm.SysComm.emDateRange.OneMonth;
            this.ucAccStatStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatStock.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatStock.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatStock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatStock.Name = "ucAccStatStock";
            this.ucAccStatStock.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatStock.TabIndex = 3;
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
            this.panMain.Controls.Add(panIfo);
            this.panMain.Controls.Add(panTitle);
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
            this.tbpanLeft.Controls.Add(this.ucAccStatStock, 0, 0);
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
            this.ucAccStatMoney.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccStatMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatMoney.Location = new System.Drawing.Point(0, 118);
            this.ucAccStatMoney.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatMoney.Name = "ucAccStatMoney";
            this.ucAccStatMoney.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatMoney.TabIndex = 4;
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(118, 237);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 12;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // FrmTallyGoldBuyIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyGoldBuyIn";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyStockIn_Load);
            this.Shown += new System.EventHandler(this.FrmTallyStockIn_Shown);
            panIfo.ResumeLayout(false);
            panIfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            panTitle.ResumeLayout(false);
            panTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pic64_Title)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private Selvetix.Tally.WinUI.Tally.UcTxtRemark txtRemark;
        private Selvetix.Tally.WinUI.Tally.UcToolStripTally ucToolStripTally;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPrice;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.PictureBox picArrow;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatStock;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNum;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtFee;
        private System.Windows.Forms.TextBox txtMoney;
        private Stock.ComboBoxStock cbxStock;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatMoney;
        private WinUI.Stat.UcInvInOutStatFrame ucInvInOutStatFrame;
        private System.Windows.Forms.Label lblMoneyCount;

    }
}

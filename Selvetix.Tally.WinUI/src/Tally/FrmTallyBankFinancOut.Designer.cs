namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyBankFinancOut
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyBankFinancOut));
            this.lblSy = new System.Windows.Forms.Label();
            this.ctxtMoneyIn = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxFinance = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxBonds();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccMoney = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatFund = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvBankFnStat = new Selvetix.Tally.WinUI.Stat.UcInvBankFnStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccStatMoney = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon button2 = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox picArrow = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCate = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMainAcc = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox picTally = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picTally)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.lblSy);
            panel10.Controls.Add(this.ctxtMoneyIn);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(this.cbxFinance);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.cbxAccMoney);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(button2);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCate);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(33, 40);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 308);
            panel10.TabIndex = 0;
            // 
            // lblSy
            // 
            this.lblSy.AutoSize = true;
            this.lblSy.ForeColor = System.Drawing.Color.DimGray;
            this.lblSy.Location = new System.Drawing.Point(280, 155);
            this.lblSy.Name = "lblSy";
            this.lblSy.Size = new System.Drawing.Size(53, 12);
            this.lblSy.TabIndex = 72;
            this.lblSy.Text = "赎回损益";
            // 
            // ctxtMoneyIn
            // 
            this.ctxtMoneyIn.Location = new System.Drawing.Point(337, 124);
            this.ctxtMoneyIn.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoneyIn.Name = "ctxtMoneyIn";
            this.ctxtMoneyIn.NullSet0 = false;
            this.ctxtMoneyIn.NumText = "";
            this.ctxtMoneyIn.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoneyIn.TabIndex = 6;
            this.ctxtMoneyIn.ValueChanged += new System.EventHandler(this.ctxtMoneyIn_ValueChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(256, 128);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(77, 12);
            label4.TabIndex = 71;
            label4.Text = "实际收回金额";
            // 
            // cbxFinance
            // 
            this.cbxFinance.AllowAdd = false;
            this.cbxFinance.FinanceType = Selvetix.Tally.DataInfo.emFinanceProType.银行理财;
            this.cbxFinance.Location = new System.Drawing.Point(81, 95);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedAcc = null;
            this.cbxFinance.SelectFinance = null;
            this.cbxFinance.Size = new System.Drawing.Size(151, 20);
            this.cbxFinance.TabIndex = 3;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 124);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoney.TabIndex = 5;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 128);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "赎回本金";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 98);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "产品名称";
            // 
            // cbxAccMoney
            // 
            this.cbxAccMoney.DropDownHeight = 1;
            this.cbxAccMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccMoney.FormattingEnabled = true;
            this.cbxAccMoney.IntegralHeight = false;
            this.cbxAccMoney.ItemHeight = 12;
            this.cbxAccMoney.Location = new System.Drawing.Point(337, 66);
            this.cbxAccMoney.MaxDropDownItems = 1;
            this.cbxAccMoney.Name = "cbxAccMoney";
            this.cbxAccMoney.SelectedAcc = null;
            this.cbxAccMoney.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InvMoneyRange);
            this.cbxAccMoney.Size = new System.Drawing.Size(151, 20);
            this.cbxAccMoney.TabIndex = 2;
            this.cbxAccMoney.TabStop = false;
            this.cbxAccMoney.SelectedChange += new System.EventHandler(this.cbxAccMoney_SelectedChange);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 287);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Add;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 238);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.SystemColors.Control;
            button2.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            button2.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            button2.Location = new System.Drawing.Point(118, 238);
            button2.Name = "btnHelp";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 9;
            button2.Text = " 帮 助";
            button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button2.UseVisualStyleBackColor = false;
            button2.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 183);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 21);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 66);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.BankFinancing);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(337, 94);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 4;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.r3;
            picArrow.Location = new System.Drawing.Point(238, 72);
            picArrow.Name = "picArrow";
            picArrow.Size = new System.Drawing.Size(33, 12);
            picArrow.TabIndex = 60;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 188);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(277, 98);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(274, 70);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "资金账户";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(24, 70);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "理财账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(label5);
            panTopTitle.Controls.Add(picTally);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(588, 30);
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
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(40, 10);
            label5.Name = "lblTally";
            label5.Size = new System.Drawing.Size(35, 12);
            label5.TabIndex = 1;
            label5.Text = "记 账";
            // 
            // picTally
            // 
            picTally.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            picTally.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            picTally.Location = new System.Drawing.Point(9, 5);
            picTally.Name = "pictureBox1";
            picTally.Size = new System.Drawing.Size(20, 20);
            picTally.TabIndex = 0;
            picTally.TabStop = false;
            // 
            // ucAccStatFund
            // 
            this.ucAccStatFund.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccStatFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatFund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatFund.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatFund.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatFund.Name = "ucAccStatFund";
            this.ucAccStatFund.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatFund.TabIndex = 3;
            // 
            // ucInvBankFnStat
            // 
            this.ucInvBankFnStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucInvBankFnStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvBankFnStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvBankFnStat.Location = new System.Drawing.Point(0, 236);
            this.ucInvBankFnStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvBankFnStat.Name = "ucInvBankFnStat";
            this.ucInvBankFnStat.Size = new System.Drawing.Size(254, 145);
            this.ucInvBankFnStat.TabIndex = 0;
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
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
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
            this.tbpanLeft.Controls.Add(this.ucInvBankFnStat, 0, 2);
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
            this.ucAccStatMoney.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnQuarter;
            this.ucAccStatMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatMoney.Location = new System.Drawing.Point(0, 118);
            this.ucAccStatMoney.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatMoney.Name = "ucAccStatMoney";
            this.ucAccStatMoney.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatMoney.TabIndex = 4;
            // 
            // FrmTallyBankFinancOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyBankFinancOut";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyFundPurchase_Load);
            this.Shown += new System.EventHandler(this.FrmTallyFundPurchase_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picTally)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatFund;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccMoney;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatMoney;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxBonds cbxFinance;
        private Selvetix.Tally.WinUI.Stat.UcInvBankFnStatFrame ucInvBankFnStat;
        private System.Windows.Forms.Label lblSy;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoneyIn;
    }
}

namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyCreditCardRepay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel10;
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label13;
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.PictureBox pictureBox1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyCreditCardRepay));
            this.lblUpdate = new System.Windows.Forms.Label();
            this.txtCount = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtOther = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.lblSxf = new System.Windows.Forms.Label();
            this.cbxAccOther = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblOutAcc = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccCard = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.lblMoneyName = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.picArrow = new System.Windows.Forms.PictureBox();
            label17 = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            this.lblTitle = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccFlowStatOut = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucAccFlowStatIn = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            panel10 = new System.Windows.Forms.Panel();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.txtCount);
            panel10.Controls.Add(this.ctxtOther);
            panel10.Controls.Add(this.lblSxf);
            panel10.Controls.Add(this.cbxAccOther);
            panel10.Controls.Add(this.lblOutAcc);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(this.cbxAccCard);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(this.rbtnRecType11);
            panel10.Controls.Add(this.rbtnRecType0);
            panel10.Controls.Add(this.lblMoneyName);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(this.picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(this.lblMoney);
            panel10.Controls.Add(this.lblCount);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(label13);
            panel10.Location = new System.Drawing.Point(26, 54);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 299);
            panel10.TabIndex = 0;
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(23, 277);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 68;
            // 
            // txtCount
            // 
            this.txtCount.Enabled = false;
            this.txtCount.Location = new System.Drawing.Point(336, 68);
            this.txtCount.Name = "txtCount";
            this.txtCount.NullSet0 = true;
            this.txtCount.Size = new System.Drawing.Size(151, 21);
            this.txtCount.TabIndex = 67;
            this.txtCount.Text = "0";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtOther
            // 
            this.ctxtOther.Location = new System.Drawing.Point(336, 94);
            this.ctxtOther.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtOther.Name = "ctxtOther";
            this.ctxtOther.NullSet0 = true;
            this.ctxtOther.NumText = "0";
            this.ctxtOther.Size = new System.Drawing.Size(112, 21);
            this.ctxtOther.TabIndex = 65;
            this.ctxtOther.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // lblSxf
            // 
            this.lblSxf.AutoSize = true;
            this.lblSxf.Location = new System.Drawing.Point(276, 98);
            this.lblSxf.Name = "lblSxf";
            this.lblSxf.Size = new System.Drawing.Size(53, 12);
            this.lblSxf.TabIndex = 66;
            this.lblSxf.Text = "手 续 费";
            // 
            // cbxAccOther
            // 
            this.cbxAccOther.DropDownHeight = 1;
            this.cbxAccOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOther.FormattingEnabled = true;
            this.cbxAccOther.IntegralHeight = false;
            this.cbxAccOther.ItemHeight = 12;
            this.cbxAccOther.Location = new System.Drawing.Point(336, 41);
            this.cbxAccOther.MaxDropDownItems = 1;
            this.cbxAccOther.Name = "cbxAccOther";
            this.cbxAccOther.SelectedAcc = null;
            this.cbxAccOther.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccOther.Size = new System.Drawing.Size(151, 20);
            this.cbxAccOther.TabIndex = 2;
            this.cbxAccOther.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // lblOutAcc
            // 
            this.lblOutAcc.AutoSize = true;
            this.lblOutAcc.Location = new System.Drawing.Point(276, 45);
            this.lblOutAcc.Name = "lblOutAcc";
            this.lblOutAcc.Size = new System.Drawing.Size(53, 12);
            this.lblOutAcc.TabIndex = 64;
            this.lblOutAcc.Text = "资金去向";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 241);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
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
            btnHelp.Location = new System.Drawing.Point(118, 241);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 9;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Location = new System.Drawing.Point(81, 137);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 80);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 11);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 10;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 94);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoney.TabIndex = 0;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // cbxAccCard
            // 
            this.cbxAccCard.DropDownHeight = 1;
            this.cbxAccCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccCard.FormattingEnabled = true;
            this.cbxAccCard.IntegralHeight = false;
            this.cbxAccCard.ItemHeight = 12;
            this.cbxAccCard.Location = new System.Drawing.Point(81, 41);
            this.cbxAccCard.MaxDropDownItems = 1;
            this.cbxAccCard.Name = "cbxAccCard";
            this.cbxAccCard.SelectedAcc = null;
            this.cbxAccCard.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.CreditCard);
            this.cbxAccCard.Size = new System.Drawing.Size(151, 20);
            this.cbxAccCard.TabIndex = 1;
            this.cbxAccCard.SelectedChange += new System.EventHandler(this.cbxAccCard_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(81, 68);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 5;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(412, 21);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType11.TabIndex = 4;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(336, 21);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 3;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(195, 100);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 62;
            this.lblMoneyName.Text = "人民币";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            this.picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.r3;
            this.picArrow.Location = new System.Drawing.Point(238, 47);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(33, 12);
            this.picArrow.TabIndex = 60;
            this.picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(21, 142);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(21, 98);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(53, 12);
            this.lblMoney.TabIndex = 58;
            this.lblMoney.Text = "取现金额";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(276, 72);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(53, 12);
            this.lblCount.TabIndex = 57;
            this.lblCount.Text = "还款总额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(21, 73);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(21, 45);
            label13.Name = "lblMainAcc";
            label13.Size = new System.Drawing.Size(53, 12);
            label13.TabIndex = 54;
            label13.Text = "信 用 卡";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(label3);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(574, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(81, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(40, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 12);
            label3.TabIndex = 1;
            label3.Text = "记 账";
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
            this.tbpMain.Size = new System.Drawing.Size(828, 375);
            this.tbpMain.TabIndex = 3;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(251, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(574, 372);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatIn, 0, 0);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.Size = new System.Drawing.Size(248, 375);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccFlowStatOut
            // 
            this.ucAccFlowStatOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisDay;
            this.ucAccFlowStatOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatOut.Location = new System.Drawing.Point(0, 187);
            this.ucAccFlowStatOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            this.ucAccFlowStatOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucAccFlowStatOut.Size = new System.Drawing.Size(248, 188);
            this.ucAccFlowStatOut.TabIndex = 1;
            // 
            // ucAccFlowStatIn
            // 
            this.ucAccFlowStatIn.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisDay;
            this.ucAccFlowStatIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatIn.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatIn.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatIn.Name = "ucAccFlowStatIn";
            this.ucAccFlowStatIn.Size = new System.Drawing.Size(248, 187);
            this.ucAccFlowStatIn.TabIndex = 0;
            // 
            // FrmTallyCreditCardRepay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 375);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyCreditCardRepay";
            this.Text = "FrmTallyCreditCardRepay";
            this.Load += new System.EventHandler(this.FrmTallyCreditCardRepay_Load);
            this.Shown += new System.EventHandler(this.FrmTallyCreditCardRepay_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Acc.ComboBoxAcc cbxAccOther;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccCard;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.PictureBox picArrow;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatOut;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatIn;
        private System.Windows.Forms.Label lblOutAcc;
        private System.Windows.Forms.Label lblMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtOther;
        private System.Windows.Forms.Label lblSxf;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;

    }
}

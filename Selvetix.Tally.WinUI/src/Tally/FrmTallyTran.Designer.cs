namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyTran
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label5;
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.PictureBox pictureBox1;
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label lblMoney;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label lblMainAcc;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyTran));
            this.lblUpdate = new System.Windows.Forms.Label();
            this.cbxAccOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccIn = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.panelRate = new System.Windows.Forms.Panel();
            this.txtRate = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.lblRateMoneyOut = new System.Windows.Forms.Label();
            this.lblRateMoneyIn = new System.Windows.Forms.Label();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccFlowStatOut = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucAccFlowStatIn = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            label1 = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            label2 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            lblMoney = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            label3 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.panelRate.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(149, 12);
            label1.TabIndex = 0;
            label1.Text = "币种不同，请核对兑换汇率";
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.cbxAccOut);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(this.cbxAccIn);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(this.rbtnRecType11);
            panel10.Controls.Add(this.rbtnRecType0);
            panel10.Controls.Add(lblMoneyName);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(this.picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(36, 66);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 281);
            panel10.TabIndex = 0;
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(25, 264);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 54;
            // 
            // cbxAccOut
            // 
            this.cbxAccOut.DropDownHeight = 1;
            this.cbxAccOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOut.FormattingEnabled = true;
            this.cbxAccOut.IntegralHeight = false;
            this.cbxAccOut.ItemHeight = 12;
            this.cbxAccOut.Location = new System.Drawing.Point(336, 50);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.All);
            this.cbxAccOut.Size = new System.Drawing.Size(151, 20);
            this.cbxAccOut.TabIndex = 2;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(276, 54);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 64;
            label5.Text = "转出账户";
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.SystemColors.Control;
            btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            btnOk.Location = new System.Drawing.Point(373, 231);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 8;
            btnOk.Text = " 添 加";
            btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(118, 231);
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
            this.txtRemark.Location = new System.Drawing.Point(81, 127);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 80);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 20);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 10;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 79);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoney.TabIndex = 0;
            // 
            // cbxAccIn
            // 
            this.cbxAccIn.DropDownHeight = 1;
            this.cbxAccIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccIn.FormattingEnabled = true;
            this.cbxAccIn.IntegralHeight = false;
            this.cbxAccIn.ItemHeight = 12;
            this.cbxAccIn.Location = new System.Drawing.Point(81, 50);
            this.cbxAccIn.MaxDropDownItems = 1;
            this.cbxAccIn.Name = "cbxAccIn";
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.All);
            this.cbxAccIn.Size = new System.Drawing.Size(151, 20);
            this.cbxAccIn.TabIndex = 1;
            this.cbxAccIn.SelectedChange += new System.EventHandler(this.cbxAccIn_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(336, 79);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 5;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(412, 30);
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
            this.rbtnRecType0.Location = new System.Drawing.Point(336, 30);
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
            this.lblMoneyName.Location = new System.Drawing.Point(195, 85);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 62;
            this.lblMoneyName.Text = "人民币";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 28);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            this.picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.l3;
            this.picArrow.Location = new System.Drawing.Point(238, 56);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(33, 12);
            this.picArrow.TabIndex = 60;
            this.picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(21, 132);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(21, 83);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "转账金额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(276, 83);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(21, 54);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "转入账户";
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
            panTopTitle.Size = new System.Drawing.Size(594, 30);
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
            this.tbpMain.Size = new System.Drawing.Size(856, 377);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panelRate);
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(259, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(594, 374);
            this.panMain.TabIndex = 1;
            // 
            // panelRate
            // 
            this.panelRate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelRate.Controls.Add(this.txtRate);
            this.panelRate.Controls.Add(this.lblRateMoneyOut);
            this.panelRate.Controls.Add(this.lblRateMoneyIn);
            this.panelRate.Controls.Add(label1);
            this.panelRate.Location = new System.Drawing.Point(0, 31);
            this.panelRate.Name = "panelRate";
            this.panelRate.Size = new System.Drawing.Size(345, 25);
            this.panelRate.TabIndex = 53;
            this.panelRate.Visible = false;
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(232, 3);
            this.txtRate.Name = "txtRate";
            this.txtRate.NullSet0 = false;
            this.txtRate.Size = new System.Drawing.Size(70, 21);
            this.txtRate.TabIndex = 0;
            this.txtRate.Text = "100";
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRateMoneyOut
            // 
            this.lblRateMoneyOut.AutoSize = true;
            this.lblRateMoneyOut.Location = new System.Drawing.Point(304, 6);
            this.lblRateMoneyOut.Name = "lblRateMoneyOut";
            this.lblRateMoneyOut.Size = new System.Drawing.Size(35, 12);
            this.lblRateMoneyOut.TabIndex = 55;
            this.lblRateMoneyOut.Text = "美元 ";
            // 
            // lblRateMoneyIn
            // 
            this.lblRateMoneyIn.AutoSize = true;
            this.lblRateMoneyIn.Location = new System.Drawing.Point(166, 6);
            this.lblRateMoneyIn.Name = "lblRateMoneyIn";
            this.lblRateMoneyIn.Size = new System.Drawing.Size(65, 12);
            this.lblRateMoneyIn.TabIndex = 53;
            this.lblRateMoneyIn.Text = "100人民币=";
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
            this.tbpanLeft.Size = new System.Drawing.Size(256, 377);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccFlowStatOut
            // 
            this.ucAccFlowStatOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatOut.Location = new System.Drawing.Point(0, 188);
            this.ucAccFlowStatOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            this.ucAccFlowStatOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucAccFlowStatOut.Size = new System.Drawing.Size(256, 189);
            this.ucAccFlowStatOut.TabIndex = 1;
            // 
            // ucAccFlowStatIn
            // 
            this.ucAccFlowStatIn.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatIn.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatIn.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatIn.Name = "ucAccFlowStatIn";
            this.ucAccFlowStatIn.Size = new System.Drawing.Size(256, 188);
            this.ucAccFlowStatIn.TabIndex = 0;
            // 
            // FrmTallyTran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 377);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyTran";
            this.Text = "FrmTallyTran";
            this.Load += new System.EventHandler(this.FrmTallyTran_Load);
            this.Shown += new System.EventHandler(this.FrmTallyTran_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panelRate.ResumeLayout(false);
            this.panelRate.PerformLayout();
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private WinUI.Acc.ComboBoxAcc cbxAccIn;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.PictureBox picArrow;
        private System.Windows.Forms.Label lblTitle;
        private WinUI.Acc.ComboBoxAcc cbxAccOut;
        private WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatOut;
        private WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatIn;
        private System.Windows.Forms.Panel panelRate;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtRate;
        private System.Windows.Forms.Label lblRateMoneyOut;
        private System.Windows.Forms.Label lblRateMoneyIn;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private System.Windows.Forms.Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;
    }
}

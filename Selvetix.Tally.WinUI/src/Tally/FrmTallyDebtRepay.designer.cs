namespace Selvetix.Tally.WinUI.Tally
{
    sealed partial class FrmTallyDebtRepay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPrnp;
        private Acc.ComboBoxAcc cbxAccClaims;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private System.Windows.Forms.Label lblTitle;
        private Acc.ComboBoxAcc cbxAccOut;
        private Stat.UcAccFlowStatLineFrame ucAccFlowStatOut;
        private Stat.UcAccDebtFlowStatLineFrame ucAccFlowStatDebt;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private System.Windows.Forms.Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtIst;
        private System.Windows.Forms.CheckBox chkClose;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.CheckBox chkAll;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.PictureBox picArrow;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label lblMoney;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label lblMainAcc;
            Module.PanelColor panTopTitle;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.PictureBox pictureBox1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyDebtRepay));
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.ctxtIst = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.cbxAccOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtPrnp = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccClaims = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccFlowStatOut = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucAccFlowStatDebt = new Selvetix.Tally.WinUI.Stat.UcAccDebtFlowStatLineFrame();
            panel10 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            label2 = new System.Windows.Forms.Label();
            picArrow = new System.Windows.Forms.PictureBox();
            label17 = new System.Windows.Forms.Label();
            lblMoney = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            label3 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            panel10.Controls.Add(this.chkAll);
            panel10.Controls.Add(this.lblCount);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(this.ctxtIst);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.cbxAccOut);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtPrnp);
            panel10.Controls.Add(this.cbxAccClaims);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(this.rbtnRecType11);
            panel10.Controls.Add(this.rbtnRecType0);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(36, 62);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 299);
            panel10.TabIndex = 0;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(81, 134);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 6;
            this.chkAll.Text = "全部还清";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblCount.Location = new System.Drawing.Point(333, 109);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(29, 12);
            this.lblCount.TabIndex = 71;
            this.lblCount.Text = "0.00";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.DimGray;
            label4.Location = new System.Drawing.Point(273, 109);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 68;
            label4.Text = "还款总额";
            // 
            // ctxtIst
            // 
            this.ctxtIst.Location = new System.Drawing.Point(331, 77);
            this.ctxtIst.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtIst.Name = "ctxtIst";
            this.ctxtIst.NullSet0 = true;
            this.ctxtIst.NumText = "0";
            this.ctxtIst.Size = new System.Drawing.Size(157, 21);
            this.ctxtIst.TabIndex = 4;
            this.ctxtIst.ValueChanged += new System.EventHandler(this.ctxtPrnp_ValueChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(271, 80);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 66;
            label1.Text = "偿还利息";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(25, 263);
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
            this.cbxAccOut.Location = new System.Drawing.Point(331, 49);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccOut.Size = new System.Drawing.Size(157, 20);
            this.cbxAccOut.TabIndex = 2;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(271, 53);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 64;
            label5.Text = "还款账户";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = ((Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon)(Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Add));
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 230);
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
            btnHelp.BtnIcon = ((Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon)(Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help));
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(118, 230);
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
            this.txtRemark.Location = new System.Drawing.Point(80, 158);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 66);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 16);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtPrnp
            // 
            this.ctxtPrnp.Location = new System.Drawing.Point(81, 77);
            this.ctxtPrnp.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPrnp.Name = "ctxtPrnp";
            this.ctxtPrnp.NullSet0 = false;
            this.ctxtPrnp.NumText = "";
            this.ctxtPrnp.Size = new System.Drawing.Size(151, 21);
            this.ctxtPrnp.TabIndex = 3;
            this.ctxtPrnp.ValueChanged += new System.EventHandler(this.ctxtPrnp_ValueChanged);
            // 
            // cbxAccClaims
            // 
            this.cbxAccClaims.DropDownHeight = 1;
            this.cbxAccClaims.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccClaims.FormattingEnabled = true;
            this.cbxAccClaims.IntegralHeight = false;
            this.cbxAccClaims.ItemHeight = 12;
            this.cbxAccClaims.Location = new System.Drawing.Point(81, 49);
            this.cbxAccClaims.MaxDropDownItems = 1;
            this.cbxAccClaims.Name = "cbxAccClaims";
            this.cbxAccClaims.SelectedAcc = null;
            this.cbxAccClaims.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Debt);
            this.cbxAccClaims.Size = new System.Drawing.Size(151, 20);
            this.cbxAccClaims.TabIndex = 1;
            this.cbxAccClaims.SelectedChange += new System.EventHandler(this.cbxAccDebt_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(81, 106);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 5;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(412, 26);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType11.TabIndex = 11;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(331, 26);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 10;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 24);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.l3;
            picArrow.Location = new System.Drawing.Point(236, 55);
            picArrow.Name = "picArrow";
            picArrow.Size = new System.Drawing.Size(33, 12);
            picArrow.TabIndex = 60;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(21, 162);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(21, 81);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "偿还本金";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(21, 109);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(21, 53);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "债务账户";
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
            this.panMain.Controls.Add(this.chkClose);
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(259, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(594, 374);
            this.panMain.TabIndex = 1;
            // 
            // chkClose
            // 
            this.chkClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkClose.AutoSize = true;
            this.chkClose.BackColor = System.Drawing.Color.Yellow;
            this.chkClose.ForeColor = System.Drawing.Color.Black;
            this.chkClose.Location = new System.Drawing.Point(211, 31);
            this.chkClose.Name = "chkClose";
            this.chkClose.Padding = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.chkClose.Size = new System.Drawing.Size(382, 20);
            this.chkClose.TabIndex = 52;
            this.chkClose.Text = "注销此债务账户【收款完毕后可注销，在账户管理中可重新启用】";
            this.chkClose.UseVisualStyleBackColor = false;
            this.chkClose.Visible = false;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatDebt, 0, 0);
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
            this.ucAccFlowStatOut.DateRange = Selvetix.Comm.SysComm.emDateRange.OneMonth;
            this.ucAccFlowStatOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatOut.Location = new System.Drawing.Point(0, 188);
            this.ucAccFlowStatOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            this.ucAccFlowStatOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucAccFlowStatOut.Size = new System.Drawing.Size(256, 189);
            this.ucAccFlowStatOut.TabIndex = 1;
            // 
            // ucAccFlowStatDebt
            // 
            this.ucAccFlowStatDebt.DateRange = Selvetix.Comm.SysComm.emDateRange.ThreeMonths;
            this.ucAccFlowStatDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatDebt.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatDebt.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatDebt.Name = "ucAccFlowStatDebt";
            this.ucAccFlowStatDebt.Size = new System.Drawing.Size(256, 188);
            this.ucAccFlowStatDebt.TabIndex = 0;
            // 
            // FrmTallyDebtRepay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 377);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyDebtRepay";
            this.Text = "FrmTallyTran";
            this.Load += new System.EventHandler(this.FrmTally_Load);
            this.Shown += new System.EventHandler(this.FrmTally_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

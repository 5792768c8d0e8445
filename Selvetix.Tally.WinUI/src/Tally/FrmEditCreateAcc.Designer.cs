namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmEditCreateAcc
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
            System.Windows.Forms.Label label5;
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.PictureBox picArrow;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label lblMoney;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label lblMainAcc;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditCreateAcc));
            this.panMain = new System.Windows.Forms.Panel();
            this.panelRate = new System.Windows.Forms.Panel();
            this.txtRate = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.lblRateMoneyOut = new System.Windows.Forms.Label();
            this.lblRateMoneyIn = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.cbxAccOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccIn = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            label2 = new System.Windows.Forms.Label();
            picArrow = new System.Windows.Forms.PictureBox();
            label17 = new System.Windows.Forms.Label();
            lblMoney = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.panTitle.SuspendLayout();
            this.panFrm.SuspendLayout();
            this.panAll.SuspendLayout();
            this.panTitleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).BeginInit();
            this.panMain.SuspendLayout();
            this.panelRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(27, 6);
            this.lblTitle.Size = new System.Drawing.Size(77, 12);
            this.lblTitle.TabIndex = 84;
            this.lblTitle.Text = "修改开户记录";
            // 
            // panTitle
            // 
            this.panTitle.Size = new System.Drawing.Size(527, 26);
            // 
            // panFrm
            // 
            this.panFrm.Size = new System.Drawing.Size(527, 315);
            // 
            // panAll
            // 
            this.panAll.Controls.Add(this.panMain);
            this.panAll.Location = new System.Drawing.Point(0, 26);
            this.panAll.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.panAll.Size = new System.Drawing.Size(527, 289);
            // 
            // panTitleTop
            // 
            this.panTitleTop.Controls.Add(this.lblMsg);
            this.panTitleTop.Controls.Add(this.btnCancel);
            this.panTitleTop.Size = new System.Drawing.Size(527, 25);
            this.panTitleTop.Controls.SetChildIndex(this.picTitle, 0);
            this.panTitleTop.Controls.SetChildIndex(this.lblTitle, 0);
            this.panTitleTop.Controls.SetChildIndex(this.btnCancel, 0);
            this.panTitleTop.Controls.SetChildIndex(this.lblMsg, 0);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(270, 67);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 82;
            label5.Text = "转款账户";
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = (Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon)0;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(96, 233);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 8;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(15, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 80;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.l3;
            picArrow.Location = new System.Drawing.Point(232, 69);
            picArrow.Name = "picArrow";
            picArrow.Size = new System.Drawing.Size(33, 12);
            picArrow.TabIndex = 79;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(15, 145);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 78;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(15, 96);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 77;
            lblMoney.Text = "开户金额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(270, 96);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 76;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(15, 67);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 75;
            lblMainAcc.Text = "账户名称";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(77, 41);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 83;
            label3.Text = "账户开户";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(149, 12);
            label4.TabIndex = 0;
            label4.Text = "币种不同，请核对兑换汇率";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.panelRate);
            this.panMain.Controls.Add(this.lblUpdate);
            this.panMain.Controls.Add(label3);
            this.panMain.Controls.Add(this.cbxAccOut);
            this.panMain.Controls.Add(this.btnOk);
            this.panMain.Controls.Add(label5);
            this.panMain.Controls.Add(lblMainAcc);
            this.panMain.Controls.Add(label14);
            this.panMain.Controls.Add(btnHelp);
            this.panMain.Controls.Add(lblMoney);
            this.panMain.Controls.Add(this.txtRemark);
            this.panMain.Controls.Add(label17);
            this.panMain.Controls.Add(picArrow);
            this.panMain.Controls.Add(this.ctxtMoney);
            this.panMain.Controls.Add(label2);
            this.panMain.Controls.Add(this.cbxAccIn);
            this.panMain.Controls.Add(this.lblMoneyName);
            this.panMain.Controls.Add(this.dtpDateCurr);
            this.panMain.Controls.Add(this.rbtnRecType0);
            this.panMain.Controls.Add(this.rbtnRecType11);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(2, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(523, 287);
            this.panMain.TabIndex = 0;
            // 
            // panelRate
            // 
            this.panelRate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelRate.Controls.Add(this.txtRate);
            this.panelRate.Controls.Add(this.lblRateMoneyOut);
            this.panelRate.Controls.Add(this.lblRateMoneyIn);
            this.panelRate.Controls.Add(label4);
            this.panelRate.Location = new System.Drawing.Point(3, 3);
            this.panelRate.Name = "panelRate";
            this.panelRate.Size = new System.Drawing.Size(345, 25);
            this.panelRate.TabIndex = 85;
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
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(16, 265);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 84;
            // 
            // cbxAccOut
            // 
            this.cbxAccOut.DropDownHeight = 1;
            this.cbxAccOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOut.FormattingEnabled = true;
            this.cbxAccOut.IntegralHeight = false;
            this.cbxAccOut.ItemHeight = 12;
            this.cbxAccOut.Location = new System.Drawing.Point(330, 63);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add((Selvetix.Tally.DataInfo.emAccType)245);
            this.cbxAccOut.Size = new System.Drawing.Size(151, 20);
            this.cbxAccOut.TabIndex = 2;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = (Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon)1;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(351, 233);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = " 保 存";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Location = new System.Drawing.Point(75, 140);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 80);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.TextRemark = "";
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(75, 92);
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
            this.cbxAccIn.Enabled = false;
            this.cbxAccIn.FormattingEnabled = true;
            this.cbxAccIn.IntegralHeight = false;
            this.cbxAccIn.ItemHeight = 12;
            this.cbxAccIn.Location = new System.Drawing.Point(75, 63);
            this.cbxAccIn.MaxDropDownItems = 1;
            this.cbxAccIn.Name = "cbxAccIn";
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.SelectRange.Add((Selvetix.Tally.DataInfo.emAccType)255);
            this.cbxAccIn.Size = new System.Drawing.Size(151, 20);
            this.cbxAccIn.TabIndex = 1;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(189, 98);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 81;
            this.lblMoneyName.Text = "人民币";
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(330, 92);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 3;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(330, 43);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 4;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(406, 43);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType11.TabIndex = 5;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(1, 1);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.TabStop = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(109, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 12);
            this.lblMsg.TabIndex = 86;
            // 
            // FrmEditCreateAcc
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(531, 319);
            this.IsFixed = true;
            this.Name = "FrmEditCreateAcc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改开户记录";
            this.Load += new System.EventHandler(this.FrmEditCreateAcc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panFrm.ResumeLayout(false);
            this.panAll.ResumeLayout(false);
            this.panTitleTop.ResumeLayout(false);
            this.panTitleTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).EndInit();
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panelRate.ResumeLayout(false);
            this.panelRate.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panMain;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccOut;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccIn;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Panel panelRate;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtRate;
        private System.Windows.Forms.Label lblRateMoneyOut;
        private System.Windows.Forms.Label lblRateMoneyIn;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMsg;
    }
}

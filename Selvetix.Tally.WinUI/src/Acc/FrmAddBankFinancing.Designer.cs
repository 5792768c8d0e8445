namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAddBankFinancing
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
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            Selvetix.Comm.WinControlComm.PanelBorder panelBorder1;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddBankFinancing));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.cbxAccOther = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.rbtnOther = new System.Windows.Forms.RadioButton();
            this.lblOwnerMoneyName = new System.Windows.Forms.Label();
            this.rbtnOwner = new System.Windows.Forms.RadioButton();
            this.lblOwnerYe = new System.Windows.Forms.Label();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxOrg = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label16 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            panelBorder1 = new Selvetix.Comm.WinControlComm.PanelBorder();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panel1.SuspendLayout();
            panelBorder1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(10, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(35, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(11, 66);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(53, 12);
            label16.TabIndex = 19;
            label16.Text = "开户机构";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Red;
            label10.Location = new System.Drawing.Point(434, 39);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(11, 12);
            label10.TabIndex = 13;
            label10.Text = "*";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(240, 91);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 6;
            label6.Text = "所有者";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(11, 14);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "开户日期";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 229);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "备注";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 39);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "账户名称";
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblRemark);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(549, 30);
            panel1.TabIndex = 14;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new System.Drawing.Point(55, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Location = new System.Drawing.Point(55, 11);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "label1";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(12, 90);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(29, 12);
            label12.TabIndex = 20;
            label12.Text = "币种";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(11, 134);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(77, 12);
            label13.TabIndex = 22;
            label13.Text = "默认资金账户";
            // 
            // panelBorder1
            // 
            panelBorder1.BackColor = System.Drawing.Color.White;
            panelBorder1.BorderColor = System.Drawing.Color.Silver;
            panelBorder1.Controls.Add(this.txtNO);
            panelBorder1.Controls.Add(label7);
            panelBorder1.Controls.Add(this.cbxMoney);
            panelBorder1.Controls.Add(label4);
            panelBorder1.Controls.Add(this.cbxAccOther);
            panelBorder1.Controls.Add(this.rbtnOther);
            panelBorder1.Controls.Add(this.lblOwnerMoneyName);
            panelBorder1.Controls.Add(label3);
            panelBorder1.Controls.Add(this.rbtnOwner);
            panelBorder1.Controls.Add(this.lblOwnerYe);
            panelBorder1.Controls.Add(this.ctxtMoney);
            panelBorder1.Controls.Add(label13);
            panelBorder1.Controls.Add(label12);
            panelBorder1.Controls.Add(this.cbxOrg);
            panelBorder1.Controls.Add(label16);
            panelBorder1.Controls.Add(this.cbxFinance);
            panelBorder1.Controls.Add(label10);
            panelBorder1.Controls.Add(this.dtpStartDate);
            panelBorder1.Controls.Add(this.txtRemark);
            panelBorder1.Controls.Add(this.txtName);
            panelBorder1.Controls.Add(label6);
            panelBorder1.Controls.Add(label5);
            panelBorder1.Controls.Add(label2);
            panelBorder1.Controls.Add(label1);
            panelBorder1.Location = new System.Drawing.Point(7, 38);
            panelBorder1.Name = "panelBorder1";
            panelBorder1.Padding = new System.Windows.Forms.Padding(3);
            panelBorder1.Size = new System.Drawing.Size(452, 256);
            panelBorder1.TabIndex = 0;
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(275, 62);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(151, 21);
            this.txtNO.TabIndex = 3;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(240, 66);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(29, 12);
            label7.TabIndex = 31;
            label7.Text = "帐号";
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(90, 88);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(119, 20);
            this.cbxMoney.TabIndex = 4;
            this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Gray;
            label4.Location = new System.Drawing.Point(88, 214);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(352, 1);
            label4.TabIndex = 29;
            // 
            // cbxAccOther
            // 
            this.cbxAccOther.DropDownHeight = 1;
            this.cbxAccOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOther.FormattingEnabled = true;
            this.cbxAccOther.IntegralHeight = false;
            this.cbxAccOther.ItemHeight = 12;
            this.cbxAccOther.Location = new System.Drawing.Point(188, 178);
            this.cbxAccOther.MaxDropDownItems = 1;
            this.cbxAccOther.Name = "cbxAccOther";
            this.cbxAccOther.SelectedAcc = null;
            this.cbxAccOther.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InvMoneyRange);
            this.cbxAccOther.Size = new System.Drawing.Size(172, 20);
            this.cbxAccOther.TabIndex = 9;
            this.cbxAccOther.Visible = false;
            this.cbxAccOther.SelectedChange += new System.EventHandler(this.cbxAccOther_SelectedChange);
            // 
            // rbtnOther
            // 
            this.rbtnOther.AutoSize = true;
            this.rbtnOther.Location = new System.Drawing.Point(100, 179);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Size = new System.Drawing.Size(47, 16);
            this.rbtnOther.TabIndex = 8;
            this.rbtnOther.Text = "其它";
            this.rbtnOther.UseVisualStyleBackColor = true;
            // 
            // lblOwnerMoneyName
            // 
            this.lblOwnerMoneyName.AutoSize = true;
            this.lblOwnerMoneyName.Location = new System.Drawing.Point(284, 157);
            this.lblOwnerMoneyName.Name = "lblOwnerMoneyName";
            this.lblOwnerMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblOwnerMoneyName.TabIndex = 23;
            this.lblOwnerMoneyName.Text = "人民币";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Gray;
            label3.Location = new System.Drawing.Point(88, 140);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(352, 1);
            label3.TabIndex = 28;
            // 
            // rbtnOwner
            // 
            this.rbtnOwner.AutoSize = true;
            this.rbtnOwner.Checked = true;
            this.rbtnOwner.Location = new System.Drawing.Point(100, 154);
            this.rbtnOwner.Name = "rbtnOwner";
            this.rbtnOwner.Size = new System.Drawing.Size(47, 16);
            this.rbtnOwner.TabIndex = 6;
            this.rbtnOwner.TabStop = true;
            this.rbtnOwner.Text = "自身";
            this.rbtnOwner.UseVisualStyleBackColor = true;
            this.rbtnOwner.CheckedChanged += new System.EventHandler(this.rbtnOwner_CheckedChanged);
            // 
            // lblOwnerYe
            // 
            this.lblOwnerYe.AutoSize = true;
            this.lblOwnerYe.Location = new System.Drawing.Point(156, 157);
            this.lblOwnerYe.Name = "lblOwnerYe";
            this.lblOwnerYe.Size = new System.Drawing.Size(29, 12);
            this.lblOwnerYe.TabIndex = 3;
            this.lblOwnerYe.Text = "余额";
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(188, 152);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = true;
            this.ctxtMoney.NumText = "0";
            this.ctxtMoney.Size = new System.Drawing.Size(93, 21);
            this.ctxtMoney.TabIndex = 7;
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new System.Drawing.Point(90, 62);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Org;
            this.cbxOrg.Size = new System.Drawing.Size(119, 20);
            this.cbxOrg.TabIndex = 2;
            this.cbxOrg.SelectedChange += new System.EventHandler(this.cbxOrg_SelectedChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(296, 87);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(130, 20);
            this.cbxFinance.TabIndex = 5;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(89, 9);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(119, 21);
            this.dtpStartDate.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(89, 225);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(350, 21);
            this.txtRemark.TabIndex = 10;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(89, 35);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(339, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Clear;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(469, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(469, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(469, 116);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Visible = false;
            // 
            // FrmAddBankFinancing
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(549, 306);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(panelBorder1);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnHelp);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddBankFinancing";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加银行理财账户";
            this.Load += new System.EventHandler(this.FrmAddStock_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelBorder1.ResumeLayout(false);
            panelBorder1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private System.Windows.Forms.Label lblRemark;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxOrg;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private System.Windows.Forms.Label lblOwnerYe;
        private System.Windows.Forms.Label lblOwnerMoneyName;
        private ComboBoxAcc cbxAccOther;
        private System.Windows.Forms.RadioButton rbtnOther;
        private System.Windows.Forms.RadioButton rbtnOwner;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney;
        private System.Windows.Forms.TextBox txtNO;
    }
}

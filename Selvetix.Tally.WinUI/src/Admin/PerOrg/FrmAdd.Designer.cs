namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    partial class FrmAdd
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
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label lblBir;
            Selvetix.Comm.WinControlComm.PanelBorder panelBorder1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdd));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panBir = new System.Windows.Forms.Panel();
            this.dtpBirthday = new System.Windows.Forms.DateTimePicker();
            this.chkBir = new System.Windows.Forms.CheckBox();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtWeb = new System.Windows.Forms.TextBox();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBotMsg = new System.Windows.Forms.Label();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label5 = new System.Windows.Forms.Label();
            lblBir = new System.Windows.Forms.Label();
            panelBorder1 = new Selvetix.Comm.WinControlComm.PanelBorder();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panelBorder1.SuspendLayout();
            this.panBir.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 59);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 2;
            label2.Text = "联系方式：";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(21, 109);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 3;
            label3.Text = "备    注：";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(21, 84);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 12);
            label4.TabIndex = 4;
            label4.Text = "网    址：";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(269, 34);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(11, 12);
            label1.TabIndex = 10;
            label1.Text = "*";
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(this.lblTitle);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(481, 30);
            panel1.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(42, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 13;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(4, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(29, 23);
            pictureBox1.TabIndex = 12;
            pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(42, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(35, 12);
            this.lblTitle.TabIndex = 11;
            this.lblTitle.Text = "title";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(21, 10);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 12);
            label5.TabIndex = 13;
            label5.Text = "类    型：";
            // 
            // lblBir
            // 
            lblBir.AutoSize = true;
            lblBir.Location = new System.Drawing.Point(148, 7);
            lblBir.Name = "lblBir";
            lblBir.Size = new System.Drawing.Size(41, 12);
            lblBir.TabIndex = 11;
            lblBir.Text = "生日：";
            // 
            // panelBorder1
            // 
            panelBorder1.BackColor = System.Drawing.Color.Transparent;
            panelBorder1.BorderColor = System.Drawing.Color.Silver;
            panelBorder1.Controls.Add(this.panBir);
            panelBorder1.Controls.Add(this.cbxType);
            panelBorder1.Controls.Add(label5);
            panelBorder1.Controls.Add(label1);
            panelBorder1.Controls.Add(this.txtRemark);
            panelBorder1.Controls.Add(this.txtWeb);
            panelBorder1.Controls.Add(this.txtContact);
            panelBorder1.Controls.Add(label4);
            panelBorder1.Controls.Add(label3);
            panelBorder1.Controls.Add(label2);
            panelBorder1.Controls.Add(this.txtName);
            panelBorder1.Controls.Add(this.lblName);
            panelBorder1.Location = new System.Drawing.Point(4, 35);
            panelBorder1.Name = "panelBorder1";
            panelBorder1.Size = new System.Drawing.Size(384, 182);
            panelBorder1.TabIndex = 0;
            // 
            // panBir
            // 
            this.panBir.BackColor = System.Drawing.Color.Transparent;
            this.panBir.Controls.Add(this.dtpBirthday);
            this.panBir.Controls.Add(this.chkBir);
            this.panBir.Controls.Add(lblBir);
            this.panBir.Location = new System.Drawing.Point(83, 152);
            this.panBir.Margin = new System.Windows.Forms.Padding(0);
            this.panBir.Name = "panBir";
            this.panBir.Size = new System.Drawing.Size(287, 26);
            this.panBir.TabIndex = 15;
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.Enabled = false;
            this.dtpBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthday.Location = new System.Drawing.Point(194, 3);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.Size = new System.Drawing.Size(85, 21);
            this.dtpBirthday.TabIndex = 5;
            // 
            // chkBir
            // 
            this.chkBir.AutoSize = true;
            this.chkBir.Location = new System.Drawing.Point(9, 4);
            this.chkBir.Name = "chkBir";
            this.chkBir.Size = new System.Drawing.Size(120, 16);
            this.chkBir.TabIndex = 4;
            this.chkBir.Text = "提前 3天提醒生日";
            this.chkBir.UseVisualStyleBackColor = true;
            this.chkBir.CheckedChanged += new System.EventHandler(this.chkBir_CheckedChanged);
            // 
            // cbxType
            // 
            this.cbxType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Location = new System.Drawing.Point(92, 6);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(121, 20);
            this.cbxType.TabIndex = 14;
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(92, 105);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(270, 45);
            this.txtRemark.TabIndex = 3;
            // 
            // txtWeb
            // 
            this.txtWeb.Location = new System.Drawing.Point(92, 80);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(270, 21);
            this.txtWeb.TabIndex = 2;
            this.txtWeb.Text = "http://";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(92, 55);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(270, 21);
            this.txtContact.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(92, 30);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(171, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(21, 34);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "姓    名：";
            // 
            // lblBotMsg
            // 
            this.lblBotMsg.AutoSize = true;
            this.lblBotMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblBotMsg.ForeColor = System.Drawing.Color.DimGray;
            this.lblBotMsg.Location = new System.Drawing.Point(25, 222);
            this.lblBotMsg.Name = "lblBotMsg";
            this.lblBotMsg.Size = new System.Drawing.Size(29, 12);
            this.lblBotMsg.TabIndex = 12;
            this.lblBotMsg.Text = "消息";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(397, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(397, 39);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = " 保 存";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmAdd
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 243);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblBotMsg);
            this.Controls.Add(panelBorder1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAdd";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panelBorder1.ResumeLayout(false);
            panelBorder1.PerformLayout();
            this.panBir.ResumeLayout(false);
            this.panBir.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtWeb;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.DateTimePicker dtpBirthday;
        private System.Windows.Forms.CheckBox chkBir;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblBotMsg;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Panel panBir;
    }
}

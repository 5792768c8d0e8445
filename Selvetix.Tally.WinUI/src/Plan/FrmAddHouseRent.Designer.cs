namespace Selvetix.Tally.WinUI.Plan
{
    partial class FrmAddHouseRent
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Acc.ComboBoxAcc cbxAccHouse;
        private System.Windows.Forms.ComboBox cbxFreq;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Acc.ComboBoxAcc cbxAccIn;
        private Admin.PerOrg.ComboBoxPerOrg cbxPer;
        private System.Windows.Forms.TextBox txtName;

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
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label lblAcc;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddHouseRent));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.cbxAccHouse = new Acc.ComboBoxAcc();
            this.cbxFreq = new System.Windows.Forms.ComboBox();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccIn = new Acc.ComboBoxAcc();
            this.cbxPer = new Admin.PerOrg.ComboBoxPerOrg();
            this.txtName = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblAcc = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            label8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(14, 173);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 45;
            label8.Text = "备注说明";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(457, 30);
            panel1.TabIndex = 60;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 10;
            this.lblMsg.Location = new System.Drawing.Point(43, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(41, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(113, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "设置房地产出租计划";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(7, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(25, 25);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // lblAcc
            // 
            lblAcc.AutoSize = true;
            lblAcc.Location = new System.Drawing.Point(14, 69);
            lblAcc.Name = "lblAcc";
            lblAcc.Size = new System.Drawing.Size(53, 12);
            lblAcc.TabIndex = 69;
            lblAcc.Text = "选择房产";
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(6, 236);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(445, 1);
            label5.TabIndex = 78;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(243, 94);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 81;
            label7.Text = "收租频率";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(14, 95);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 84;
            label3.Text = "开始日期";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(14, 122);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 89;
            label1.Text = "结束日期";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(243, 122);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 91;
            label2.Text = "每期金额";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(243, 147);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 93;
            label6.Text = "收款账户";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(14, 148);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 94;
            label9.Text = "承 租 方";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(14, 44);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 95;
            label4.Text = "计划名称";
            // 
            // txtRemark
            // 
            this.txtRemark.AcceptsReturn = true;
            this.txtRemark.AcceptsTab = true;
            this.txtRemark.AllowDrop = true;
            this.txtRemark.Location = new System.Drawing.Point(74, 170);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(370, 35);
            this.txtRemark.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(359, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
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
            this.btnSave.Location = new System.Drawing.Point(259, 245);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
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
            this.btnHelp.Location = new System.Drawing.Point(29, 245);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // cbxAccHouse
            // 
            this.cbxAccHouse.AllowAdd = false;
            this.cbxAccHouse.DropDownHeight = 1;
            this.cbxAccHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccHouse.FormattingEnabled = true;
            this.cbxAccHouse.IncGoods = true;
            this.cbxAccHouse.IntegralHeight = false;
            this.cbxAccHouse.ItemHeight = 12;
            this.cbxAccHouse.Location = new System.Drawing.Point(74, 65);
            this.cbxAccHouse.MaxDropDownItems = 1;
            this.cbxAccHouse.Name = "cbxAccHouse";
            this.cbxAccHouse.SelectedAcc = null;
            this.cbxAccHouse.SelectRange.Add(DataInfo.emAccType.House);
            this.cbxAccHouse.Size = new System.Drawing.Size(370, 20);
            this.cbxAccHouse.TabIndex = 1;
            this.cbxAccHouse.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // cbxFreq
            // 
            this.cbxFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreq.FormattingEnabled = true;
            this.cbxFreq.Items.AddRange(new object[] {
            "每年",
            "每半年",
            "每季度",
            "每月",
            "每周",
            "每天",
            "一次性"});
            this.cbxFreq.Location = new System.Drawing.Point(304, 91);
            this.cbxFreq.Name = "cbxFreq";
            this.cbxFreq.Size = new System.Drawing.Size(139, 20);
            this.cbxFreq.TabIndex = 4;
            // 
            // dtpBegin
            // 
            this.dtpBegin.Location = new System.Drawing.Point(74, 91);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(151, 21);
            this.dtpBegin.TabIndex = 2;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Checked = true;
            this.chkAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuto.Location = new System.Drawing.Point(75, 210);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(96, 16);
            this.chkAuto.TabIndex = 9;
            this.chkAuto.Text = "到期自动执行";
            this.chkAuto.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(74, 118);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(151, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(304, 117);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(138, 21);
            this.ctxtMoney.TabIndex = 5;
            // 
            // cbxAccIn
            // 
            this.cbxAccIn.DropDownHeight = 1;
            this.cbxAccIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccIn.FormattingEnabled = true;
            this.cbxAccIn.IntegralHeight = false;
            this.cbxAccIn.ItemHeight = 12;
            this.cbxAccIn.Location = new System.Drawing.Point(304, 145);
            this.cbxAccIn.MaxDropDownItems = 1;
            this.cbxAccIn.Name = "cbxAccIn";
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.SelectRange.Add(DataInfo.emAccType.InOutRange);
            this.cbxAccIn.Size = new System.Drawing.Size(139, 20);
            this.cbxAccIn.TabIndex = 7;
            // 
            // cbxPer
            // 
            this.cbxPer.DropDownHeight = 350;
            this.cbxPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPer.FormattingEnabled = true;
            this.cbxPer.IntegralHeight = false;
            this.cbxPer.Location = new System.Drawing.Point(74, 145);
            this.cbxPer.MaxDropDownItems = 20;
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectType = Admin.PerOrg.emPerOrgSelectType.PerOrg;
            this.cbxPer.Size = new System.Drawing.Size(151, 20);
            this.cbxPer.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(74, 38);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(368, 21);
            this.txtName.TabIndex = 0;
            // 
            // FrmAddHouseRent
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(457, 276);
            this.Controls.Add(this.txtName);
            this.Controls.Add(label4);
            this.Controls.Add(this.cbxPer);
            this.Controls.Add(this.cbxAccIn);
            this.Controls.Add(label9);
            this.Controls.Add(label6);
            this.Controls.Add(this.ctxtMoney);
            this.Controls.Add(label2);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(label1);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(label3);
            this.Controls.Add(this.cbxFreq);
            this.Controls.Add(label7);
            this.Controls.Add(label5);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(label8);
            this.Controls.Add(this.cbxAccHouse);
            this.Controls.Add(lblAcc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddHouseRent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置房地产出租计划";
            this.Load += new System.EventHandler(this.FrmAddTran_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}

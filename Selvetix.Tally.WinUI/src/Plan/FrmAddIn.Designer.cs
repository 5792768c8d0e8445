namespace Selvetix.Tally.WinUI.Plan
{
    partial class FrmAddIn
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
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label lblName;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.GroupBox groupBox2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddIn));
            this.chkReDo = new System.Windows.Forms.CheckBox();
            this.chkboxAuto = new System.Windows.Forms.CheckBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.cbxPer = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxCate = new Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblInName = new System.Windows.Forms.Label();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.ucPlanFreq = new Selvetix.Comm.WinControlComm.Plan.UcPlanFreq();
            this.txtName = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label8 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblName = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.chkReDo);
            groupBox1.Controls.Add(this.chkboxAuto);
            groupBox1.Controls.Add(this.txtRemark);
            groupBox1.Controls.Add(label8);
            groupBox1.Location = new System.Drawing.Point(8, 249);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(469, 92);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "其他设置";
            // 
            // chkReDo
            // 
            this.chkReDo.AutoSize = true;
            this.chkReDo.Enabled = false;
            this.chkReDo.Location = new System.Drawing.Point(144, 68);
            this.chkReDo.Name = "chkReDo";
            this.chkReDo.Size = new System.Drawing.Size(312, 16);
            this.chkReDo.TabIndex = 2;
            this.chkReDo.Text = "重新开始【将删除已生成的计划条目(财务记录保留)】";
            this.chkReDo.UseVisualStyleBackColor = true;
            // 
            // chkboxAuto
            // 
            this.chkboxAuto.AutoSize = true;
            this.chkboxAuto.Location = new System.Drawing.Point(66, 68);
            this.chkboxAuto.Name = "chkboxAuto";
            this.chkboxAuto.Size = new System.Drawing.Size(72, 16);
            this.chkboxAuto.TabIndex = 1;
            this.chkboxAuto.Text = "自动执行";
            this.chkboxAuto.UseVisualStyleBackColor = true;
            // 
            // txtRemark
            // 
            this.txtRemark.AcceptsReturn = true;
            this.txtRemark.AcceptsTab = true;
            this.txtRemark.AllowDrop = true;
            this.txtRemark.Location = new System.Drawing.Point(66, 20);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(390, 42);
            this.txtRemark.TabIndex = 0;
            // 
            // label8
            // 
            label8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(7, 22);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 45;
            label8.Text = "备注说明";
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
            // lblName
            // 
            lblName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            lblName.AutoSize = true;
            lblName.BackColor = System.Drawing.Color.Transparent;
            lblName.Location = new System.Drawing.Point(15, 44);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(53, 12);
            lblName.TabIndex = 51;
            lblName.Text = "计划名称";
            // 
            // label1
            // 
            label1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(411, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 52;
            label1.Text = "直观的名称";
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
            panel1.Size = new System.Drawing.Size(485, 30);
            panel1.TabIndex = 47;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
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
            this.lblTitle.Size = new System.Drawing.Size(41, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "label1";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.label5);
            groupBox2.Controls.Add(this.lblMoneyName);
            groupBox2.Controls.Add(this.cbxPer);
            groupBox2.Controls.Add(this.rbtnRecType11);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(this.rbtnRecType0);
            groupBox2.Controls.Add(this.ctxtMoney);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(this.cbxCate);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(this.cbxAcc);
            groupBox2.Controls.Add(this.lblInName);
            groupBox2.Location = new System.Drawing.Point(8, 69);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(468, 92);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "财务设置";
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(262, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 65;
            this.label5.Text = "收支类型";
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.BackColor = System.Drawing.Color.Transparent;
            this.lblMoneyName.Location = new System.Drawing.Point(185, 45);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 62;
            this.lblMoneyName.Text = "人民币";
            // 
            // cbxPer
            // 
            this.cbxPer.DropDownHeight = 350;
            this.cbxPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPer.FormattingEnabled = true;
            this.cbxPer.IntegralHeight = false;
            this.cbxPer.Location = new System.Drawing.Point(321, 40);
            this.cbxPer.MaxDropDownItems = 20;
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxPer.Size = new System.Drawing.Size(132, 20);
            this.cbxPer.TabIndex = 3;
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(381, 66);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType11.TabIndex = 5;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(262, 43);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 60;
            label4.Text = "发生人员";
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(324, 66);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 4;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(69, 40);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(113, 21);
            this.ctxtMoney.TabIndex = 0;
            // 
            // label3
            // 
            label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(10, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 58;
            label3.Text = "收支金额";
            // 
            // cbxCate
            // 
            this.cbxCate.DropDownHeight = 1;
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.FormattingEnabled = true;
            this.cbxCate.IntegralHeight = false;
            this.cbxCate.ItemHeight = 12;
            this.cbxCate.Location = new System.Drawing.Point(321, 16);
            this.cbxCate.MaxDropDownItems = 1;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.SelectedCate = null;
            this.cbxCate.SelectType = Selvetix.Tally.WinUI.Admin.CateInOut.emCateDisType.Out;
            this.cbxCate.Size = new System.Drawing.Size(132, 20);
            this.cbxCate.TabIndex = 2;
            this.cbxCate.SelectedChange += new System.EventHandler(this.cbxCate_SelectedChange);
            // 
            // label2
            // 
            label2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(262, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 56;
            label2.Text = "收支分类";
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(69, 16);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.All);
            this.cbxAcc.Size = new System.Drawing.Size(157, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // lblInName
            // 
            this.lblInName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblInName.AutoSize = true;
            this.lblInName.BackColor = System.Drawing.Color.Transparent;
            this.lblInName.Location = new System.Drawing.Point(10, 22);
            this.lblInName.Name = "lblInName";
            this.lblInName.Size = new System.Drawing.Size(53, 12);
            this.lblInName.TabIndex = 54;
            this.lblInName.Text = "收入账户";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(376, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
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
            this.btnSave.Location = new System.Drawing.Point(276, 348);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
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
            this.btnHelp.Location = new System.Drawing.Point(34, 348);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ucPlanFreq
            // 
            this.ucPlanFreq.BackColor = System.Drawing.Color.Transparent;
            this.ucPlanFreq.FreqCode = "C1";
            this.ucPlanFreq.Location = new System.Drawing.Point(8, 164);
            this.ucPlanFreq.Name = "ucPlanFreq";
            this.ucPlanFreq.Size = new System.Drawing.Size(468, 82);
            this.ucPlanFreq.TabIndex = 2;
            this.ucPlanFreq.TimeRangeCode = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(77, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(328, 21);
            this.txtName.TabIndex = 1;
            // 
            // FrmAddIn
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(485, 377);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.ucPlanFreq);
            this.Controls.Add(lblName);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddIn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAddIn";
            this.Load += new System.EventHandler(this.FrmAddIn_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtRemark;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Comm.WinControlComm.Plan.UcPlanFreq ucPlanFreq;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkReDo;
        private System.Windows.Forms.CheckBox chkboxAuto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMoneyName;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxPer;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate cbxCate;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.Label lblInName;
    }
}

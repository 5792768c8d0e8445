namespace Selvetix.Tally.WinUI.Plan
{
    partial class FrmAddTran
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        private Acc.ComboBoxAcc cbxAccOut;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Acc.ComboBoxAcc cbxAccIn;
        private System.Windows.Forms.CheckBox chkReDo;
        private System.Windows.Forms.CheckBox chkboxAuto;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Comm.WinControlComm.Plan.UcPlanFreq ucPlanFreq;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.PictureBox picArrow;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;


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
            System.Windows.Forms.GroupBox groupBox2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label lblInName;
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label lblName;
            System.Windows.Forms.Label labelH;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddTran));
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.cbxAccOut = new Acc.ComboBoxAcc();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccIn = new Acc.ComboBoxAcc();
            this.chkReDo = new System.Windows.Forms.CheckBox();
            this.chkboxAuto = new System.Windows.Forms.CheckBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.ucPlanFreq = new Selvetix.Comm.WinControlComm.Plan.UcPlanFreq();
            this.txtName = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblInName = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label8 = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            labelH = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.picArrow);
            groupBox2.Controls.Add(this.cbxAccOut);
            groupBox2.Controls.Add(this.label5);
            groupBox2.Controls.Add(this.lblMoneyName);
            groupBox2.Controls.Add(this.rbtnRecType11);
            groupBox2.Controls.Add(this.rbtnRecType0);
            groupBox2.Controls.Add(this.ctxtMoney);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(this.cbxAccIn);
            groupBox2.Controls.Add(lblInName);
            groupBox2.Location = new System.Drawing.Point(8, 67);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(468, 79);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "财务设置";
            // 
            // picArrow
            // 
            this.picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.r3;
            this.picArrow.Location = new System.Drawing.Point(219, 22);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(33, 12);
            this.picArrow.TabIndex = 66;
            this.picArrow.TabStop = false;
            // 
            // cbxAccOut
            // 
            this.cbxAccOut.DropDownHeight = 1;
            this.cbxAccOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOut.FormattingEnabled = true;
            this.cbxAccOut.IntegralHeight = false;
            this.cbxAccOut.ItemHeight = 12;
            this.cbxAccOut.Location = new System.Drawing.Point(69, 17);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(DataInfo.emAccType.All);
            this.cbxAccOut.Size = new System.Drawing.Size(149, 20);
            this.cbxAccOut.TabIndex = 2;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 46);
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
            this.lblMoneyName.Location = new System.Drawing.Point(177, 47);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 62;
            this.lblMoneyName.Text = "人民币";
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(364, 45);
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
            this.rbtnRecType0.Location = new System.Drawing.Point(307, 45);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 3;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(69, 42);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(101, 21);
            this.ctxtMoney.TabIndex = 0;
            // 
            // label3
            // 
            label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(10, 46);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 58;
            label3.Text = "转出金额";
            // 
            // label2
            // 
            label2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(10, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 56;
            label2.Text = "转出账户";
            // 
            // cbxAccIn
            // 
            this.cbxAccIn.DropDownHeight = 1;
            this.cbxAccIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccIn.FormattingEnabled = true;
            this.cbxAccIn.IntegralHeight = false;
            this.cbxAccIn.ItemHeight = 12;
            this.cbxAccIn.Location = new System.Drawing.Point(307, 17);
            this.cbxAccIn.MaxDropDownItems = 1;
            this.cbxAccIn.Name = "cbxAccIn";
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.SelectRange.Add(DataInfo.emAccType.All);
            this.cbxAccIn.Size = new System.Drawing.Size(149, 20);
            this.cbxAccIn.TabIndex = 1;
            this.cbxAccIn.SelectedChange += new System.EventHandler(this.cbxAccIn_SelectedChange);
            // 
            // lblInName
            // 
            lblInName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            lblInName.AutoSize = true;
            lblInName.BackColor = System.Drawing.Color.Transparent;
            lblInName.Location = new System.Drawing.Point(250, 21);
            lblInName.Name = "lblInName";
            lblInName.Size = new System.Drawing.Size(53, 12);
            lblInName.TabIndex = 54;
            lblInName.Text = "转入账户";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.chkReDo);
            groupBox1.Controls.Add(this.chkboxAuto);
            groupBox1.Controls.Add(this.txtRemark);
            groupBox1.Controls.Add(label8);
            groupBox1.Location = new System.Drawing.Point(8, 239);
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
            // lblName
            // 
            lblName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            lblName.AutoSize = true;
            lblName.BackColor = System.Drawing.Color.Transparent;
            lblName.Location = new System.Drawing.Point(15, 42);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(53, 12);
            lblName.TabIndex = 61;
            lblName.Text = "计划名称";
            // 
            // labelH
            // 
            labelH.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            labelH.AutoSize = true;
            labelH.Location = new System.Drawing.Point(411, 42);
            labelH.Name = "label1";
            labelH.Size = new System.Drawing.Size(65, 12);
            labelH.TabIndex = 62;
            labelH.Text = "直观的名称";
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
            panel1.TabIndex = 60;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new System.Drawing.Point(39, 4);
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
            this.lblTitle.Size = new System.Drawing.Size(77, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "添加转账计划";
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
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(376, 339);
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
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Yes;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(276, 339);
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
            this.btnHelp.Location = new System.Drawing.Point(34, 339);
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
            this.ucPlanFreq.Location = new System.Drawing.Point(8, 151);
            this.ucPlanFreq.Name = "ucPlanFreq";
            this.ucPlanFreq.Size = new System.Drawing.Size(468, 82);
            this.ucPlanFreq.TabIndex = 2;
            this.ucPlanFreq.TimeRangeCode = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(77, 37);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(328, 21);
            this.txtName.TabIndex = 1;
            // 
            // FrmAddTran
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(485, 371);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.ucPlanFreq);
            this.Controls.Add(lblName);
            this.Controls.Add(labelH);
            this.Controls.Add(panel1);
            this.Controls.Add(this.txtName);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddTran";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加转账计划";
            this.Load += new System.EventHandler(this.FrmAddTran_Load);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

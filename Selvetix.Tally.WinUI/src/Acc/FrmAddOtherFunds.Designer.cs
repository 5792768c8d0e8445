namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAddOtherFunds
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddOtherFunds));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblRemark = new System.Windows.Forms.Label();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.panelBorder1 = new Selvetix.Comm.WinControlComm.PanelBorder();
            this.cbxAccTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.gbxPlan = new System.Windows.Forms.GroupBox();
            this.txtLess = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.txtThan = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.panelBorder1.SuspendLayout();
            this.gbxPlan.SuspendLayout();
            this.SuspendLayout();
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
            panel1.Size = new System.Drawing.Size(516, 30);
            panel1.TabIndex = 4;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 4;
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
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Red;
            label10.Location = new System.Drawing.Point(307, 14);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(11, 12);
            label10.TabIndex = 13;
            label10.Text = "*";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.Color.DimGray;
            label11.Location = new System.Drawing.Point(222, 31);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(113, 12);
            label11.TabIndex = 15;
            label11.Text = "元提醒。空则不提醒";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(58, 45);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 12;
            label9.Text = "余额低于";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(59, 20);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 11;
            label8.Text = "余额高于";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(13, 136);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(77, 12);
            label7.TabIndex = 7;
            label7.Text = "开户资金来源";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(11, 97);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 6;
            label6.Text = "所有者";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(222, 99);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "开户日期";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(11, 72);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 12);
            label4.TabIndex = 4;
            label4.Text = "币种";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(222, 72);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 3;
            label3.Text = "开户金额";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "说明";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "账户名称";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(435, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(435, 115);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(435, 37);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelBorder1
            // 
            this.panelBorder1.BackColor = System.Drawing.Color.White;
            this.panelBorder1.BorderColor = System.Drawing.Color.Silver;
            this.panelBorder1.Controls.Add(this.cbxAccTran);
            this.panelBorder1.Controls.Add(this.cbxFinance);
            this.panelBorder1.Controls.Add(label10);
            this.panelBorder1.Controls.Add(this.dtpStartDate);
            this.panelBorder1.Controls.Add(this.cbxMoney);
            this.panelBorder1.Controls.Add(this.gbxPlan);
            this.panelBorder1.Controls.Add(this.txtRemark);
            this.panelBorder1.Controls.Add(this.txtName);
            this.panelBorder1.Controls.Add(label7);
            this.panelBorder1.Controls.Add(label6);
            this.panelBorder1.Controls.Add(label5);
            this.panelBorder1.Controls.Add(label4);
            this.panelBorder1.Controls.Add(label3);
            this.panelBorder1.Controls.Add(label2);
            this.panelBorder1.Controls.Add(label1);
            this.panelBorder1.Controls.Add(this.ctxtMoney);
            this.panelBorder1.Location = new System.Drawing.Point(6, 37);
            this.panelBorder1.Name = "panelBorder1";
            this.panelBorder1.Padding = new System.Windows.Forms.Padding(3);
            this.panelBorder1.Size = new System.Drawing.Size(420, 236);
            this.panelBorder1.TabIndex = 0;
            // 
            // cbxAccTran
            // 
            this.cbxAccTran.DropDownHeight = 1;
            this.cbxAccTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccTran.FormattingEnabled = true;
            this.cbxAccTran.IntegralHeight = false;
            this.cbxAccTran.ItemHeight = 12;
            this.cbxAccTran.Location = new System.Drawing.Point(96, 132);
            this.cbxAccTran.MaxDropDownItems = 1;
            this.cbxAccTran.Name = "cbxAccTran";
            this.cbxAccTran.SelectedAcc = null;
            this.cbxAccTran.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccTran.Size = new System.Drawing.Size(303, 20);
            this.cbxAccTran.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cbxAccTran, "从此账户转出开户金额。登记以往资金时可不选择");
            this.cbxAccTran.SelectedChange += new System.EventHandler(this.cbxAccTran_SelectedChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(68, 94);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(118, 20);
            this.cbxFinance.TabIndex = 4;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(279, 94);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(120, 21);
            this.dtpStartDate.TabIndex = 5;
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(69, 68);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(117, 20);
            this.cbxMoney.TabIndex = 2;
            this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
            // 
            // gbxPlan
            // 
            this.gbxPlan.BackColor = System.Drawing.Color.Transparent;
            this.gbxPlan.Controls.Add(label11);
            this.gbxPlan.Controls.Add(this.txtLess);
            this.gbxPlan.Controls.Add(this.txtThan);
            this.gbxPlan.Controls.Add(label9);
            this.gbxPlan.Controls.Add(label8);
            this.gbxPlan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbxPlan.ForeColor = System.Drawing.Color.DimGray;
            this.gbxPlan.Location = new System.Drawing.Point(3, 167);
            this.gbxPlan.Name = "gbxPlan";
            this.gbxPlan.Size = new System.Drawing.Size(414, 66);
            this.gbxPlan.TabIndex = 10;
            this.gbxPlan.TabStop = false;
            this.gbxPlan.Text = "账户提醒";
            // 
            // txtLess
            // 
            this.txtLess.Location = new System.Drawing.Point(116, 41);
            this.txtLess.Name = "txtLess";
            this.txtLess.NullSet0 = false;
            this.txtLess.Size = new System.Drawing.Size(100, 21);
            this.txtLess.TabIndex = 1;
            this.txtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtThan
            // 
            this.txtThan.Location = new System.Drawing.Point(116, 16);
            this.txtThan.Name = "txtThan";
            this.txtThan.NullSet0 = false;
            this.txtThan.Size = new System.Drawing.Size(100, 21);
            this.txtThan.TabIndex = 0;
            this.txtThan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(68, 34);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(331, 21);
            this.txtRemark.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(68, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(234, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(279, 68);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(120, 21);
            this.ctxtMoney.TabIndex = 3;
            // 
            // FrmAddOtherFunds
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(516, 285);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelBorder1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddOtherFunds";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 添加其他资金账户";
            this.Load += new System.EventHandler(this.FrmMoneyAdd_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.panelBorder1.ResumeLayout(false);
            this.panelBorder1.PerformLayout();
            this.gbxPlan.ResumeLayout(false);
            this.gbxPlan.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblRemark;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.PanelBorder panelBorder1;
        private System.Windows.Forms.GroupBox gbxPlan;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtThan;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtLess;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private ComboBoxAcc cbxAccTran;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

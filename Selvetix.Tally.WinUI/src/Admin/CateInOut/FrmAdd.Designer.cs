namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    partial class FrmAdd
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdd));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panelSkin1 = new Selvetix.Comm.WinControlComm.PanelBorder();
            this.chkNoUser = new System.Windows.Forms.CheckBox();
            this.chkIsChild = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxCate = new System.Windows.Forms.ComboBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.rdobOut = new System.Windows.Forms.RadioButton();
            this.rdobIn = new System.Windows.Forms.RadioButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.lblBot = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.panelSkin1.SuspendLayout();
            this.SuspendLayout();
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
            panel1.Size = new System.Drawing.Size(446, 30);
            panel1.TabIndex = 1;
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
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(12, 116);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 12);
            label4.TabIndex = 16;
            label4.Text = "上级分类：";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(15, 34);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 12;
            label2.Text = "分类名称：";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(39, 61);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(41, 12);
            label3.TabIndex = 13;
            label3.Text = "说明：";
            // 
            // panelSkin1
            // 
            this.panelSkin1.BorderColor = System.Drawing.Color.Silver;
            this.panelSkin1.Controls.Add(this.chkNoUser);
            this.panelSkin1.Controls.Add(this.chkIsChild);
            this.panelSkin1.Controls.Add(this.label5);
            this.panelSkin1.Controls.Add(label4);
            this.panelSkin1.Controls.Add(this.cbxCate);
            this.panelSkin1.Controls.Add(label2);
            this.panelSkin1.Controls.Add(label3);
            this.panelSkin1.Controls.Add(this.txtRemark);
            this.panelSkin1.Controls.Add(this.rdobOut);
            this.panelSkin1.Controls.Add(this.rdobIn);
            this.panelSkin1.Controls.Add(this.txtName);
            this.panelSkin1.Location = new System.Drawing.Point(4, 34);
            this.panelSkin1.Name = "panelSkin1";
            this.panelSkin1.Size = new System.Drawing.Size(349, 175);
            this.panelSkin1.TabIndex = 0;
            // 
            // chkNoUser
            // 
            this.chkNoUser.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chkNoUser.AutoSize = true;
            this.chkNoUser.Location = new System.Drawing.Point(83, 148);
            this.chkNoUser.Name = "chkNoUser";
            this.chkNoUser.Size = new System.Drawing.Size(252, 16);
            this.chkNoUser.TabIndex = 2;
            this.chkNoUser.Text = "隐藏（在记账时不显示在分类选择列表中）";
            this.chkNoUser.UseVisualStyleBackColor = true;
            // 
            // chkIsChild
            // 
            this.chkIsChild.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chkIsChild.AutoSize = true;
            this.chkIsChild.Location = new System.Drawing.Point(83, 92);
            this.chkIsChild.Name = "chkIsChild";
            this.chkIsChild.Size = new System.Drawing.Size(168, 16);
            this.chkIsChild.TabIndex = 19;
            this.chkIsChild.Text = "是子类目？(只有两级分类)";
            this.chkIsChild.UseVisualStyleBackColor = true;
            this.chkIsChild.CheckedChanged += new System.EventHandler(this.chkIsChild_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(294, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "*";
            // 
            // cbxCate
            // 
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.Enabled = false;
            this.cbxCate.ItemHeight = 12;
            this.cbxCate.Location = new System.Drawing.Point(83, 112);
            this.cbxCate.MaxDropDownItems = 20;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new System.Drawing.Size(206, 20);
            this.cbxCate.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(83, 57);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(206, 21);
            this.txtRemark.TabIndex = 11;
            // 
            // rdobOut
            // 
            this.rdobOut.AutoSize = true;
            this.rdobOut.BackColor = System.Drawing.Color.Transparent;
            this.rdobOut.Location = new System.Drawing.Point(148, 10);
            this.rdobOut.Name = "rdobOut";
            this.rdobOut.Size = new System.Drawing.Size(59, 16);
            this.rdobOut.TabIndex = 4;
            this.rdobOut.Text = "支出类";
            this.rdobOut.UseVisualStyleBackColor = false;
            this.rdobOut.CheckedChanged += new System.EventHandler(this.rdobIn_CheckedChanged);
            // 
            // rdobIn
            // 
            this.rdobIn.AutoSize = true;
            this.rdobIn.BackColor = System.Drawing.Color.Transparent;
            this.rdobIn.Checked = true;
            this.rdobIn.Location = new System.Drawing.Point(83, 10);
            this.rdobIn.Name = "rdobIn";
            this.rdobIn.Size = new System.Drawing.Size(59, 16);
            this.rdobIn.TabIndex = 3;
            this.rdobIn.TabStop = true;
            this.rdobIn.Text = "收入类";
            this.rdobIn.UseVisualStyleBackColor = false;
            this.rdobIn.CheckedChanged += new System.EventHandler(this.rdobIn_CheckedChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(83, 30);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(206, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Enabled = false;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(361, 36);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = " 确 定";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(361, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblBot
            // 
            this.lblBot.AutoSize = true;
            this.lblBot.ForeColor = System.Drawing.Color.DimGray;
            this.lblBot.Location = new System.Drawing.Point(14, 216);
            this.lblBot.Name = "lblBot";
            this.lblBot.Size = new System.Drawing.Size(41, 12);
            this.lblBot.TabIndex = 4;
            this.lblBot.Text = "label1";
            // 
            // FrmAdd
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(446, 237);
            this.Controls.Add(this.lblBot);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(panel1);
            this.Controls.Add(this.panelSkin1);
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
            this.panelSkin1.ResumeLayout(false);
            this.panelSkin1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Selvetix.Comm.WinControlComm.PanelBorder panelSkin1;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckBox chkNoUser;
        private System.Windows.Forms.CheckBox chkIsChild;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxCate;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.RadioButton rdobOut;
        private System.Windows.Forms.RadioButton rdobIn;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private System.Windows.Forms.Label lblBot;
    }
}

using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Admin
{
    partial class FrmReg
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
            System.Windows.Forms.Panel panelTop;
            System.Windows.Forms.PictureBox pictureBox1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReg));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnReg = new System.Windows.Forms.Button();
            this.btnGetRegNO = new System.Windows.Forms.Button();
            this.txtRegFile = new System.Windows.Forms.TextBox();
            this.openDg = new System.Windows.Forms.OpenFileDialog();
            this.btnFile = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTMsg = new System.Windows.Forms.Label();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.lblRegStr = new System.Windows.Forms.Label();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(this.lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(346, 25);
            panelTop.TabIndex = 11;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle.Location = new System.Drawing.Point(43, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "信息";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(12, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(11, 51);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(23, 12);
            this.lblMsg.TabIndex = 17;
            this.lblMsg.Text = "msg";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(259, 137);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "稍后注册";
            this.toolTip1.SetToolTip(this.btnClose, "关闭窗口");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReg
            // 
            this.btnReg.BackColor = System.Drawing.SystemColors.Control;
            this.btnReg.Location = new System.Drawing.Point(10, 137);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(62, 23);
            this.btnReg.TabIndex = 3;
            this.btnReg.Text = "注  册";
            this.toolTip1.SetToolTip(this.btnReg, "选择注册文件后点击，进行注册");
            this.btnReg.UseVisualStyleBackColor = false;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // btnGetRegNO
            // 
            this.btnGetRegNO.BackColor = System.Drawing.SystemColors.Control;
            this.btnGetRegNO.Location = new System.Drawing.Point(77, 137);
            this.btnGetRegNO.Name = "btnGetRegNO";
            this.btnGetRegNO.Size = new System.Drawing.Size(62, 23);
            this.btnGetRegNO.TabIndex = 0;
            this.btnGetRegNO.Text = "购  买";
            this.toolTip1.SetToolTip(this.btnGetRegNO, "打开产品网站，购买注册");
            this.btnGetRegNO.UseVisualStyleBackColor = false;
            this.btnGetRegNO.Click += new System.EventHandler(this.btnGetRegNO_Click);
            // 
            // txtRegFile
            // 
            this.txtRegFile.Location = new System.Drawing.Point(10, 109);
            this.txtRegFile.Name = "txtRegFile";
            this.txtRegFile.Size = new System.Drawing.Size(226, 21);
            this.txtRegFile.TabIndex = 2;
            // 
            // openDg
            // 
            this.openDg.AddExtension = false;
            this.openDg.Filter = "注册文件 *.fnk|*.fnk|所有文件 *.*|*.*";
            // 
            // btnFile
            // 
            this.btnFile.BackColor = System.Drawing.SystemColors.Control;
            this.btnFile.Location = new System.Drawing.Point(242, 109);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(92, 23);
            this.btnFile.TabIndex = 1;
            this.btnFile.Text = "选择注册文件";
            this.toolTip1.SetToolTip(this.btnFile, "选择已购买的注册文件");
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // lblTMsg
            // 
            this.lblTMsg.AutoSize = true;
            this.lblTMsg.ForeColor = System.Drawing.Color.Red;
            this.lblTMsg.Location = new System.Drawing.Point(11, 29);
            this.lblTMsg.Name = "lblTMsg";
            this.lblTMsg.Size = new System.Drawing.Size(23, 12);
            this.lblTMsg.TabIndex = 18;
            this.lblTMsg.Text = "msg";
            this.lblTMsg.Visible = false;
            // 
            // btnHelp
            // 
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(177, 137);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 19;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblRegStr
            // 
            this.lblRegStr.AutoSize = true;
            this.lblRegStr.ForeColor = System.Drawing.Color.Teal;
            this.lblRegStr.Location = new System.Drawing.Point(12, 165);
            this.lblRegStr.Name = "lblRegStr";
            this.lblRegStr.Size = new System.Drawing.Size(23, 12);
            this.lblRegStr.TabIndex = 20;
            this.lblRegStr.Text = "msg";
            // 
            // FrmReg
            // 
            this.AcceptButton = this.btnReg;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(346, 180);
            this.Controls.Add(this.lblRegStr);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblTMsg);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.txtRegFile);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnGetRegNO);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(panelTop);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件注册";
            this.Load += new System.EventHandler(this.frmReg_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReg;
        private System.Windows.Forms.Button btnGetRegNO;
        private System.Windows.Forms.TextBox txtRegFile;
        private System.Windows.Forms.OpenFileDialog openDg;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblTMsg;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private System.Windows.Forms.Label lblRegStr;
    }
}

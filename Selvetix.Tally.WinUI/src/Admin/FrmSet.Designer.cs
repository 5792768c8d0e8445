namespace Selvetix.Tally.WinUI.Admin
{
    partial class FrmSet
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
            this.panMain = new System.Windows.Forms.Panel();
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            Selvetix.Comm.WinControlComm.LinkPoint lnkFinance = new Selvetix.Comm.WinControlComm.LinkPoint();
            Selvetix.Comm.WinControlComm.LinkPoint lnkRate = new Selvetix.Comm.WinControlComm.LinkPoint();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint7 = new Selvetix.Comm.WinControlComm.LinkPoint();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint8 = new Selvetix.Comm.WinControlComm.LinkPoint();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint9 = new Selvetix.Comm.WinControlComm.LinkPoint();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint5 = new Selvetix.Comm.WinControlComm.LinkPoint();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint6 = new Selvetix.Comm.WinControlComm.LinkPoint();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint3 = new Selvetix.Comm.WinControlComm.LinkPoint();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint2 = new Selvetix.Comm.WinControlComm.LinkPoint();
            Selvetix.Comm.WinControlComm.LinkPoint linkPoint1 = new Selvetix.Comm.WinControlComm.LinkPoint();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.LinkPoint lnkAbout = new Selvetix.Comm.WinControlComm.LinkPoint();
            panelSkin1.SuspendLayout();
            panel1.SuspendLayout();
            panelColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Controls.Add(panelColor1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Right;
            panelSkin1.Location = new System.Drawing.Point(493, 0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            panelSkin1.Size = new System.Drawing.Size(110, 393);
            panelSkin1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(lnkAbout);
            panel1.Controls.Add(lnkFinance);
            panel1.Controls.Add(lnkRate);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(linkPoint7);
            panel1.Controls.Add(linkPoint8);
            panel1.Controls.Add(linkPoint9);
            panel1.Controls.Add(linkPoint5);
            panel1.Controls.Add(linkPoint6);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(linkPoint3);
            panel1.Controls.Add(linkPoint2);
            panel1.Controls.Add(linkPoint1);
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(2, 26);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(106, 367);
            panel1.TabIndex = 0;
            // 
            // lnkFinance
            // 
            lnkFinance.AutoSize = true;
            lnkFinance.LinkText = "金融证券";
            lnkFinance.Location = new System.Drawing.Point(11, 140);
            lnkFinance.Name = "lnkFinance";
            lnkFinance.PointColor = System.Drawing.Color.Red;
            lnkFinance.Size = new System.Drawing.Size(77, 15);
            lnkFinance.TabIndex = 6;
            lnkFinance.Tag = "Finance.FrmSet";
            lnkFinance.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            lnkFinance.Click += new System.EventHandler(this.link_Click);
            // 
            // lnkRate
            // 
            lnkRate.AutoSize = true;
            lnkRate.LinkText = "存贷利率";
            lnkRate.Location = new System.Drawing.Point(11, 122);
            lnkRate.Name = "lnkRate";
            lnkRate.PointColor = System.Drawing.Color.Red;
            lnkRate.Size = new System.Drawing.Size(65, 15);
            lnkRate.TabIndex = 5;
            lnkRate.Tag = "Rate.FrmAdmin";
            lnkRate.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            lnkRate.Click += new System.EventHandler(this.link_Click);
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            label4.BackColor = System.Drawing.Color.LightGray;
            label4.Location = new System.Drawing.Point(5, 115);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(96, 1);
            label4.TabIndex = 19;
            // 
            // linkPoint7
            // 
            linkPoint7.AutoSize = true;
            linkPoint7.LinkText = "修改密码";
            linkPoint7.Location = new System.Drawing.Point(11, 209);
            linkPoint7.Name = "linkPoint7";
            linkPoint7.PointColor = System.Drawing.Color.Red;
            linkPoint7.Size = new System.Drawing.Size(77, 15);
            linkPoint7.TabIndex = 9;
            linkPoint7.Tag = "User.FrmRePw";
            linkPoint7.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint7.Click += new System.EventHandler(this.link_Click);
            // 
            // linkPoint8
            // 
            linkPoint8.AutoSize = true;
            linkPoint8.LinkText = "用户管理";
            linkPoint8.Location = new System.Drawing.Point(11, 191);
            linkPoint8.Name = "linkPoint8";
            linkPoint8.PointColor = System.Drawing.Color.Red;
            linkPoint8.Size = new System.Drawing.Size(77, 15);
            linkPoint8.TabIndex = 8;
            linkPoint8.Tag = "User.FrmAdmin";
            linkPoint8.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint8.Click += new System.EventHandler(this.link_Click);
            // 
            // linkPoint9
            // 
            linkPoint9.AutoSize = true;
            linkPoint9.LinkText = "操作日志";
            linkPoint9.Location = new System.Drawing.Point(11, 173);
            linkPoint9.Name = "linkPoint9";
            linkPoint9.PointColor = System.Drawing.Color.Red;
            linkPoint9.Size = new System.Drawing.Size(65, 15);
            linkPoint9.TabIndex = 7;
            linkPoint9.Tag = "Sys.FrmLogAdmin";
            linkPoint9.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint9.Click += new System.EventHandler(this.link_Click);
            // 
            // linkPoint5
            // 
            linkPoint5.AutoSize = true;
            linkPoint5.LinkText = "备份、恢复";
            linkPoint5.Location = new System.Drawing.Point(11, 24);
            linkPoint5.Name = "linkPoint5";
            linkPoint5.PointColor = System.Drawing.Color.Red;
            linkPoint5.Size = new System.Drawing.Size(77, 15);
            linkPoint5.TabIndex = 1;
            linkPoint5.Tag = "Sys.FrmDataBak";
            linkPoint5.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint5.Click += new System.EventHandler(this.link_Click);
            // 
            // linkPoint6
            // 
            linkPoint6.AutoSize = true;
            linkPoint6.LinkText = "系统设置";
            linkPoint6.Location = new System.Drawing.Point(11, 6);
            linkPoint6.Name = "linkPoint6";
            linkPoint6.PointColor = System.Drawing.Color.Red;
            linkPoint6.Size = new System.Drawing.Size(65, 15);
            linkPoint6.TabIndex = 0;
            linkPoint6.Tag = "Sys.FrmSysSet";
            linkPoint6.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint6.Click += new System.EventHandler(this.link_Click);
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            label3.BackColor = System.Drawing.Color.LightGray;
            label3.Location = new System.Drawing.Point(5, 165);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(96, 1);
            label3.TabIndex = 12;
            // 
            // linkPoint3
            // 
            linkPoint3.AutoSize = true;
            linkPoint3.LinkText = "货  币";
            linkPoint3.Location = new System.Drawing.Point(11, 92);
            linkPoint3.Name = "linkPoint3";
            linkPoint3.PointColor = System.Drawing.Color.Red;
            linkPoint3.Size = new System.Drawing.Size(65, 15);
            linkPoint3.TabIndex = 4;
            linkPoint3.Tag = "Money.FrmAdmin";
            linkPoint3.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint3.Click += new System.EventHandler(this.link_Click);
            // 
            // linkPoint2
            // 
            linkPoint2.AutoSize = true;
            linkPoint2.LinkText = "人员与机构";
            linkPoint2.Location = new System.Drawing.Point(11, 74);
            linkPoint2.Name = "linkPoint2";
            linkPoint2.PointColor = System.Drawing.Color.Red;
            linkPoint2.Size = new System.Drawing.Size(77, 15);
            linkPoint2.TabIndex = 3;
            linkPoint2.Tag = "PerOrg.FrmAdmin";
            linkPoint2.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint2.Click += new System.EventHandler(this.link_Click);
            // 
            // linkPoint1
            // 
            linkPoint1.AutoSize = true;
            linkPoint1.LinkText = "收支分类";
            linkPoint1.Location = new System.Drawing.Point(11, 56);
            linkPoint1.Name = "linkPoint1";
            linkPoint1.PointColor = System.Drawing.Color.Red;
            linkPoint1.Size = new System.Drawing.Size(65, 15);
            linkPoint1.TabIndex = 2;
            linkPoint1.Tag = "CateInOut.FrmAdmin";
            linkPoint1.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            linkPoint1.Click += new System.EventHandler(this.link_Click);
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            label1.BackColor = System.Drawing.Color.LightGray;
            label1.Location = new System.Drawing.Point(5, 49);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(96, 1);
            label1.TabIndex = 8;
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(pictureBox1);
            panelColor1.Controls.Add(label2);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(2, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(106, 26);
            panelColor1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.set;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(6, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(26, 8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 10;
            label2.Text = "管理、设置";
            // 
            // panMain
            // 
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(493, 393);
            this.panMain.TabIndex = 1;
            // 
            // lnkAbout
            // 
            lnkAbout.AutoSize = true;
            lnkAbout.LinkText = "关于此软件";
            lnkAbout.Location = new System.Drawing.Point(11, 235);
            lnkAbout.Name = "lnkAbout";
            lnkAbout.PointColor = System.Drawing.Color.Red;
            lnkAbout.Size = new System.Drawing.Size(77, 15);
            lnkAbout.TabIndex = 20;
            lnkAbout.Tag = "User.FrmRePw";
            lnkAbout.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            lnkAbout.Click += new System.EventHandler(this.lnkAbout_Click);
            // 
            // FrmSet
            // 
            this.ClientSize = new System.Drawing.Size(603, 393);
            this.Controls.Add(this.panMain);
            this.Controls.Add(panelSkin1);
            this.Name = "FrmSet";
            this.Load += new System.EventHandler(this.FrmSet_Load);
            panelSkin1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panMain;
    }
}

/*
 * Shows the product name and version, the registration state and two links. The links open
 * addresses held in application settings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Admin
{
    /// <summary>
    /// 关于
    /// </summary>
    public sealed class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lblTitle.Text = Application.ProductName + " " + Application.ProductVersion + " 版";
            // An IsOk of 1 reads as registered, and anything else as unregistered. When IsOk is
            // -3, the second line is left empty instead of showing GetFnRegMsg.
            lblMsg.Text = (WinUIComm.IsOk == 1 ? "系统已注册。" : "系统未注册。") + "\r\n" + (WinUIComm.IsOk == -3 ? "" : WinUIComm.GetFnRegMsg());
        }

        private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both links share this handler, and the sender decides which setting is opened.
            Process.Start(sender == lnkPro ? Settings.Default.ProUrl : Settings.Default.ContactUrl);
        }

        #region 窗体设计器生成的代码

        private Label lblTitle;
        private Label lblMsg;
        private LinkLabel lnkPro;
        private LinkLabel lnkContact;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMsg = new Label();
            this.lnkPro = new LinkLabel();
            this.lnkContact = new LinkLabel();
            this.btnClose = new Button();
            PictureBox pictureBox1 = new PictureBox();
            this.SuspendLayout();
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(15, 15);
            pictureBox1.Size = new Size(32, 32);
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTitle.Location = new Point(60, 22);
            this.lblMsg.Location = new Point(15, 60);
            this.lblMsg.Size = new Size(330, 70);
            this.lnkPro.AutoSize = true;
            this.lnkPro.Location = new Point(15, 140);
            this.lnkPro.Text = "产品主页";
            this.lnkPro.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_LinkClicked);
            this.lnkContact.AutoSize = true;
            this.lnkContact.Location = new Point(100, 140);
            this.lnkContact.Text = "联系我们";
            this.lnkContact.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_LinkClicked);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(270, 135);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关  闭";
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(360, 170);
            this.Controls.AddRange(new Control[] { pictureBox1, this.lblTitle, this.lblMsg, this.lnkPro, this.lnkContact, this.btnClose });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

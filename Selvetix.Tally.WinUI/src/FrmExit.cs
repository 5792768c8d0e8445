/*
 * Asks the user to confirm exiting, showing the product name, last backup time and auto-backup
 * state from WinUIConfig when the form loads. The caller reads DialogResult: OK comes from the
 * exit button, Enter or the backup link, and Cancel comes from the cancel button, Escape or the
 * auto-backup settings link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI
{
     public class FrmExit : Form
     {
          private IContainer components;
          private Label lblMsg;
          private PictureBox picInfo;
          private LinkLabel lnkAutoBak;
          private Label lblBakMsg;
          private LinkLabel lnkBak;
          private Button btnOk;
          private Button btnCancel;

          public FrmExit()
          {
               InitializeComponent();
               // The icon is assigned after InitializeComponent because picInfo only exists once
               // that call has run.
               this.picInfo.Image = SystemIcons.Question.ToBitmap();
          }

          protected override void Dispose(bool disposing)
          {
               if (disposing && components != null)
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          private void InitializeComponent()
          {
               this.picInfo = new PictureBox();
               this.lblMsg = new Label();
               this.lnkAutoBak = new LinkLabel();
               this.lblBakMsg = new Label();
               this.lnkBak = new LinkLabel();
               this.btnOk = new Button();
               this.btnCancel = new Button();
               Label label1 = new Label();
               ((ISupportInitialize)this.picInfo).BeginInit();
               this.SuspendLayout();
               // 
               // label1
               // 
               label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
               label1.BackColor = Color.Silver;
               label1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
               label1.Location = new Point(2, 120);
               label1.Name = "label1";
               label1.Size = new Size(350, 1);
               label1.TabIndex = 4;
               // 
               // picInfo
               // 
               this.picInfo.BackgroundImageLayout = ImageLayout.Stretch;
               this.picInfo.Location = new Point(28, 20);
               this.picInfo.Name = "picInfo";
               this.picInfo.Size = new Size(40, 40);
               this.picInfo.TabIndex = 2;
               this.picInfo.TabStop = false;
               // 
               // lblMsg
               // 
               this.lblMsg.AutoSize = true;
               this.lblMsg.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
               this.lblMsg.Location = new Point(77, 32);
               this.lblMsg.Name = "lblMsg";
               this.lblMsg.Size = new Size(55, 15);
               this.lblMsg.TabIndex = 3;
               this.lblMsg.Text = "label1";
               // 
               // lnkAutoBak
               // 
               this.lnkAutoBak.AutoSize = true;
               this.lnkAutoBak.LinkColor = Color.DimGray;
               this.lnkAutoBak.Location = new Point(49, 99);
               this.lnkAutoBak.Name = "lnkAutoBak";
               this.lnkAutoBak.Size = new Size(85, 13);
               this.lnkAutoBak.TabIndex = 2;
               this.lnkAutoBak.TabStop = true;
               this.lnkAutoBak.Text = "设置自动备份";
               this.lnkAutoBak.VisitedLinkColor = Color.DimGray;
               this.lnkAutoBak.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAutoBak_LinkClicked);
               // 
               // lblBakMsg
               // 
               this.lblBakMsg.AutoSize = true;
               this.lblBakMsg.ForeColor = Color.DimGray;
               this.lblBakMsg.Location = new Point(49, 80);
               this.lblBakMsg.Name = "lblBakMsg";
               this.lblBakMsg.Size = new Size(49, 13);
               this.lblBakMsg.TabIndex = 6;
               this.lblBakMsg.Text = "label1";
               // 
               // lnkBak
               // 
               this.lnkBak.AutoSize = true;
               this.lnkBak.LinkColor = Color.DimGray;
               this.lnkBak.Location = new Point(161, 99);
               this.lnkBak.Name = "lnkBak";
               this.lnkBak.Size = new Size(72, 13);
               this.lnkBak.TabIndex = 3;
               this.lnkBak.TabStop = true;
               this.lnkBak.Text = "备份并退出";
               this.lnkBak.VisitedLinkColor = Color.DimGray;
               this.lnkBak.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBak_LinkClicked);
               // 
               // btnOk
               // 
               this.btnOk.BackColor = SystemColors.Control;
               this.btnOk.Location = new Point(40, 129);
               this.btnOk.Name = "btnOk";
               this.btnOk.Size = new Size(89, 23);
               this.btnOk.TabIndex = 0;
               this.btnOk.Text = "退  出";
               this.btnOk.UseVisualStyleBackColor = false;
               this.btnOk.Click += new EventHandler(this.btnOk_Click);
               // 
               // btnCancel
               // 
               this.btnCancel.BackColor = SystemColors.Control;
               this.btnCancel.DialogResult = DialogResult.Cancel;
               this.btnCancel.Location = new Point(226, 129);
               this.btnCancel.Name = "btnCancel";
               this.btnCancel.Size = new Size(89, 23);
               this.btnCancel.TabIndex = 1;
               this.btnCancel.Text = "取  消";
               this.btnCancel.UseVisualStyleBackColor = false;
               this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
               // 
               // FrmExit
               // 
               this.AcceptButton = this.btnOk;
               this.AutoScaleMode = AutoScaleMode.None;
               this.BackColor = Color.WhiteSmoke;
               this.CancelButton = this.btnCancel;
               this.ClientSize = new Size(354, 159);
               this.Controls.Add(this.btnCancel);
               this.Controls.Add(this.btnOk);
               this.Controls.Add(this.lnkBak);
               this.Controls.Add(this.lblBakMsg);
               this.Controls.Add(this.lnkAutoBak);
               this.Controls.Add(label1);
               this.Controls.Add(this.lblMsg);
               this.Controls.Add(this.picInfo);
               this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
               this.FormBorderStyle = FormBorderStyle.FixedSingle;
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "FrmExit";
               this.ShowIcon = false;
               this.ShowInTaskbar = false;
               this.StartPosition = FormStartPosition.CenterParent;
               this.Text = "退出系统提示";
               this.Load += new EventHandler(this.FrmExit_Load);
               ((ISupportInitialize)this.picInfo).EndInit();
               this.ResumeLayout(false);
               this.PerformLayout();
          }

          private void FrmExit_Load(object sender, EventArgs e)
          {
               this.lblMsg.Text = "确定退出 " + this.ProductName + "？";
               this.lblBakMsg.Text = "最后备份:" + WinUIConfig.LastBakTime
                    + "  自动备份:" + (WinUIConfig.IsAutoBak ? "开启" : "关闭");
               // With auto backup on, the backup-and-exit link is hidden, leaving only the
               // settings link and the two buttons.
               this.lnkBak.Visible = !WinUIConfig.IsAutoBak;
          }

          private void btnOk_Click(object sender, EventArgs e)
          {
               this.DialogResult = DialogResult.OK;
               this.Close();
          }

          private void btnCancel_Click(object sender, EventArgs e)
          {
               this.DialogResult = DialogResult.Cancel;
               this.Close();
          }

          private void lnkAutoBak_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
          {
               // Settings are requested through WinUIComm, then Cancel is returned so the caller
               // does not exit.
               WinUIComm.SetInnerForm(" Selvetix.Tally.WinUI.Admin.FrmSet,Sys.FrmSysSet");
               this.DialogResult = DialogResult.Cancel;
               this.Close();
          }

          private void lnkBak_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
          {
               this.DialogResult = DialogResult.OK;
               this.Close();
               // The backup starts only after DialogResult is set to OK and Close has been called.
               new AdminHelper().AutoBak();
          }
     }
}

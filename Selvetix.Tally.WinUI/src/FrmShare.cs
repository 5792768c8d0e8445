/*
 * A fixed dialog that shows a share message in lblBody, copies that text to the clipboard, and
 * wires a row of link labels to handlers that each hand a string to Process.Start through the to
 * helper. InitializeComponent builds and lays out every control, so it must run before any handler
 * reads lblBody.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI
{
    public class FrmShare : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel lnkCopy;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.LinkLabel lnkSina;
        private System.Windows.Forms.LinkLabel lnkQQ;
        private LinkLabel lnkRR;
        private LinkLabel lnkMeili;
        private LinkLabel lnkHexun;
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then defers to the base
        /// form.
        /// </summary>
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
            this.btnClose = new System.Windows.Forms.Button();
            this.lnkCopy = new System.Windows.Forms.LinkLabel();
            this.lblBody = new System.Windows.Forms.Label();
            this.lnkSina = new System.Windows.Forms.LinkLabel();
            this.lnkQQ = new System.Windows.Forms.LinkLabel();
            this.lnkRR = new System.Windows.Forms.LinkLabel();
            this.lnkMeili = new System.Windows.Forms.LinkLabel();
            this.lnkHexun = new System.Windows.Forms.LinkLabel();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;



            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(323, 12);
            label1.TabIndex = 1;
            label1.Text = "您可以将以下内容发布到QQ/Msn/微博上，将水滴分享给他人";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 97);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 4;
            label2.Text = "一键分享：";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(338, 129);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lnkCopy
            // 
            this.lnkCopy.AutoSize = true;
            this.lnkCopy.Location = new System.Drawing.Point(340, 21);
            this.lnkCopy.Name = "lnkCopy";
            this.lnkCopy.Size = new System.Drawing.Size(77, 12);
            this.lnkCopy.TabIndex = 2;
            this.lnkCopy.TabStop = true;
            this.lnkCopy.Text = "复制到剪贴板";
            this.lnkCopy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCopy_LinkClicked);
            // 
            // lblBody
            // 
            this.lblBody.AutoSize = true;
            this.lblBody.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBody.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.lblBody.Location = new System.Drawing.Point(11, 48);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(413, 28);
            this.lblBody.TabIndex = 3;
            this.lblBody.Text = "分享一个简捷高效、一目了然的记账理财工具：水滴记账理财软件\r\n网址：http://www.example-soft.example/app/";
            // 
            // lnkSina
            // 
            this.lnkSina.AutoSize = true;
            this.lnkSina.Location = new System.Drawing.Point(84, 97);
            this.lnkSina.Name = "lnkSina";
            this.lnkSina.Size = new System.Drawing.Size(53, 12);
            this.lnkSina.TabIndex = 5;
            this.lnkSina.TabStop = true;
            this.lnkSina.Text = "新浪微博";
            this.lnkSina.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSina_LinkClicked);
            // 
            // lnkQQ
            // 
            this.lnkQQ.AutoSize = true;
            this.lnkQQ.Location = new System.Drawing.Point(157, 97);
            this.lnkQQ.Name = "lnkQQ";
            this.lnkQQ.Size = new System.Drawing.Size(53, 12);
            this.lnkQQ.TabIndex = 6;
            this.lnkQQ.TabStop = true;
            this.lnkQQ.Text = "腾讯微博";
            this.lnkQQ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkQQ_LinkClicked);
            // 
            // lnkRR
            // 
            this.lnkRR.AutoSize = true;
            this.lnkRR.Location = new System.Drawing.Point(364, 97);
            this.lnkRR.Name = "lnkRR";
            this.lnkRR.Size = new System.Drawing.Size(41, 12);
            this.lnkRR.TabIndex = 7;
            this.lnkRR.TabStop = true;
            this.lnkRR.Text = "人人网";
            this.lnkRR.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRR_LinkClicked);
            // 
            // lnkMeili
            // 
            this.lnkMeili.AutoSize = true;
            this.lnkMeili.Location = new System.Drawing.Point(303, 97);
            this.lnkMeili.Name = "lnkMeili";
            this.lnkMeili.Size = new System.Drawing.Size(41, 12);
            this.lnkMeili.TabIndex = 8;
            this.lnkMeili.TabStop = true;
            this.lnkMeili.Text = "美丽说";
            this.lnkMeili.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkKaixin_LinkClicked);
            // 
            // lnkHexun
            // 
            this.lnkHexun.AutoSize = true;
            this.lnkHexun.Location = new System.Drawing.Point(230, 97);
            this.lnkHexun.Name = "lnkHexun";
            this.lnkHexun.Size = new System.Drawing.Size(53, 12);
            this.lnkHexun.TabIndex = 9;
            this.lnkHexun.TabStop = true;
            this.lnkHexun.Text = "和讯微博";
            this.lnkHexun.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDb_LinkClicked);
            // 
            // FrmShare
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(433, 164);
            this.Controls.Add(this.lnkHexun);
            this.Controls.Add(this.lnkMeili);
            this.Controls.Add(this.lnkRR);
            this.Controls.Add(this.lnkQQ);
            this.Controls.Add(this.lnkSina);
            this.Controls.Add(label2);
            this.Controls.Add(this.lblBody);
            this.Controls.Add(this.lnkCopy);
            this.Controls.Add(label1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShare";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "您的推荐能使我们做得更好";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Construct
        public FrmShare()
        {
            this.InitializeComponent();

        }

        #endregion

        #region Event
        private void lnkCopy_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Copies the label's own Text, so changing the label's text also changes what gets
            // copied; the confirmation is then shown with this form passed in.
            Clipboard.SetDataObject(this.lblBody.Text);
            MessageBoxMy.WinMsg(this, "内容已拷贝到剪贴板，直接粘贴即可使用。", MessageBoxIcon.Information);
        }
        private void lnkSina_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            to("");
        }

        private void lnkQQ_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            to("");
        }
        private void lnkDb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            to("");
        }
        private void lnkKaixin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            to("");
        }

        private void lnkRR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            to("");
        }
        /// <summary>
        /// All five link handlers come through here, so the string each one passes is the only
        /// thing that differs between them.
        /// </summary>
        private void to(string s)
        {
            Process.Start(s);
        }
        #endregion







        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close is still needed because btnClose's DialogResult only ends the dialog when the
            // form is shown modally.
            this.Close();
        }













    }
}

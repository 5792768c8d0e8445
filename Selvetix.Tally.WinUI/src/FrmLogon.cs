/*
 * Shows the logon dialog. It fills in the last user's name, and also the password when saving
 * passwords is on. The trimmed name and password go to AdminHelper.Logon. On success the two
 * checkbox choices are written to WinUIConfig and the dialog closes with DialogResult.OK. On
 * failure an error is shown and the dialog stays open. The two checkbox handlers keep the options
 * consistent: auto logon turns save password on, and clearing save password turns auto logon off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI
{
    /// <summary>
    /// 登录；OK 表示已登录
    /// </summary>
    public class FrmLogon : Form
    {
        private TextBox txtLogName;
        private TextBox txtPw;
        private CheckBox chkSavePw;
        private CheckBox chkAutoLogon;
        private LabelMsg lblMsg;
        private Button btnOk;
        private Button btnCancel;

        public FrmLogon()
        {
            InitializeComponent();
            Text = ProductName + " 登录";
            // 上次登录的用户（AdminHelper.Logon 保存），保存了密码时一并填入
            UserInfo u = new UserSys().GetDefLogonUser(AdminHelper.CryptKey);
            txtLogName.Text = u.LogonName;
            if (WinUIConfig.IsSavePw) txtPw.Text = u.Pw;
            // When a last user name was restored, focus starts in the password box.
            if (u.LogonName != "") ActiveControl = txtPw;
            chkSavePw.Checked = WinUIConfig.IsSavePw;
            // This is set after chkSavePw on purpose: if the config has auto logon on but save
            // password off, the handler fired here turns chkSavePw back on.
            chkAutoLogon.Checked = WinUIConfig.IsAutoLogon;
        }

        private void InitializeComponent()
        {
            this.txtLogName = new TextBox();
            this.txtPw = new TextBox();
            this.chkSavePw = new CheckBox();
            this.chkAutoLogon = new CheckBox();
            this.lblMsg = new LabelMsg();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            Label label1 = new Label();
            Label label2 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(40, 33);
            label1.Name = "label1";
            label1.Text = "登录名：";
            // 
            // txtLogName
            // 
            this.txtLogName.Location = new Point(100, 29);
            this.txtLogName.MaxLength = 50;
            this.txtLogName.Name = "txtLogName";
            this.txtLogName.Size = new Size(160, 21);
            this.txtLogName.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(40, 66);
            label2.Name = "label2";
            label2.Text = "密  码：";
            // 
            // txtPw
            // 
            this.txtPw.Location = new Point(100, 62);
            this.txtPw.MaxLength = 50;
            this.txtPw.Name = "txtPw";
            this.txtPw.PasswordChar = '*';
            this.txtPw.Size = new Size(160, 21);
            this.txtPw.TabIndex = 1;
            // 
            // chkSavePw
            // 
            this.chkSavePw.AutoSize = true;
            this.chkSavePw.Location = new Point(100, 94);
            this.chkSavePw.Name = "chkSavePw";
            this.chkSavePw.TabIndex = 2;
            this.chkSavePw.Text = "保存密码";
            this.chkSavePw.CheckedChanged += new EventHandler(this.chkSavePw_CheckedChanged);
            // 
            // chkAutoLogon
            // 
            this.chkAutoLogon.AutoSize = true;
            this.chkAutoLogon.Location = new Point(185, 94);
            this.chkAutoLogon.Name = "chkAutoLogon";
            this.chkAutoLogon.TabIndex = 3;
            this.chkAutoLogon.Text = "自动登录";
            this.chkAutoLogon.CheckedChanged += new EventHandler(this.chkAutoLogon_CheckedChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new Point(100, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.ForeColor = Color.Red;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(60, 130);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(89, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "登  录";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(180, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(89, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取  消";
            // 
            // FrmLogon
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 170);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.chkAutoLogon);
            this.Controls.Add(this.chkSavePw);
            this.Controls.Add(this.txtPw);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtLogName);
            this.Controls.Add(label1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmLogon";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 用填入的登录名和密码登录
        /// </summary>
        internal bool Logon()
        {
            // FrmInit 保存的密码去掉了首尾空格，这里也一样
            return new AdminHelper().Logon(txtLogName.Text.Trim(), txtPw.Text.Trim(), chkSavePw.Checked);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Logon())
            {
                lblMsg.DisMsg("登录名或密码错误！");
                // The password is selected so that retyping replaces it; the name is kept and the
                // dialog stays open.
                txtPw.Focus();
                txtPw.SelectAll();
                return;
            }
            // 登录上后保存两个选项；自动登录时两个选项就是读出的设置，不用再写
            WinUIConfig.IsSavePw = chkSavePw.Checked;
            WinUIConfig.IsAutoLogon = chkAutoLogon.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        // 自动登录要用保存的密码
        private void chkAutoLogon_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoLogon.Checked) chkSavePw.Checked = true;
        }

        private void chkSavePw_CheckedChanged(object sender, EventArgs e)
        {
            // Together with the auto logon handler, this means the form never shows auto logon
            // checked while save password is unchecked.
            if (!chkSavePw.Checked) chkAutoLogon.Checked = false;
        }
    }
}

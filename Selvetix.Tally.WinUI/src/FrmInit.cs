/*
 * Runs a two-page first-run setup wizard. Page one collects a login name, a password with
 * confirmation, a real name and an input-language choice. Leaving that page with Next runs Valid1,
 * and Finish runs Valid2 before passing all entered values to AdminHelper.SysInit. Closing the
 * form any other way asks for confirmation and, if accepted, exits the application.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI
{
    public partial class FrmInit : Form
    {
        public FrmInit()
        {
            // InitializeComponent must run first so that lblTitle exists before its designer text
            // is replaced.
            InitializeComponent();

            Text = ProductName + " 初次登陆设置。";
            lblTitle.Text = "欢迎使用 " + ProductName;
        }

        private void FrmInit_Load(object sender, EventArgs e)
        {
            BindIme();
            // This is only a suggested default; Valid2 rejects it at finish unless the folder
            // already exists.
            txtPath.Text = Application.StartupPath + "\\dataBak";
        }

        private void FrmInit_Shown(object sender, EventArgs e)
        {
            txtLogName.Focus();
        }

        private void BindIme()
        {
            foreach (InputLanguage lan in InputLanguage.InstalledInputLanguages)
            {
                cbxIme.Items.Add(lan.LayoutName);
            }

            // With no saved choice, the second installed layout is preferred when the first one's
            // name contains the given text. For example, items [that layout, X] give X, while a
            // list with a single item gives item 0.
            if (string.IsNullOrEmpty(WinUIConfig.IME))
            {
                if (cbxIme.Items.Count >= 2
                    && cbxIme.Items[0].ToString().IndexOf("简体中文 - 美式键盘") != -1)
                    WinUIConfig.IME = cbxIme.Items[1].ToString();
                else
                    WinUIConfig.IME = cbxIme.Items[0].ToString();
            }

            // Assigning the selection can raise SelectedIndexChanged, which writes the same value
            // back to WinUIConfig.IME.
            cbxIme.SelectedItem = WinUIConfig.IME;
        }

        private void cbxIme_SelectedIndexChanged(object sender, EventArgs e)
        {
            WinUIConfig.IME = cbxIme.SelectedItem.ToString();
        }

        /// <summary>
        /// Checks run in field order and stop at the first failure, focusing that box. Passwords
        /// are compared after trimming, which matches the trimmed value saved at finish.
        /// </summary>
        private bool Valid1()
        {
            if (txtLogName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请输入登录名！");
                txtLogName.Focus();
                return false;
            }
            string pw = txtPw1.Text.Trim();
            if (pw == string.Empty)
            {
                lblMsg.DisMsg("请输入登录密码！");
                txtPw1.Focus();
                return false;
            }
            string pw2 = txtPw2.Text.Trim();
            if (pw2 == string.Empty)
            {
                lblMsg.DisMsg("请重复输入登录密码！");
                txtPw2.Focus();
                return false;
            }
            if (pw != pw2)
            {
                lblMsg.DisMsg("登录密码确认不一致，请修改确认登录密码！");
                txtPw2.Focus();
                txtPw2.SelectAll();
                return false;
            }
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请输入姓名");
                txtName.Focus();
                return false;
            }
            return true;
        }

        private bool Valid2()
        {
            if (!System.IO.Directory.Exists(txtPath.Text.Trim()))
            {
                lblMsg.DisMsg("请选择自动备份目录");
                // The dialog opens, but false is still returned, so a newly chosen folder takes
                // effect only on the next Finish.
                OpenBakPathSelect();
                return false;
            }
            return true;
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            OpenBakPathSelect();
        }

        private void OpenBakPathSelect()
        {
            if (folderDg.ShowDialog() != DialogResult.OK)
                return;

            txtPath.Text = folderDg.SelectedPath;
        }

        private void wpg1_CloseFromNext(object sender, Selvetix.Comm.WinControlComm.Wizard.PageEventArgs e)
        {
            // Pointing e.Page back at wpg1 keeps the wizard on the first page when validation
            // fails.
            if (!Valid1())
                e.Page = wpg1;
        }

        private void wzdMain_Finish(object sender, EventArgs e)
        {
            if (!Valid2())
                return;

            string err;
            UserInfo info = new UserInfo();
            info.PerName = txtName.Text.Trim();
            info.LogonName = txtLogName.Text.Trim();
            info.Pw = txtPw1.Text.Trim();
            if (!new AdminHelper().SysInit(info,
                        txtPath.Text.Trim(), (int)numBeginDate.Value, cbxMoney.Text, ctxtMoney.Value, out err))
            {
                lblMsg.DisMsg(err);
                return;
            }

            // The handler is detached before Close so that a successful finish skips the exit
            // confirmation and its Application.Exit.
            FormClosing -= FrmInit_FormClosing;
            WinUIComm.SetInitDate();
            if (chkUpdate.Checked)
            {
                Admin.Sys.FrmUpdata2_0 frm = new Admin.Sys.FrmUpdata2_0(true);
                frm.ShowDialog();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FrmInit_FormClosing(object sender, FormClosingEventArgs e)
        {
            WinUIConfig.IsDisRssMsg = Environment.OSVersion.Version.Major >= 6;
            // The Application.Exit call below closes this form again with ApplicationExitCall,
            // which returns here instead of asking a second time.
            if (e.CloseReason == CloseReason.ApplicationExitCall
                || e.CloseReason == CloseReason.WindowsShutDown)
                return;

            if (Selvetix.Comm.WinControlComm.MessageBoxMy.MsgBoxMy(this,
                        "还未完成初始设置，确定退出，下次再设置吗？", false) == DialogResult.OK)
            {
                DialogResult = DialogResult.Cancel;
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                // Declining cancels the close and leaves the wizard open.
                e.Cancel = true;
            }
        }
    }
}

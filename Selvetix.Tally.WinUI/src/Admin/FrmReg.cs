/*
 * Shows the registration dialog. On load it reports the licence state held in WinUIComm.IsOk, and
 * for states other than 0 and 1 it also asks a web service for an extra registration string in the
 * background. The user picks a licence file with the file dialog. The register button then checks
 * that file, copies it over WinUIComm.fnPath and has the main form run its check again. Other
 * buttons open the purchase URL from settings or the help page.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;

using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.SysWebVerify;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Admin
{
    public partial class FrmReg : Form
    {
        public FrmReg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows msg in the red lblTMsg at the top of the form. The designer keeps that label
        /// hidden otherwise.
        /// </summary>
        public FrmReg(string msg)
        {
            InitializeComponent();
            lblTMsg.Visible = true;
            lblTMsg.Text = msg;
        }

        private void frmReg_Load(object sender, EventArgs e)
        {
            // A height of 200 leaves little room for lblRegStr, which sits at y 165.
            // v_GetRegStrCompleted grows the form to 215 only when it has text to show there.
            this.Height = 200;
            openDg.Title = "选择" + Application.ProductName + "注册文件";
            lblTitle.Text = Application.ProductName + " " + Application.ProductVersion + " 版";
            lblRegStr.Text = "";
            // -3 means the licence file could not be read (WinUIComm.Chk), so it has no message.
            string regMsg = WinUIComm.IsOk == -3 ? "" : WinUIComm.GetFnRegMsg();
            switch (WinUIComm.IsOk)
            {
                case 0:
                    SetMsg("尚未验证，请关闭窗口，10秒后再打开注册窗口查看。\r\n\r\n" + regMsg, false);
                    break;
                case 1:
                    SetMsg("系统已注册。\r\n\r\n" + regMsg, false);
                    break;
                default:
                    SetMsg(regMsg + "\r\n" + "点击‘购买’按钮，取得注册文件后进行注册。", false);
                    break;
            }

            // Only states other than 0 and 1 fetch the registration string. The request runs
            // asynchronously, so the dialog opens without waiting for the network.
            if (WinUIComm.IsOk != 0 && WinUIComm.IsOk != 1)
            {
                FnUpdateVerify fnv = new FnUpdateVerify();
                fnv.GetRegStrCompleted += new GetRegStrCompletedEventHandler(v_GetRegStrCompleted);
                fnv.GetRegStrAsync();
            }
        }
        void v_GetRegStrCompleted(object sender, GetRegStrCompletedEventArgs e)
        {
            // A failed call or an empty result leaves the label blank and the form at its short
            // height.
            if (e.Error == null)
            {
                if (string.IsNullOrEmpty(e.Result))
                    return;
                lblRegStr.Text = e.Result;
                this.Height = 215;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty or whitespace-only box. So pressing Enter (the
            // AcceptButton) with no file chosen lands here and reopens the file dialog.
            string fileName = txtRegFile.Text.Trim();
            if (!File.Exists(fileName))
            {
                MessageBoxMy.WinMsg(this, "注册文件不存在，请重新选择", MessageBoxIcon.Error);
                btnFile.PerformClick();
                return;
            }

            if (!WinUIComm.ValidRegFile(fileName))
            {
                MessageBoxMy.WinMsg(this, "不是注册文件，请重新选择", MessageBoxIcon.Error);
                btnFile.PerformClick();
                return;
            }

            // The copy overwrites any existing file at fnPath. MainForm.Chk is called after the
            // copy, so it runs with the new file already in place.
            File.Copy(fileName, WinUIComm.fnPath, true);
            WinUIConfig.MainForm.Chk();
            MessageBoxMy.WinMsg(this,"注册成功！\r\n \r\n如果注册用户以前使用了其他姓名记账，可以在‘管理/设置’-‘人员/机构’中，合并到注册用户。", MessageBoxIcon.Information);
            this.Close();
        }

        private void SetMsg(string m, bool isRed)
        {
            lblMsg.Text = m;
            lblMsg.ForeColor = isRed ? Color.Red : Color.Black;
        }

        private void btnGetRegNO_Click(object sender, EventArgs e)
        {
            // Opens the configured RegUrl through the shell, normally in the default browser.
            Process.Start(Settings.Default.RegUrl);
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            if (openDg.ShowDialog() != DialogResult.OK)
                return;
            txtRegFile.Text = openDg.FileName;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // "FrmReg" is the key passed to WinUIComm.OpenHelp to pick this dialog's help topic.
            WinUIComm.OpenHelp("FrmReg");
        }
    }
}

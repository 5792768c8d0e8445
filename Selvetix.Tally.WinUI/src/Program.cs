/*
 * Starts the application. It turns on visual styles and sends unhandled UI-thread exceptions to a
 * log and a message box, then loads the configuration. It then shows either the first-time setup
 * dialog or a logon, trying automatic logon first. Only after that succeeds does it create the
 * main form, store it in WinUIConfig.MainForm, run the registration check and start the message
 * loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Registered before any dialog opens, so exceptions raised while the setup or logon
            // dialogs are shown also reach the handler.
            Application.ThreadException += Application_ThreadException;

            // 读取配置，初始化数据访问（程序目录下的 data）
            new WinUIConfig().InitConfig();

            // AdminHelper.SysInit 完成初始设置后 AppFlag 为 "1"；之前每次启动都做初始设置
            if (WinUIConfig.AppFlag != "1")
            {
                if (new FrmInit().ShowDialog() != DialogResult.OK) return;
            }
            else
            {
                // 自动登录用保存的登录名和密码，登录不上时再显示登录窗口
                FrmLogon frm = new FrmLogon();
                // Short-circuit order: the dialog appears only when auto logon is off or Logon()
                // fails. Cancelling the dialog ends the program.
                if (!(WinUIConfig.IsAutoLogon && frm.Logon()) && frm.ShowDialog() != DialogResult.OK) return;
            }

            // The exception handler uses WinUIConfig.MainForm as the message box owner, so it is
            // assigned before Chk and Run.
            WinUIConfig.MainForm = new FrmMain();
            // 检查注册
            WinUIConfig.MainForm.Chk();
            Application.Run(WinUIConfig.MainForm);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The exception is logged before the message box, so it is recorded even while the box
            // waits for the user.
            LogSys.WriteLog(LogSys.FormatException(e.Exception, "程序异常"));
            MessageBoxMy.WinMsg(WinUIConfig.MainForm, "程序出错：" + e.Exception.Message, MessageBoxIcon.Error);
        }
    }
}

/*
 * Runs the update helper on a client config, then looks for a .new copy of the program file beside
 * this executable. If the copy is there, the code waits for every running instance to exit,
 * overwrites the program with the copy and deletes the copy. All messages go through a callback,
 * which Main turns into message boxes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Selvetix.Comm.UpdateOneFile;

namespace Selvetix.Tally.AutoUpdateTally
{
    /// <summary>
    /// 系统程序自动更新（UpdateSys.RunAutoUpdata 启动，参数：没有更新时是否提示）
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 程序文件（与本程序同目录）
        /// </summary>
        public const string ProgramFile = "Selvetix.Tally.WinUI.exe";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Only the exact text "True" turns on the no-update message; "true" or "1" leave it
            // off.
            Update(args.Length > 0 && args[0] == bool.TrueString, msg => MessageBox.Show(msg, "软件更新"));
        }

        /// <summary>
        /// 检查更新：服务端有新的程序文件时下载到程序文件旁（.new，程序退出时不清理），程序退出后用它替换程序文件
        /// （上次下载了而未替换的，这次替换）
        /// </summary>
        /// <param name="isDisNoUpMsg">如果没有更新，是否提示</param>
        /// <param name="say">告诉用户</param>
        public static void Update(bool isDisNoUpMsg, Action<string> say)
        {
            string msg, path = Application.StartupPath + "\\", down = path + ProgramFile + ".new";
            if (!new UpdateOneFile().UpdateFile("\\config\\SysUpdateClientConfig.xml", out msg))
            {
                say("更新失败！" + msg);
                return;
            }
            // No .new file counts as no update even when the helper call succeeded.
            if (!File.Exists(down))
            {
                if (isDisNoUpMsg)
                    say(msg);
                return;
            }
            say("已下载新版本，请关闭记账程序后按“确定”完成更新。");
            foreach (Process p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(ProgramFile)))
                p.WaitForExit();
            try
            {
                File.Copy(down, path + ProgramFile, true);
                File.Delete(down);
            }
            catch (Exception ex)
            {
                say("更新失败！" + ex.Message);
                return;
            }
            say("更新成功，请重新启动记账程序。");
        }
    }
}

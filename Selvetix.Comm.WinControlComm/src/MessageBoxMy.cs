/*
 * Static helpers for user prompts: WinMsg shows the standard MessageBox with a fixed caption and
 * an OK button, while each MsgBoxMy overload builds a FrmMessage and shows it modally over frm,
 * returning its DialogResult. The overloads differ only in which arguments they accept, filling
 * the rest with the Info icon, the 提醒 caption, 确 定 and 取 消 as button texts, and true for isOkDef.
 */
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 自定义的Message类
    /// 显示信息、颜色
    /// </summary>
    public static class MessageBoxMy
    {
        /// <summary>
        /// Icon choice passed to FrmMessage; WinMsg uses MessageBoxIcon instead.
        /// </summary>
        public enum emMsgIcon
        {
            Info, Warning, Error, Question
        }
        public static void WinMsg(IWin32Window frm, string msg, MessageBoxIcon icon)
        {
            MessageBox.Show(frm, msg, "提醒消息", MessageBoxButtons.OK, icon);
        }
        public static DialogResult MsgBoxMy(IWin32Window frm, string msg)
        {
            return new FrmMessage(msg, "提醒", "确 定", "取 消", emMsgIcon.Info, true).ShowDialog(frm);
        }
        public static DialogResult MsgBoxMy(IWin32Window frm, string msg, bool isOkDef)
        {
            return new FrmMessage(msg, "提醒", "确 定", "取 消", emMsgIcon.Info, isOkDef).ShowDialog(frm);
        }

        public static DialogResult MsgBoxMy(IWin32Window frm, string msg, string title)
        {
            return new FrmMessage(msg, title, "确 定", "取 消", emMsgIcon.Info, true).ShowDialog(frm);
        }
        public static DialogResult MsgBoxMy(IWin32Window frm, string msg, string title, emMsgIcon icon)
        {
            return new FrmMessage(msg, title, "确 定", "取 消", icon, true).ShowDialog(frm);
        }
        public static DialogResult MsgBoxMy(IWin32Window frm, string msg, string title, emMsgIcon icon, bool isOkDef)
        {
            return new FrmMessage(msg, title, "确 定", "取 消", icon, isOkDef).ShowDialog(frm);
        }

        public static DialogResult MsgBoxMy(IWin32Window frm, string msg, string title, string okBtnTxt, string noBtnTxt, emMsgIcon icon)
        {
            return new FrmMessage(msg, title, okBtnTxt, noBtnTxt, icon, true).ShowDialog(frm);
        }
        public static DialogResult MsgBoxMy(IWin32Window frm, string msg, string title, string okBtnTxt, string noBtnTxt, emMsgIcon icon, bool isOkDef)
        {
            return new FrmMessage(msg, title, okBtnTxt, noBtnTxt, icon, isOkDef).ShowDialog(frm);
        }
    }
}

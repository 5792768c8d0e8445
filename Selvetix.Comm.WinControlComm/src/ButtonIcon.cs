/*
 * Adds to a standard Button a designer-visible BtnIcon property that names which of a fixed set of
 * icons the button stands for.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 带图标的按钮：BtnIcon 记下按钮的用途图标，图片由 Image 给出
    /// </summary>
    public class ButtonIcon : Button
    {
        public enum emBtnIcon
        {
            Help, Help1, Ok, Save, Cancel, Add, Create, Clear, Submit, Yes, check, paste, 关闭, 删除
        }

        /// <summary>
        /// Help is the enum's first value, so the declared default matches a new button's value.
        /// </summary>
        [DefaultValue(emBtnIcon.Help), Description("按钮图标")]
        public emBtnIcon BtnIcon { get; set; }
    }
}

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
            Help, Help1, Ok, Save, Cancel, Add, Create, Clear, Submit, Yes, check, paste, 关闭, 删除,
            // 调用处用到的别名
            OK = Ok, ok = Ok, btnOk = Ok, BtnOk = Ok, Btn_O = Ok, 确定 = Ok,
            help = Help, btnHelp = Help, BtnHelp = Help, 帮助 = Help, 帮助1 = Help1,
            save = Save, 保存 = Save, 取消 = Cancel, Btn_X = Cancel, 新增 = Add, 添加 = Add, 生成1 = Create
        }

        [DefaultValue(emBtnIcon.Help), Description("按钮图标")]
        public emBtnIcon BtnIcon { get; set; }
    }
}

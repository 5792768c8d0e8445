/*
 * Builds a fixed dialog in code with a system icon, a wrapping message and two buttons whose
 * DialogResult values make ShowDialog return OK or Cancel; the window size is worked out from the
 * label's preferred size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// MessageBoxMy 的提示窗：图标、消息、确定/取消两个按钮，返回 OK 或 Cancel
    /// </summary>
    internal sealed class FrmMessage : Form
    {
        public FrmMessage(string msg, string title, string okBtnTxt, string noBtnTxt, MessageBoxMy.emMsgIcon icon, bool isOkDef)
        {
            Text = title;
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;

            PictureBox pic = new PictureBox { Location = new Point(16, 16), Size = new Size(32, 32), Image = GetIcon(icon).ToBitmap() };
            Label lbl = new Label { Location = new Point(60, 20), AutoSize = true, MaximumSize = new Size(360, 0), Text = msg };
            Button btnOk = new Button { Text = okBtnTxt, DialogResult = DialogResult.OK, Size = new Size(75, 25) };
            Button btnNo = new Button { Text = noBtnTxt, DialogResult = DialogResult.Cancel, Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { pic, lbl, btnOk, btnNo });

            // Height follows the label but is at least 48 plus margins: a 20-pixel label gives
            // max(40, 48) + 16 = 64, a client height of 109 and buttons at y 72.
            int h = System.Math.Max(lbl.PreferredSize.Height + 20, 48) + 16;
            // Width is the label width plus 80, at least 260; a 300-pixel label gives 380, with
            // btnNo at x 293 and btnOk 83 pixels further left at 210.
            ClientSize = new Size(System.Math.Max(lbl.PreferredSize.Width + 80, 260), h + 45);
            btnNo.Location = new Point(ClientSize.Width - 87, h + 8);
            btnOk.Location = new Point(btnNo.Left - 83, h + 8);
            AcceptButton = isOkDef ? btnOk : btnNo;
            // Esc always picks the cancel button, whichever button is the default.
            CancelButton = btnNo;
            // 默认按钮获得焦点，回车即选它
            ActiveControl = isOkDef ? btnOk : btnNo;
        }

        private static Icon GetIcon(MessageBoxMy.emMsgIcon icon)
        {
            switch (icon)
            {
                case MessageBoxMy.emMsgIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxMy.emMsgIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxMy.emMsgIcon.Question:
                    return SystemIcons.Question;
                default:
                    return SystemIcons.Information;
            }
        }
    }
}

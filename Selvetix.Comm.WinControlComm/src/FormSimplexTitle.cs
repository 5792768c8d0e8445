/*
 * Adds a 16x16 icon and a title label to the title strip of FormSimplexColor, keeps the label text
 * equal to the form's Text, and owns a ToolTip that is disposed with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 带图标和标题文字的简洁窗体；lblTitle 随窗体 Text 变化
    /// </summary>
    public class FormSimplexTitle : FormSimplexColor
    {
        protected PictureBox picTitle;
        protected Label lblTitle;
        protected ToolTip toolTipMain;

        public FormSimplexTitle()
        {
            picTitle = new PictureBox { Location = new Point(6, 4), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.Zoom, Name = "picTitle" };
            lblTitle = new Label { Location = new Point(27, 6), AutoSize = true, BackColor = Color.Transparent, Name = "lblTitle" };
            toolTipMain = new ToolTip();
            panTitleTop.Controls.Add(lblTitle);
            panTitleTop.Controls.Add(picTitle);
            // Hooked the same way as panTitle and panTitleTop in the base constructor, so pressing
            // on the title text or icon acts like pressing on the strip.
            PanelMoveFrm.HookMove(lblTitle);
            PanelMoveFrm.HookMove(picTitle);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            lblTitle.Text = Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTipMain.Dispose();
            base.Dispose(disposing);
        }
    }
}

/*
 * Draws a small SteelBlue square followed by one line of title text, and measures itself from that
 * text when AutoSize is on.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 带小图标的标题
    /// </summary>
    public class LabelPic : UserControl
    {
        private const int PicWidth = 14;
        private string _textTitle = "";

        public LabelPic()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        }

        [DefaultValue(""), Description("标题文字")]
        public string TextTitle
        {
            get { return _textTitle; }
            set
            {
                _textTitle = value ?? "";
                // With AutoSize on, a new title resizes the control at once to fit it.
                if (AutoSize) Size = GetPreferredSize(Size.Empty);
                Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = TextRenderer.MeasureText(_textTitle, Font);
            // The 14-pixel icon column is added to the text width and the height is at least 14:
            // text measuring 60x12 with no padding gives 74x14.
            return new Size(PicWidth + s.Width + Padding.Horizontal, System.Math.Max(s.Height, PicWidth) + Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 左边画一个方块小图标，右边画标题
            int y = (Height - 8) / 2;
            // The 8x8 square is centred vertically, at y 6 on a 20-pixel-high control, and starts
            // 2 pixels inside the left padding.
            using (SolidBrush b = new SolidBrush(Color.SteelBlue))
                e.Graphics.FillRectangle(b, Padding.Left + 2, y, 8, 8);
            Rectangle r = new Rectangle(Padding.Left + PicWidth, 0, Width - PicWidth - Padding.Horizontal, Height);
            TextRenderer.DrawText(e.Graphics, _textTitle, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPadding);
        }
    }
}

/*
 * A hand-cursor user control that paints a small filled dot followed by its text, and underlines
 * the text while the mouse is over it. Setting LinkText remeasures the control through
 * GetPreferredSize when AutoSize is on, then repaints. OnPaint draws the dot at the left and the
 * text in the strip after PointWidth, so the preferred width and the paint layout both depend on
 * that one constant.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 前面带圆点的链接文字，鼠标移上时加下划线（用户控件：FrmSet.link_Click 按 UserControl 取 Tag）
    /// </summary>
    [DefaultEvent("Click")]
    public class LinkPoint : UserControl
    {
        /// <summary>
        /// Horizontal space kept for the dot: the 5-pixel dot sits at x 2 to 7, and the text starts
        /// at this offset.
        /// </summary>
        private const int PointWidth = 10;
        private Color _pointColor = Color.Red;
        private Color _txtColor = Color.Blue;
        private string _linkText = string.Empty;

        public LinkPoint()
        {
            Cursor = Cursors.Hand;
            ForeColor = _txtColor;
            SetStyle(ControlStyles.ResizeRedraw, true);
            AutoSize = true;
        }

        [Description("链接文字")]
        public string LinkText
        {
            get { return _linkText; }
            set
            {
                // Null is stored as empty, so MeasureText and DrawText always receive a string.
                _linkText = value ?? string.Empty;
                if (AutoSize) Size = GetPreferredSize(Size.Empty);
                Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // Example: text that measures 60×17 gives a preferred size of 70×17, the text plus the
            // dot strip.
            Size s = TextRenderer.MeasureText(_linkText, Font);
            return new Size(s.Width + PointWidth, s.Height);
        }

        [Description("圆点颜色")]
        public Color PointColor
        {
            get { return _pointColor; }
            set { _pointColor = value; Invalidate(); }
        }

        [Description("文字颜色")]
        public Color TxtColor
        {
            get { return _txtColor; }
            set { _txtColor = value; ForeColor = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Mouse enter and leave each build a new Font from the current one and change only the
            // underline bit, so any bold or italic set elsewhere is kept.
            Font = new Font(Font, Font.Style | FontStyle.Underline);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Font = new Font(Font, Font.Style & ~FontStyle.Underline);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Centres the 5-pixel dot vertically: a control 17 pixels high gives y = 6.
            int y = (Height - 5) / 2;
            using (SolidBrush b = new SolidBrush(_pointColor))
                e.Graphics.FillEllipse(b, 2, y, 5, 5);
            TextRenderer.DrawText(e.Graphics, _linkText, Font, new Rectangle(PointWidth, 0, Width - PointWidth, Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
    }
}

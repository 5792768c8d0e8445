/*
 * A Panel that draws a one-pixel rectangle in BorderColor over its normal painting. ResizeRedraw
 * repaints the whole panel on resize, so the border follows the new edges.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 带一像素彩色边框的 Panel
    /// </summary>
    public class PanelBorder : Panel
    {
        private Color _borderColor = Color.Silver;

        public PanelBorder()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [Description("边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width - 1 and Height - 1 keep the right and bottom edges of the border inside the
            // client area.
            using (Pen p = new Pen(_borderColor))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }
}

/*
 * A Panel whose background is a vertical gradient from white at the top to BackColor at the
 * bottom, with a Gainsboro line along the top edge. Double buffering and ResizeRedraw make it
 * repaint cleanly on resize.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 按钮栏等用的 Panel：由白色渐变到背景色，顶部一条分隔线
    /// </summary>
    public class PanelSkin : Panel
    {
        public PanelSkin()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A LinearGradientBrush cannot be built on an empty rectangle, so painting is skipped
            // until the panel has a size.
            if (Width <= 0 || Height <= 0) return;
            Rectangle r = ClientRectangle;
            using (LinearGradientBrush b = new LinearGradientBrush(r, Color.White, BackColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, r);
            using (Pen p = new Pen(Color.Gainsboro))
                e.Graphics.DrawLine(p, 0, 0, Width, 0);
        }
    }
}

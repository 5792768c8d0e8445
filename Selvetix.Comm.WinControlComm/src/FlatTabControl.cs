/*
 * Draws a TabControl's tabs itself at the fixed ItemSize: the selected tab gets a white fill and
 * bold text, the others a fill of myBackColor, and each a silver outline.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FlatTabControl
{
    /// <summary>
    /// 平面风格的 TabControl：标签按 ItemSize 定宽，未选中的标签用 myBackColor 填充
    /// </summary>
    public class FlatTabControl : TabControl
    {
        private Color _myBackColor = SystemColors.Control;

        public FlatTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SizeMode = TabSizeMode.Fixed;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [Description("标签栏背景色")]
        public Color myBackColor
        {
            get { return _myBackColor; }
            set { _myBackColor = value; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Draw requests whose index has no tab page are skipped.
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            bool sel = e.Index == SelectedIndex;
            Rectangle r = e.Bounds;
            using (SolidBrush b = new SolidBrush(sel ? Color.White : _myBackColor))
                e.Graphics.FillRectangle(b, r);
            // Width and height minus one keep the right and bottom lines of the outline inside the
            // tab bounds.
            using (Pen p = new Pen(Color.Silver))
                e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, sel ? new Font(Font, FontStyle.Bold) : Font, r, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}

/*
 * A ToolStripDropDown that hosts one control inside a one-pixel border. The constructor wraps the
 * control in a ToolStripControlHost and sizes the drop-down two pixels larger than it.
 * OnSizeChanged then keeps the host filling the area inside the one-pixel Padding, so Show(c,
 * area) can resize the popup and the content follows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 下拉弹出框：把一个控件放在下拉层里显示，宽高随弹出框变化，带一像素边框
    /// </summary>
    [ToolboxItem(false)]
    public class PopupControlHost : ToolStripDropDown
    {
        private readonly ToolStripControlHost _host;
        private Color _borderColor = Color.Gray;

        public PopupControlHost(Control content)
        {
            // AutoSize is off so the drop-down keeps the size set here instead of fitting itself
            // to its item.
            AutoSize = false;
            DropShadowEnabled = false;
            Padding = new Padding(1);
            Margin = Padding.Empty;
            content.Location = Point.Empty;
            _host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Items.Add(_host);
            // The +2 covers the one-pixel Padding on each side, where OnPaint draws the border.
            // Example: a 200×150 control gives a 202×152 popup.
            Size = new Size(content.Width + 2, content.Height + 2);
        }

        [Description("边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// 显示在控件的正下方
        /// </summary>
        public void Show(Control c)
        {
            // The point is relative to c, so (0, c.Height) puts the popup's top-left corner at c's
            // bottom-left corner.
            Show(c, new Point(0, c.Height));
        }

        /// <summary>
        /// 按相对控件的区域显示
        /// </summary>
        public void Show(Control c, Rectangle area)
        {
            Size = area.Size;
            Show(c, area.Location);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Size changes can arrive during construction before _host is assigned, hence the null
            // check.
            if (_host != null)
                _host.Size = new Size(Width - Padding.Horizontal, Height - Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(_borderColor))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }
}

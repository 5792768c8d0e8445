/*
 * A Panel that moves its containing form while it is dragged with the left button. HookMove can
 * attach the same drag handlers to any control, and those handlers share one captured press point.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 按住左键拖动即移动所在窗体的 Panel（用于无边框窗体）
    /// </summary>
    public class PanelMoveFrm : Panel
    {
        public PanelMoveFrm()
        {
            HookMove(this);
        }

        /// <summary>
        /// 让控件可拖动其所在窗体
        /// </summary>
        internal static void HookMove(Control c)
        {
            // The press position lives in the closure. Each move shifts the form by the cursor's
            // offset from that position, so the same spot stays under the pointer. Maximized and
            // minimized forms are not moved.
            Point down = Point.Empty;
            c.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) down = e.Location; };
            c.MouseMove += (s, e) =>
            {
                Form f = c.FindForm();
                if (e.Button != MouseButtons.Left || f == null || f.WindowState != FormWindowState.Normal) return;
                f.Location = new Point(f.Left + e.X - down.X, f.Top + e.Y - down.Y);
            };
        }
    }
}

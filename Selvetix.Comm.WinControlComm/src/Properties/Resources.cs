/*
 * Holds images drawn in code. dui1 draws a 16×16 bitmap with a green antialiased check mark on
 * first access and returns the same cached bitmap after that.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Selvetix.Comm.WinControlComm.Properties
{
    /// <summary>
    /// 控件用的图片
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _dui1;

        /// <summary>
        /// 选中项前的对勾（16×16）
        /// </summary>
        internal static Bitmap dui1
        {
            get
            {
                // The cached bitmap is shared by every caller, so no caller should dispose it.
                if (_dui1 != null) return _dui1;
                Bitmap b = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(b))
                using (Pen p = new Pen(Color.ForestGreen, 2F))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawLines(p, new[] { new Point(3, 8), new Point(6, 11), new Point(13, 4) });
                }
                return _dui1 = b;
            }
        }
    }
}

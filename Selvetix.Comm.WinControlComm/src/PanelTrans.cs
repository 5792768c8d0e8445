/*
 * A panel that paints its own background as BackColor at the Alpha opacity. The Opaque style stops
 * the usual background erase, and the extended window style lets windows beneath show through
 * before OnPaint fills the area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Selvetix.Comm.WinControlComm
{
    public partial class PanelTrans : Panel
    {
        public PanelTrans()
        {
            this.InitializeComponent();
            SetStyle(ControlStyles.Opaque, true);
        }

        private int _alpha = 125;

        [Category("PanelTrans"), Description("设置透明度0-255"), DefaultValue(125)]
        public int Alpha
        {
            get { return _alpha; }
            set
            {
                _alpha = value;
                // Invalidate forces a repaint so the new opacity shows. Color.FromArgb in OnPaint
                // throws for values outside 0–255.
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color c = Color.FromArgb(_alpha, this.BackColor);
            Rectangle rect = new Rectangle(0, 0, this.Size.Width, this.Size.Height);
            e.Graphics.DrawRectangle(new Pen(c, 0), rect);
            e.Graphics.FillRectangle(new SolidBrush(c), rect);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is the Win32 WS_EX_TRANSPARENT extended style.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
    }
}

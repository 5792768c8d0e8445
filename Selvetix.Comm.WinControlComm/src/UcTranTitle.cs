/*
 * A user control that paints a BackColor fill at the Alpha opacity, like PanelTrans, and then
 * draws its Text centred over it. The hidden label lblTxt supplies only the font and colour for
 * that text, and OnPaint calls TransparentLabel after the fill so the text sits on top.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Selvetix.Comm.WinControlComm
{
    public sealed partial class UcTranTitle : UserControl
    {
        public UcTranTitle()
        {
            this.InitializeComponent();
            SetStyle(ControlStyles.Opaque, true);
        }
    
        #region 字段
        private string _text = "";
        #endregion

        #region 属性
        [DefaultValue("")]
        [Category("UcTranText"), Description("显示的文字")]
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        private int _alpha = 125;
        [DefaultValue(125)]
        [Category("UcTranText"), Description("设置透明度0-255")]
        public int Alpha
        {
            get { return _alpha; }
            set
            {
                _alpha = value;
                Invalidate();
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color c = Color.FromArgb(_alpha, this.BackColor);
            Rectangle rect = new Rectangle(0, 0, this.Size.Width, this.Size.Height);
            e.Graphics.DrawRectangle(new Pen(c, 0), rect);
            e.Graphics.FillRectangle(new SolidBrush(c), rect);
            TransparentLabel(e.Graphics);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }


        private void TransparentLabel(Graphics g)
        {
            // The label stays hidden because only its Font and ForeColor are used, and its text is
            // drawn directly onto the fill.
            lblTxt.Visible = false;

            Rectangle rect = Bounds;

            SolidBrush sb = new SolidBrush(lblTxt.ForeColor);
            SizeF txtSize = g.MeasureString(Text, lblTxt.Font);
            // Centres the text in the control's size. A width of 200 and a text width of 80 put
            // the text at x = 60.
            PointF p = new PointF((rect.Width - txtSize.Width) / 2, (rect.Height - txtSize.Height) / 2);
            g.DrawString(Text, lblTxt.Font, sb, p);
            sb.Dispose();
        }
    }
}

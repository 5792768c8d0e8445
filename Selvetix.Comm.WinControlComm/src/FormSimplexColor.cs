/*
 * Builds a borderless form whose 2-pixel Padding lets its SteelBlue back colour show as a thin
 * frame around panFrm, which holds the title strip (panTitle containing panTitleTop) and the
 * content panel panAll. The panels cover everything inside the padding, so the form itself gets
 * mouse events only on that frame, and OnMouseDown, OnMouseMove and OnMouseUp use them to resize
 * from the right and bottom edges unless IsFixed is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 无边框的简洁窗体：彩色细边框，panTitle 为可拖动的标题栏（其中 panTitleTop），panAll 为内容区；
    /// IsFixed 为 false 时可拖动右、下边框改变大小
    /// </summary>
    public class FormSimplexColor : Form
    {
        private const int BorderWidth = 2;
        protected Panel panFrm;
        protected Panel panTitle;
        protected Panel panTitleTop;
        protected Panel panAll;
        private Point _downPoint;
        private Size _downSize;
        private int _resize;

        public FormSimplexColor()
        {
            panFrm = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, Name = "panFrm" };
            panTitle = new Panel { Dock = DockStyle.Top, Height = 26, BackColor = Color.FromArgb(222, 232, 245), Name = "panTitle" };
            panTitleTop = new Panel { Dock = DockStyle.Top, Height = 25, Name = "panTitleTop" };
            panAll = new Panel { Dock = DockStyle.Fill, Name = "panAll" };
            panTitle.Controls.Add(panTitleTop);
            panFrm.Controls.Add(panAll);
            // panTitle is added after panAll so docking gives it the top strip before panAll fills
            // the rest.
            panFrm.Controls.Add(panTitle);
            Controls.Add(panFrm);
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(BorderWidth);
            BackColor = Color.SteelBlue;
            PanelMoveFrm.HookMove(panTitle);
            PanelMoveFrm.HookMove(panTitleTop);
        }

        [DefaultValue(false), Description("是否固定大小（不能拖动边框改变大小）")]
        public bool IsFixed { get; set; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsFixed) return;
            if (e.Button == MouseButtons.Left && _resize != 0)
            {
                // Bit 1 changes the width and bit 2 the height by the mouse offset from the press,
                // never below MinimumSize: pressed at X=399 on a 400-wide form and dragged to
                // X=450 gives width 451.
                Size = new Size(Math.Max(MinimumSize.Width, _downSize.Width + ((_resize & 1) != 0 ? e.X - _downPoint.X : 0)),
                                Math.Max(MinimumSize.Height, _downSize.Height + ((_resize & 2) != 0 ? e.Y - _downPoint.Y : 0)));
                return;
            }
            int edge = EdgeAt(e.Location);
            Cursor = edge == 3 ? Cursors.SizeNWSE : edge == 1 ? Cursors.SizeWE : edge == 2 ? Cursors.SizeNS : Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (IsFixed || e.Button != MouseButtons.Left) return;
            _resize = EdgeAt(e.Location);
            _downPoint = e.Location;
            _downSize = Size;
        }

        // 1 为右边框，2 为下边框，3 为右下角，0 为不在边框上
        private int EdgeAt(Point p)
        {
            // Both tests can match at once, giving 3 for the corner; on a 400x300 form X of 394 or
            // more is the right edge and Y of 294 or more the bottom.
            return (p.X >= Width - BorderWidth * 3 ? 1 : 0) | (p.Y >= Height - BorderWidth * 3 ? 2 : 0);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _resize = 0;
        }
    }
}

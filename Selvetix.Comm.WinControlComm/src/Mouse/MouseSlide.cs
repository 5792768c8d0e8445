/*
 * Turns left-button presses and releases on a control into swipe gestures: MouseDown records the
 * press point and MouseUp compares it with the release point. A move of more than 40 pixels along
 * either axis raises MouseForward or MouseBack; otherwise ClickNoSlide is raised with the original
 * mouse arguments.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Selvetix.Comm.WinControlComm.Mouse
{
    public sealed class MouseSlide
    {
        /// <summary>
        /// The control's events then reference this instance, keeping it alive while the handlers
        /// stay attached.
        /// </summary>
        public MouseSlide(Control compSlideControl)
        {
            compSlideControl.MouseDown += User_MouseDown;
            compSlideControl.MouseUp += User_MouseUp;
        }
        //事件==================
        public event EventHandler MouseForward;
        public event EventHandler MouseBack;
        public event MouseEventHandler ClickNoSlide;
        //=======================
        #region 每次建立实例都执行的
        private const int k = 40;   //左右滑动幅度
        /// <summary>
        /// Holds the last left press; right-button events neither update it nor trigger anything.
        /// </summary>
        private Point _mouseDownPoint;  
        private void User_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _mouseDownPoint = e.Location;
        }
        private void User_MouseUp(object sender, MouseEventArgs e)
        {
            //右键不影响
            if (e.Button != MouseButtons.Left) return;

            ////判断是否是slide
            if (CompMouseSlide(e.Location)) return;

            //单击
            if (ClickNoSlide != null)
            {
                ClickNoSlide(sender, e);
            }
        }
        #endregion
        #region 一些常用的静态方法
        /// <summary>
        /// 判读当前是否是slide，如果是返回true
        /// 同时执行相对应的事件
        /// </summary>
        /// <param name="upPoint">Mouse Up的座标</param>
        /// <returns></returns>
        private bool CompMouseSlide(Point upPoint)
        {
            // Horizontal is tested before vertical, and right or down means Forward. Example:
            // press at (10,10), release at (60,100): x is 50, over 40, so Forward fires though y
            // is 90. A delta of exactly 40 passes the first test but no later one, and returns
            // false.
            int x = upPoint.X - _mouseDownPoint.X;
            int y = upPoint.Y - _mouseDownPoint.Y;
            //确保是 slide
            if (Math.Abs(x) < k && Math.Abs(y) < k) return false;
            if (x > k)
            {
                Forward();
                return true;
            }
            if (x < -k)
            {
                Back();
                return true;
            }
            //会有一定影响
            if (y > k)
            {
                Forward();
                return true;
            }
            if (y < -k)
            {
                Back();
                return true;
            }
            return false;
        }
        //下一页动作
        private void Forward()
        {
            if (MouseForward != null)
            {
                MouseForward(this, EventArgs.Empty);
            }
        }
        //前一页动作
        private void Back()
        {
            if (MouseBack != null)
            {
                MouseBack(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}

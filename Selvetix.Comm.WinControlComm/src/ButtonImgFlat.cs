/*
 * Restyles a WinForms button as a flat, borderless menu tile with its image above the text, a hand
 * cursor and a hover color. OnCreateControl applies the style and captures the back color, and the
 * mouse enter and leave overrides swap between EnterColor and that captured color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 模拟主菜单
    /// 对button进行重新绘制
    /// </summary>
    public sealed class ButtonImgFlat : Button
    {
        #region 属性
        private Color _enterColor = Color.AliceBlue;
        /// <summary>
        /// 设置鼠标在button上时的背景色
        /// </summary>
        [Description("MouseEnter 的背景")]
        public Color EnterColor
        {
            get { return _enterColor; }
            set { _enterColor = value; }
        }
        #endregion

        // 创建时被调用
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            FlatAppearance.BorderSize = 0;//设置按钮的边缘宽度
            FlatStyle = FlatStyle.Flat;//设置绘制界面类型
            ImageAlign = ContentAlignment.TopCenter;//图片居中上方
            TextImageRelation = TextImageRelation.ImageAboveText;//图片在字的上方
            // Captured once at creation, so a BackColor set later is not what mouse leave
            // restores.
            _oldBackColor = BackColor;
        }
        private Color _oldBackColor;//鼠标离开后，恢复button的背景色
        public override Cursor Cursor
        {
            // Only the getter is overridden, so the cursor reads as the hand whatever is assigned.
            get { return Cursors.Hand; }
        }
        //鼠标移动上面时的样式设置
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            BackColor = _enterColor;
        }

        //鼠标离开后的样式设置
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            BackColor = _oldBackColor;
        }
    }
}

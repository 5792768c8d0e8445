using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 账户信息窗口基类（嵌入账户管理右侧，由 FrmAdmin.SetInfo 按名称创建）
    /// </summary>
    internal class FrmAccInfo : FrmInnerBase
    {
        private AccBrief _acc;
        private FlatTabControl.FlatTabControl _ftbMain;

        /// <summary>
        /// 当前账户（须在 Load 之前设置）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        /// <summary>
        /// 在充满窗口的分页上加一页，页上只有充满页面的控件 c（分页在加第一页时建立）
        /// </summary>
        protected void AddTab(string text, Control c)
        {
            // Sizes are given before docking, as the designer does, so anchored controls inside c
            // keep their places when it fills the page.
            if (_ftbMain == null)
            {
                _ftbMain = new FlatTabControl.FlatTabControl();
                _ftbMain.ItemSize = new Size(150, 22);
                _ftbMain.Margin = new Padding(0);
                _ftbMain.myBackColor = Color.WhiteSmoke;
                _ftbMain.Name = "ftbMain";
                _ftbMain.Padding = new Point(0, 0);
                _ftbMain.Size = new Size(664, 178);
                _ftbMain.Dock = DockStyle.Fill;
                this.AutoScaleMode = AutoScaleMode.None;
                this.ClientSize = new Size(664, 178);
                this.Controls.Add(_ftbMain);
            }
            TabPage tp = new TabPage(text);
            tp.BackColor = Color.White;
            tp.Margin = new Padding(0);
            tp.Size = c.Size = new Size(656, 148);
            c.Dock = DockStyle.Fill;
            c.Margin = new Padding(0);
            tp.Controls.Add(c);
            _ftbMain.Controls.Add(tp);
        }
    }
}

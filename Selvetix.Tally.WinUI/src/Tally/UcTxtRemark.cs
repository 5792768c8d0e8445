/*
 * Holds the bookkeeping form's remark as a multiline text box that fills the control. TextRemark
 * reads and writes the box's text directly.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 记账窗体的备注框：多行文本，TextRemark 为备注内容
    /// </summary>
    public class UcTxtRemark : UserControl
    {
        /// <summary>
        /// The vertical scroll bar keeps long remarks reachable in a small box.
        /// </summary>
        private readonly TextBox txtRemark = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public UcTxtRemark()
        {
            Controls.Add(txtRemark);
        }

        [DefaultValue(""), Description("备注内容")]
        public string TextRemark
        {
            get { return txtRemark.Text; }
            set { txtRemark.Text = value; }
        }
    }
}

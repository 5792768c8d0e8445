/*
 * Refills blank or whitespace-only text with the current Value before the base handler runs, so
 * clearing the box restores the number.
 */
using System;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm.TextBox
{
    public class NumericUpDownMy : NumericUpDown
    {
        protected override void OnTextChanged(EventArgs e)
        {
            //可以对于输入的文本进行处理
            if (Text.Trim().Length == 0)
            {
                Text = Value.ToString();
            }
            base.OnTextChanged(e);
        }
    }
}

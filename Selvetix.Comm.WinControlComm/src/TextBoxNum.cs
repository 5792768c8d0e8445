/*
 * A right-aligned text box for decimal numbers. OnKeyPress filters typed characters, OnKeyUp
 * strips a minus that is not first, and OnLeave tidies the text when focus leaves. Value and
 * ValidText both read the text through decimal.TryParse.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm {
    /// <summary>
    ///     数字文本框
    /// </summary>
    /// <remarks>
    ///     说明：负号只能在第一位才有效
    ///     触发类型 事件名1 事件名2
    ///     键盘    OnKeyPress  OnKeyDown
    ///     IME     OnKeyDown  OnKeyUp
    ///     剪贴板   OnKeyDown  OnKeyUp
    ///     只读 ReadOnly属性设为true
    ///     禁用 Enable属性设为false
    /// </remarks>
    public class TextBoxNum : System.Windows.Forms.TextBox {
        private bool _nullSet0;

        public TextBoxNum() {
            TextAlign = HorizontalAlignment.Right;
        }

        private bool _allowNegative = true;

        [DefaultValue(true)]
        [Description("是否允许负数")]
        public bool AllowNegative {
            get { return _allowNegative; }
            set { _allowNegative = value; }
        }

        [Description("如果为空设置为0")]
        public bool NullSet0 {
            get { return _nullSet0; }
            set { _nullSet0 = value; }
        }


        [Description("数值")]
        public decimal Value {
            get {
                string text = Text.Trim();
                decimal val;
                // Empty or unparsable text reads as 0, so "abc" gives 0.
                return decimal.TryParse(text, out val) ? val : 0;
            }
        }

        public bool ValidText() {
            decimal val;
            // Empty text fails to parse, so NullSet0 turns it into "0" on leave.
            return decimal.TryParse(Text, out val);
        }


        protected override void OnKeyPress(KeyPressEventArgs e) {
            base.OnKeyPress(e);
            int keyChar = e.KeyChar;
            // Blocks every character outside '0'-'9' except backspace (8), enter (13), '.' and
            // '-'; the switch narrows the last two.
            e.Handled = ((keyChar < 48) || (keyChar > 57)) && ((keyChar != 8) && (keyChar != 13) && (keyChar != 0x2e) && (keyChar != 0x2d));
            string text;
            switch (keyChar) {
                // A minus is refused when negatives are off, otherwise only when the text already
                // holds one.
                case 0x2d:
                    if (!_allowNegative) {
                        e.Handled = true;
                        return;
                    }
                    text = Text.Trim();
                    if (text != string.Empty) {
                        e.Handled = text.Contains("-");
                    }
                    return;
                // A second point is refused: with "1.5" in the box, another '.' is blocked.
                case 0x2e:
                    text = Text.Trim();
                    if (text != string.Empty)
                        e.Handled = text.Contains(".");
                    break;
            }
        }

        protected override void OnLeave(EventArgs e) {
            base.OnLeave(e);
            string text = Text.Trim();
            // Text that is only a sign or point, such as "-.", is not a number and is cleared.
            if ((text == ".") || (text == "-") || (text == "-.")) {
                Text = "";
                text = "";
            }
            // With NullSet0, cleared or unparsable text becomes "0"; otherwise the trimmed text is
            // written back.
            if (NullSet0 && !ValidText()) {
                Text = "0";
                return;
            }
            Text = text;
        }


        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            // 0xbd and 0x6d are the main-keyboard minus and the keypad subtract keys.
            if ((e.KeyValue != 0xbd) && (e.KeyValue != 0x6d)) {
                return;
            }
            string text = Text.Trim();
            // A minus anywhere but first is removed: "12-3" becomes "123", while "-12" is kept.
            if (text != string.Empty && text.Substring(0, 1) != "-") {
                Text = text.Replace("-", "");
                SelectionStart = Int32.MaxValue;
            }
        }
    }
}

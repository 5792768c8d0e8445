/*
 * Extends a right-aligned TextBox so the user can type an arithmetic expression that is replaced
 * by its result on Enter, on leaving the box, on '=' or from the popup keypad. Value, CalcText and
 * the keypad all evaluate text through TryCalc, whose recursive-descent parser (ParseExpr for +
 * and -, ParseTerm for * and /, ParseFactor for signs, brackets and numbers) gives * and /
 * precedence over + and -. ValueChanged goes out through RaiseValueChanged, which compares against
 * the last reported value in _lastValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    ///     计算输入框：可输入数字或算式（如 12+3*2），回车、离开或按“=”时算出结果；
    ///     Value 为 decimal 值，空为 0；ShowNumBar 弹出计算键盘
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class CalcEdit : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Last value reported through ValueChanged; it starts at 0, so text worth 0 raises nothing
        /// until a nonzero value has been reported.
        /// </summary>
        private decimal _lastValue;
        private PopupControlHost _numBar;
        private ToolTip _toolTip;

        public event EventHandler ValueChanged;

        public CalcEdit()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        #region 属性
        [DefaultValue(false), Description("如果为空，离开时设置为0")]
        public bool NullSet0 { get; set; }

        [Description("数字文本（离开或回车后为算式的结果）")]
        public string NumText
        {
            get { return Text.Trim(); }
            set { Text = value ?? ""; }
        }

        /// <summary>
        /// 数值：算式按结果取值；空或算式不成立为 0，用 ValidNumText 区分
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Value
        {
            get
            {
                decimal val;
                // Pending expressions are evaluated here too, so "12+3" reads as 15 before
                // CalcText rewrites it.
                return TryCalc(NumText, out val) ? val : 0;
            }
        }
        #endregion

        /// <summary>
        /// 文本是否为一个数（算式未算出前不是）；不是时选中内容并弹出计算键盘
        /// </summary>
        public bool ValidNumText()
        {
            decimal val;
            if (IsNum(NumText, out val)) return true;
            ShowNumBar();
            return false;
        }

        /// <summary>
        /// 设置鼠标停留时的提示
        /// </summary>
        public void SetToolTip(string tip)
        {
            if (_toolTip == null) _toolTip = new ToolTip();
            _toolTip.SetToolTip(this, tip);
        }

        /// <summary>
        /// 选中内容并弹出计算键盘
        /// </summary>
        public void ShowNumBar()
        {
            Focus();
            SelectAll();
            // The keypad popup is built once and reused by later calls; Dispose releases it.
            if (_numBar == null)
                _numBar = new PopupControlHost(CreateNumPad()) { BorderColor = Color.Gray };
            _numBar.Show(this);
        }

        /// <summary>
        /// 把算式换成它的结果；已是数字或算式不成立的保持原样
        /// </summary>
        public void CalcText()
        {
            decimal val;
            string text = NumText;
            // Plain numbers are left as typed so their own formatting, such as thousands commas,
            // survives; only text that needs evaluating is rewritten.
            if (text.Length > 0 && !IsNum(text, out val) && TryCalc(text, out val))
            {
                // Up to ten decimals, trailing zeros dropped and a '.' point: 10/3 gives
                // "3.3333333333" and 2.50*2 gives "5".
                Text = val.ToString("0.##########", CultureInfo.InvariantCulture);
                SelectionStart = Text.Length;
            }
            // Runs even when nothing was rewritten, so a plain number typed while focused is
            // reported here.
            RaiseValueChanged();
        }

        // 数值变了才触发 ValueChanged；未算出的算式不改变数值，空为 0
        private void RaiseValueChanged()
        {
            decimal val = 0;
            // An unevaluated expression returns before any comparison; empty text leaves val at 0.
            if (NumText.Length > 0 && !IsNum(NumText, out val)) return;
            if (val == _lastValue) return;
            _lastValue = val;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        #region 计算
        /// <summary>
        /// 计算 + - * / 与括号组成的算式，数字可带千分位逗号；空、不成立或除以0返回 false
        /// </summary>
        public static bool TryCalc(string text, out decimal value)
        {
            value = 0;
            if (string.IsNullOrEmpty(text)) return false;
            if (IsNum(text, out value)) return true;
            // Commas and spaces are stripped only on the expression path, so "1,000*2" parses as
            // 1000*2 = 2000.
            string s = text.Replace(",", "").Replace(" ", "");
            int pos = 0;
            // Malformed input, division by zero and decimal overflow all end below as false with
            // value 0.
            try
            {
                value = ParseExpr(s, ref pos);
                // Unparsed trailing characters make the whole text invalid: "2)" stops at ')' with
                // pos 1 of 2 and returns false.
                return pos == s.Length;
            }
            catch (FormatException) { }
            catch (DivideByZeroException) { }
            catch (OverflowException) { }
            value = 0;
            return false;
        }

        /// <summary>
        /// 是否为一个数（可带千分位逗号；末尾的正负号算作算式，如 12+）
        /// </summary>
        private static bool IsNum(string text, out decimal value)
        {
            // Removing AllowTrailingSign keeps "12+" or "12-" from parsing as a signed number so
            // they count as expressions; the current culture sets the separators here, while the
            // parser always uses the invariant '.'.
            return decimal.TryParse(text, NumberStyles.Number & ~NumberStyles.AllowTrailingSign, CultureInfo.CurrentCulture, out value);
        }

        private static decimal ParseExpr(string s, ref int pos)
        {
            // Trace of "12+3*2": ParseTerm returns 12, '+' is consumed, and the next ParseTerm
            // multiplies 3 by 2, giving 18.
            decimal v = ParseTerm(s, ref pos);
            while (pos < s.Length && (s[pos] == '+' || s[pos] == '-'))
            {
                char op = s[pos++];
                decimal r = ParseTerm(s, ref pos);
                v = op == '+' ? v + r : v - r;
            }
            return v;
        }

        private static decimal ParseTerm(string s, ref int pos)
        {
            decimal v = ParseFactor(s, ref pos);
            while (pos < s.Length && (s[pos] == '*' || s[pos] == '/'))
            {
                char op = s[pos++];
                decimal r = ParseFactor(s, ref pos);
                v = op == '*' ? v * r : v / r;
            }
            return v;
        }

        private static decimal ParseFactor(string s, ref int pos)
        {
            // Input that ends where a number is required, as in "12+", ends parsing with
            // FormatException.
            if (pos >= s.Length) throw new FormatException();
            if (s[pos] == '-' || s[pos] == '+')
            {
                // Unary signs recurse, so "--5" is 5 and "-(2+3)" is -5.
                bool neg = s[pos++] == '-';
                decimal f = ParseFactor(s, ref pos);
                return neg ? -f : f;
            }
            if (s[pos] == '(')
            {
                pos++;
                decimal v = ParseExpr(s, ref pos);
                if (pos >= s.Length || s[pos] != ')') throw new FormatException();
                pos++;
                return v;
            }
            int start = pos;
            while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
            // An empty run, as in "2**3", or a second point, as in "1.2.3", makes Parse throw
            // FormatException, which TryCalc turns into false.
            return decimal.Parse(s.Substring(start, pos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }
        #endregion

        #region 输入
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (c == '=')
            {
                CalcText();
                e.Handled = true;
                return;
            }
            // 只接受控制键、数字与算式符号
            e.Handled = !(char.IsControl(c) || char.IsDigit(c) || "+-*/().,".IndexOf(c) >= 0);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // 回车先算出结果，再交给窗体（确定按钮等）
            if (keyData == Keys.Enter) CalcText();
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            CalcText();
            // Runs after CalcText, so an expression that cannot be evaluated stays as typed and
            // only empty text becomes "0".
            if (NullSet0 && NumText.Length == 0) Text = "0";
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // 输入中不触发：回车、离开或按“=”时（CalcText）才触发，处理程序就不会改写正在输入的文本
            if (!Focused) RaiseValueChanged();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_toolTip != null) _toolTip.Dispose();
                if (_numBar != null) _numBar.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 计算键盘
        private Control CreateNumPad()
        {
            // Twenty 28x23 buttons with a 1-pixel margin take 30x25 each, so four columns and five
            // rows fill the 120x125 panel exactly.
            TableLayoutPanel pad = new TableLayoutPanel { ColumnCount = 4, Size = new Size(120, 125), BackColor = Color.White };
            foreach (string k in new[] { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "=", "+", "(", ")", "←", "C" })
            {
                Button b = new Button { Text = k, Size = new Size(28, 23), Margin = new Padding(1), FlatStyle = FlatStyle.Flat, TabStop = false };
                b.Click += NumPad_Click;
                pad.Controls.Add(b);
            }
            return pad;
        }

        private void NumPad_Click(object sender, EventArgs e)
        {
            string k = ((Control)sender).Text;
            switch (k)
            {
                case "=":
                    CalcText();
                    _numBar.Close();
                    break;
                case "C":
                    Text = "";
                    break;
                case "←":
                    // With no selection the character left of the caret is selected first so the
                    // next line deletes it; a selection is deleted whole, and at the very start
                    // nothing happens.
                    if (SelectionLength == 0 && SelectionStart > 0) Select(SelectionStart - 1, 1);
                    SelectedText = "";
                    break;
                default:
                    // Keys replace the current selection, so after ShowNumBar's SelectAll the
                    // first key pressed overwrites the old text.
                    SelectedText = k;
                    break;
            }
        }
        #endregion
    }
}

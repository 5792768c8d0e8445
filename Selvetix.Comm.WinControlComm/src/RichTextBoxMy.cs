/*
 * A user control that pairs a toolbar panel of four flat buttons with a borderless RichTextBox
 * filling the rest. The buttons share one Click handler that picks the action from their caption.
 * The editor's KeyDown handler sends Ctrl+S to IRTxtBox.Save, and its Enter event switches the
 * input language by layout name. Text, Rtf, Modified and TextFont pass through to the inner
 * editor, and Rtf rewrites certain escapes when read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 记事用的富文本编辑框：上方工具栏（粗体、斜体、下划线、颜色），Ctrl+S 调用 IRTxtBox.Save()，
    /// 获得焦点时切换到 IMEDef 指定的输入法
    /// </summary>
    public class RichTextBoxMy : UserControl
    {
        protected Panel panTitle;
        protected RichTextBox rtxtMain;

        public RichTextBoxMy()
        {
            panTitle = new Panel { Dock = DockStyle.Top, Height = 23 };
            rtxtMain = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, AcceptsTab = true };
            int x = 2;
            // Captions double as commands in Tool_Click, so changing a caption here means changing
            // the matching case there. "A" falls to the default case, the color dialog.
            foreach (string k in new[] { "B", "I", "U", "A" })
            {
                Button b = new Button { Text = k, Location = new Point(x, 0), Size = new Size(28, 23), FlatStyle = FlatStyle.Flat, TabStop = false };
                b.FlatAppearance.BorderSize = 0;
                b.Click += Tool_Click;
                panTitle.Controls.Add(b);
                x += 28;
            }
            rtxtMain.KeyDown += rtxtMain_KeyDown;
            rtxtMain.Enter += delegate { SetIme(); };
            // The fill control is added before the top panel. Docking lays out the control added
            // later first, so panTitle takes the top strip and rtxtMain fills what is left.
            Controls.Add(rtxtMain);
            Controls.Add(panTitle);
        }

        /// <summary>
        /// Chains to the default constructor, so the editor and toolbar exist before IRTxtBox is
        /// set.
        /// </summary>
        public RichTextBoxMy(IRichTextBoxMy iRTxtBox)
            : this()
        {
            IRTxtBox = iRTxtBox;
        }

        #region 属性
        /// <summary>Ctrl+S 时保存内容的对象</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRichTextBoxMy IRTxtBox { get; set; }

        /// <summary>获得焦点时切换到的输入法名称，空为不切换</summary>
        [DefaultValue(null)]
        public string IMEDef { get; set; }

        /// <summary>文字与边框之间的留白</summary>
        [DefaultValue(0)]
        public int Spacing
        {
            get { return Padding.Left; }
            // Only left and right padding are set, and reading returns the left value. Example: 4
            // gives a 4-pixel margin on both sides of the toolbar and editor.
            set { Padding = new Padding(value, 0, value, 0); }
        }

        public Font TextFont
        {
            get { return rtxtMain.Font; }
            set { rtxtMain.Font = value; }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return rtxtMain.Text; }
            set { rtxtMain.Text = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Rtf
        {
            // Mono's RichTextBox writes a character outside the code page as \'XXXX (its UTF-16
            // code), which no reader takes back; written as \uN? it reads back everywhere.
            get { return System.Text.RegularExpressions.Regex.Replace(rtxtMain.Rtf, @"\\'([0-9a-fA-F]{4})", m => "\\u" + (short)Convert.ToUInt16(m.Groups[1].Value, 16) + "?"); }
            set { rtxtMain.Rtf = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Modified
        {
            get { return rtxtMain.Modified; }
            set { rtxtMain.Modified = value; }
        }
        #endregion

        public void SetSelectionToEnd()
        {
            rtxtMain.SelectionStart = rtxtMain.TextLength;
            rtxtMain.ScrollToCaret();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the user control passes to the editor, which then raises Enter and
            // the input-language switch.
            rtxtMain.Focus();
        }

        private void rtxtMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S && IRTxtBox != null)
            {
                IRTxtBox.Save();
                // SuppressKeyPress stops the key from also reaching the editor as a character.
                // When no IRTxtBox is set, Ctrl+S goes to the editor's own handling.
                e.SuppressKeyPress = true;
            }
        }

        private void Tool_Click(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection mixes fonts, so the editor's base font is
            // used instead. XOR toggles only the chosen style: Bold on bold text turns bold off
            // and leaves italic as it was.
            Font f = rtxtMain.SelectionFont ?? rtxtMain.Font;
            switch (((Control)sender).Text)
            {
                case "B":
                    rtxtMain.SelectionFont = new Font(f, f.Style ^ FontStyle.Bold);
                    break;
                case "I":
                    rtxtMain.SelectionFont = new Font(f, f.Style ^ FontStyle.Italic);
                    break;
                case "U":
                    rtxtMain.SelectionFont = new Font(f, f.Style ^ FontStyle.Underline);
                    break;
                default:
                    using (ColorDialog dlg = new ColorDialog { Color = rtxtMain.SelectionColor })
                        if (dlg.ShowDialog(this) == DialogResult.OK) rtxtMain.SelectionColor = dlg.Color;
                    break;
            }
            // Focus returns to the editor, so typing goes on with the new formatting after a
            // button or the dialog took focus.
            rtxtMain.Focus();
        }

        private void SetIme()
        {
            if (string.IsNullOrEmpty(IMEDef)) return;
            // The layout name must match exactly; if no installed language matches, the current
            // one stays.
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            {
                if (lang.LayoutName == IMEDef)
                {
                    InputLanguage.CurrentInputLanguage = lang;
                    break;
                }
            }
        }
    }
}

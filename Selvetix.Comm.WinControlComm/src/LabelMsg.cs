/*
 * Shows a message on a label for a set number of seconds, then clears and hides it. DisMsg writes
 * the text, shows the label and starts a one-shot timer whose Elapsed handler runs on the label's
 * thread, empties the text and hides the label. Outside design mode the label starts hidden, and
 * each paint reapplies BackColorMsg as the background.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm {
    /// <summary>
    ///     消息Label
    /// </summary>
    public sealed class LabelMsg : Label {
        private Color _backColor = Color.Yellow;
        private int _disSec = 3;

        public LabelMsg() {
            AutoEllipsis = false;
            AutoSize = true;
            Padding = new Padding(2);
            TextAlign = ContentAlignment.BottomCenter;
            if (DesignMode) {
                return;
            }
            Visible = false;
        }

        [Description("背景颜色")]
        public Color BackColorMsg {
            get { return _backColor; }
            set { _backColor = value; }
        }

        [Description("显示秒数")]
        public int DisSec {
            get { return _disSec; }
            set { _disSec = value; }
        }

        public void DisMsg(string msg) {
            // The interval is in milliseconds: the default DisSec of 3 gives 3000.
            var timer = new System.Timers.Timer(_disSec * 1000);
            timer.AutoReset = false;
            // Elapsed runs on the label's thread once its window exists.
            timer.SynchronizingObject = this;
            timer.Elapsed += OnMsgTimedEvent;
            Text = msg;
            Visible = true;
            timer.Start();
        }

        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e) {
            try {
                Text = "";
                Visible = false;
            }
            catch {}
        }


        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // A new BackColorMsg takes effect at the next paint.
            this.BackColor=_backColor ;
        }
    }
}

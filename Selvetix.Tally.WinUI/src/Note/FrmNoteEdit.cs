/*
 * Edits one day's rich text note in its own window. The two public constructors differ only in
 * which caller they store for refreshing, FrmNote or UcNote, and both chain to the private
 * constructor. That constructor loads any existing note for the day. DoSave passes the text to
 * NoteSys.Save, logs by result code and updates whichever caller is set; Save closes the window on
 * success. On closing with unsaved edits the user is asked whether to save, and the close is
 * cancelled when that save fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Note
{
    /// <summary>
    /// 在单独的窗口中编辑某日记事，保存后刷新打开它的记事界面
    /// </summary>
    internal sealed class FrmNoteEdit : Form, IRichTextBoxMy
    {
        private DateTime _date;
        private FrmNote _frmNote;
        private UcNote _ucNote;

        public FrmNoteEdit(DateTime date, FrmNote frmNote)
            : this(date)
        {
            _frmNote = frmNote;
        }

        public FrmNoteEdit(DateTime date, UcNote ucNote)
            : this(date)
        {
            _ucNote = ucNote;
        }

        private FrmNoteEdit(DateTime date)
        {
            InitializeComponent();
            // The time part is dropped, so loading, saving, logging and caller refreshes all use
            // the same day key.
            _date = date.Date;
            Text = "记事 " + _date.ToString("yyyy-MM-dd");
            rtxtMain.IRTxtBox = this;
            rtxtMain.IMEDef = WinUIConfig.IME;
            NoteInfo m = NoteSys.GetOne(_date);
            if (m != null)
            {
                rtxtMain.Rtf = m.RtfBody;
                chkAwoke.Checked = m.IsAwoke;
            }
            // Cleared after loading so that only the user's own edits trigger the save prompt on
            // closing.
            rtxtMain.Modified = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// 保存，结果码同 FrmNote.Save：1 添加，2 修改，3 内容为空已删除，-5 无内容，负数失败
        /// </summary>
        public void Save()
        {
            // The Close here still raises FormClosing, which returns at once because DoSave has
            // cleared Modified.
            if (DoSave()) Close();
        }

        private bool DoSave()
        {
            int res = NoteSys.Save(_date, rtxtMain.Rtf, rtxtMain.Text, chkAwoke.Checked);
            string day = _date.ToString("yyyy-MM-dd");
            switch (res)
            {
                // No content: Modified is cleared so closing will not prompt again, but the window
                // stays open.
                case -5:
                    lblMsg.DisMsg("无内容，不做保存");
                    rtxtMain.Modified = false;
                    return false;
                case 1:
                    LogSys.Add("添加记事：" + day, WinUIConfig.UserName);
                    break;
                case 2:
                    LogSys.Add("修改记事：" + day, WinUIConfig.UserName);
                    break;
                case 3:
                    LogSys.Add("删除记事：" + day, WinUIConfig.UserName);
                    break;
                // Any other code is a failure; Modified stays set, so a later close asks again.
                default:
                    lblMsg.DisMsg("保存失败");
                    return false;
            }
            rtxtMain.Modified = false;
            if (_ucNote != null) _ucNote.BindOne(_date);
            if (_frmNote != null)
            {
                // Code 3 removes the day's row and tree node. Code 1 adds a tree node and then
                // updates the row. Code 2 only updates the row, using the title re-read after
                // saving.
                if (res == 3)
                {
                    _frmNote.DelGdvRow(_date);
                    _frmNote.ReSetTree(_date, false);
                }
                else
                {
                    if (res == 1) _frmNote.ReSetTree(_date, true);
                    _frmNote.EidtGdvRow(_date, NoteSys.GetOne(_date).Title, chkAwoke.Checked);
                }
            }
            return true;
        }

        private void FrmNoteEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!rtxtMain.Modified) return;
            // Only "保存" saves; "不保存" lets the window close with the edits discarded. An empty note
            // (-5) clears Modified inside DoSave, so the window still closes.
            if (MessageBoxMy.MsgBoxMy(this, _date.ToString("yyyy-MM-dd") + " 日记事内容已有变动，是否保存？", "提示", "保存", "不保存",
                MessageBoxMy.emMsgIcon.Warning) != DialogResult.OK)
                return;
            // A failed save keeps the window open with its text.
            e.Cancel = !DoSave() && rtxtMain.Modified;
        }

        #region 窗体设计器生成的代码

        private RichTextBoxMy rtxtMain;
        private CheckBox chkAwoke;
        private Button btnSave;
        private LabelMsg lblMsg;

        private void InitializeComponent()
        {
            this.rtxtMain = new RichTextBoxMy();
            this.chkAwoke = new CheckBox();
            this.btnSave = new Button();
            this.lblMsg = new LabelMsg();
            Panel panBot = new Panel();
            this.SuspendLayout();
            this.rtxtMain.Dock = DockStyle.Fill;
            this.rtxtMain.TabIndex = 0;
            this.chkAwoke.AutoSize = true;
            this.chkAwoke.Location = new Point(8, 7);
            this.chkAwoke.Text = "当日提醒";
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(100, 6);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(397, 4);
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            panBot.Controls.AddRange(new Control[] { this.chkAwoke, this.lblMsg, this.btnSave });
            panBot.Dock = DockStyle.Bottom;
            panBot.Size = new Size(480, 32);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(480, 360);
            this.Controls.Add(this.rtxtMain);
            this.Controls.Add(panBot);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.MinimizeBox = false;
            this.Name = "FrmNoteEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.FrmNoteEdit_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

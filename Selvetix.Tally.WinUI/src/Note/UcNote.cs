/*
 * Edits the note for one day: changing the date picker loads that day's RTF from Business.NoteSys
 * into the inherited rich text box, and saving sends the RTF and plain text back. The numeric
 * result is shown on the message label. Adds, edits and deletes are logged. The open button or a
 * double-click opens a modal dialog for the selected date and this control.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Note
{
    public partial class UcNote : RichTextBoxMy, IRichTextBoxMy
    {
        public UcNote()
        {
            InitializeComponent();
        }

        private void UcNote_Load(object sender, EventArgs e)
        {
            IRTxtBox = this;
            // Double-clicking the text reuses the open button's handler.
            rtxtMain.DoubleClick += new EventHandler(btnOpen_Click);
        }

        public bool IsDisText
        {
            get { return rtxtMain.Visible; }
            set { rtxtMain.Visible = value; }
        }

        public void BindOne(DateTime date)
        {
            // In the designer no lookup is made and the current text stays.
            if (DesignMode) return;
            var model = Business.NoteSys.GetOne(date);
            // With no stored note for the date, the text is cleared so the previous day's content
            // is not left on screen.
            if (model == null)
            {
                Text = "";
                return;
            }
            Rtf = model.RtfBody;
        }

        private void dtpMain_ValueChanged(object sender, EventArgs e)
        {
            BindOne(dtpMain.Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        public void Save()
        {
            var date = dtpMain.Value;
            var i = Business.NoteSys.Save(date, Rtf, Text, false);
            // 1, 2 and 3 are an add, an update and a delete of an empty note. -1, -2 and -3 are
            // their failures. -5 means there was nothing to save. Any other value shows no
            // message.
            switch (i)
            {
                 case -5:
                    lblMsg.DisMsg("无内容，不做保存");
                    break;
                case 1:
                    lblMsg.DisMsg("添加成功");
                    // Only successful changes are logged, under the current user, with the date as
                    // yyyy-MM-dd.
                    Business.LogSys.Add("添加记事：" + date.ToString("yyyy-MM-dd"), WinUIConfig.UserName);
                    break;
                case -1:
                    lblMsg.DisMsg("添加失败");
                    break;
                case 2:
                    Business.LogSys.Add("修改记事：" + date.ToString("yyyy-MM-dd"), WinUIConfig.UserName);
                    lblMsg.DisMsg("保存修改成功");
                    break;
                case -2:
                    lblMsg.DisMsg("保存修改失败");
                    break;
                case 3:
                    Business.LogSys.Add("删除记事：" + date.ToString("yyyy-MM-dd"), WinUIConfig.UserName);
                    lblMsg.DisMsg("内容为空，已删除此日记事");
                    break;
                case -3:
                    lblMsg.DisMsg("保存失败");
                    break;
            }
        }

        private void UcNote_Enter(object sender, EventArgs e)
        {
            WinUIComm.SetIme();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            new FrmNoteEdit(dtpMain.Value, this).ShowDialog(WinUIConfig.MainForm);
        }
    }
}

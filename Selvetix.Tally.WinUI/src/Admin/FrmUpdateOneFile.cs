/*
 * Runs one online update of the given type while showing a marquee bar. The update starts when the
 * form is first shown, and completion arrives through the OnUpdateOneFileAsyncComp event, which is
 * marshalled to the UI thread. The form closes with OK only when a file was replaced. Otherwise it
 * shows the message and enables the close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.UpdateOneFile;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin
{
    /// <summary>
    /// 联网更新一项（利率、理财产品），替换了文件才返回OK
    /// </summary>
    public sealed class FrmUpdateOneFile : Form
    {
        private emUpdateType _upType;
        private UpdateSys _upSys = new UpdateSys();

        public FrmUpdateOneFile(emUpdateType upType)
        {
            InitializeComponent();
            _upType = upType;
            lblMsg.Text = "正在更新" + _upSys.GetUpdateTypeName(upType) + "，请稍候...";
        }

        private void FrmUpdateOneFile_Shown(object sender, EventArgs e)
        {
            // The handler is attached before the update begins, so that a quick completion cannot
            // be missed.
            _upSys.OnUpdateOneFileAsyncComp += new UpdateOneFile.UpdateFileHandler(UpdateComp);
            _upSys.BeginUpdateOneFile(_upType);
        }

        private void UpdateComp(object sender, UpdateFileAges e)
        {
            // The download finishes on a worker thread.
            if (InvokeRequired)
            {
                // BeginInvoke queues the same handler on the UI thread with the same arguments,
                // and this call returns at once.
                BeginInvoke(new UpdateOneFile.UpdateFileHandler(UpdateComp), sender, e);
                return;
            }
            pbarMain.Visible = false;
            // OK only when the file was replaced; with nothing newer the server's word is shown.
            if (e.IsOk && !e.Msg.EndsWith(UpdateOneFile.NoUpdateMsg))
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // Failures get the "更新失败！" prefix, while a successful check with nothing newer shows
            // the server's message as it is.
            lblMsg.Text = e.IsOk ? e.Msg : "更新失败！" + e.Msg;
            // The close button stays disabled until an outcome has been shown.
            btnClose.Enabled = true;
        }

        #region 窗体设计器生成的代码

        private Label lblMsg;
        private ProgressBar pbarMain;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.lblMsg = new Label();
            this.pbarMain = new ProgressBar();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblMsg.Location = new Point(12, 15);
            this.lblMsg.Size = new Size(330, 36);
            this.pbarMain.Location = new Point(12, 55);
            this.pbarMain.Size = new Size(330, 16);
            this.pbarMain.Style = ProgressBarStyle.Marquee;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Enabled = false;
            this.btnClose.Location = new Point(140, 82);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关  闭";
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(354, 115);
            this.Controls.AddRange(new Control[] { this.lblMsg, this.pbarMain, this.btnClose });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateOneFile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "联网更新";
            this.Shown += new EventHandler(this.FrmUpdateOneFile_Shown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Dialog that imports data from a file of the older format, opened through a Jet OLE DB connection
 * string. OK asks for confirmation unless _isInit is set, runs AutoBak, and then passes the form
 * itself to AdminSys.Update as the IMsgForm, so progress lines arrive through AddMsg. An exception
 * during the import follows the same failure path as a false result. Success logs the file name
 * and closes with OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Sys
{
    /// <summary>
    /// 导入2.0以前版本数据，导入成功返回OK
    /// </summary>
    public sealed class FrmUpdata2_0 : Form, IMsgForm
    {
        /// <summary>
        /// 是否初始设置后导入（此时数据库还是空的，不必再询问）
        /// </summary>
        private bool _isInit;

        public FrmUpdata2_0(bool isInit)
        {
            InitializeComponent();
            _isInit = isInit;
        }

        /// <summary>
        /// 导入进度消息
        /// </summary>
        public void AddMsg(string msg)
        {
            txtMsg.AppendText(msg + "\r\n");
            // The import runs on the UI thread inside the click handler, so DoEvents lets each
            // progress line show while it runs.
            Application.DoEvents();
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            if (openDg.ShowDialog(this) == DialogResult.OK)
                txtPath.Text = openDg.FileName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string path = txtPath.Text.Trim();
            if (!File.Exists(path))
            {
                // A missing or empty path opens the file picker instead of showing an error. The
                // user then presses import again.
                btnFile.PerformClick();
                return;
            }
            // The import empties the current database first.
            if (!_isInit && MessageBoxMy.MsgBoxMy(this, "导入将清除目前的全部数据，确定导入吗？", false) != DialogResult.OK)
                return;

            // The buttons are disabled because DoEvents in AddMsg can process clicks, which could
            // otherwise start a second import.
            btnOk.Enabled = btnFile.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // As the backup page says: the data is first backed up to the backup folder.
            new AdminHelper().AutoBak();
            string msg;
            bool ok;
            try
            {
                ok = new AdminSys().Update(this, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";", SysConfigInfo.FirstDay, out msg);
            }
            catch (Exception ex)
            {
                ok = false;
                msg = ex.Message;
            }
            // The cursor and buttons are restored on both outcomes before the result is reported.
            Cursor = Cursors.Default;
            btnOk.Enabled = btnFile.Enabled = true;
            if (!ok)
            {
                AddMsg("导入失败！" + msg);
                MessageBoxMy.WinMsg(this, "导入失败！" + msg, MessageBoxIcon.Error);
                return;
            }
            LogSys.Add("导入2.0以前版本数据：" + Path.GetFileName(path), WinUIConfig.UserName);
            MessageBoxMy.WinMsg(this, "导入成功！", MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private Button btnFile;
        private TextBox txtPath;
        private TextBox txtMsg;
        private OpenFileDialog openDg;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.btnFile = new Button();
            this.txtPath = new TextBox();
            this.txtMsg = new TextBox();
            this.openDg = new OpenFileDialog();
            Label lblPath = new Label();
            this.SuspendLayout();
            this.openDg.Filter = "数据文件|*.mdb;*.dbk;*.bak|所有文件|*.*";
            this.openDg.Title = "选择2.0以前版本的数据文件";
            lblPath.Location = new Point(12, 15);
            lblPath.Size = new Size(70, 20);
            lblPath.Text = "数据文件:";
            this.txtPath.Location = new Point(85, 12);
            this.txtPath.Size = new Size(260, 21);
            this.txtPath.TabIndex = 0;
            this.btnFile.Location = new Point(350, 11);
            this.btnFile.Size = new Size(60, 25);
            this.btnFile.TabIndex = 1;
            this.btnFile.Text = "选择...";
            this.btnFile.Click += new EventHandler(this.btnFile_Click);
            this.txtMsg.Location = new Point(12, 45);
            this.txtMsg.Multiline = true;
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = ScrollBars.Vertical;
            this.txtMsg.Size = new Size(398, 150);
            this.btnOk.Location = new Point(110, 205);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "导  入";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(240, 205);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关  闭";
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(422, 240);
            this.Controls.AddRange(new Control[] { lblPath, this.txtPath, this.btnFile, this.txtMsg, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdata2_0";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导入2.0以前版本数据";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

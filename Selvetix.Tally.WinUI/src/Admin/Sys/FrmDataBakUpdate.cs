/*
 * Backs up and restores the application's database file. On load, it settles the backup directory
 * and the database path and proposes a backup file name stamped with the current time. A backup
 * either copies the database file as is or, with a password, passes the work to
 * AdminHelper.BakEntry. A restore first saves the live database to a temp file and then replaces
 * it from the chosen backup, asking for a password when the backup has one. It then validates the
 * result, re-adds the current login users and runs post-restore processing, copying the temp file
 * back if any of these steps fails. SetMsg drives the progress bar, status label and cursor for
 * whichever section is busy.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Sys
{
    sealed partial class FrmDataBak : FrmInnerBase
    {
        public FrmDataBak()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only in frmDataBak_Load and used as the starting folder for both file dialogs.
        /// </summary>
        private string _bakPath;//备份默认目录
        /// <summary>
        /// Database file that a backup copies from and a restore overwrites; every handler relies
        /// on Load having set it.
        /// </summary>
        private string _dbPtah;//数据库路径

        private void frmDataBak_Load(object sender, EventArgs e)
        {
            // A blank or whitespace-only configured path is replaced, and the replacement is
            // written back to WinUIConfig, so later visits see it.
            if (WinUIConfig.BakPath.Trim() == string.Empty)
            {
                WinUIConfig.BakPath = Application.StartupPath + "\\dataBak";
            }

            _bakPath = WinUIConfig.BakPath;
            _dbPtah = SysConfigInfo.AppPath + "\\data\\PearlBase.dbk";

            // The name has minute precision, "Finance" plus an 8-digit date, a dash and a 4-digit
            // time. Two backups in the same minute therefore get the same default name.
            string bakName = "Finance" + DateTime.Now.ToString("yyyyMMdd-HHmm") + ".bak";
            txtBakPath.Text = _bakPath + "\\" + bakName;
            saveDg.InitialDirectory = _bakPath;
            saveDg.FileName = bakName;
            openDg.InitialDirectory = _bakPath;

            WinUIComm.SetStatus("就绪");
            btnBak.Focus();
        }

        #region 备份

        /// <summary>
        /// 选中备份保存目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBakSelect_Click(object sender, EventArgs e)
        {
            if (saveDg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            txtBakPath.Text = saveDg.FileName;
        }

        /// <summary>
        /// 备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBak_Click(object sender, EventArgs e)
        {
            string savePath = txtBakPath.Text.Trim();

            // The password check runs before the path check, so a missing password is reported
            // even when the path is also empty.
            if ((chkBakPw.Checked) && (txtBakPw.Text.Trim() == string.Empty))
            {
                this.lblMsg.DisMsg("请输入加密密码！");
                this.txtBakPw.Focus();
                return;
            }

            // An empty path only opens the save dialog and returns; no backup is made on this
            // click.
            if (savePath == string.Empty)
            {
                saveDg.ShowDialog();
                return;
            }

            // Shows the marquee bar and wait cursor before the blocking copy. SetMsg pumps
            // messages so these appear first.
            SetMsg("状态：正在备份.....", true, true);
            try
            {
                if (chkBakPw.Checked)
                {                        //加密备份
                    new AdminHelper().BakEntry(savePath, txtBakPw.Text.Trim());
                }
                else
                {                                                      //不加密
                    // Overwrite is true, so an existing file at the chosen path is replaced.
                    File.Copy(_dbPtah, savePath, true);
                }

                SetMsg("状态：备份已完成", true, false);

                WinUIConfig.LastBakTime = DateTime.Now.ToString();
                // Only the part after the last backslash is logged. With no backslash, LastIndexOf
                // gives -1 and the whole path is kept.
                LogSys.Add("备份数据：" + savePath.Substring(savePath.LastIndexOf("\\") + 1), WinUIConfig.UserName);
                this.lblMsg.DisMsg("备份成功！");
            }
            catch (IOException iex)
            {
                this.lblMsg.DisMsg("备份失败！" + iex.Message);
                SetMsg("状态：备份失败", true, false);
            }
            catch (UnauthorizedAccessException uex)
            {
                this.lblMsg.DisMsg("备份失败！" + uex.Message);
                SetMsg("状态：备份失败", true, false);
            }

        }

        #endregion

        #region 恢复

        /// <summary>
        /// 选中用来恢复的备份文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReSelect_Click(object sender, EventArgs e)
        {
            SelectRePath();
        }

        /// <summary>
        /// 选择恢复目录
        /// </summary>
        private void SelectRePath()
        {
            if (openDg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            txtRePath.Text = openDg.FileName;
        }

        /// <summary>
        /// 恢复数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRe_Click(object sender, EventArgs e)
        {
            string rePath = txtRePath.Text.Trim();
            // A missing or empty path opens the file picker instead; the user must then press
            // Restore again.
            if (!File.Exists(rePath))
            {
                SelectRePath();
                return;
            }

            //保存目前文件，备份文件错误时用作还原
            string tempPath = Application.StartupPath + "\\temp\\reBakTemp" + DateTime.Now.Ticks.ToString() + ".bak";
            File.Copy(_dbPtah, tempPath, true);

            IList<UserInfo> listUser;
            try
            {
                // Users are read from the current database before it is replaced, so ReUser can
                // put them back into the restored data.
                listUser = new UserSys().GetAll();
                // An empty password from GetBakFilePw means a plain backup, which is restored by a
                // straight file copy.
                if (new AdminHelper().GetBakFilePw(rePath) == string.Empty)
                {
                    SetMsg("状态：正在恢复数据.....", false, true);
                    File.Copy(rePath, _dbPtah, true);                                                   //直接恢复
                }
                else
                {                                                                                                    //解密备份
                    FrmBakPw frm = new FrmBakPw(rePath);
                    DialogResult dr = frm.ShowDialog(this);
                    if (dr != DialogResult.OK)
                    {
                        // A cancelled password dialog leaves the live database untouched, since
                        // nothing has been copied over it yet.
                        return;
                    }

                    SetMsg("状态：正在恢复数据.....", false, true);
                    new AdminHelper().ReBakDecry(rePath);
                }

                FileInfo fi = new FileInfo(_dbPtah);
                // Resets attributes such as read-only that the copied file may carry, so later
                // writes to the database work.
                fi.Attributes = FileAttributes.Normal;                                           //设置只读为假


                // This step and the next two share one pattern: on failure, copy the temp file
                // back over the database and return.
                if (!new AdminHelper().ValidDB())
                {                                                                            //如果不是正确的库，放回至之前状态
                    File.Copy(tempPath, _dbPtah, true);
                    this.lblMsg.DisMsg("恢复失败！备份文件异常，已还原到恢复前状态！2.0以前版本数据请用‘导入2.0以前版本数据’进行导入！");
                    SetMsg("状态：恢复失败！备份文件异常，请用其他备份进行恢复！", false, false);
                    return;
                }

                //加载登录用户
                bool isReUser = new UserSys().ReUser(listUser, "系统自动添加的登录用户");
                if (!isReUser)
                {                                                                            //加载登录用户错误
                    File.Copy(tempPath, _dbPtah, true);
                    this.lblMsg.DisMsg("恢复失败！恢复登录用户失败，已还原到恢复前状态！");
                    SetMsg("状态：恢复失败！恢复登录用户失败，请重试或选择其他备份进行恢复！", false, false);
                    return;
                }

                //升级数据库
                bool isUpData = new AdminSys().RestDataAfterDo();       //恢复后数据库处理
                if (!isUpData)
                {                                                                           //升级数据库错误
                    File.Copy(tempPath, _dbPtah, true);
                    this.lblMsg.DisMsg("恢复失败！升级数据库时发生错误，已还原到恢复前状态！");
                    SetMsg("状态：恢复失败！升级数据库时发生错误，请重试或选择其他备份进行恢复！", false, false);
                    return;
                }

                SetMsg("状态：恢复已完成", false, false);

                LogSys.Add("恢复备份数据：" + rePath.Substring(rePath.LastIndexOf("\\") + 1), WinUIConfig.UserName);
                // The caches are rebuilt only after every restore step has succeeded, so they
                // reflect the restored data.
                AccSys.BuildAccBriefCache();//加载账户列表，用于恢复财务中不存在账户的账务
                CateSys.BuildCateCache();
                PerOrgSys.BuildFinanceCache();
                this.lblMsg.DisMsg("恢复数据成功！");
            }
            catch (IOException iex)
            {
                // Any IOException inside the try, including one from a later step, restores the
                // pre-restore copy.
                File.Copy(tempPath, _dbPtah, true);
                lblMsg.DisMsg("恢复失败！" + iex.Message);
                SetMsg("状态：恢复失败！已还原到恢复前数据。", false, false);
            }
        }

        #endregion


        /// <summary>
        /// 更新进度条状态
        /// </summary>
        private void SetMsg(string msg, bool isBak, bool isDis)
        {
            // isBak selects the backup or restore section. isDis shows or hides that section's bar
            // and switches between the wait and default cursor.
            if (isBak)
            {
                this.pbarBak.Visible = isDis;
                this.lblBakMsg.Text = msg;
            }
            else
            {
                this.pbarRe.Visible = isDis;
                this.lblReMsg.Text = msg;
            }

            this.Cursor = isDis ? Cursors.WaitCursor : Cursors.Default;
            // Lets the label, bar and cursor repaint before the caller continues its blocking work
            // on the UI thread.
            Application.DoEvents();
        }

        private void lnkSetBak_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WinUIComm.SetInnerForm(" Selvetix.Tally.WinUI.Admin.FrmSet,Sys.FrmSysSet");
        }

        private void chkBakPw_CheckedChanged(object sender, EventArgs e)
        {
            // The label and text box are shown or hidden together with the checkbox state.
            lblBakPw.Visible = txtBakPw.Visible = chkBakPw.Checked;
            if (chkBakPw.Checked)
            {
                txtBakPw.Focus();
            }
        }

        private void txtBakPw_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This works together with ShortcutsEnabled being false in the designer, so pasting
            // from the keyboard is blocked as well.
            if (e.KeyChar == 22)
            {                               //不允许粘贴
                e.Handled = true;
            }
        }

        private void btnUpData2_0_Click(object sender, EventArgs e)
        {
            FrmUpdata2_0 frm = new FrmUpdata2_0(false);
            DialogResult dr = frm.ShowDialog(this);
            // Any result other than OK, including closing the dialog, is reported as a failed
            // import.
            if (dr == DialogResult.OK)
            {
                this.lblMsg.DisMsg("导入成功！");
            }
            else
            {
                this.lblMsg.DisMsg("导入失败！");
            }
        }
    }
}

/*
 * Loads the stored settings into the form's controls when it opens and writes changes back to the
 * configuration. The input method and the two auto-update flags are written as soon as their
 * controls change. Backup settings are written only when the save button is pressed, after
 * checking the folder and password. A reset copies the database file to a chosen location, clears
 * the data, compacts the database and rebuilds the account and category caches.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;
using System.Diagnostics;


namespace Selvetix.Tally.WinUI.Admin.Sys
{
	/// <summary>
	/// 系统设置
	/// </summary>
	internal sealed partial class FrmSysSet : FrmInnerBase
	{
		public FrmSysSet()
		{
			InitializeComponent();
		}

		private void frmSysSet_Load(object sender, EventArgs e)
		{
			// A blank or whitespace-only path falls back to a dataBak folder under the startup
			// directory, and that default is assigned to the configuration property, not only
			// shown in the text box.
			if (WinUIConfig.BakPath.Trim() == string.Empty)
			{
				WinUIConfig.BakPath = Application.StartupPath + "\\dataBak";
			}
            
			lblPro.Text = Application.ProductName + " " + Application.ProductVersion + " 版";
			txtBakPath.Text = WinUIConfig.BakPath;
			folderDg.RootFolder = Environment.SpecialFolder.MyComputer;
			cbxBakSaveSum.Text = WinUIConfig.BakSaveSum.ToString();
			rbtnAutoBakOpen.Checked = WinUIConfig.IsAutoBak;
			rbtnAutoBakClose.Checked = !WinUIConfig.IsAutoBak;
			chkAutoSysUpdate.Checked = WinUIConfig.IsSysAutoUpdate;
            chkInfo.Checked = WinUIConfig.IsInfoAutoUpdate;
            // The chained assignment lets the stored encryption flag tick the box and also show or
            // hide the password label and field.
            chkBakEntry.Checked = lblBakPw.Visible = txtBakPw.Visible = WinUIConfig.IsEncryBak;
            txtBakPw.Text = WinUIConfig.BakPw;
			BindIme();

            // The loop bound 29 is exclusive, so the list holds the days 1 to 28.
            for (int i = 1; i < 29; i++)
            {
                cbxFirstDay.Items.Add(i);
            }
            cbxFirstDay.Text = DateTimeExt.FirstDayMonth.ToString();

			WinUIComm.SetStatus("就绪");

            btnBakPathSelect.Focus();
		}

		private void BindIme()
		{
			foreach (InputLanguage language in InputLanguage.InstalledInputLanguages )
			{
				cbxIme.Items.Add( language.LayoutName );
			}

			if (string.IsNullOrEmpty( WinUIConfig.IME ))
			{
				// With fewer than two layouts, or a first layout whose name lacks that text, the
				// first entry is used; otherwise the second is. For example, with that layout
				// first and one other layout second, the second is picked.
				if (cbxIme.Items.Count < 2 ||
					cbxIme.Items[0].ToString().IndexOf( "简体中文 - 美式键盘" ) == -1)
				{
					WinUIConfig.IME = cbxIme.Items[0].ToString();
				}
				else
				{
					WinUIConfig.IME = cbxIme.Items[1].ToString();
				}
			}

			// Selecting the item raises SelectedIndexChanged, which writes the same name back to
			// the configuration.
			cbxIme.SelectedItem = WinUIConfig.IME;
		}

		private void cbxIme_SelectedIndexChanged(object sender, EventArgs e)
		{
			WinUIConfig.IME = cbxIme.SelectedItem.ToString();
		}

		private void btnBakPathSelect_Click(object sender, EventArgs e)
		{
			OpenBakPathSelect();
		}

		private void OpenBakPathSelect()
		{
			if (folderDg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			txtBakPath.Text = folderDg.SelectedPath;
		}

		private void btnDataBak_Click(object sender, EventArgs e)
		{
			string bakPath = txtBakPath.Text.Trim();
            
			// A missing folder opens the picker and stops without saving, so the user has to press
			// save again.
			if (!Directory.Exists(bakPath))
			{
				OpenBakPathSelect();
				return;
			}

            if (chkBakEntry.Checked && txtBakPw.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写加密密码，恢复数据时输入此密码才可恢复！");
                txtBakPw.Focus();
                return;
            }

            // The keep-count drop-down only offers numeric entries, so the parse receives one of
            // those listed values.
            WinUIConfig.SaveBakSet(bakPath, int.Parse(cbxBakSaveSum.Text), rbtnAutoBakOpen.Checked, chkBakEntry.Checked, txtBakPw.Text.Trim());

			LogSys.Add("修改数据备份设置。", WinUIConfig.UserName);
			lblMsg.DisMsg("保存数据备份设置成功！");
		}

        private void chkBakEntry_CheckedChanged(object sender, EventArgs e)
        {
            lblBakPw.Visible = txtBakPw.Visible = chkBakEntry.Checked;
            if (chkBakEntry.Checked)
            {
                txtBakPw.Focus();
            }
        }

		private void rbtnAutoBakOpen_CheckedChanged(object sender, EventArgs e)
		{
			// The keep-count only matters while automatic backup is on, so it is disabled
			// otherwise.
			cbxBakSaveSum.Enabled = rbtnAutoBakOpen.Checked;
		}

		private void btnReSys_Click(object sender, EventArgs e)
		{
			if (saveDg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			pbarBak.Visible = true;
            // The database file is copied before ClearDB runs, with overwrite allowed. If the copy
            // throws, the clear is never reached.
            File.Copy(Application.StartupPath + "\\data\\PearlBase.dbk", saveDg.FileName, true);

			if (new AdminSys().ClearDB())
			{
				LogSys.Add("重置系统", WinUIConfig.UserName);

                // Compacting and rebuilding the caches after the clear keeps account and category
                // lookups from returning deleted entries.
                new AdminHelper().CompactAccessDB(SysConfigInfo.DBConnStr, SysConfigInfo.AppPath + "\\temp", SysConfigInfo.AppPath + "\\data\\PearlBase.dbk");
				AccSys.BuildAccBriefCache();
				CateSys.BuildCateCache();

				lblMsg.DisMsg("重置成功！");
			}
			else
			{
				lblMsg.DisMsg("重置失败！再试还不成功，请用刚才的备份恢复");
			}

			pbarBak.Visible = false;
		}

		private void chkReSys_CheckedChanged(object sender, EventArgs e)
		{
			// The reset button is usable only while the confirmation box is ticked.
			btnReSys.Enabled = chkReSys.Checked;
		}

		private void chkAutoSysUpdate_CheckedChanged(object sender, EventArgs e)
		{
			WinUIConfig.IsSysAutoUpdate = chkAutoSysUpdate.Checked;
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			UpdateSys upFile = new UpdateSys();
			upFile.RunAutoUpdata( true );
		}

        private void chkInfo_CheckedChanged(object sender, EventArgs e)
        {
            WinUIConfig.IsInfoAutoUpdate = chkInfo.Checked;
        }

        private void lnklx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Settings.Default.ProUrl);
        }

        private void btnFirstDay_Click(object sender, EventArgs e)
        {
            int firstDay = int.Parse(cbxFirstDay.Text);
            if (new ConfigSys().SetFirstDay(firstDay))
            {
                // The message shows DateTimeExt.FirstDayMonth as read after the call, not the
                // value chosen in the list.
                lblMsg.DisMsg("每月起始日期设置为:"+DateTimeExt.FirstDayMonth.ToString()+"日");
            }
            else
            {
                lblMsg.DisMsg("设置每日起始日失败！");
            }
        }

	}
}

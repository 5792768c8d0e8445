/*
 * Inner page that lists logon users in a read-only grid with add, edit and delete buttons. Bind
 * reloads the grid from UserSys when the page loads and after each successful add or edit. Delete
 * removes the row directly instead of rebinding. The hidden column 0 holds the person id that edit
 * and delete pass on, column 1 holds the member name and column 2 the logon name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.User
{
    /// <summary>
    /// 登录用户管理：每个家庭成员可设一个登录用户
    /// </summary>
    internal sealed class FrmAdmin : FrmInnerBase
    {
        public FrmAdmin()
        {
            InitializeComponent();
        }

        private void Bind()
        {
            dvUser.Rows.Clear();
            foreach (UserInfo u in new UserSys().GetAll())
            {
                // The row that remembers the last logon is not a user.
                if (u.PerId == UserSys._DefLogonUserID) continue;
                dvUser.Rows.Add(u.PerId, u.PerName, u.LogonName, u.UpdateTime);
            }
            dvUser.CurrentCell = null;
        }

        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            // Add passes an empty id with true, while edit passes the selected id with false.
            if (new FrmAdd("", true).ShowDialog(this) != DialogResult.OK) return;
            lblMsg.DisMsg("添加成功");
            Bind();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1) return;
            if (new FrmAdd(dvUser.SelectedRows[0].Cells[0].Value.ToString(), false).ShowDialog(this) != DialogResult.OK) return;
            lblMsg.DisMsg("修改成功");
            Bind();
        }

        private void tsbtnDel_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1) return;
            DataGridViewRow r = dvUser.SelectedRows[0];
            string name = r.Cells[1].Value.ToString();
            // The current user is matched against the member name in column 1, not the logon name.
            if (name == WinUIConfig.UserName)
            {
                lblMsg.DisMsg("不能删除当前登录的用户！");
                return;
            }
            if (MessageBoxMy.MsgBoxMy(this, "确定删除用户 " + r.Cells[2].Value + " ？", false) != DialogResult.OK) return;
            // The user is deleted by the hidden id. The grid row is removed only after the delete
            // succeeds.
            if (!new UserSys().DelOne(r.Cells[0].Value.ToString()))
            {
                lblMsg.DisMsg("删除失败！");
                return;
            }
            LogSys.Add("删除用户:" + r.Cells[2].Value, WinUIConfig.UserName);
            dvUser.Rows.Remove(r);
            lblMsg.DisMsg("删除成功");
        }

        #region 窗体设计器生成的代码

        private ToolStrip tsMain;
        private DataGridView dvUser;
        private LabelMsg lblMsg;

        private void InitializeComponent()
        {
            this.tsMain = new ToolStrip();
            this.dvUser = new DataGridView();
            this.lblMsg = new LabelMsg();
            this.SuspendLayout();
            this.tsMain.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMain.Items.Add("添加", null, new EventHandler(this.tsbtnAdd_Click));
            this.tsMain.Items.Add("修改", null, new EventHandler(this.tsbtnEdit_Click));
            this.tsMain.Items.Add("删除", null, new EventHandler(this.tsbtnDel_Click));
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(160, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.MultiSelect = false;
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Columns.Add("colId", "Id");
            this.dvUser.Columns.Add("colPer", "家庭成员");
            this.dvUser.Columns.Add("colLogon", "登录名");
            this.dvUser.Columns.Add("colTime", "修改时间");
            this.dvUser.Columns[0].Visible = false;
            this.dvUser.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) tsbtnEdit_Click(s, e); };
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(this.tsMain);
            this.lblMsg.BringToFront();
            this.Name = "FrmAdmin";
            this.Text = "用户管理";
            this.Load += delegate { Bind(); };
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Shows person and organisation records of one type at a time in a grid, with the current type
 * held in _disType. The left-panel links and the display menu change that type and rebuild the
 * grid through Bind. Add, edit, delete, merge and reorder go through PerOrgSys or its dialogs, and
 * afterwards the grid is either reloaded or patched in place. FrmAdd is given this form, and
 * ReBindPerOrg uses _isDoAdd, set just before that dialog opens, to decide between a full reload
 * and updating the selected row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    partial class FrmAdmin
    {
        /// <summary>
        /// The first link in the left panel sits at y = 5, and each later link sits 20 pixels
        /// lower, so the third link is at 5 + 2 × 20 = 45.
        /// </summary>
        private const int LINK_Y = 5;
        private const int LINK_Y_ADD = 20;
        private bool _isDoAdd;//是添加还是修改
        /// <summary>
        /// Until a link or menu item is clicked, this holds the enum's default value, zero.
        /// </summary>
        private emPerOrgType _disType;

        private void FrmAdmin_Load(object sender, EventArgs e)
        {
            Bind();
        }
        private void Bind()
        {
            lblTitle.TextTitle = "人员与机构 - " + PerOrgType.All[_disType];
            // Rows are added in the order PerOrgSys.Get returns them, and each row's values must
            // follow the designer's column order from colID to colSort, with a tick or blank image
            // standing in for the reminder flag.
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            IList<PerOrgInfo> c = PerOrgSys.Get(_disType);
            foreach (PerOrgInfo p in c)
                dvUser.Rows.Add(p.Id, p.Name, p.Contact, p.Web, p.Remark, p.Birthday, p.BirRemind ? Resources.dui : Resources.tm, p.SortNO);

            // The rows now follow the stored order rather than any column the user clicked, so the
            // sort arrow on that header is cleared.
            if (dvUser.SortedColumn != null)
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;

            // Organisations have no birthday, so both birthday columns are hidden for that type.
            dvUser.Columns["colBir"].Visible = dvUser.Columns["colBirRemind"].Visible = (_disType != emPerOrgType.Org);
            dvUser.Columns["colName"].HeaderText =(_disType == emPerOrgType.Org)? "名称" : "姓名";

            // Clearing the current cell after the reload means no row starts out as current.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }
        /// <summary>
        /// 初始化 左侧 菜单项目
        /// </summary>
        private void InitMenuItme()
        {
            this.SuspendLayout();
            int y = LINK_Y;
            // Each type gets three entry points: an add item, a display item and a left link. Each
            // one stores the enum key in Tag, and the click handlers cast it back.
            foreach (var kp in PerOrgType.All)
            {
                ToolStripMenuItem mItem = new ToolStripMenuItem(kp.Value);
                mItem.Tag = kp.Key;
                mItem.Click += new EventHandler(tmAdd_Click);
                cmsAdd.Items.Add(mItem);

                ToolStripMenuItem mItemDis = new ToolStripMenuItem(kp.Value);
                mItemDis.Tag = kp.Key;
                mItemDis.Click += new EventHandler(tmDis_Click);
                cmsDis.Items.Add(mItemDis);

                AddLinkPoint(kp, y);
                y += LINK_Y_ADD;
            }
            this.ResumeLayout(false);
        }
        private void AddLinkPoint(KeyValuePair<emPerOrgType, string> t, int y)
        {
            LinkPoint lnk = new LinkPoint();
            lnk.LinkText = t.Value;
            lnk.Tag = t.Key;
            lnk.Location = new Point(10, y);
            lnk.PointColor = Color.DarkTurquoise;
            lnk.TxtColor = Color.Black;
            lnk.Click += new EventHandler(lnkDis_Click);
            panLeft.Controls.Add(lnk);
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void tmAdd_Click(object sender, EventArgs e)
        {
            // This is set before the dialog opens so that ReBindPerOrg takes the add branch.
            _isDoAdd = true;
            FrmAdd frm = new FrmAdd(this, (emPerOrgType)((ToolStripItem)sender).Tag, emPerOrgSelectType.All);
            frm.ShowDialog(this);
        }
        private void tmDis_Click(object sender, EventArgs e)
        {
            Dis((emPerOrgType)((ToolStripMenuItem)sender).Tag);
        }
        private void lnkDis_Click(object sender, EventArgs e)
        {
            Dis((emPerOrgType)((LinkPoint)sender).Tag);
        }
        private void Dis(emPerOrgType t)
        {
            _disType = t;
            Bind();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            Bind();
        }

        public void ReBindPerOrg(PerOrgInfo p)
        {
            if (_isDoAdd)
            {
                DisMsg("添加成功。");
                _disType = p.TheType;
                Bind();
                // After an add, the grid switches to the new record's type, reloads, and selects
                // the first row.
                dvUser.Rows[0].Selected = true;
            }
            else
            {
                DisMsg("修改成功。");
                // An edit keeps the row's existing sort value, because only the other fields are
                // rewritten.
                dvUser.SelectedRows[0].SetValues(p.Id, p.Name, p.Contact, p.Web, p.Remark, p.Birthday, p.BirRemind ? Resources.dui : Resources.tm, dvUser.SelectedRows[0].Cells["colSort"].Value);
            }
        }
        private void edit_Click(object sender, EventArgs e)
        {
            Edit();
        }
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked, so double-clicking a header does not
            // open the editor.
            if (e.RowIndex == -1) return;
            Edit();
        }
        private void Edit()
        {
            if (dvUser.SelectedRows.Count < 1) return;
            _isDoAdd = false;
            FrmAdd frm = new FrmAdd(this, dvUser.SelectedRows[0].Cells["colID"].Value.ToString());
            frm.ShowDialog(this);
        }

        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) Del();
        }
        private void delMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }
        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1) return;
            DataGridViewRow dr = dvUser.SelectedRows[0];
            string id = dr.Cells["colID"].Value.ToString();
            string name = dr.Cells["colName"].Value.ToString();
            // The checks run in a fixed order: not the logged-in user, not in use, then user
            // confirmation, and only then DelOne.
            if (name == WinUIConfig.UserName)
            {
                DisMsg("不能删除自己！");
                return;
            }
            PerOrgSys oSys = new PerOrgSys();
            if (oSys.IsUsered(id))
            {
                DisMsg(name + "已经使用，禁止删除！您可以使用合并。或删除所有相关账户（包括已注销）、财务记录、计划后才能删除！");
                return;
            }
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + name + " ？" + (_disType == emPerOrgType.Finance ? "如果此人是用户，将同时删除此用户！" : ""), "删除提示",
                MessageBoxMy.emMsgIcon.Warning, false) == DialogResult.Cancel) return;
            int t = oSys.DelOne(id);
            switch (t)
            {
                case (int)emReturnValue.del_HaveUse:
                    DisMsg("此人员或单位已经使用，禁止删除！您可以使用合并。");
                    break;
                case (int)emReturnValue.Success:
                    LogSys.Add("删除人员/机构：" + name, WinUIConfig.UserName);
                    DisMsg("删除成功！");
                    // The row is removed only on Success, which keeps the grid in step with the
                    // store without a reload.
                    dvUser.Rows.Remove(dr);
                    break;
                default:
                    DisMsg("删除失败。");
                    break;
            }
        }

        #region 排序
        /// <summary>
        /// 排序向上
        /// </summary>
        private void tbBtnUp_Click(object sender, EventArgs e)
        {
            SetSort(false);
        }
        /// <summary>
        /// 排序向下
        /// </summary>
        private void tbBtnDown_Click(object sender, EventArgs e)
        {
            SetSort(true);
        }
        /// <summary>
        /// isDown pairs the row with the one above it, index - 1, and otherwise with the one below.
        /// For a selected index of 3, true pairs it with 2 and false pairs it with 4. The "up"
        /// handler passes false.
        /// </summary>
        private void SetSort(bool isDown)
        {
            if (dvUser.SelectedRows.Count < 1) return;
            DataGridViewRow dr = dvUser.SelectedRows[0];
            // These return early at either edge, so a neighbour always exists.
            if (isDown && dr.Index == 0) return;
            if (!isDown && dr.Index == dvUser.Rows.Count - 1) return;
            DataGridViewRow dr2 = dvUser.Rows[isDown ? dr.Index - 1 : dr.Index + 1];

            // The name is captured before Bind clears the rows. Afterwards the moved row is found
            // again by name, and if two rows share a name, the first match is chosen.
            string n = dr.Cells["colName"].Value.ToString();
            if (!new PerOrgSys().SortSet(dr.Cells["colID"].Value.ToString(), dr.Cells["colSort"].Value.ToString(),
                dr2.Cells["colID"].Value.ToString(), dr2.Cells["colSort"].Value.ToString(), _disType))
            {
                DisMsg("设置排序失败！");
                return;
            }
            Bind();
            LogSys.Add("设置人员/机构排序", WinUIConfig.UserName);
            DisMsg("设置排序成功");
            //找出并选择
            foreach (DataGridViewRow d in dvUser.Rows)
            {
                if (d.Cells["colName"].Value.ToString() == n)
                {
                    d.Selected = true;
                    // If the reselected row is off screen, the grid scrolls so that it is visible.
                    if (!d.Displayed) dvUser.FirstDisplayedScrollingRowIndex = d.Index;
                    break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Each message goes both to the shared status bar and to this form's timed label.
        /// </summary>
        private void DisMsg(string msg)
        {
            WinUIComm.SetStatus(msg);
            lblMsg.DisMsg(msg);
        }

        private void unite_Click(object sender, EventArgs e)
        {
            FrmUnite frm = new FrmUnite(_disType);
            // The grid reloads only when the merge dialog returns OK.
            if (frm.ShowDialog(this) != DialogResult.OK) return;
            DisMsg("合并成功");
            Bind();
        }

        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index 3 is colWeb in the designer's order. Clicks in any other column, or on
            // the header, are ignored, and the cell text is passed unchanged to Process.Start.
            if (e.RowIndex == -1 || e.ColumnIndex != 3) return;
            System.Diagnostics.Process.Start(dvUser.Rows[e.RowIndex].Cells["colWeb"].Value.ToString());
        }
    }
}

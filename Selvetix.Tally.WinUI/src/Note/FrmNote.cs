/*
 * Edits one note per day in a rich text box, with a month/day navigation tree on the left and a
 * grid that lists notes from a month or a search. On first show the form loads the note for the
 * picker's date, then fills the year menu and the month tree. Picking a date calls BeforeOutNote
 * to offer saving the pending note, then BindOne loads the new date and records it in saveDate.
 * Save, delete and prompt work on saveDate, and ReSetTree keeps the tree's month counts and day
 * nodes in step. SetControl switches between edit mode and grid mode, and the Save button's Text
 * ("保存" or "新建") is read back as the mode flag. Tree node tags are "month&yyyyMM" or
 * "day&yyyy-MM-dd" and are split on '&' wherever they are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Note
{
    sealed partial class FrmNote : FrmInnerBase, IRichTextBoxMy
    {
        #region 字段
        /// <summary>
        /// Built in code rather than by the designer; it receives this form as its IRichTextBoxMy
        /// owner.
        /// </summary>
        private RichTextBoxMy rtxtMain;
        /// <summary>
        /// Image index 0 is used for month nodes and index 1 for day nodes.
        /// </summary>
        private ImageList imgList;
        /// <summary>
        /// Date of the note currently loaded in the editor. When the picker's ValueChanged fires,
        /// dtpDate.Value already holds the new date, so this field is what lets the prompt and Save
        /// still target the old one.
        /// </summary>
        private DateTime saveDate;
        /// <summary>
        /// Reminder checkbox state at the last load or save; BeforeOutNote compares it with
        /// chkAwoke to detect a change the rich text box's Modified flag cannot see.
        /// </summary>
        bool awokeOld;
        #endregion

        #region 构造
        public FrmNote()
        {
            InitializeComponent();

            // Needs panMain, which InitializeComponent creates, so it must run after it.
            InitRichTxtBox();

            imgList = new ImageList();
            imgList.ImageSize = new Size(16, 16);
            imgList.Images.Add(Resources.folder);
            imgList.Images.Add(Resources.d2);
            tvDate.ImageList = imgList;

            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Overrides the designer's single selection so Del can remove several rows at once.
            dvUser.MultiSelect = true;

        }

        private void frmNote_Shown(object sender, EventArgs e)
        {
            // Loads the note for the picker's initial date before the tree is built, so the editor
            // is filled even if there are no notes yet.
            BindOne(dtpDate.Value);

            BindTreeCms();
            BindTree();
        }

        /// <summary> 参数输入文本框
        /// </summary>
        private void InitRichTxtBox()
        {
            // Shares panMain with the grid; both dock Fill and SetControl shows one of them at a
            // time.
            rtxtMain = new RichTextBoxMy(this);
            this.panMain.Controls.Add(rtxtMain);
            rtxtMain.Dock = DockStyle.Fill;
            rtxtMain.Name = "rtxtMain";
            rtxtMain.TabIndex = 2;
            rtxtMain.IMEDef = WinUIConfig.IME;
        }
        #endregion

        #region 修改前动作
        private void SetNoModified()
        {
            // Sets the baseline that BeforeOutNote compares against; call it after loading or
            // saving.
            rtxtMain.Modified = false;
            awokeOld = chkAwoke.Checked;
        }

        private void BeforeOutNote()
        {
            if (!rtxtMain.Modified && awokeOld == chkAwoke.Checked)
                return;
            // Clears the change flags before asking, so answering "不保存" discards the edits and the
            // same changes are not offered again.
            SetNoModified();

            if (MessageBoxMy.MsgBoxMy(this, saveDate.ToString("yyyy-MM-dd") +
                " 日记事内容已有变动，是否保存？", "提示", "保存", "不保存",
                MessageBoxMy.emMsgIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                return;
            // Saves under saveDate, which is still the old date when called from
            // dtpDate_ValueChanged.
            Save();
        }

        #endregion

        #region gdv记事选择
        /// <summary> 从编辑进来修改gdv 一行
        /// </summary>
        public void EidtGdvRow(DateTime date,string noteTxt, bool awoke)
        {
            // Rows are matched on the displayed text of the first column, which colDate formats as
            // yyyy-MM-dd, so the string built here compares equal. Only the first matching row is
            // updated; no match changes nothing.
            string dtStr = date.ToString("yyyy-MM-dd");
            for (int i = 0; i < dvUser.Rows.Count; i++)
            {
                DataGridViewRow dvr = dvUser.Rows[i];
                if (dvr.Cells[0].FormattedValue.ToString() == dtStr)
                {
                    dvr.Cells[1].Value = noteTxt;
                    dvr.Cells[2].Value = awoke;
                    return;
                }
            }
        }
        /// <summary> 从编辑进来删除gdv 一行
        /// </summary>
        public void DelGdvRow(DateTime date)
        {
            string dtStr = date.ToString("yyyy-MM-dd");
            for (int i = 0; i < dvUser.Rows.Count; i++)
            {
                DataGridViewRow dvr = dvUser.Rows[i];
                if (dvr.Cells[0].FormattedValue.ToString() == dtStr)
                {
                    // Any exception from Remove is swallowed and the method returns as if the row
                    // was removed.
                    try
                    {
                        dvUser.Rows.Remove(dvr);
                    }
                    catch { }
                    return;
                }
            }
        }
        #endregion

        #region tree方法
        private void tvDate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tsTxtSearch.Text = "";
            // Month tags hold yyyyMM, so characters 0–3 and 4–5 rebuild the first day of that
            // month; day tags hold a full yyyy-MM-dd date.
            string[] tags = e.Node.Tag.ToString().Split('&');
            if (tags[0] == "month")
            {
                BindNotesByMonth(DateTime.Parse(tags[1].Substring(0, 4) + "-" + tags[1].Substring(4, 2) + "-01"));
            }
            else
            {
                SetControl(false);
                // Setting the picker raises ValueChanged, which offers to save and loads the day's
                // note. If the picker already holds an equal value, no event fires and the editor
                // is not reloaded.
                dtpDate.Value = DateTime.Parse(tags[1]);
            }

        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindTree();
        }

        private void tvDate_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            string[] tags = e.Node.Tag.ToString().Split('&');
            // Day nodes are fetched only when a month is first expanded; BindTreeNoteByMonth skips
            // months already loaded.
            BindTreeNoteByMonth(e.Node, DateTime.Parse(tags[1].Substring(0, 4) + "-" + tags[1].Substring(4, 2) + "-01"));
        }

        private void BindTree()
        {
            WinUIComm.SetStatus("读取记事数据...");

            IList<StringInt> months;

            // The drop-down button's Tag selects the range: "near" asks for 12 months, "all"
            // passes 0, and any other tag is a year string from BindTreeCms.
            switch (tsbtnTree.Tag.ToString())
            {
                case "near":
                    months = new NoteSys().GetGroupMonth(12);
                    break;
                case "all":
                    months = new NoteSys().GetGroupMonth(0);
                    break;
                default:
                    months = new NoteSys().GetGroupMonth(tsbtnTree.Tag.ToString());
                    break;
            }

            this.tvDate.SuspendLayout();
            tvDate.Nodes.Clear();

            TreeNode mNote;
            foreach (StringInt item in months)
            {
                // The text is "yyyy年MM月(" (9 characters) plus the count and ")"; SetMonthNote
                // parses the count from that fixed 9-character prefix.
                mNote = new TreeNode(item.TheString.Substring(0, 4) + "年" + item.TheString.Substring(4, 2) +
                    "月(" + item.TheInt.ToString() + ")", 0, 0);
                mNote.Tag = "month&" + item.TheString;
                // The empty placeholder child makes the node expandable; its empty Text marks the
                // month as not yet loaded.
                mNote.Nodes.Add(new TreeNode(""));
                tvDate.Nodes.Add(mNote);
            }
            this.tvDate.ResumeLayout();

            WinUIComm.SetStatus("就绪");
        }

        private void BindTreeNoteByMonth(TreeNode note, DateTime date)
        {
            // A non-empty first child means the days are already loaded, so the server is not
            // queried again.
            if (note.Nodes[0].Text != "") return;
            note.Nodes.Clear();

            IList<NoteInfo> notes = new NoteSys().GetByMonth(date);
            foreach (NoteInfo item in notes)
            {
                string d = item.NoteTime.ToString("yyyy-MM-dd");
                TreeNode dNote = new TreeNode(d, 1, 1);
                dNote.Tag = "day&" + d;
                note.Nodes.Add(dNote);
            }
        }

        #endregion

        #region tree 年份菜单
        private void BindTreeCms()
        {
            // Year items are appended after the designer's fixed items; this runs once, from
            // frmNote_Shown.
            IList<StringInt> years = new NoteSys().GetGroupYear();
            foreach (StringInt item in years)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(item.TheString + "年");
                tsmi.Tag = item.TheString;
                tsmi.Click += new EventHandler(tsTreeCmsItem_Click);
                cmsTree.Items.Add(tsmi);
            }
        }

        private void tsTreeCmsItem_Click(object sender, EventArgs e)
        {
            // Shared by the designer's "near"/"all" items and the year items; copying Tag to
            // tsbtnTree is what BindTree reads to pick its query.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsbtnTree.Text = tsmi.Text;
            tsbtnTree.Tag = tsmi.Tag;
            BindTree();
        } 
        #endregion

        private void BindNotesByMonth(DateTime date)
        {
            // Prompts only in edit mode; in grid mode the editor is hidden and holds nothing new.
            if (tsbtbSave.Text == "保存")
                BeforeOutNote();
            SetControl(true);
            BindGdvUser(new NoteSys().GetByMonth(date));
        }

        #region 树设置
        /// <summary> 根据保存修改 当前树状
        /// </summary>
        public void ReSetTree(DateTime date, bool add)
        {
            // Drops the time part so tree comparisons and new node tags use midnight.
            date = DateTime.Parse(date.ToString("yyyy-MM-dd 00:00:00"));
            TreeNode mNote = SetMonthNote(date, add);

            // Deleting from a month not shown in the tree, or a month removed when its count
            // reached 0, leaves nothing more to update.
            if (mNote == null && !add) return;
            if (mNote == null)
            {
                if (add)
                {
                    // New months go to the top with count 1 and a placeholder child, so SetDayNote
                    // returns at once and the day is fetched on first expand.
                    mNote = new TreeNode(date.ToString("yyyy年MM月(1)"), 0, 0);
                    mNote.Tag = "month&" + date.ToString("yyyyMM");
                    mNote.Nodes.Add("");
                    tvDate.Nodes.Insert(0, mNote);
                }
            }

            SetDayNote(mNote, date, add);
        }
        /// <summary> 设置日 父节点 添加或删除
        /// </summary>
        /// <param name="date">要修改的月</param>
        /// <param name="add">true is add</param>
        private TreeNode SetMonthNote(DateTime date, bool add)
        {
            string yyyymm = date.ToString("yyyyMM");
            TreeNode mNote = null;
            foreach (TreeNode item in tvDate.Nodes)
            {
                if (yyyymm == item.Tag.ToString().Split('&')[1])
                {
                    mNote = item;
                    break;
                }
            }
            if (mNote == null) return null;

            string tt = mNote.Text;
            // Reads the count between the 9-character prefix and the closing parenthesis: a text
            // ending "(12)" is 12 characters long, so Substring(9, 2) gives "12".
            int num = int.Parse(tt.Substring(9, tt.Length - 10));
            if (add)
                mNote.Text = tt.Substring(0, 9) + (num + 1).ToString() + ")";
            else
            {
                // Removing the last note of a month removes the whole month node instead of
                // showing a count of 0.
                if (num == 1)
                {
                    SetNoModified();
                    mNote.Remove();
                    return null;
                }
                mNote.Text = tt.Substring(0, 9) + (num - 1).ToString() + ")";
            }

            return mNote;
        }
        /// <summary> 设置日 子节点 添加或删除
        /// </summary>
        /// <param name="mNote">父节点</param>
        /// <param name="date">要修改的日期</param>
        /// <param name="add">true is add</param>
        private void SetDayNote(TreeNode mNote, DateTime date, bool add)
        {
            // While only the placeholder is present the days are not loaded yet; the new state
            // will be fetched on expand.
            if (mNote.Nodes[0].Text == "") return;

            if (add)
            {
                //除最小一个以外 大于最小的则排最前
                if (date > DateTime.Parse(mNote.Nodes[0].Tag.ToString().Split('&')[1]))
                {
                    AddDayNote(mNote, date, 0);
                    return;
                }
            }

            foreach (TreeNode item in mNote.Nodes)
            {
                if (!add) //删除
                {
                    // Deletion matches on the day number only, which is enough because every child
                    // belongs to this month.
                    if (DateTime.Parse(item.Tag.ToString().Split('&')[1]).Day == date.Day)
                    {
                        SetNoModified();
                        item.Remove();
                        return;
                    }
                }
                if (add) //不为最小, 当为最大，或大于此次循环，且小于此项下一个
                {
                    // Skips ahead while the next node is not earlier than the new date, then
                    // inserts after the current node. With days 20, 15, 5 and a new 10: at 20 the
                    // next is 15, so continue; at 15 the next is 5, so insert at index 2, giving
                    // 20, 15, 10, 5.
                    if (item.NextNode != null && !(date > DateTime.Parse(item.NextNode.Tag.ToString().Split('&')[1])))
                        continue;
                    AddDayNote(mNote, date, item.Index + 1);
                    return;
                }
            }
        } 
        /// <summary> 添加日 子节点
        /// </summary>
        private void AddDayNote(TreeNode mNote, DateTime date, int idx)
        {
            TreeNode dNote = new TreeNode(date.ToString("yyyy-MM-dd"), 1, 1);
            dNote.Tag = "day&" + date.ToString("yyyy-MM-dd");
            mNote.Nodes.Insert(idx, dNote);
        }
        #endregion

        private void tsbtbSave_Click(object sender, EventArgs e)
        {
            // Clears the tree selection so picking the same node again raises AfterSelect.
            tvDate.SelectedNode = null;
            if (tsbtbSave.Text == "保存")
            {
                Save();
            }
            else
            {
                // In grid mode the button means "new": it switches back to the editor, and setting
                // the picker to now loads today's note.
                SetControl(false);

                dtpDate.Value = DateTime.Now;
                tsTxtSearch.Text = "";
            }
        }

        /// <summary> 保存
        /// </summary>
        public void Save()
        {
            // Result codes handled below: -5 empty and nothing saved, 1 added, 2 updated, 3
            // deleted because now empty, -1/-2/-3 the matching failures. Any other value shows
            // nothing.
            int res = NoteSys.Save(saveDate, rtxtMain.Rtf, rtxtMain.Text, chkAwoke.Checked);
            switch (res)
            {
                case -5:
                    DisMsg("无内容，不做保存");
                    break;
                case 1:
                    DisMsg("添加成功");
                    LogSys.Add("添加记事：" + saveDate.ToString("yyyy-MM-dd"), WinUIConfig.UserName);
                    ReSetTree(saveDate, true);
                    tsbtnDel.Enabled = true;
                    break;
                case -1:
                    DisMsg("添加失败");
                    break;
                case 2:
                    LogSys.Add("修改记事：" + saveDate.ToString("yyyy-MM-dd"), WinUIConfig.UserName);
                    DisMsg("保存修改成功");
                    break;
                case -2:
                    DisMsg("保存修改失败");
                    break;
                case 3:
                    LogSys.Add("删除记事：" + saveDate.ToString("yyyy-MM-dd"), WinUIConfig.UserName);
                    DisMsg("因内容为空，已删除此日记事");
                    ReSetTree(saveDate, false);
                    break;
                case -3:
                    DisMsg("保存失败");
                    break;
                default:
                    break;
            }

            // After a failure the change flags stay set, so leaving the date still prompts to
            // save.
            if ((res > 0) || (res == -5)) //保存成功,或无内容
                SetNoModified();
        }

        private void BindOne(DateTime date)
        {
            NoteInfo m = NoteSys.GetOne(date);
            tsbtnDel.Enabled = (m != null);
            // No stored note: the editor is blanked, the reminder cleared and delete disabled.
            if (m == null)
            {
                rtxtMain.Text = "";
                chkAwoke.Checked = false;
                rtxtMain.SetSelectionToEnd();
            }
            else
            {
                rtxtMain.Rtf = m.RtfBody;
                chkAwoke.Checked = m.IsAwoke;
            }

            // saveDate changes only after the new content is in place, and SetNoModified comes
            // after loading so the loaded text does not count as an edit.
            saveDate = date;
            SetNoModified();
            rtxtMain.Focus();
        }


        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // Must run before BindOne, which overwrites both saveDate and the editor content.
            BeforeOutNote();
            BindOne(dtpDate.Value);
        }

        private void DisMsg(string msg)
        {
            lblMsg.DisMsg(msg);
        }

        #region 搜索

        private void tsbtnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyChar == '\r')
                Search();
        }
        /// <summary> 搜索
        /// </summary>
        private void Search()
        {
            tvDate.SelectedNode = null;
            string searh = tsTxtSearch.Text.Trim();
            if (searh == string.Empty)
            {
                DisMsg("请填写搜索词");
                tsTxtSearch.Focus();
                return;
            }

            // Offers to save before the editor is hidden for the result grid.
            BeforeOutNote();
            SetControl(true);
            BindGdvUser(new NoteSys().GetBySearch(searh));
        }
        /// <summary> 设置 搜索或填写时，控件显隐
        /// </summary>
        /// <param name="isSearch"></param>
        private void SetControl(bool isSearch)
        {
            dvUser.Visible = isSearch;
            // This text is the mode flag that BindNotesByMonth, tsbtbSave_Click and
            // frmNote_FormClosing test.
            tsbtbSave.Text = isSearch ? "新建" : "保存";
            tsbtbSave.ToolTipText = isSearch ? "新建记事" : "保存记事";
            tsbtbSave.Image = isSearch ? Resources.tally : Resources.Save;
            rtxtMain.Visible = !isSearch;
            // The date, delete and reminder controls apply to a single day's note, so they are
            // disabled in grid mode.
            dtpDate.Enabled = tsbtnDel.Enabled = chkAwoke.Enabled = !isSearch;
        }
        #endregion

        #region grid bind 设置
        /// <summary> 绑定数据到gv
        /// </summary>
        private void BindGdvUser(IList<NoteInfo> ls)
        {
            this.dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (NoteInfo item in ls)
            {
                // Only the first three columns get values: column 0 holds the DateTime that the
                // delete and edit handlers cast back, and the delete column shows its fixed image.
                dvUser.Rows.Add(new object[] { item.NoteTime, item.Title, item.IsAwoke });
            }
            // New rows are not sorted, so an old sort arrow would be misleading.
            if (dvUser.SortedColumn != null)
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            // Leaves no row current after rebinding.
            dvUser.CurrentCell = null;
            this.dvUser.ResumeLayout();
        }

        #region 是否通知
        /// <summary> 修改是否通知
        /// </summary>
        private void SetAwoke()
        {
            if (dvUser.CurrentRow == null) return;

            int mRow = dvUser.CurrentRow.Index;
            DateTime date=(DateTime)dvUser.Rows[mRow].Cells[0].Value;
            // Called from CellContentClick, while the checkbox cell still holds its value from
            // before the click; the negated value is what gets stored, and EndEdit then commits
            // the click into the grid.
            bool awoke = (bool)dvUser.Rows[mRow].Cells[2].Value;
            if (new NoteSys().SetAwoke(date,!awoke))
            {
                DisMsg((awoke ? "取消" : "设置") + "提醒成功！");
            }
            else
            {
                DisMsg((awoke ? "取消" : "设置") + "提醒失败！");
            }
            dvUser.EndEdit();
        }
        #endregion
        #region 删除 一行
        private void tsbtnDel_Click(object sender, EventArgs e)
        {
            // Deletes the note for saveDate, the date loaded in the editor, not a grid row.
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + saveDate.ToString("yyyy-MM-dd") + " 记事？", "提醒") != System.Windows.Forms.DialogResult.OK)
                return;

            if (new NoteSys().DelOne(saveDate))
            {
                LogSys.Add("删除记事：" + saveDate.ToString("yyyy-MM-dd"), WinUIConfig.UserName);

                ReSetTree(saveDate, false);
            }
            // With no months left in the tree the editor is cleared and delete disabled.
            if (tvDate.Nodes.Count < 1)
            {
                rtxtMain.Text = "";
                tsbtnDel.Enabled = false;
            }
            DisMsg("删除成功");
        }
        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 1 ignore clicks; column 2 toggles the reminder and column 3, the image
            // column, deletes the row.
            if (e.RowIndex < 0 || e.ColumnIndex < 2)
                return;
            if (e.ColumnIndex == 2)
            {
                SetAwoke();
            }
            else
            {
                DelOne();
            }
        }
        #endregion
        #region 删除多行
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }
        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }
        /// <summary> 删除选中行
        /// </summary>
        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1) return;

            if (MessageBoxMy.MsgBoxMy(this, "确定删除选中记事？", "提醒") != System.Windows.Forms.DialogResult.OK)
                return;

            foreach (DataGridViewRow dvr in dvUser.SelectedRows)
            {
                // Each selected row is deleted on the server, logged, removed from the grid and
                // taken out of the tree; rows whose delete fails stay.
                DateTime date = (DateTime)dvr.Cells[0].Value;
                if (new NoteSys().DelOne(date))
                {
                    LogSys.Add("删除记事：" + date.ToString("yyyy-MM-dd"), WinUIConfig.UserName);
                    dvUser.Rows.Remove(dvr);

                    ReSetTree(date, false);
                }
            }
            DisMsg("删除成功");
        }

        #endregion

        private void DelOne()
        {
            if (dvUser.CurrentRow == null) return;

            int mRow = dvUser.CurrentRow.Index;
            DateTime date = (DateTime)dvUser.Rows[mRow].Cells[0].Value;

            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + date.ToString("yyyy-MM-dd") + " 记事？", "提醒") != System.Windows.Forms.DialogResult.OK)
                return;
            if (!new NoteSys().DelOne(date))
            {
                DisMsg("删除失败");
                return;
            }

            LogSys.Add("删除记事：" + date.ToString("yyyy-MM-dd"), WinUIConfig.UserName);

            // The row is removed only after the server delete succeeds, using the index read
            // before the confirm dialog.
            dvUser.Rows.Remove(dvUser.Rows[mRow]);
            DisMsg("删除成功");

            ReSetTree(date, false);
        }

        #region 双击修改
        /// <summary> 双击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row are ignored.
            if (e.RowIndex < 0) return;
            Edit();
        }
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit();
        }
        private void Edit()
        {
            if (dvUser.SelectedRows.Count < 1) return;

            // With several rows selected, only the first selected row is edited.
            int mRow = dvUser.SelectedRows[0].Index;
            DateTime date = (DateTime)dvUser.Rows[mRow].Cells[0].Value;

            //双击修改
            new FrmNoteEdit(date, this).Show();
        } 
        #endregion
        #endregion

        private void frmNote_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Offers to save unsaved edits on close, but only in edit mode.
            if (tsbtbSave.Text == "保存")
                BeforeOutNote();
        }
    }
}

/*
 * Lets the user list, add, rename and delete the item names kept by ThingSys, and logs each change
 * to LogSys under the current user. The grid is filled from ThingSys.ThingAll; the first column is
 * edited in place and the second is a delete link. A rename relies on CellBeginEdit saving the old
 * name in oldThing before CellEndEdit compares and saves it. When the form closes, the
 * IThingReBind owner passed to the constructor is told to rebind its item list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Comm.WinControlComm;
 
namespace Selvetix.Tally.WinUI.Admin.Thing
{
    public partial class FrmThingAdmin : Form
    {
        /// <summary>
        /// Owner that is notified in FrmThingAdmin_FormClosed. It must be non-null, because that
        /// handler calls it without a check.
        /// </summary>
        IThingReBind _frm;
        public FrmThingAdmin(IThingReBind frm)
        {
            InitializeComponent();
            _frm = frm;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmThingAdmin_Load(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            dgThing.Rows.Clear();
            // EditProgrammatically is used while rows are added and CurrentCell is cleared. This
            // keeps EditOnEnter from opening an editor on the first cell, and EditOnEnter is
            // restored once the grid is filled.
            dgThing.EditMode = DataGridViewEditMode.EditProgrammatically;
            IList<string> listThing = ThingSys.ThingAll;
            foreach (string thing in listThing)
            {
                dgThing.Rows.Add(thing, "删除");
            }
            dgThing.CurrentCell = null;
            dgThing.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string thing = txtThing.Text.Trim();
            // A blank or whitespace-only name is ignored without any message.
            if (thing == string.Empty)
                return;
            ThingSys ts = new ThingSys();
            if (ts.HaveThing(thing))
            {
                MessageBoxMy.WinMsg(this, "此项目已存在，请更名！", MessageBoxIcon.Error);
                txtThing.Focus();
                txtThing.SelectAll();
                return;
            }
            // Add returns a count, and anything below 1 is treated as a failed insert.
            if (ts.Add(thing) < 1)
            {
                MessageBoxMy.WinMsg(this, "添加失败，请重新添加", MessageBoxIcon.Error);
                return;
            }
            // The grid is rebuilt from ThingSys rather than appended to, so it shows the stored
            // list after the insert.
            BindData();

            LogSys.Add("添加项目：" + thing, WinUIConfig.UserName);//log

            txtThing.Text = "";
        }

        private void FrmThingAdmin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty string is passed to ReBindThing on each close, whether or not anything was
            // changed.
            _frm.ReBindThing("");
        }

        private void dgThing_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the delete link in column 1 of a data row go on. RowIndex is -1 for
            // the header row.
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
                return;
            DataGridViewCell dgCellThing = dgThing.Rows[e.RowIndex].Cells[0];
            string thing = dgCellThing.FormattedValue.ToString().Trim();
            ThingSys ts = new ThingSys();
            // The count of records using this item is only shown to the user. Confirming deletes
            // the item whatever the count is.
            int count = ts.UsedCount(thing);
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + thing + " 吗？\r\n" +
                "此项目有 " + count.ToString() + " 条关联收支记录？\r\n删除时会自动取消与收支记录的关联，不会删除收支记录。", false) == DialogResult.Cancel)
                return;
            // On success the row is removed from the grid directly instead of rebinding it.
            if (ts.Del(thing) > 0)
            {
                LogSys.Add("删除项目：" + thing,WinUIConfig.UserName);//log
                dgThing.Rows.RemoveAt(e.RowIndex);
                return;
            }
            MessageBoxMy.WinMsg(this, "删除失败！", MessageBoxIcon.Error);
        }

        /// <summary>
        /// Name of the cell being edited. It is captured in CellBeginEdit and used by CellEndEdit
        /// either to revert the cell or as the old name passed to ThingSys.Edit.
        /// </summary>
        private string oldThing;
        private void dgThing_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only column 0 is tracked, since colDel is read-only.
            if (e.ColumnIndex > 0)
                return;
            oldThing = dgThing.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
        }

        private void dgThing_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0)
                return;
            DataGridViewCell dgCellThing = dgThing.Rows[e.RowIndex].Cells[0];
            string newThing = dgCellThing.EditedFormattedValue.ToString().Trim();
            // Example: renaming "Rent" to "  " trims to empty, so the cell reverts to "Rent" and
            // nothing is saved.
            if (newThing == string.Empty)
            {
                dgCellThing.Value = oldThing;
                return;
            }
            if (newThing == oldThing)
                return;
            ThingSys ts = new ThingSys();
            // A duplicate name is refused by reverting the cell and marking it with ErrorText
            // instead of a message box.
            if (ts.HaveThing(newThing))
            {
                dgCellThing.ErrorText = "保存失败，已有 " + newThing + " 项目";
                dgCellThing.Value = oldThing;
                return;
            }
            if (ts.Edit(oldThing, newThing) < 1)
            {
                dgCellThing.ErrorText = "保存失败！";
                dgCellThing.Value = oldThing;
                return;
            }
            LogSys.Add("修改项目：" + newThing,WinUIConfig.UserName);//log

            // Keeping oldThing in step means a later end-edit on this cell, without a new
            // begin-edit, compares against the saved name.
            oldThing = newThing;
            dgCellThing.ErrorText = "";
        }
   }
}

/*
 * Runs a currency admin screen: the grid is filled from MoneySys.GetAll, and add, edit, delete and
 * reorder actions each call MoneySys or FrmAdd, then report through DisMsg. Bind clears and
 * rebuilds every row, so any handler that calls it afterwards must find and select its row again.
 * The currency named by MoneySys.MoneyDef cannot be edited or deleted here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Admin.Money
{
    internal sealed partial class FrmAdmin : FrmInnerBase
    {
        public FrmAdmin()
        {
            InitializeComponent();
            WinUIComm.SetStatus("就绪");
        }

        private void FrmAdmin_Load(object sender, EventArgs e)
        {
            // Title and rate header both show the main currency's name, because every rate in the
            // grid is relative to it.
            lblTitle.TextTitle = "货币管理    主货币：" + MoneySys.MoneyDef.Name;
            dvUser.Columns["colRate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dvUser.Columns["colRate"].HeaderText = "与 " + MoneySys.MoneyDef.Name + " 的汇率";
            Bind();
        }

        private void Bind()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            IList<MoneyInfo> ls = new MoneySys().GetAll();
            foreach (var r in ls)
            {
                // Values go in by position, so their order must match the grid's columns: code,
                // name, rate, update time, sort number.
                dvUser.Rows.Add(r.Ab, r.Name, r.Rate, r.UpdateTime, r.SortNO);
            }
            // Clearing the current cell leaves no row selected after a reload.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }
        #region 排序
        private void tsBtnUp_Click(object sender, EventArgs e)
        {
            SetSort(false);
        }
        private void tsBtnDown_Click(object sender, EventArgs e)
        {
            SetSort(true);
        }
        /// <summary>
        /// isDown true swaps the selected row with the row above it (Index - 1); false swaps it
        /// with the row below. The first row can't go up and the last can't go down, so both return
        /// without doing anything.
        /// </summary>
        private void SetSort(bool isDown)
        {
            if (dvUser.SelectedRows.Count < 1) return;
            DataGridViewRow drow = dvUser.SelectedRows[0];
            if (isDown && drow.Index == 0) return;
            if (!isDown && drow.Index == dvUser.Rows.Count - 1) return;
            DataGridViewRow dSub = dvUser.Rows[isDown ? drow.Index - 1 : drow.Index + 1];
            string name = drow.Cells["colName"].Value.ToString();
            // Name and sort value of both rows are sent together so MoneySys can swap the two sort
            // numbers.
            if (!new MoneySys().SetSort(name, drow.Cells["colSort"].Value.ToString(),
                dSub.Cells["colName"].Value.ToString(), dSub.Cells["colSort"].Value.ToString()))
            {
                DisMsg("设置排序失败！");
                return;
            }
            LogSys.Add("设置货币排序排序", WinUIConfig.UserName);
            Bind();
            DisMsg("设置排序成功");
            // Bind has rebuilt the rows, so the moved currency is found again by name, selected
            // and scrolled into view.
            foreach (DataGridViewRow r in dvUser.Rows)
            {
                if (r.Cells["colName"].Value.ToString() == name)
                {
                    r.Selected = true;
                    if (!r.Displayed)
                    {
                        dvUser.FirstDisplayedScrollingRowIndex = r.Index;
                    }
                    break;
                }
            }
        }
        #endregion

        private void Del_Click(object sender, EventArgs e)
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

        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1) return;
            DataGridViewRow drow = dvUser.SelectedRows[0];
            string name = drow.Cells["colName"].Value.ToString();
            if(name==MoneySys.MoneyDef.Name)
            {
                DisMsg("不能删除主货币！");
                return;
            }
            // Checked before asking for confirmation; Del also returns -2 if the currency is
            // already in use.
            if (new MoneySys().IsUsing(name))
            {
                DisMsg(name + "已经使用，禁止删除！");
                return;
            }
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + name + " ？", "删除提示",
                MessageBoxMy.emMsgIcon.Question, false) == DialogResult.Cancel) return;
            // 1 means deleted, -2 means in use, and any other value is shown as a failure.
            int flag = new MoneySys().Del(name);
            if (flag == -2)
            {
                DisMsg("此货币已经使用，禁止删除！");
            }
            else if (flag == 1)
            {
                DisMsg("删除成功！");
                LogSys.Add("删除货币：" + name, WinUIConfig.UserName);
                // Only the deleted row is removed, with no rebind, so the other rows keep their
                // order.
                dvUser.Rows.Remove(drow);
            }
            else
            {
                DisMsg("删除失败。");
            }
        }

        private void Add_Click(object sender, EventArgs e)
        {
            if (new FrmAdd().ShowDialog(this) != DialogResult.OK) return;
            DisMsg("添加成功。");
            Bind();
            // Selects the last row of the rebuilt grid.
            DataGridViewRow drow = dvUser.Rows[dvUser.Rows.Count - 1];
            drow.Selected = true;
            if (!drow.Displayed)
            { dvUser.FirstDisplayedScrollingRowIndex = drow.Index; }
        }

        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, which has no currency to edit.
            if (e.RowIndex == -1) return;
            Edit();
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void Edit()
        {
            if (dvUser.SelectedRows.Count < 1) return;
            DataGridViewRow drow = dvUser.SelectedRows[0];
            string name = drow.Cells["colName"].Value.ToString();
            // The index is saved before Bind because Bind replaces all row objects; the edited row
            // is then selected again by that index.
            int rowIndex = drow.Index;
            if (name == MoneySys.MoneyDef.Name)
            {
                DisMsg("主货币禁止编辑！");
                return;
            }
            if (new FrmAdd(name).ShowDialog(this) != DialogResult.OK) return;
            DisMsg("修改成功。");
            Bind();
            dvUser.Rows[rowIndex].Selected = true;
            if (!dvUser.Rows[rowIndex].Displayed)
            {
                dvUser.FirstDisplayedScrollingRowIndex = rowIndex;
            }
        }

        private void reBind_Click(object sender, EventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// Each message goes both to the shared status bar and to the label in the panel header.
        /// </summary>
        private void DisMsg(string msg)
        {
            WinUIComm.SetStatus(msg);
            lblMsg.DisMsg(msg);
        }
    }
}

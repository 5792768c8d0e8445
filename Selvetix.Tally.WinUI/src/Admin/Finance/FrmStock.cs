/*
 * Shows stock and security records in a grid, filtered by a type drop-down and a search box.
 * BindDate is the one routine that rebuilds the list: it reads the type filter from tsbtnType.Tag
 * and the trimmed search text, and asks FinanceInfoSys for records of the Stock class. Type
 * changes, searches, refreshes, saves and online updates all end in BindDate. Edit, price edit and
 * delete all act on the single selected row, whose hidden ID cell identifies the record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 股票证券代码价格
    /// </summary>
    public sealed partial class FrmStock : FrmInnerBase, IFinanceAddEdit
    {
        #region 构造

        public FrmStock()
        {
            InitializeComponent();
        }
        #endregion
        #region 窗体方法

        private void FrmStock_Load(object sender, EventArgs e)
        {
            // BindMenuDis must run first because it sets tsbtnType.Tag, which BindDate unboxes;
            // with a null Tag that cast would throw.
            BindMenuDis();
            BindDate();
        }

        private void FrmStock_Shown(object sender, EventArgs e)
        {
            tsTxtSearch.Focus();
        }

        /// <summary>
        /// 绑定菜单，显示股票的类型
        /// </summary>
        private void BindMenuDis()
        {
            var menuItem = new ToolStripMenuItem();
            menuItem.Text = "显示全部";
            menuItem.Tag = emFinanceProType.All;
            menuItem.Click += DisMenuItem_Click;
            cmsDis.Items.Add(menuItem);

            // The loop below can return early, which skips the assignment after it, so the filter
            // has to be set here first.
            tsbtnType.Tag = emFinanceProType.All;

            // Enum.GetValues sorts values by unsigned magnitude, so returning at the first value
            // above 100 leaves out that type and every larger one.
            foreach (emFinanceProType t in Enum.GetValues(typeof(emFinanceProType)))
            {
                //仅使用此部分
                if ((int) t > 100)
                {
                    return;
                }
                AddDisMenu(t);
            }

            tsbtnType.Tag = emFinanceProType.All;
        }

        private void AddDisMenu(emFinanceProType t)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem();
            // The enum member is spelled with 卷 but shown as 债券; the same mapping appears in
            // DisMenuItem_Click and BindDate, so change all three together.
            menuItem.Text = t == emFinanceProType.深沪债卷 ? "深沪债券" : t.ToString();
            menuItem.Tag = t;
            menuItem.Click += DisMenuItem_Click;
            cmsDis.Items.Add(menuItem);
        }

        /// <summary>
        /// 显示菜单类型
        /// </summary>
        private void DisMenuItem_Click(object sender, EventArgs e)
        {
            // Every item in cmsDis is built in BindMenuDis or AddDisMenu, and each carries an
            // emFinanceProType in its Tag.
            var menu = (ToolStripMenuItem)sender;
            emFinanceProType t = (emFinanceProType)menu.Tag;
            tsbtnType.Tag = t;
            tsbtnType.Text = t == emFinanceProType.All ? "显示全部" : t == emFinanceProType.深沪债卷 ? "深沪债券" : t.ToString();

            // Clearing the search text would raise TextChanged, which resets the chosen type, so
            // the handler is detached while the text is cleared and the list is bound here once.
            if (tsTxtSearch.Text.Trim() != string.Empty)
            {
                tsTxtSearch.TextChanged -= tsTxtSearch_TextChanged;
                tsTxtSearch.Text = "";
                tsTxtSearch.TextChanged += tsTxtSearch_TextChanged;
            }
            BindDate();
        }
        #endregion
        #region 绑定数据

        private void BindDate()
        {
            // The grid is cleared and refilled in full on every call, so rows added or changed by
            // hand are replaced.
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
          
            IList<FinanceInfo> list = FinanceInfoSys.Get((emFinanceProType) tsbtnType.Tag,
                emFinanceProClass.Stock,  tsTxtSearch.Text.Trim());
            foreach (FinanceInfo i in list)
            {
                // The values are positional and must follow the designer's column order: ID, code,
                // name, pinyin, price, type, date.
                dvUser.Rows.Add(new object[]
                {
                    i.ProId, i.Code, i.Name, i.PyCode, i.Price,
                    i.ProType == emFinanceProType.深沪债卷 ? "深沪债券" : i.ProType.ToString(),
                    i.UpdateDate
                });
            }
            // Clearing the current cell after the rebuild means no cell stays focused.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        } 
        #endregion
        #region 增加修改删除

        /// <summary>
        /// 增加资料
        /// </summary>
        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            // The dialog is given this form; ReSet is the public method that reloads the list and
            // selects the saved record.
            new FrmInfoAdd(this, emFinanceProClass.Stock).ShowDialog();
        }

        /// <summary>
        /// 修改资料
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void tsbtnEditPrice_Click(object sender, EventArgs e)
        {
            EditPrice();
        }

        private void Edit()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            new FrmInfoAdd(this, emFinanceProClass.Stock, dvUser.SelectedRows[0].Cells["colId"].Value.ToString()).ShowDialog();
        }

        public void ReSet(FinanceInfo i)
        {
            lblMsg.DisMsg("保存成功");
            // If the search text is not empty, clearing it raises TextChanged, which resets the
            // type to All and rebinds. Otherwise the list is rebound directly with the current
            // type kept. Either way the list is bound once.
            if (tsTxtSearch.Text.Trim() != string.Empty)
            {
                tsTxtSearch.Text = "";
            }
            else
            {
                BindDate();
            }

            // Selects the first row whose ID matches the saved record and scrolls to it only when
            // it is off screen. If the filter hides the record, nothing is selected.
            foreach (DataGridViewRow row in dvUser.Rows)
            {
                if (row.Cells["colId"].Value.ToString() == i.ProId)
                {
                    row.Selected = true;
                    if (!row.Displayed)
                    {
                        dvUser.FirstDisplayedScrollingRowIndex = row.Index;
                    } 
                    return;
                }
            }

        }
        #endregion
        #region 双击修改

        /// <summary>
        /// 双击修改资料
        /// </summary>
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 修改股票价格
        /// </summary>
        private void EditPrice()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            var row = dvUser.SelectedRows[0];

            string proId = row.Cells["colId"].Value.ToString();
 
            // Anything other than OK, such as a cancel, leaves the grid untouched.
            if (new FrmEditPrice(proId).ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblMsg.DisMsg("保存成功！");
            // The price is read back from storage instead of taken from the dialog. Only this cell
            // changes, so the row keeps its place and the other cells keep their values.
            row.Cells["colPrice"].Value = new FinanceInfoSys().GetOne(proId).Price;
        }
        #endregion
        #region 删除

        /// <summary>
        /// 删除资料
        /// </summary>
        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row = dvUser.SelectedRows[0];
            string name = row.Cells["colName"].Value.ToString();
            // Nothing is deleted unless the user confirms; any other result returns with no
            // change.
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + name + "?",
                "删除提示", MessageBoxMy.emMsgIcon.Question, false) != DialogResult.OK)
            {
                return;
            }
            var fiSys = new FinanceInfoSys();
            // On failure the row stays in the grid and no log entry is written.
            if (!fiSys.Del(row.Cells["colId"].Value.ToString(),emFinanceProClass.Stock))
            {
               lblMsg.DisMsg("删除失败！");
               return;
            }
            LogSys.Add("删除股票证券资料：" + name, WinUIConfig.UserName);
            lblMsg.DisMsg("删除成功！");
            // The row is removed locally instead of rebinding, so the rest of the list and its
            // scroll position stay as they are.
            dvUser.Rows.Remove(row);
        }

        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key in the grid runs the same confirmed delete as the toolbar button and
            // the menu item.
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }

        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindDate();
        }
        #endregion
        #region 查询

        /// <summary>
        /// 查询
        /// </summary>
        private void tsTxtSearch_TextChanged(object sender, EventArgs e)
        {
            //重置选择的类型
            tsbtnType.Text = "显示全部";
            tsbtnType.Tag = emFinanceProType.All;
            // The search button's Click is also wired to this handler, so clicking it rebinds with
            // the current text and likewise drops the type filter.
            BindDate();
        }
        #endregion
        #region 联网更新资料

        /// <summary>
        /// 联网从服务器更新证券资料
        /// </summary>
        private void lnkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var f = new FrmUpdateOneFile(emUpdateType.Finance);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                lblMsg.DisMsg("更新成功");
                // The list is reloaded only after a successful update; a cancelled or failed
                // dialog leaves it as it was.
                BindDate();
            }
        }
        #endregion
    }
}

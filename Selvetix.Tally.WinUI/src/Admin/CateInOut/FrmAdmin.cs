/*
 * Lists the income and expense categories held in the cached tree CateSys.Cate and lets the user
 * add, edit, delete, reorder, hide and merge them. Bind is the single place that rebuilds the
 * grid: it clears every row and walks the tree again, and AddRow filters each node by the display
 * type in _disType and by the three checkboxes. Every action that changes data either rebinds the
 * grid or removes the affected row. Add and edit open FrmAdd with this form as its owner, and
 * ReBindCate reports the result back, using _isAdd to tell the two cases apart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    public sealed partial class FrmAdmin : FrmInnerBase, ICateAddOrEdit
    {
        /// <summary>
        /// Changed only by Dis_Click, which parses the clicked menu item's Tag ("In", "Out" or
        /// "All"); Bind and AddRow read it to choose the button text and filter the rows.
        /// </summary>
        private emCateDisType _disType;
        /// <summary>
        /// Set just before FrmAdd is shown, so ReBindCate can tell whether the dialog added a new
        /// category or edited an existing one.
        /// </summary>
        private bool _isAdd;

        public FrmAdmin()
        {
            InitializeComponent();
            WinUIComm.SetStatus("就绪");
            // The grid's ColumnHeadersDefaultCellStyle aligns headers MiddleLeft, so the type and
            // hide headers are centred here to match their cells.
            dvUser.Columns[(int)colType.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvUser.Columns[(int)colHide.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void FrmAdmin_Load(object sender, EventArgs e)
        {
            Bind();
        }

        //绑定
        private void Bind()
        {
            switch (_disType)
            {
                case emCateDisType.In:
                    tbtnDis.Text = "收入分类";
                    break;
                case emCateDisType.Out:
                    tbtnDis.Text = "支出分类";
                    break;
                default:
                    tbtnDis.Text = "全部分类";
                    break;
            }
            // Layout is suspended while the rows are cleared and re-added one at a time, and
            // resumed at the end.
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (CateCache c in CateSys.Cate.Nodes.Values)
            {
                AddRow(c, true);
                // Child categories are listed only when "二级" is checked and the parent passes the
                // user-hide and system checks; each child then goes through AddRow's own filters.
                // For example, with chkUserHide unchecked, a user-hidden parent is omitted
                // together with all its children.
                if (chkLev.Checked)
                {
                    if (chkUserHide.Checked || !c.UserHide)
                    {
                        if (chkSys.Checked || !c.IsSys)
                        {
                            foreach (CateCache c2 in c.Nodes.Values)
                            {
                                AddRow(c2, false);
                            }
                        }
                    }
                }
            }
            // Leaves no current cell after the rebuild, so no row starts out focused.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }

        //添加一行
        private void AddRow(CateCache c, bool isOneLev)
        {
            // The filters run in order: system-hidden first, then system, then user-hidden, then
            // the In/Out type. A node is added only if it passes every one of them.
            if (c.SysHide) { return; } //这些分类几乎不可见。
            if (c.IsSys && !chkSys.Checked) { return; }
            if (c.UserHide && !chkUserHide.Checked) { return; }
            if (_disType != emCateDisType.All)
            {
                if (_disType == emCateDisType.In && !CateSys.IsIn(c.CateType)) { return; }
                if (_disType == emCateDisType.Out && !CateSys.IsOut(c.CateType)) { return; }
            }
            // Values follow the column order colId, colName, colType, colRemark, colHide.
            // Second-level names get the "  - " prefix, and ReBind matches on that exact prefix.
            dvUser.Rows.Add(c.Id, isOneLev?c.Name:"  - "+ c.Name, CateHelper.GetUIName(c.CateType),c.Remark, c.UserHide);
        }

        //显示分类变化
        private void CheckedChanged(object sender, EventArgs e)
        {
            Bind();
        }

        //显示
        private void Dis_Click(object sender, EventArgs e)
        {
            // Enum.Parse ignores case here, and it throws if a Tag names no member of
            // emCateDisType.
            _disType = (emCateDisType)Enum.Parse(typeof(emCateDisType), ((ToolStripItem)sender).Tag.ToString(), true);
            Bind();
        }

        //添加
        private void Add_Click(object sender, EventArgs e)
        {
            _isAdd = true;
            // When the display is set to All, or to Out, the new category defaults to the Out
            // type.
            new FrmAdd(this, _disType == emCateDisType.In ? emCateType.In : emCateType.Out, false).ShowDialog(this);
        }
        //双击 - 修改
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (RowIndex -1) is ignored.
            if (e.RowIndex == -1) { return; }
            Edit();
        }
        //修改
        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }
        private void Edit()
        {
            if (dvUser.SelectedRows.Count < 1) { return; }
            string id = dvUser.SelectedRows[0].Cells["colID"].Value.ToString();
            CateCache c = CateSys.GetCateCache(CateSys.Cate, id);
            // System categories are refused before _isAdd is touched, so a blocked edit leaves the
            // previous add/edit state as it was.
            if (c.IsSys)
            {
                DisMsg("系统分类是系统内部固定分类。禁止修改。");
                return;
            }
            _isAdd = false;
            new FrmAdd(this, id).ShowDialog(this);
        }
        //删除
        private void tbtnDel_Click(object sender, EventArgs e)
        {
            Del();
        }
        private void Del()
        {
            // Checks run from cheapest to dearest: system flag, then child count, then a lookup of
            // usage in records, then the user's confirmation. Only after all of them does
            // CateSys.Del run.
            if (dvUser.SelectedRows.Count < 1) { return; }
            DataGridViewRow r = dvUser.SelectedRows[0];
            string cateId = r.Cells["colID"].Value.ToString();
            CateCache c = CateSys.GetCateCache(CateSys.Cate, cateId);
            if (c.IsSys)
            {
                DisMsg("系统分类乃保证系统运行的固定分类，不能删除！您可以设置隐藏。");
                return;
            }
            if (c.Nodes.Count > 0)
            {
                DisMsg("此分类有子类，不能删除！您可以设置隐藏。或删除子类后删除。");
                return;
            }
            if (new CateSys().IsUsered(cateId))
            {
                DisMsg("此分类已在账目中使用，禁止删除。您可以使用合并，将此分类合并到其它分类。");
                return;
            }
            // Taken from the grid cell, so the name of a second-level category keeps its "  - "
            // prefix in the prompt and in the log.
            string name = r.Cells["colName"].Value.ToString();
            if (MessageBoxMy.MsgBoxMy(this, "确定删除收支分类 " + name + " ？", "删除提示", MessageBoxMy.emMsgIcon.Warning) == DialogResult.Cancel) { return; }
            int i= new CateSys().Del(cateId);
            // Del returns 1 for success and -2 when the category is already in use. Any other
            // value is reported as a failure. On success only this row is removed; the grid is not
            // rebound.
            switch (i)
            {
                case -2:
                    DisMsg("此分类已经使用，禁止删除！您可以使用合并。");
                    break;
                case 1:
                    DisMsg("删除成功！");
                    LogSys.Add("删除收支分类：" + name, WinUIConfig.UserName);
                    dvUser.Rows.Remove(r);
                    break;
                default:
                    DisMsg("删除失败。");
                    break;
            }
        }

        //Delete按键删除
        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }
        //排序向上 - 增大SortNO
        private void tbtnUp_Click(object sender, EventArgs e)
        {
            SetSort(false);
        }
        //排序向下 - 减小SortNO
        private void tbtnDown_Click(object sender, EventArgs e)
        {
            SetSort(true);
        }
        //设置排序
        private void SetSort(bool isDown) //true向下 - 减小SortNO ,此m,n交换
        {
            if (dvUser.SelectedRows.Count < 1) { return; }
            DataGridViewRow rOne = dvUser.SelectedRows[0];
            // The first row has no row above it, and the last row has no row below it, so both
            // cases stop here.
            if (isDown && rOne.Index == 0) { return; }
            if (!isDown && rOne.Index == dvUser.Rows.Count - 1) { return; }
            string idOne = rOne.Cells["colId"].Value.ToString();
            // The adjacent grid row is used only to check that both rows have the same CateType.
            // The actual swap partner is found again by GetSortNext below.
            string idTwo = dvUser.Rows[isDown ? (rOne.Index - 1) : (rOne.Index + 1)].Cells["colId"].Value.ToString(); ;
            CateCache cOne = CateSys.GetCateCache(CateSys.Cate, idOne);
            CateCache cTwo = CateSys.GetCateCache(CateSys.Cate, idTwo);
            if (cOne.CateType != cTwo.CateType) { return; } //不同类型
            
            CateSys catess = new CateSys();
            //找。此节点的，同类型，当前sortNo，下一个sortNo节点。显示的对象。
            cTwo = GetSortNext(cOne, isDown, chkUserHide.Checked, chkSys.Checked);
            if (cTwo == null) { return; }
            string name = rOne.Cells["colName"].Value.ToString();
            // The two SortNO values are sent as strings together with the two ids for the swap.
            // The tree is then rebuilt by Bind.
            if (!catess.SetSort(idOne, cOne.SortNO.ToString(), cTwo.Id, cTwo.SortNO.ToString()))
            {
                DisMsg("设置排序失败！");
                return;
            }
            LogSys.Add("设置收支分类排序", WinUIConfig.UserName);
            Bind();
            DisMsg("设置排序成功");
            // After the rebind, the moved row is found again by its full cell text, selected, and
            // scrolled into view if it is off screen.
            foreach (DataGridViewRow r in dvUser.Rows)
            {
                if (r.Cells["colName"].Value.ToString() == name)
                {
                    r.Selected = true;
                    if (!r.Displayed) { dvUser.FirstDisplayedScrollingRowIndex = r.Index; }
                    return;
                }
            }
        }

        /// <summary>
        /// 获取排序的下一个节点
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isDown"></param>
        /// <param name="disHide">true = 查找隐藏的分类</param>
        /// <param name="disSys">true = 查找sys系统级的分类</param>
        /// <returns>返回查询结果</returns>
        private CateCache GetSortNext(CateCache c, bool isDown, bool disHide, bool disSys) 
        {
            // Only siblings under the same parent are searched, so a node without a parent has no
            // partner.
            if (c.Parent == null) { return null; } //异常
            CateCache t=null;
            int i = c.SortNO;
            foreach (CateCache c2 in c.Parent.Nodes.Values)
            {
                if (c2.CateType != c.CateType) { continue; } //不是相同类型的一律忽略
                if (!disHide)
                {
                    if (c2.UserHide) { continue; } //隐藏的一律忽略
                }
                if (!disSys)
                {
                    if (c2.IsSys) { continue; } //Sys系统级的一律忽略
                }
                // Picks the sibling whose SortNO is nearest to c's SortNO in the requested
                // direction. Example: siblings have SortNO 1, 3, 5 and 8, and c has 5. With isDown
                // the candidates are 1 and 3, so 3 is returned; without isDown, 8 is returned. If
                // no sibling qualifies, the method returns null.
                if (isDown) {//需要向下时（SortNO变化由大到小时）
                    if (c2.SortNO < i)
                    {
                        if (t == null) { t = c2;  continue; }
                        if (c2.SortNO > t.SortNO) { t = c2; }
                    }
                } else {
                    if (c2.SortNO > i)
                    {
                        if (t == null) { t = c2; continue; }
                        if (c2.SortNO < t.SortNO) { t = c2; }
                    }
                }
            }
            return t;
        }

        //刷新
        private void tMenuItemGvReLoad_Click(object sender, EventArgs e)
        {
            Bind();
        }

        //重新绑定分类
        public void ReBindCate(CateInfo c)
        {
            if (_isAdd)
            {
                DisMsg("添加成功。");
                // A new category of the opposite type would be filtered out of an In-only or
                // Out-only view, so the view switches to its type. An All view stays unchanged.
                if (_disType == emCateDisType.In && c.CateType == emCateType.Out) { _disType = emCateDisType.Out; }
                if (_disType == emCateDisType.Out && c.CateType == emCateType.In) { _disType = emCateDisType.In; }
                ReBind(c.Name);
            }
            else
            {
                DisMsg("修改成功。");
                ReBind(c.Name);
            }
        }

        /// <summary>
        /// Bind, 并且定位到包含名称为 name 的行，并且Selected。因为明细账交互编辑页面需要。
        /// </summary>
        /// <param name="name"></param>
        private void ReBind(string name)
        {
            Bind();
            string a;
            foreach (DataGridViewRow r in dvUser.Rows)
            {
                a = r.Cells["colName"].Value.ToString();
                // Accepts both the top-level form and the "  - " child form of the name. The first
                // matching row wins, so with duplicate names the earlier row is selected.
                if (a == name || a == "  - " + name)
                {
                    r.Cells["colName"].Selected = true;
                    return;
                }
            }
        }

        //显示消息
        private void DisMsg(string msg)
        {
            // The same text goes to the main status bar and to the local message label.
            WinUIComm.SetStatus(msg);
            this.lblMsg.DisMsg(msg);
        }

        //显示隐藏 - Click
        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in column index 4 or higher, which is the hide checkbox column, are
            // handled.
            if (e.RowIndex < 0 || e.ColumnIndex < 4) { return; }
            if (dvUser.SelectedRows.Count < 1) { return; }
            DataGridViewRow r = dvUser.SelectedRows[0];
            string id=r.Cells["colId"].Value.ToString();
            // This is the value from before the click; the opposite value is saved.
            bool hideTrue=(bool)r.Cells["colHide"].Value;
            if (!new CateSys().SetUserHide(id, !hideTrue)){
                DisMsg("设置隐藏失败！");
                return;
            }
            DisMsg("设置隐藏成功！");
            // The grid changes only when hidden categories are not being shown and the category
            // has just become hidden. A top-level category triggers a full rebind so its children
            // disappear too; a child row is simply removed.
            if (!chkUserHide.Checked && !hideTrue)
            {
                CateCache c = CateSys.GetCateCache(CateSys.Cate, id);
                if (c.Level == 1) //级别为1
                {
                    Bind();//重新绑定
                }
                else
                {
                    dvUser.Rows.Remove(r);
                }
            }

        }

        //合并
        private void tsbtnUnite_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only if the merge dialog returns OK.
            if (new FrmUnite().ShowDialog(this) != DialogResult.OK) { return; }
            DisMsg("合并成功");
            Bind();
        }
    }
}

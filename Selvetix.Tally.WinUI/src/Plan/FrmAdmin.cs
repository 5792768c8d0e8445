/*
 * Manages reminders and plans across three panes: a category tree picks a plan type, the grid
 * lists plans of that type filtered by a state chosen from the display menu, and the pane below
 * shows the selected plan. Tree selections and display-menu clicks both set the shared filter
 * fields _disType and _disState, then rebuild the grid through BindList. Entering a row fills the
 * detail pane and sets the pause/start label. Edit, delete and pause/start act on the single
 * selected row and go through PlanSys. The tree must exist before load selects its first node,
 * because that selection triggers the first bind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Plan {
    /// <summary>
    /// 提醒、计划管理
    /// </summary>
    internal sealed partial class FrmAdmin : FrmInnerBase, IPlanAddOrEdit {
        /// <summary>
        /// 加载用图标
        /// </summary>
        ImageList imgList;

        /// <summary>
        /// Image index 0 (folder) marks the category nodes and index 1 marks the "all" node and the
        /// plan-type leaves, so the order of the two Add calls matters.
        /// </summary>
        public FrmAdmin() {
            InitializeComponent();

            imgList = new ImageList();
            imgList.ImageSize = new Size(16, 16);
            imgList.Images.Add(Resources.folder);
            imgList.Images.Add(Resources.d2);
            tvUser.ImageList = imgList;

            // Left-aligns the first column's header, overriding the centred default header style.
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        private void FrmAdmin_Load(object sender, EventArgs e) {
            InitTree();

            // Selecting the root node raises AfterSelect, which binds the "All" list with the
            // default state filter.
            tvUser.SelectedNode = tvUser.Nodes[0];

            // Fills cmsPlan with add entries and passes this form as the IPlanAddOrEdit target.
            // The toolbar add button and the context-menu add item share this drop-down.
            new PlanHelper().InitPlanAddMenu(cmsPlan, this);

            WinUIComm.SetStatus("就绪");
        }

        #region 初始化列表及tree

        /// <summary>
        /// 初始化计划类型树
        /// </summary>
        void InitTree() {
            TreeNode allNode = new TreeNode("全部提醒、计划", 1, 1);
            allNode.Tag = emPlanType.All;
            tvUser.Nodes.Add(allNode);

            // Builds the tree: a root for all plans, then four category folders that hold one leaf
            // per plan type.
            Dictionary<emPlanType, string> ds = new PlanHelper().GetPlanTypeName(true);
            int i = 1;
            TreeNode noticeN = new TreeNode("提醒", 0, 0),
                regularN = new TreeNode("收支转账", 0, 0),
                otherN = new TreeNode("其他计划", 0, 0),
                sysN = new TreeNode("系统计划", 0, 0),
                tn;
            // The "dir" tag marks folder nodes so tvUser_AfterSelect ignores them. Leaf tags hold
            // the emPlanType that BindList filters on.
            noticeN.Tag = regularN.Tag = otherN.Tag = sysN.Tag = "dir";
            foreach (KeyValuePair<emPlanType, string> item in ds) {
                tn = new TreeNode(item.Value, 1, 1);
                tn.Tag = item.Key;

                // Plan types are placed by their position in the dictionary's enumeration,
                // counting from 1. Positions 1–6 go under 提醒, 7–9 under 收支转账, 10–12 under 其他计划,
                // and 13 onward under 系统计划.
                if (i < 7)
                    noticeN.Nodes.Add(tn);
                else if (i < 10) {
                    regularN.Nodes.Add(tn);
                }
                else if (i < 13)
                    otherN.Nodes.Add(tn);
                else
                    sysN.Nodes.Add(tn);

                i++;
            }
            tvUser.Nodes.Add(noticeN);
            tvUser.Nodes.Add(regularN);
            tvUser.Nodes.Add(otherN);
            tvUser.Nodes.Add(sysN);

            tvUser.ExpandAll();
            // After ExpandAll, this collapses the system folder again.
            sysN.Toggle();//默认不显示系统计划
        }

        private void tvUser_AfterSelect(object sender, TreeViewEventArgs e) {
            if (e.Node.Tag.ToString() == "dir") {
                return;
            }

            lblTitle.TextTitle = e.Node.Text;
            // Every non-folder node carries an emPlanType tag, so this cast holds for the root and
            // for every leaf.
            _disType = (emPlanType)e.Node.Tag;
            BindList();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindList() {
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();

            // Rows come back in the order PlanSys returns them, filtered by the current tree type
            // and display state.
            IList<PlanInfo> ps = new PlanSys().Get(_disType, _disState);
            foreach (PlanInfo p in ps) {
                // The cell order must match the designer's column order. colId, colType and
                // colIsAcc are hidden but are read back by Edit, Del, RowEnter and tbtnReDo_Click.
                dgvUser.Rows.Add(
                    p.Name
                    , p.IsSys ? "系统计划" : ""
                    , p.BeginDate
                    , p.EndDate
                    , PlanHelper.GetStateName(p.State)
                    , GetStateImg(p.State)
                    , p.Id
                    , p.PlanType
                    , p.IsSys);
            }

            dgvUser.ResumeLayout();

            // The rebuilt rows are not sorted, so the old sort arrow is cleared.
            if (dgvUser.SortedColumn != null)
                dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        /// <summary>
        /// Pause, End and Stop have their own icons. Ongoing and any other state fall through to
        /// the run icon.
        /// </summary>
        Image GetStateImg(emPlanState state) {
            switch (state) {
                case emPlanState.Pause:
                    return Resources.pause;
                case emPlanState.End:
                    return Resources.down95;
                case emPlanState.Stop:
                    return Resources.stop;
                default:
                    return Resources.run;
            }
        }
        #endregion

        /// <summary>
        /// 显示计划
        /// </summary>
        /// <param name="id"></param>
        void BindPlan(string id) {
            ucPlanOne.PlanId = id;
            ucPlanOne.BindData();
        }

        private void dgvUser_RowEnter(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                return;
            }

            // Mono raises RowEnter for the first row inside Rows.Add, before the row's values are
            // set, so both cells can still be empty here; an empty id shows no plan.
            //显示计划
            this.BindPlan(Convert.ToString(dgvUser.Rows[e.RowIndex].Cells["colId"].Value));

            // State is compared against the display names from PlanHelper.GetStateName. Ended or
            // stopped plans cannot be paused or started. A paused plan shows "启动"; any other state
            // shows "暂停".
            string state = Convert.ToString(dgvUser.Rows[e.RowIndex].Cells["colStat"].Value);
            if (state == "已结束" || state == "停止") {
                tbtnReDo.Enabled = tsmRedo.Enabled = false;
            }
            else {
                tbtnReDo.Enabled = tsmRedo.Enabled = true;
                tbtnReDo.Text = tsmRedo.Text = state == "暂停" ? "启动" : "暂停";
            }
        }

        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1) {
                return;
            }

            Edit();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        void Edit() {
            if (dgvUser.SelectedRows.Count < 1) return;

            DataGridViewRow row = dgvUser.SelectedRows[0];
            // colIsAcc holds PlanInfo.IsSys, and system plans are read-only here.
            if ((bool)row.Cells["colIsAcc"].Value) {
                lblMsg.DisMsg("系统固定计划，禁止修改，修改账户/人员时自动修改！");
                return;
            }

            // The dialog type is resolved by name from the plan type and built with the plan id as
            // its only constructor argument. AdminFrm gives the dialog a reference back to this
            // form.
            Type type = Type.GetType(PlanHelper.GetAddEditFrmName((emPlanType)row.Cells["colType"].Value));
            FromPlanAddBase frm = (FromPlanAddBase)Activator.CreateInstance(type, new object[] { row.Cells["colId"].Value.ToString() });
            frm.AdminFrm = this;
            frm.PlanType = (emPlanType)row.Cells["colType"].Value;
            frm.ShowDialog(WinUIConfig.InnerForm);
            return;
        }

        private void tsbtnEdit_Click(object sender, EventArgs e) {
            Edit();
        }

        #region 其他

        /// <summary>
        /// Rebinds the grid, selects the row whose id matches the saved plan, and refreshes the
        /// detail pane. If the current filters hide that plan, no row is selected, but the detail
        /// pane still shows it.
        /// </summary>
        public void ReBindPlan(PlanInfo p) {
            this.BindList();

            //选中修改的提醒
            foreach (DataGridViewRow row in dgvUser.Rows) {
                if (row.Cells["colId"].Value.ToString() == p.Id) {
                    row.Selected = true;
                    break;
                }
            }

            BindPlan(p.Id);
            lblMsg.DisMsg("保存成功");
        }
        #endregion

        private void tsBtnDel_Click(object sender, EventArgs e) {
            Del();
        }

        private void dgvUser_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete)
                Del();
        }

        /// <summary>
        /// 删除计划
        /// </summary>
        void Del() {
            if (dgvUser.SelectedRows.Count < 1) return;

            DataGridViewRow row = dgvUser.SelectedRows[0];//获取要删除的行

            if ((bool)row.Cells["colIsAcc"].Value) {
                lblMsg.DisMsg("系统固定计划，禁止删除，可暂停！");//账户/人员的计划/提醒，禁止删除
                return;
            }

            string name = row.Cells["colName"].Value.ToString();

            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + name + " ?", false) != DialogResult.OK) return;

            // The row is removed from the grid only after PlanSys reports success. On failure the
            // list stays unchanged.
            if (new PlanSys().Del(row.Cells["colId"].Value.ToString()) == false) {
                lblMsg.DisMsg("删除失败！");
                return;
            }

            LogSys.Add("删除计划：" + name, WinUIConfig.UserName);
            // Removing the single row, instead of calling BindList, keeps the current filters and
            // scroll position.
            dgvUser.Rows.Remove(row);//删除列表行
            lblMsg.DisMsg("删除成功！");

            WinUIComm.SetStatus("删除计划：" + name);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e) {
            BindList();
        }

        /// <summary>
        /// 暂停/启动计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnReDo_Click(object sender, EventArgs e) {
            if (dgvUser.SelectedRows.Count < 1) return;

            string id = dgvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            string state = dgvUser.SelectedRows[0].Cells["colStat"].Value.ToString();

            PlanInfo p = new PlanSys().GetOne(id);

            if (state == "已结束") {//已结束的保持不变
                return;
            }
            else {
                // stateTmp is true when the plan is currently paused, so it flips to Ongoing; any
                // other listed state is set to Pause.
                bool stateTmp = state == "暂停";
                bool sucess = new PlanSys().SetState(p, stateTmp ? emPlanState.Ongoing : emPlanState.Pause);
                if (sucess) {
                    LogSys.Add((stateTmp ? "启动" : "暂停") + " 计划:" + p.Name, WinUIConfig.UserName);
                    // Rebinding only on success keeps the grid in line with the stored state.
                    ReBindPlan(p);
                }

                WinUIComm.DisMsgStatus(lblMsg, (stateTmp ? "启动" : "暂停") + " 计划" + (sucess ? "成功" : "失败"));
            }
        }

        /// <summary>
        /// Set by tree selection; read by BindList.
        /// </summary>
        emPlanType _disType;
        /// <summary>
        /// Takes the Tag strings of the display menu items ("all", "noEnd", "ongoing", "pause",
        /// "end", "stop"). Starts as "noEnd" to match the toolbar's initial text.
        /// </summary>
        string _disState = "noEnd";
        /// <summary>
        /// One handler serves every display menu item. The clicked item's text goes on the
        /// drop-down button, and its Tag becomes the state filter.
        /// </summary>
        private void DisMenuItem_Click(object sender, EventArgs e) {
            ToolStripMenuItem c = (ToolStripMenuItem)sender;
            tsbtnDis.Text = c.Text;
            _disState = c.Tag.ToString();
            BindList();
        }
    }
}

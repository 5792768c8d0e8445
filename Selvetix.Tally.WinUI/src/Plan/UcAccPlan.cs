/*
 * Lists the plans of one account in a read-only grid and lets the user pause or resume, edit,
 * inspect or delete them. Acc must be set before the control loads, because BindData does nothing
 * while it is null. Each row carries hidden id, type and system-flag cells, and every action reads
 * these back from the selected row. PlanSys does the storage work and LogSys records each
 * successful change. Clicks on the state image column or the delete image column act directly,
 * other cells open a detail window, and the context menu and the Delete key reach the same
 * actions.
 */
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 账户的计划管理侧
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcAccPlan : UserControl, IPlanAddOrEdit
    {
        private AccBrief _acc;//当前账户

        /// <summary>
        /// 设置当前账户
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        public UcAccPlan()
        {
            InitializeComponent();
        }

        #region 加载初始化

        private void UcAccPlan_Load(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 加载绑定账户、我的计划
        /// </summary>
        public void BindData()
        {
            // Without an account there is nothing to query, so the grid keeps whatever rows it
            // already has.
            if (Acc == null)
            {
                return;
            }

            WinUIComm.SetStatus("正在读取数据....");
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            IList<PlanInfo> list = new PlanSys().GetAccPlan(Acc.Id, false);
            foreach (PlanInfo p in list)
            {
                // The array must follow the designer's column order: name, system label, begin,
                // end, state text, state image, delete image, id, type, then the IsSys flag. That
                // flag lands in colIsAcc and is read back as a bool by edit and delete.
                dgvUser.Rows.Add(new object[] {
                    p.Name, 
                    p.IsSys?"系统计划":"",
                    p.BeginDate,
                    p.EndDate,
                    PlanHelper.GetStateName(p.State),
                    GetStateImg(p.State), 
                    Resources.delete, 
                    p.Id, 
                    p.PlanType,
                    p.IsSys

                });
            }
            dgvUser.ResumeLayout();
            WinUIComm.SetStatus("就绪");
            // Clearing the current cell means no row starts out highlighted after a reload.
            dgvUser.CurrentCell = null;
        }

        #endregion

        #region 计划操作


        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 获取相应状态的图标
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        private Image GetStateImg(emPlanState state)
        {
            switch (state)
            {
                case emPlanState.Pause: return Resources.pause;
                case emPlanState.End: return Resources.down95;
                case emPlanState.Stop: return Resources.stop;
                // Ongoing, and any state not listed above, falls back to the run icon.
                default: return Resources.run;
            }
        }

        /// <summary>
        /// 当单元格点击时
        /// 启动/停止
        /// 编辑
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvUser.SelectedRows.Count < 1)
            {
                return;
            }

            // Indexes 5 and 6 are colStatImg and colDel in the designer's column order, so
            // changing that order changes which click does what.
            if (e.ColumnIndex == 5)
            {
                SetState();
                return;
            }
            else if (e.ColumnIndex == 6)
            {
                Del();
                return;
            }

            //显示计划详细信息窗口
            FrmOne f = new FrmOne(dgvUser.SelectedRows[0].Cells["colId"].Value.ToString(), this);
            // The window is centred on the control's width and raised by its own height, so its
            // bottom edge sits at the computed screen point.
            Point p = PointToScreen(Location);
            f.SetDesktopLocation(p.X + Width / 2 - f.Width / 2, p.Y - f.Height);
            // If Show throws, the window is closed and the error goes no further.
            try
            {
                f.Show();
            }
            catch
            {
                f.Close();
            }
        }

        private void SetState()
        {
            if (dgvUser.SelectedRows.Count < 1)
            {
                return;
            }
            string id = dgvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            string stat = dgvUser.SelectedRows[0].Cells["colStat"].Value.ToString();
            // State is judged from the displayed text, so these literals must match what
            // PlanHelper.GetStateName returns; ended and stopped plans cannot be toggled here.
            if (stat == "已结束")
            {
                lblMsg.DisMsg("计划已经结束");
                return;
            }
            else if (stat == "停止")
            {
                lblMsg.DisMsg("停止的计划只有在相关账户启用时自动恢复");
                return;
            }

            PlanInfo p = new PlanSys().GetOne(id);

            // A paused plan is resumed to Ongoing, and any other state that reaches this point is
            // paused.
            bool isStart = stat == "暂停";

            bool b = new PlanSys().SetState(p,isStart?emPlanState.Ongoing : emPlanState.Pause);
            // The log entry and the reload happen only on success, while the result message below
            // is shown either way.
            if (b)
            {
                LogSys.Add((isStart ? "启动" : "暂停") + " 计划:" + p.Name, WinUIConfig.UserName);
                ReBindPlan(p);
            }
            WinUIComm.DisMsgStatus(lblMsg, (isStart ? "启动" : "暂停") + " 计划" + (b ? "成功" : "失败"));
        }


        /// <summary>
        /// Reloads every row, then selects the one whose id equals p.Id. If none matches, nothing
        /// is selected, but the saved message still appears.
        /// </summary>
        public void ReBindPlan(PlanInfo p)
        {
            BindData();
            foreach (DataGridViewRow item in dgvUser.Rows)
            {
                if (item.Cells["colId"].Value.ToString() == p.Id)
                {
                    item.Selected = true;
                    break;
                }
            }
            lblMsg.DisMsg("保存成功");
        }


        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row =dgvUser.SelectedRows[0];
            // colIsAcc holds the plan's IsSys flag, and flagged plans are refused here.
            if ((bool)row.Cells["colIsAcc"].Value)
            {
                 lblMsg.DisMsg("系统固定计划，禁止修改，修改账户/人员时自动修改！");
                return;
            }
            // The form type is looked up by the name PlanHelper returns for the plan type and
            // built with the plan id as its only argument. Type.GetType returns null for an
            // unknown name, and CreateInstance then throws.
            FromPlanAddBase f = (FromPlanAddBase)Activator.CreateInstance(Type.GetType(PlanHelper.GetAddEditFrmName((emPlanType)row.Cells["colType"].Value)), new object[] { row.Cells["colId"].Value.ToString() });
            f.AdminFrm = this;
            f.PlanType = (emPlanType)row.Cells["colType"].Value;
            f.ShowDialog(WinUIConfig.InnerForm);
        }

        private void tsmRedo_Click(object sender, EventArgs e)
        {
            SetState();
        }
        #endregion

        /// <summary>
        /// 删除，与计划管理的一样
        /// </summary>
        private void Del()
        {
            if (dgvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row = dgvUser.SelectedRows[0];
            if ((bool)row.Cells["colIsAcc"].Value)
            {
                lblMsg.DisMsg("系统固定计划，禁止删除，可暂停！");
                return;
            }
            string name = row.Cells["colName"].Value.ToString();
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + name + " ?",false) != DialogResult.OK)
            {
                return;
            }

            // The row is removed locally only after PlanSys reports success, so no reload is
            // needed. On failure the grid is left unchanged.
            if (!new PlanSys().Del(row.Cells["colId"].Value.ToString()))
            {
                lblMsg.DisMsg("删除失败！");
                return;
            }

            LogSys.Add("删除计划：" + name, WinUIConfig.UserName);

            dgvUser.Rows.Remove(row);
            lblMsg.DisMsg("删除成功！");
            WinUIComm.SetStatus("删除计划：" + name);
        }

        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key goes through the same system-plan check and confirmation as the
            // delete column and the menu item.
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }
    }
}

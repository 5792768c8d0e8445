/*
 * A WinForms control that shows one stored plan: a description panel on the left and a grid of the
 * plan's generated task items on the right. BindData loads the plan by PlanId, picks a description
 * control by plan type and fills the grid. The grid's context menu, the Delete key and a double
 * click then act on the items through PlanSys and refresh the grid. BindData must run before any
 * item action, since the handlers read _plan and _planName, which it sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 
    /// 显示1个计划的用户界面，含计划描述、已执行数据表格格
    /// 修改：增加删除条目菜单，只在调出时才起作用
    /// ===============================================================
    /// 优化记录：
    /// 修改字段和构造函数的大小写规则，修改部分构造，修改注释，2010-12-20
    /// 
    /// 计划功能：
    /// 优化：删除已执行任务的条目后，计划未执行时间不对问题，2012-6-28 9:43:09
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcPlanOne : UserControl
    {
        private IContainer components;
        private Panel panDesc;
        private LabelPic lblPlanName;
        private DataGridView dgvItem;
        private CheckBox cbxItemAll;
        private LabelMsg lblMsg;
        private ContextMenuStrip cmsItem;
        private DataGridViewCheckBoxColumn colItemChk;
        private DataGridViewTextBoxColumn colItemDate;
        private DataGridViewTextBoxColumn coItemDo;
        private DataGridViewTextBoxColumn colItemId;
        private ToolStripMenuItem tmiDo;
        private ToolStripMenuItem cmsItmDel;

        /// <summary>
        /// Only hides the delete entry in the context menu.
        /// </summary>
        private bool _isNoDelItem;//禁止 删除条目菜单
        private string _planName;//计划名
        private string _planId = "";//计划ID
        /// <summary>
        /// Set by BindData. dgvItem_CellDoubleClick reads its PlanType to choose the dialog, so it
        /// must be loaded first.
        /// </summary>
        private PlanInfo _plan;//计划

        /// <summary>构造函数</summary>
        public UcPlanOne()
        {
            InitializeComponent();
        }

        /// <summary>计划标识</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string PlanId
        {
            get { return _planId; }
            // Setting the id does not reload anything. Callers follow it with BindData.
            set { _planId = value; }
        }

        /// <summary>是否禁止删除条目菜单,在账户计划中，因父窗口已自动关闭，导致提示出错，所以必须禁止</summary>
        [Description("是否禁止删除条目菜单,在账户计划中，因父窗口已自动关闭，导致提示出错，所以必须禁止")]
        public bool IsNoDelItem
        {
            set
            {
                _isNoDelItem = value;
                cmsItmDel.Visible = !value;//隐藏还是可见
            }
            get { return _isNoDelItem; }
        }
        /// <summary>绑定数据源</summary>
        public void BindData()
        {
            // With no id the method returns before loading, so the controls keep whatever they
            // showed before.
            if (string.IsNullOrEmpty(_planId)) { return; }
            PlanSys planSys = new PlanSys();
            // A new PlanSys is created for each call. The same instance then supplies the items
            // below.
            _plan = planSys.GetOne(_planId);

            //禁止执行
            tmiDo.Enabled = _plan.PlanType != emPlanType.FundRegularIn;

            BindDescription(_plan);
            BindPlanItem(planSys.GetItem(_planId));//绑定任务条目
        }
        /// <summary>绑定计划描述：设置标题、统计数据</summary>
        /// <param name="p">计划数据</param>
        private void BindDescription(PlanInfo p)
        {
            // Caches the name for the log text written by the delete and execute handlers.
            _planName = lblPlanName.TextTitle = p.Name;
            // Fallback suffix for any plan type not listed in the switch below.
            string planName = "Awake";

            #region 转换类型，动态创建
            switch (p.PlanType)
            {
                case emPlanType.AccMaxBalaAwake:
                case emPlanType.AccMinBalaAwake:
                    planName = "Balance"; break;
                case emPlanType.InPlan:
                case emPlanType.OutPlan:
                    planName = "In"; break;
                case emPlanType.TranPlan:
                    planName = "Tran"; break;
                case emPlanType.DebtTally:
                case emPlanType.CreditCardPay:
                case emPlanType.FundRegularIn:
                    planName = "CreditCardPay"; break;
                case emPlanType.DebtAwake:
                    planName = "Debt"; break;
                case emPlanType.InsurePay:
                    planName = "Insure"; break;
                case emPlanType.GoodsSetDeprec:
                    planName = "GoodsDeprec"; break;
                case emPlanType.HouseRent:
                    planName = "HouseRent"; break;
                case emPlanType.ShareOut:
                case emPlanType.ShareIn:
                    planName = "Share"; break;
            }
            // Resolves a description control by name and passes the plan to its constructor. For
            // example, TranPlan gives "Selvetix.Tally.WinUI.Plan.UcDescTran". Type.GetType with a
            // namespace-qualified name searches the calling assembly and mscorlib, so the class
            // must live in this assembly.
            UcPlanDescBase ucPlan = (UcPlanDescBase)System.Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Plan.UcDesc" + planName), new object[] {p});
            // Removes the previous description so only one fills the panel.
            panDesc.Controls.Clear();
            panDesc.Controls.Add(ucPlan);
            ucPlan.Dock = DockStyle.Fill;
            
            #endregion
        }
        /// <summary>绑定表格数据源</summary>
        /// <param name="itmLs">计划条目列表</param>
        private void BindPlanItem(IList<PlanItemInfo> itmLs)
        {
            dgvItem.SuspendLayout();
            dgvItem.Rows.Clear();//清除现有
            foreach (PlanItemInfo section in itmLs)
            {
                // Values follow the column order: checkbox, due date (shown with format "d"),
                // status text and the hidden item id that the handlers read back.
                dgvItem.Rows.Add(new object[] { false, section.DoDate, section.IsDo ? "已执行" : "待执行", section.ItemId });
            }
            // Leaves no cell current, so no row starts highlighted after a reload.
            dgvItem.CurrentCell = null;
            dgvItem.ResumeLayout();
            // If the box was checked, the CheckedChanged handler runs and clears every row's
            // checkbox.
            cbxItemAll.Checked = false;//默认为不选中
        }
        /// <summary>全选改变时，checkbox也跟着改变</summary>
        private void cbxItemAll_CheckedChanged(object sender, EventArgs e)
        {
            bool selected = cbxItemAll.Checked;//当前状态
            foreach (DataGridViewRow dr in dgvItem.Rows)
            {
                if (dr.Index >= 0) { dr.Cells[0].Value = selected; }
            }
        }
        /// <summary>删除条目</summary>
        private void 删除ToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            DelItem();
        }
        /// <summary>Del也可以删除条目</summary>
        private void dgvItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) { DelItem(); }
        }
        /// <summary>删除计划条目</summary>
        private void DelItem()
        {
            // Any answer other than OK cancels before anything is deleted.
            if (MessageBoxMy.MsgBoxMy(this, "确定删除此选中任务？未执行任务不会被执行，删除不能恢复！", "删除提示", MessageBoxMy.emMsgIcon.Warning, false) != DialogResult.OK) { return; }
            Cursor = Cursors.WaitCursor;
            int num = 0;
            PlanSys planSys = new PlanSys();
            //先删除条目
            foreach (DataGridViewRow dr in dgvItem.Rows)
            {
                // EditedFormattedValue includes a tick the user has just made in the current cell
                // but not yet committed.
                if (dr.Index >= 0 && (bool)(dr.Cells[0]).EditedFormattedValue)//是选中的条目
                {
                    num++;
                    // Items are deleted one at a time by their hidden id. The grid is reloaded
                    // only once, after the loop.
                    planSys.DelPlanItem(dr.Cells["colItemId"].Value.ToString());
                }
            }

            Cursor = Cursors.Default;
            if (num > 0)
            {
                LogSys.Add("删除计划任务条目：" + _planName, WinUIConfig.UserName);
                // Reloads from storage so the grid matches what remains.
                BindPlanItem(planSys.GetItem(_planId));//最后一次删除计划条目，绑定数据源
            }

            lblMsg.DisMsg(num > 0 ? "删除选中计划任务成功" : "未选中任何任务");
        }
        /// <summary>执行条目</summary>
        private void 执行ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            int num = 0;
            PlanSys planSys = new PlanSys();
            //执行条目。已执行的不会再执行
            foreach (DataGridViewRow dr in dgvItem.Rows)
            {
                // Uses the same selection test as DelItem.
                if (dr.Index >= 0 && (bool)(dr.Cells[0]).EditedFormattedValue)//是选中的条目
                {
                    num++;
                    // This menu entry is disabled for FundRegularIn plans by BindData.
                    planSys.PlanDoByItem(dr.Cells["colItemId"].Value.ToString());
                }
            }
            Cursor = Cursors.Default;
            if (num > 0)
            {
                LogSys.Add("执行计划任务条目：" + _planName, WinUIConfig.UserName);
                // Reloads so the status column shows the new execution state.
                BindPlanItem(planSys.GetItem(_planId));//重新绑定数据源
            }

            lblMsg.DisMsg(num > 0 ? "执行选中计划任务成功" : "未选中任何任务");
        }
        /// <summary>双击单元格是，调出计划执行窗口</summary>
        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // FullRowSelect makes a double click select the whole row, so SelectedRows[0] is the
            // clicked row.
            if (dgvItem.SelectedRows.Count < 1) { return; }
            DataGridViewRow dr = dgvItem.SelectedRows[0];//已绑定选中模式，所以最多只返回Rows[0]
            PlanItemInfo item = (new PlanSys()).GetItmeOne(dr.Cells["colItemId"].Value.ToString());//条目执行数据

            //计划执行 => 保存即UPDATE
            Form frm;
            // FundRegularIn items open the extended dialog. Every other type uses FrmDo.
            switch (_plan.PlanType)
            {
                case emPlanType.FundRegularIn:
                    frm = new FrmDoExt(_plan, item, false);
                    break;
                
                default:
                    frm = new FrmDo(_plan, item, false); break;
            }
            // Modal, owned by the form that hosts this control.
            frm.ShowDialog(this.FindForm());
            if (frm.DialogResult != DialogResult.OK) { return; }

            lblMsg.DisMsg("计划执行成功");
            // Only this row's status cell is updated. The grid is not reloaded here.
            dr.Cells[2].Value = "已执行";
        }

        #region 组件设计器生成的代码

        /// <summary>清理所有正在使用的资源</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is a three-column table sized 75% / 2px / 25%. The left panel holds the title
        /// strip and panDesc. The right panel holds a header strip with the select-all box, the
        /// message label and a caption, with dgvItem filling the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TableLayoutPanel tableLayoutPanel1;
            Panel panel4, panel3, panel5;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            panDesc = new Panel();
            lblPlanName = new LabelPic();
            dgvItem = new DataGridView();
            colItemChk = new DataGridViewCheckBoxColumn();
            colItemDate = new DataGridViewTextBoxColumn();
            coItemDo = new DataGridViewTextBoxColumn();
            colItemId = new DataGridViewTextBoxColumn();
            cmsItem = new ContextMenuStrip(components);
            cmsItmDel = new ToolStripMenuItem();
            tmiDo = new ToolStripMenuItem();
            lblMsg = new LabelMsg();
            cbxItemAll = new CheckBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel4 = new Panel();
            panel3 = new Panel();
            panel5 = new Panel();
            Panel panel6 = new Panel();
            LabelPic labelPic3 = new LabelPic();
            tableLayoutPanel1.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)(dgvItem)).BeginInit();
            cmsItem.SuspendLayout();
            panel6.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Controls.Add(panel4, 0, 0);
            tableLayoutPanel1.Controls.Add(panel5, 2, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(751, 154);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // panel4
            // 
            panel4.BackColor = Color.White;
            panel4.Controls.Add(panDesc);
            panel4.Controls.Add(panel3);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 0);
            panel4.Margin = new Padding(0);
            panel4.Name = "panel4";
            panel4.Size = new Size(561, 154);
            panel4.TabIndex = 0;
            // 
            // panDesc
            // 
            panDesc.AutoScroll = true;
            panDesc.Dock = DockStyle.Fill;
            panDesc.Location = new Point(0, 20);
            panDesc.Name = "panDesc";
            panDesc.Padding = new Padding(0, 2, 0, 0);
            panDesc.Size = new Size(561, 134);
            panDesc.TabIndex = 4;
            // 
            // panel3
            // 
            panel3.BackColor = Color.WhiteSmoke;
            panel3.Controls.Add(lblPlanName);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new Size(561, 20);
            panel3.TabIndex = 3;
            // 
            // lblPlanName
            // 
            lblPlanName.AutoSize = true;
            lblPlanName.AutoValidate = AutoValidate.Disable;
            lblPlanName.BackColor = Color.Transparent;
            lblPlanName.CausesValidation = false;
            lblPlanName.Location = new Point(4, 2);
            lblPlanName.Margin = new Padding(0);
            lblPlanName.Name = "lblPlanName";
            lblPlanName.Size = new Size(139, 19);
            lblPlanName.TabIndex = 2;
            lblPlanName.TextTitle = "全部计划、提醒";
            // 
            // panel5
            // 
            panel5.BackColor = Color.White;
            panel5.Controls.Add(dgvItem);
            panel5.Controls.Add(panel6);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(563, 0);
            panel5.Margin = new Padding(0);
            panel5.Name = "panel5";
            panel5.Size = new Size(188, 154);
            panel5.TabIndex = 1;
            // 
            // dgvItem
            // 
            dgvItem.AllowUserToAddRows = false;
            dgvItem.AllowUserToDeleteRows = false;
            dgvItem.AllowUserToResizeColumns = false;
            dgvItem.AllowUserToResizeRows = false;
            dgvItem.BackgroundColor = Color.White;
            dgvItem.BorderStyle = BorderStyle.None;
            dgvItem.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgvItem.ColumnHeadersVisible = false;
            dgvItem.Columns.AddRange(new DataGridViewColumn[] { colItemChk, colItemDate, coItemDo, colItemId });
            dgvItem.ContextMenuStrip = cmsItem;
            dgvItem.Dock = DockStyle.Fill;
            dgvItem.GridColor = Color.Gainsboro;
            dgvItem.Location = new Point(0, 20);
            dgvItem.Margin = new Padding(0);
            dgvItem.Name = "dgvItem";
            dgvItem.RowHeadersVisible = false;
            dgvItem.RowTemplate.Height = 18;
            dgvItem.ScrollBars = ScrollBars.Vertical;
            dgvItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItem.Size = new Size(188, 134);
            dgvItem.TabIndex = 5;
            dgvItem.CellDoubleClick += new DataGridViewCellEventHandler(dgvItem_CellDoubleClick);
            dgvItem.KeyDown += new KeyEventHandler(dgvItem_KeyDown);
            // 
            // colItemChk
            // 
            colItemChk.FalseValue = "false";
            colItemChk.HeaderText = "";
            colItemChk.Name = "colItemChk";
            colItemChk.Resizable = DataGridViewTriState.True;
            colItemChk.SortMode = DataGridViewColumnSortMode.Automatic;
            colItemChk.TrueValue = "true";
            colItemChk.Width = 25;
            // 
            // colItemDate
            // 
            colItemDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            colItemDate.DefaultCellStyle = dataGridViewCellStyle1;
            colItemDate.HeaderText = "colDate";
            colItemDate.Name = "colItemDate";
            colItemDate.ReadOnly = true;
            // 
            // coItemDo
            // 
            coItemDo.HeaderText = "colDO";
            coItemDo.Name = "coItemDo";
            coItemDo.ReadOnly = true;
            coItemDo.Width = 60;
            // 
            // colItemId
            // 
            colItemId.HeaderText = "colID";
            colItemId.Name = "colItemId";
            colItemId.Visible = false;
            // 
            // cmsItem
            // 
            cmsItem.Font = new Font("宋体", 9F);
            cmsItem.Items.AddRange(new ToolStripItem[] { cmsItmDel, tmiDo });
            cmsItem.Name = "cmsItem";
            cmsItem.Size = new Size(153, 70);
            // 
            // cmsItmDel
            // 
            cmsItmDel.Name = "cmsItmDel";
            cmsItmDel.Size = new Size(152, 22);
            cmsItmDel.Text = "删除选中任务";
            cmsItmDel.Click += new EventHandler(删除ToolStripMenuItem1_Click);
            // 
            // tmiDo
            // 
            tmiDo.Name = "tmiDo";
            tmiDo.Size = new Size(152, 22);
            tmiDo.Text = "执行选中任务";
            tmiDo.ToolTipText = "已执行任务不会重新执行";
            tmiDo.Click += new EventHandler(执行ToolStripMenuItem_Click);
            // 
            // panel6
            // 
            panel6.BackColor = Color.WhiteSmoke;
            panel6.Controls.Add(lblMsg);
            panel6.Controls.Add(cbxItemAll);
            panel6.Controls.Add(labelPic3);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 0);
            panel6.Margin = new Padding(0);
            panel6.Name = "panel6";
            panel6.Size = new Size(188, 20);
            panel6.TabIndex = 4;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = Color.Yellow;
            lblMsg.BackColorMsg = Color.Yellow;
            lblMsg.DisSec = 3;
            lblMsg.Location = new Point(3, 1);
            lblMsg.Name = "lblMsg";
            lblMsg.Padding = new Padding(1);
            lblMsg.Size = new Size(72, 15);
            lblMsg.TabIndex = 3;
            lblMsg.Text = "labelMsg1";
            lblMsg.TextAlign = ContentAlignment.BottomCenter;
            lblMsg.Visible = false;
            // 
            // cbxItemAll
            // 
            cbxItemAll.AutoSize = true;
            cbxItemAll.Location = new Point(6, 3);
            cbxItemAll.Name = "cbxItemAll";
            cbxItemAll.Size = new Size(55, 17);
            cbxItemAll.TabIndex = 3;
            cbxItemAll.Text = "全选";
            cbxItemAll.UseVisualStyleBackColor = true;
            cbxItemAll.CheckedChanged += new EventHandler(cbxItemAll_CheckedChanged);
            // 
            // labelPic3
            // 
            labelPic3.AutoSize = true;
            labelPic3.AutoValidate = AutoValidate.Disable;
            labelPic3.BackColor = Color.Transparent;
            labelPic3.CausesValidation = false;
            labelPic3.Dock = DockStyle.Right;
            labelPic3.Location = new Point(63, 0);
            labelPic3.Margin = new Padding(0);
            labelPic3.Name = "labelPic3";
            labelPic3.Size = new Size(125, 20);
            labelPic3.TabIndex = 2;
            labelPic3.TextTitle = "已到期生成的任务";
            // 
            // UcPlanOne
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanel1);
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            Name = "UcPlanOne";
            Size = new Size(751, 154);
            tableLayoutPanel1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel5.ResumeLayout(false);
            ((ISupportInitialize)(dgvItem)).EndInit();
            cmsItem.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}

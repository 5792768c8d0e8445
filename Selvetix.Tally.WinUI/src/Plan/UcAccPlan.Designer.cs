namespace Selvetix.Tally.WinUI.Plan
{
    using Selvetix.Comm.WinControlComm;
    using Selvetix.Tally.WinUI.Module;
    using Selvetix.Tally.WinUI.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class UcAccPlan
    {
        private IContainer components;
        private ContextMenuStrip cmsAdmin;
        private DataGridViewTextBoxColumn colAcc;
        private DataGridViewTextBoxColumn colBegin;
        private DataGridViewImageColumn colDel;
        private DataGridViewTextBoxColumn colEnd;
        private DataGridViewTextBoxColumn colId;
        /// <summary>
        /// Holds PlanInfo.IsSys; edit and delete cast it to bool to block system plans.
        /// </summary>
        private DataGridViewTextBoxColumn colIsAcc;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colStat;
        private DataGridViewImageColumn colStatImg;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewMy dgvUser;
        private LabelMsg lblMsg;

        /// <summary>
        /// Releases the context menu and anything else registered in components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order is load-bearing: BindData fills cells by position and the cell-click
        /// handler treats index 5 as start/pause and 6 as delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ToolStripMenuItem item = new ToolStripMenuItem();
            ToolStripMenuItem item2 = new ToolStripMenuItem();
            ToolStripMenuItem item3 = new ToolStripMenuItem();
            ToolStripMenuItem item4 = new ToolStripMenuItem();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            this.lblMsg = new LabelMsg();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.cmsAdmin = new ContextMenuStrip(this.components);
            this.dgvUser = new DataGridViewMy();
            this.colName = new DataGridViewTextBoxColumn();
            this.colAcc = new DataGridViewTextBoxColumn();
            this.colBegin = new DataGridViewTextBoxColumn();
            this.colEnd = new DataGridViewTextBoxColumn();
            this.colStat = new DataGridViewTextBoxColumn();
            this.colStatImg = new DataGridViewImageColumn();
            this.colDel = new DataGridViewImageColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.colIsAcc = new DataGridViewTextBoxColumn();
            this.cmsAdmin.SuspendLayout();
            ((ISupportInitialize)this.dgvUser).BeginInit();
            base.SuspendLayout();
            item.Name = "修改ToolStripMenuItem";
            item.Size = new Size(124, 22);
            item.Text = "修改";
            item.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            item2.Name = "删除ToolStripMenuItem";
            item2.Size = new Size(124, 22);
            item2.Text = "删除";
            item2.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            item3.Name = "tsmRedo";
            item3.Size = new Size(124, 22);
            item3.Text = "启动/暂停";
            item3.Click += new EventHandler(this.tsmRedo_Click);
            item4.Name = "刷新ToolStripMenuItem";
            item4.Size = new Size(124, 22);
            item4.Text = "刷新";
            item4.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new Point(2, 1);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(1);
            this.lblMsg.Size = new Size(72, 15);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = Resources.delete;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 30;
            this.cmsAdmin.Font = new Font("宋体", 9f);
            this.cmsAdmin.Items.AddRange(new ToolStripItem[] { item, item2, item3, item4 });
            this.cmsAdmin.Name = "cmsPlan";
            this.cmsAdmin.Size = new Size(0x7d, 0x5c);
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToOrderColumns = true;
            this.dgvUser.AllowUserToResizeRows = false;
            style.BackColor = Color.FromArgb(250, 250, 250);
            this.dgvUser.AlternatingRowsDefaultCellStyle = style;
            this.dgvUser.BackgroundColor = Color.White;
            this.dgvUser.BorderStyle = BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
            style2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            style2.Padding = new Padding(2, 3, 2, 2);
            this.dgvUser.ColumnHeadersDefaultCellStyle = style2;
            this.dgvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new DataGridViewColumn[] { this.colName, this.colAcc, this.colBegin, this.colEnd, this.colStat, this.colStatImg, this.colDel, this.colId, this.colType, this.colIsAcc });
            this.dgvUser.ContextMenuStrip = this.cmsAdmin;
            this.dgvUser.Dock = DockStyle.Fill;
            this.dgvUser.GridColor = Color.Gainsboro;
            this.dgvUser.Location = new Point(0, 0);
            this.dgvUser.Margin = new Padding(0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 18;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new Size(0x240, 109);
            this.dgvUser.TabIndex = 1;
            this.dgvUser.CellClick += new DataGridViewCellEventHandler(this.dgvUser_CellClick);
            this.dgvUser.KeyDown += new KeyEventHandler(this.dgvUser_KeyDown);
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colAcc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colAcc.DefaultCellStyle = style3;
            this.colAcc.HeaderText = "";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Width = 0x41;
            this.colBegin.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.Format = "d";
            style4.NullValue = null;
            this.colBegin.DefaultCellStyle = style4;
            this.colBegin.HeaderText = "开始日期";
            this.colBegin.MinimumWidth = 80;
            this.colBegin.Name = "colBegin";
            this.colBegin.ReadOnly = true;
            this.colBegin.Width = 80;
            this.colEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style5.Format = "d";
            style5.NullValue = null;
            this.colEnd.DefaultCellStyle = style5;
            this.colEnd.HeaderText = "结束日期";
            this.colEnd.MinimumWidth = 80;
            this.colEnd.Name = "colEnd";
            this.colEnd.ReadOnly = true;
            this.colEnd.Width = 80;
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colStat.DefaultCellStyle = style6;
            this.colStat.HeaderText = "状态";
            this.colStat.MinimumWidth = 50;
            this.colStat.Name = "colStat";
            this.colStat.ReadOnly = true;
            this.colStat.Width = 50;
            this.colStatImg.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colStatImg.HeaderText = "";
            this.colStatImg.Name = "colStatImg";
            this.colStatImg.ReadOnly = true;
            this.colStatImg.Resizable = DataGridViewTriState.False;
            this.colStatImg.ToolTipText = "启动/暂停";
            this.colStatImg.Width = 0x19;
            this.colDel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDel.HeaderText = "";
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Resizable = DataGridViewTriState.False;
            this.colDel.ToolTipText = "删除";
            this.colDel.Width = 0x19;
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            this.colType.HeaderText = "type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Visible = false;
            this.colIsAcc.HeaderText = "IsAcc";
            this.colIsAcc.Name = "colIsAcc";
            this.colIsAcc.ReadOnly = true;
            this.colIsAcc.Visible = false;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.lblMsg);
            base.Controls.Add(this.dgvUser);
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            base.Name = "UcAccPlan";
            base.Size = new Size(0x240, 109);
            base.Load += new EventHandler(this.UcAccPlan_Load);
            this.cmsAdmin.ResumeLayout(false);
            ((ISupportInitialize)this.dgvUser).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

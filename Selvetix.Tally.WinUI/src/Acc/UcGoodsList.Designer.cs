using Selvetix.Tally.WinUI.Module;
namespace Selvetix.Tally.WinUI.Acc
{
    partial class UcGoodsList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripMenuItem 编辑基本资料ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lnkEdit = new System.Windows.Forms.LinkLabel();
            this.lnkDel = new System.Windows.Forms.LinkLabel();
            this.rbtnHeld = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.dvPro = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNowPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarketValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFdYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJyYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPIncomeLv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZj = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1 = new System.Windows.Forms.Panel();
            编辑基本资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelSkin1.SuspendLayout();
            panel1.SuspendLayout();
            this.cmsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(1, 151);
            panelSkin1.Margin = new System.Windows.Forms.Padding(0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(759, 22);
            panelSkin1.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(this.lnkEdit);
            panel1.Controls.Add(this.lnkDel);
            panel1.Controls.Add(this.rbtnHeld);
            panel1.Controls.Add(this.rbtnAll);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(759, 21);
            panel1.TabIndex = 0;
            // 
            // lnkEdit
            // 
            this.lnkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkEdit.AutoSize = true;
            this.lnkEdit.Location = new System.Drawing.Point(621, 6);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.Size = new System.Drawing.Size(77, 12);
            this.lnkEdit.TabIndex = 8;
            this.lnkEdit.TabStop = true;
            this.lnkEdit.Text = "编辑基本资料";
            this.lnkEdit.Click += new System.EventHandler(this.lnkEdit_Click);
            // 
            // lnkDel
            // 
            this.lnkDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkDel.AutoSize = true;
            this.lnkDel.Location = new System.Drawing.Point(718, 6);
            this.lnkDel.Name = "lnkDel";
            this.lnkDel.Size = new System.Drawing.Size(29, 12);
            this.lnkDel.TabIndex = 7;
            this.lnkDel.TabStop = true;
            this.lnkDel.Text = "删除";
            this.lnkDel.Click += new System.EventHandler(this.lnkDel_Click);
            // 
            // rbtnHeld
            // 
            this.rbtnHeld.AutoSize = true;
            this.rbtnHeld.Checked = true;
            this.rbtnHeld.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnHeld.Location = new System.Drawing.Point(7, 3);
            this.rbtnHeld.Name = "rbtnHeld";
            this.rbtnHeld.Size = new System.Drawing.Size(59, 16);
            this.rbtnHeld.TabIndex = 6;
            this.rbtnHeld.TabStop = true;
            this.rbtnHeld.Text = "现持有";
            this.rbtnHeld.UseVisualStyleBackColor = true;
            this.rbtnHeld.CheckedChanged += new System.EventHandler(this.rbtnHeld_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnAll.Location = new System.Drawing.Point(73, 3);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(47, 16);
            this.rbtnAll.TabIndex = 5;
            this.rbtnAll.Text = "全部";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // 编辑基本资料ToolStripMenuItem
            // 
            编辑基本资料ToolStripMenuItem.Name = "编辑基本资料ToolStripMenuItem";
            编辑基本资料ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            编辑基本资料ToolStripMenuItem.Text = "编辑基本资料";
            编辑基本资料ToolStripMenuItem.Click += new System.EventHandler(this.lnkEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.lnkDel_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            编辑基本资料ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator1,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(143, 76);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 7;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // dvPro
            // 
            this.dvPro.AllowUserToAddRows = false;
            this.dvPro.AllowUserToDeleteRows = false;
            this.dvPro.AllowUserToOrderColumns = true;
            this.dvPro.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvPro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvPro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPro.BackgroundColor = System.Drawing.Color.White;
            this.dvPro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));

            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProName,
            this.colNowPrice,
            this.colHeldSum,
            this.colCostPrice,
            this.colHeldCost,
            this.colMarketValue,
            this.colFees,
            this.colIncome,
            this.colFdYk,
            this.colJyYk,
            this.colPIncome,
            this.colPIncomeLv,
            this.colZj,
            this.colProId});
            this.dvPro.ContextMenuStrip = this.cmsMain;
            this.dvPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvPro.GridColor = System.Drawing.Color.Gainsboro;
            this.dvPro.Location = new System.Drawing.Point(1, 1);
            this.dvPro.MultiSelect = false;
            this.dvPro.Name = "dvPro";
            this.dvPro.ReadOnly = true;
            this.dvPro.RowHeadersVisible = false;
            this.dvPro.RowTemplate.Height = 18;
            this.dvPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvPro.Size = new System.Drawing.Size(759, 150);
            this.dvPro.TabIndex = 6;
            this.dvPro.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvPro_CellContentClick);
            this.dvPro.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvPro_CellDoubleClick);
            this.dvPro.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvPro_RowEnter);
            this.dvPro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvPro_KeyDown);
            this.colProName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProName.FillWeight = 60F;
            this.colProName.HeaderText = "名称";
            this.colProName.MinimumWidth = 40;
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            this.colNowPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = null;
            this.colNowPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.colNowPrice.FillWeight = 60F;
            this.colNowPrice.HeaderText = "类型";
            this.colNowPrice.Name = "colNowPrice";
            this.colNowPrice.ReadOnly = true;
            this.colNowPrice.Width = 57;

            this.colHeldSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldSum.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHeldSum.FillWeight = 60F;
            this.colHeldSum.HeaderText = "数量";
            this.colHeldSum.Name = "colHeldSum";
            this.colHeldSum.ReadOnly = true;
            this.colHeldSum.Width = 57;
            this.colCostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            this.colCostPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCostPrice.FillWeight = 60F;
            this.colCostPrice.HeaderText = "单位";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.ReadOnly = true;
            this.colCostPrice.Width = 57;
            this.colHeldCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colHeldCost.DefaultCellStyle = dataGridViewCellStyle6;
            this.colHeldCost.FillWeight = 60F;
            this.colHeldCost.HeaderText = "成本";
            this.colHeldCost.Name = "colHeldCost";
            this.colHeldCost.ReadOnly = true;
            this.colHeldCost.Width = 57;
            this.colMarketValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colMarketValue.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMarketValue.FillWeight = 60F;
            this.colMarketValue.HeaderText = "估值";
            this.colMarketValue.Name = "colMarketValue";
            this.colMarketValue.ReadOnly = true;
            this.colMarketValue.Width = 57;
            this.colFees.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colFees.DefaultCellStyle = dataGridViewCellStyle8;
            this.colFees.HeaderText = "费用";
            this.colFees.Name = "colFees";
            this.colFees.ReadOnly = true;
            this.colFees.Width = 57;
            this.colIncome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colIncome.DefaultCellStyle = dataGridViewCellStyle9;
            this.colIncome.HeaderText = "收益";
            this.colIncome.Name = "colIncome";
            this.colIncome.ReadOnly = true;
            this.colIncome.Width = 57;
            this.colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.NullValue = null;
            this.colFdYk.DefaultCellStyle = dataGridViewCellStyle10;

            this.colFdYk.HeaderText = "状态";
            this.colFdYk.Name = "colFdYk";
            this.colFdYk.ReadOnly = true;
            this.colFdYk.Width = 57;
            this.colJyYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.NullValue = null;
            this.colJyYk.DefaultCellStyle = dataGridViewCellStyle11;
            this.colJyYk.HeaderText = "备注";
            this.colJyYk.MinimumWidth = 40;
            this.colJyYk.Name = "colJyYk";
            this.colJyYk.ReadOnly = true;
            this.colPIncome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colPIncome.DefaultCellStyle = dataGridViewCellStyle12;
            this.colPIncome.HeaderText = "浮动收益";
            this.colPIncome.Name = "colPIncome";
            this.colPIncome.ReadOnly = true;
            this.colPIncome.Width = 81;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPIncomeLv.DefaultCellStyle = dataGridViewCellStyle13;
            this.colPIncomeLv.HeaderText = "收益率";
            this.colPIncomeLv.Name = "colPIncomeLv";
            this.colPIncomeLv.ReadOnly = true;
            this.colZj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
            this.colZj.DefaultCellStyle = dataGridViewCellStyle14;
            this.colZj.HeaderText = "折旧";
            this.colZj.Name = "colZj";
            this.colZj.ReadOnly = true;
            this.colZj.Width = 50;
            this.colProId.HeaderText = "proId";
            this.colProId.Name = "colProId";
            this.colProId.ReadOnly = true;
            this.colProId.Visible = false;
            // 
            // UcGoodsList
            // 

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.dvPro);
            this.Controls.Add(panelSkin1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcGoodsList";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(761, 174);
            this.Load += new System.EventHandler(this.UcAccRecList_Load);
            panelSkin1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.cmsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvPro;
        private System.Windows.Forms.RadioButton rbtnHeld;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.LinkLabel lnkEdit;
        private System.Windows.Forms.LinkLabel lnkDel;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNowPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarketValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFees;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFdYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJyYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPIncomeLv;
        private System.Windows.Forms.DataGridViewLinkColumn colZj;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProId;
    }
}

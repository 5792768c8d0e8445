namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmRecListAccHouse
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.Label lblMoney;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.SplitContainer spcMain;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarketValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFees;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPIncomeL;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFdYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProId;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.DataGridViewImageColumn colFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblOut = new System.Windows.Forms.Label();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colFlag = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvPro = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarketValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPIncomeL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFdYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.Panel panel1;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin2;
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1 = new System.Windows.Forms.Panel();
            panelSkin2 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1.SuspendLayout();
            panelSkin1.SuspendLayout();
            panelSkin2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(this.lblOut);
            panel1.Controls.Add(this.lblIn);
            panel1.Controls.Add(this.lblMoney);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(721, 21);
            panel1.TabIndex = 0;
            // 
            // lblOut
            // 
            this.lblOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOut.AutoSize = true;
            this.lblOut.ForeColor = System.Drawing.Color.DimGray;
            this.lblOut.Location = new System.Drawing.Point(561, 5);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(65, 12);
            this.lblOut.TabIndex = 2;
            this.lblOut.Text = "流出合计：";
            // 
            // lblIn
            // 
            this.lblIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIn.AutoSize = true;
            this.lblIn.ForeColor = System.Drawing.Color.DimGray;
            this.lblIn.Location = new System.Drawing.Point(380, 5);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(65, 12);
            this.lblIn.TabIndex = 1;
            this.lblIn.Text = "流入合计：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(6, 5);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(77, 12);
            this.lblMoney.TabIndex = 0;
            this.lblMoney.Text = "币种换算为：";
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(0, 298);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(721, 22);
            panelSkin1.TabIndex = 3;
            // 
            // panelSkin2
            // 
            panelSkin2.Controls.Add(this.spcMain);
            panelSkin2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelSkin2.Location = new System.Drawing.Point(0, 0);
            panelSkin2.Name = "panelSkin2";
            panelSkin2.Size = new System.Drawing.Size(721, 364);
            panelSkin2.TabIndex = 4;
            // 
            // spcMain
            // 
            this.spcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spcMain.IsSplitterFixed = true;
            this.spcMain.Location = new System.Drawing.Point(0, 0);
            this.spcMain.Margin = new System.Windows.Forms.Padding(0);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.Controls.Add(this.dvUser);
            this.spcMain.Panel1.Controls.Add(panelSkin1);
            this.spcMain.Panel1MinSize = 100;
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.Controls.Add(this.dvPro);
            this.spcMain.Panel2MinSize = 0;
            this.spcMain.Size = new System.Drawing.Size(721, 364);
            this.spcMain.SplitterDistance = 320;
            this.spcMain.SplitterWidth = 2;
            this.spcMain.TabIndex = 0;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFlag,
            this.colDate,
            this.colPer,
            this.colCate,
            this.colIn,
            this.colOut,
            this.colCost,
            this.colRemark,
            this.colId});
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.Margin = new System.Windows.Forms.Padding(0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(721, 298);
            this.dvUser.TabIndex = 2;
            // 
            // colFlag
            // 
            this.colFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colFlag.FillWeight = 18F;
            this.colFlag.HeaderText = "";
            this.colFlag.MinimumWidth = 18;
            this.colFlag.Name = "colFlag";
            this.colFlag.ReadOnly = true;
            this.colFlag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFlag.ToolTipText = "单击设置记录标志，如对账点";
            this.colFlag.Width = 18;
            // 
            // colDate
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 70;
            // 
            // colPer
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 50;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 81;
            // 
            // colIn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIn.HeaderText = "增加";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 57;
            // 
            // colOut
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOut.HeaderText = "减少";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 57;
            // 
            // colCost
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colCost.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCost.HeaderText = "成本变化";
            this.colCost.Name = "colCost";
            this.colCost.ReadOnly = true;
            this.colCost.Width = 81;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle8;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // dvPro
            // 
            this.dvPro.AllowUserToAddRows = false;
            this.dvPro.AllowUserToDeleteRows = false;
            this.dvPro.AllowUserToOrderColumns = true;
            this.dvPro.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvPro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dvPro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPro.BackgroundColor = System.Drawing.Color.White;
            this.dvPro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dvPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProName,
            this.colPCost,
            this.colMarketValue,
            this.colFees,
            this.colIncome,
            this.colPIncome,
            this.colPIncomeL,
            this.colFdYk,
            this.colPRemark,
            this.colProId});
            this.dvPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvPro.GridColor = System.Drawing.Color.Gainsboro;
            this.dvPro.Location = new System.Drawing.Point(0, 0);
            this.dvPro.MultiSelect = false;
            this.dvPro.Name = "dvPro";
            this.dvPro.ReadOnly = true;
            this.dvPro.RowHeadersVisible = false;
            this.dvPro.RowTemplate.Height = 18;
            this.dvPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvPro.Size = new System.Drawing.Size(721, 42);
            this.dvPro.TabIndex = 7;
            // 
            // colProName
            // 
            this.colProName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProName.FillWeight = 60F;
            this.colProName.HeaderText = "名称";
            this.colProName.MinimumWidth = 40;
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            this.colProName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPCost
            // 
            this.colPCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.colPCost.DefaultCellStyle = dataGridViewCellStyle11;
            this.colPCost.HeaderText = "成本";
            this.colPCost.Name = "colPCost";
            this.colPCost.ReadOnly = true;
            this.colPCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPCost.Width = 38;
            // 
            // colMarketValue
            // 
            this.colMarketValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colMarketValue.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMarketValue.FillWeight = 60F;
            this.colMarketValue.HeaderText = "估值";
            this.colMarketValue.Name = "colMarketValue";
            this.colMarketValue.ReadOnly = true;
            this.colMarketValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMarketValue.Width = 38;
            // 
            // colFees
            // 
            this.colFees.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.colFees.DefaultCellStyle = dataGridViewCellStyle13;
            this.colFees.HeaderText = "费用";
            this.colFees.Name = "colFees";
            this.colFees.ReadOnly = true;
            this.colFees.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFees.Width = 38;
            // 
            // colIncome
            // 
            this.colIncome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.colIncome.DefaultCellStyle = dataGridViewCellStyle14;
            this.colIncome.HeaderText = "收益";
            this.colIncome.Name = "colIncome";
            this.colIncome.ReadOnly = true;
            this.colIncome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIncome.Width = 38;
            // 
            // colPIncome
            // 
            this.colPIncome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.colPIncome.DefaultCellStyle = dataGridViewCellStyle15;
            this.colPIncome.HeaderText = "浮动收益";
            this.colPIncome.Name = "colPIncome";
            this.colPIncome.ReadOnly = true;
            this.colPIncome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPIncome.Width = 62;
            // 
            // colPIncomeL
            // 
            this.colPIncomeL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPIncomeL.DefaultCellStyle = dataGridViewCellStyle16;
            this.colPIncomeL.HeaderText = "收益率";
            this.colPIncomeL.Name = "colPIncomeL";
            this.colPIncomeL.ReadOnly = true;
            this.colPIncomeL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPIncomeL.Width = 50;
            // 
            // colFdYk
            // 
            this.colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.NullValue = null;
            this.colFdYk.DefaultCellStyle = dataGridViewCellStyle17;
            this.colFdYk.HeaderText = "状态";
            this.colFdYk.Name = "colFdYk";
            this.colFdYk.ReadOnly = true;
            this.colFdYk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFdYk.Width = 38;
            // 
            // colPRemark
            // 
            this.colPRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.NullValue = null;
            this.colPRemark.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPRemark.HeaderText = "备注";
            this.colPRemark.MinimumWidth = 40;
            this.colPRemark.Name = "colPRemark";
            this.colPRemark.ReadOnly = true;
            this.colPRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProId
            // 
            this.colProId.HeaderText = "proId";
            this.colProId.Name = "colProId";
            this.colProId.ReadOnly = true;
            this.colProId.Visible = false;
            // 
            // FrmRecListAccHouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 364);
            this.Controls.Add(panelSkin2);
            this.Name = "FrmRecListAccHouse";
            this.Text = "FrmRecListAcc";
            this.Shown += new System.EventHandler(this.FrmRecListAccStock_Shown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelSkin1.ResumeLayout(false);
            panelSkin2.ResumeLayout(false);
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}

namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmRecListAccInv
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ToolStripMenuItem 显示全部流水帐ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 显示资金流水帐ToolStripMenuItem;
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
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.LinkLabel lnkMoney;
            System.Windows.Forms.LinkLabel lnkAll;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblQuanOut = new System.Windows.Forms.Label();
            this.lblQuanIn = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.cmsPro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dvPro = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarketValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNowPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFdYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFloatRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJyYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCangWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picBot = new System.Windows.Forms.PictureBox();
            this.rbtnHeld = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.colFlag = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrNameU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldQuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panelSkin2 = new Selvetix.Comm.WinControlComm.PanelSkin();
            显示全部流水帐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            显示资金流水帐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel2 = new System.Windows.Forms.Panel();
            lnkMoney = new System.Windows.Forms.LinkLabel();
            lnkAll = new System.Windows.Forms.LinkLabel();
            panel1.SuspendLayout();
            panelSkin1.SuspendLayout();
            panelSkin2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.cmsPro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBot)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(this.lblQuanOut);
            panel1.Controls.Add(this.lblQuanIn);
            panel1.Controls.Add(this.lblOut);
            panel1.Controls.Add(this.lblIn);
            panel1.Controls.Add(this.lblMoney);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(721, 21);
            panel1.TabIndex = 0;
            // 
            // lblQuanOut
            // 
            this.lblQuanOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuanOut.AutoSize = true;
            this.lblQuanOut.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuanOut.Location = new System.Drawing.Point(304, 5);
            this.lblQuanOut.Name = "lblQuanOut";
            this.lblQuanOut.Size = new System.Drawing.Size(65, 12);
            this.lblQuanOut.TabIndex = 4;
            this.lblQuanOut.Text = "流出数量：";
            // 
            // lblQuanIn
            // 
            this.lblQuanIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuanIn.AutoSize = true;
            this.lblQuanIn.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuanIn.Location = new System.Drawing.Point(186, 5);
            this.lblQuanIn.Name = "lblQuanIn";
            this.lblQuanIn.Size = new System.Drawing.Size(65, 12);
            this.lblQuanIn.TabIndex = 3;
            this.lblQuanIn.Text = "流入数量：";
            // 
            // lblOut
            // 
            this.lblOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOut.AutoSize = true;
            this.lblOut.ForeColor = System.Drawing.Color.DimGray;
            this.lblOut.Location = new System.Drawing.Point(574, 5);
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
            this.lblIn.Location = new System.Drawing.Point(428, 5);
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
            panelSkin1.Location = new System.Drawing.Point(0, 228);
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
            this.spcMain.Panel2.ContextMenuStrip = this.cmsPro;
            this.spcMain.Panel2.Controls.Add(this.dvPro);
            this.spcMain.Panel2.Controls.Add(panel2);
            this.spcMain.Panel2MinSize = 0;
            this.spcMain.Size = new System.Drawing.Size(721, 364);
            this.spcMain.SplitterDistance = 250;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFlag,
            this.colDate,
            this.colCate,
            this.colPrNameU,
            this.colIn,
            this.colOut,
            this.colQuan,
            this.colPrice,
            this.colMoney,
            this.colBalance,
            this.colHeldQuan,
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
            this.dvUser.Size = new System.Drawing.Size(721, 228);
            this.dvUser.TabIndex = 2;
            // 
            // cmsPro
            // 
            this.cmsPro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            显示全部流水帐ToolStripMenuItem,
            显示资金流水帐ToolStripMenuItem});
            this.cmsPro.Name = "cmsPro";
            this.cmsPro.Size = new System.Drawing.Size(203, 70);
            // 
            // 显示全部流水帐ToolStripMenuItem
            // 
            显示全部流水帐ToolStripMenuItem.Name = "显示全部流水帐ToolStripMenuItem";
            显示全部流水帐ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            显示全部流水帐ToolStripMenuItem.Text = "显示全部流水帐";
            显示全部流水帐ToolStripMenuItem.Click += new System.EventHandler(this.显示全部流水帐ToolStripMenuItem_Click);
            // 
            // 显示资金流水帐ToolStripMenuItem
            // 
            显示资金流水帐ToolStripMenuItem.Name = "显示资金流水帐ToolStripMenuItem";
            显示资金流水帐ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            显示资金流水帐ToolStripMenuItem.Text = "显示作为资金账户流水帐";
            显示资金流水帐ToolStripMenuItem.Click += new System.EventHandler(this.显示资金流水帐ToolStripMenuItem_Click);
            // 
            // dvPro
            // 
            this.dvPro.AllowUserToAddRows = false;
            this.dvPro.AllowUserToDeleteRows = false;
            this.dvPro.AllowUserToOrderColumns = true;
            this.dvPro.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvPro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dvPro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPro.BackgroundColor = System.Drawing.Color.White;
            this.dvPro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colProName,
            this.colHeldSum,
            this.colHeldCost,
            this.colMarketValue,
            this.colNowPrice,
            this.colCostPrice,
            this.colFdYk,
            this.colFloatRate,
            this.colJyYk,
            this.colCangWei,
            this.colProId});
            this.dvPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvPro.GridColor = System.Drawing.Color.Gainsboro;
            this.dvPro.Location = new System.Drawing.Point(0, 18);
            this.dvPro.MultiSelect = false;
            this.dvPro.Name = "dvPro";
            this.dvPro.ReadOnly = true;
            this.dvPro.RowHeadersVisible = false;
            this.dvPro.RowTemplate.Height = 18;
            this.dvPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvPro.Size = new System.Drawing.Size(721, 94);
            this.dvPro.TabIndex = 1;
            this.dvPro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvPro_CellClick);
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCode.FillWeight = 60F;
            this.colCode.HeaderText = "代码";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            this.colCode.Width = 60;
            // 
            // colProName
            // 
            this.colProName.FillWeight = 60F;
            this.colProName.HeaderText = "产品";
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            // 
            // colHeldSum
            // 
            this.colHeldSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldSum.DefaultCellStyle = dataGridViewCellStyle5;
            this.colHeldSum.FillWeight = 60F;
            this.colHeldSum.HeaderText = "持仓数量";
            this.colHeldSum.Name = "colHeldSum";
            this.colHeldSum.ReadOnly = true;
            this.colHeldSum.Width = 81;
            // 
            // colHeldCost
            // 
            this.colHeldCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colHeldCost.DefaultCellStyle = dataGridViewCellStyle6;
            this.colHeldCost.FillWeight = 60F;
            this.colHeldCost.HeaderText = "剩仓成本";
            this.colHeldCost.Name = "colHeldCost";
            this.colHeldCost.ReadOnly = true;
            this.colHeldCost.Width = 81;
            // 
            // colMarketValue
            // 
            this.colMarketValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colMarketValue.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMarketValue.FillWeight = 60F;
            this.colMarketValue.HeaderText = "市值";
            this.colMarketValue.Name = "colMarketValue";
            this.colMarketValue.ReadOnly = true;
            this.colMarketValue.Width = 57;
            // 
            // colNowPrice
            // 
            this.colNowPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colNowPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.colNowPrice.FillWeight = 60F;
            this.colNowPrice.HeaderText = "市价";
            this.colNowPrice.Name = "colNowPrice";
            this.colNowPrice.ReadOnly = true;
            this.colNowPrice.Width = 57;
            // 
            // colCostPrice
            // 
            this.colCostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colCostPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCostPrice.FillWeight = 60F;
            this.colCostPrice.HeaderText = "保本价";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.ReadOnly = true;
            this.colCostPrice.Width = 69;
            // 
            // colFdYk
            // 
            this.colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colFdYk.DefaultCellStyle = dataGridViewCellStyle10;
            this.colFdYk.HeaderText = "浮动盈亏";
            this.colFdYk.Name = "colFdYk";
            this.colFdYk.ReadOnly = true;
            this.colFdYk.Width = 81;
            // 
            // colFloatRate
            // 
            this.colFloatRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.colFloatRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.colFloatRate.FillWeight = 60F;
            this.colFloatRate.HeaderText = "浮动收益%";
            this.colFloatRate.Name = "colFloatRate";
            this.colFloatRate.ReadOnly = true;
            this.colFloatRate.Width = 75;
            // 
            // colJyYk
            // 
            this.colJyYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colJyYk.DefaultCellStyle = dataGridViewCellStyle12;
            this.colJyYk.HeaderText = "盈亏累计";
            this.colJyYk.Name = "colJyYk";
            this.colJyYk.ReadOnly = true;
            this.colJyYk.Width = 81;
            // 
            // colCangWei
            // 
            this.colCangWei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.colCangWei.DefaultCellStyle = dataGridViewCellStyle13;
            this.colCangWei.HeaderText = "占比%";
            this.colCangWei.Name = "colCangWei";
            this.colCangWei.ReadOnly = true;
            this.colCangWei.Width = 55;
            // 
            // colProId
            // 
            this.colProId.HeaderText = "proId";
            this.colProId.Name = "colProId";
            this.colProId.ReadOnly = true;
            this.colProId.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.DarkGray;
            panel2.Controls.Add(lnkMoney);
            panel2.Controls.Add(lnkAll);
            panel2.Controls.Add(this.picBot);
            panel2.Controls.Add(this.rbtnHeld);
            panel2.Controls.Add(this.rbtnAll);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(721, 18);
            panel2.TabIndex = 0;
            // 
            // lnkMoney
            // 
            lnkMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lnkMoney.AutoSize = true;
            lnkMoney.Cursor = System.Windows.Forms.Cursors.Hand;
            lnkMoney.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lnkMoney.LinkColor = System.Drawing.Color.White;
            lnkMoney.Location = new System.Drawing.Point(443, 3);
            lnkMoney.Name = "lnkMoney";
            lnkMoney.Size = new System.Drawing.Size(137, 12);
            lnkMoney.TabIndex = 4;
            lnkMoney.TabStop = true;
            lnkMoney.Text = "显示作为资金账户流水帐";
            lnkMoney.Click += new System.EventHandler(this.显示资金流水帐ToolStripMenuItem_Click);
            // 
            // lnkAll
            // 
            lnkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lnkAll.AutoSize = true;
            lnkAll.Cursor = System.Windows.Forms.Cursors.Hand;
            lnkAll.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lnkAll.LinkColor = System.Drawing.Color.White;
            lnkAll.Location = new System.Drawing.Point(591, 3);
            lnkAll.Name = "lnkAll";
            lnkAll.Size = new System.Drawing.Size(89, 12);
            lnkAll.TabIndex = 3;
            lnkAll.TabStop = true;
            lnkAll.Text = "显示全部流水帐";
            lnkAll.Click += new System.EventHandler(this.显示全部流水帐ToolStripMenuItem_Click);
            // 
            // picBot
            // 
            this.picBot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBot.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.down95;
            this.picBot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBot.Location = new System.Drawing.Point(695, 3);
            this.picBot.Name = "picBot";
            this.picBot.Size = new System.Drawing.Size(23, 15);
            this.picBot.TabIndex = 2;
            this.picBot.TabStop = false;
            this.picBot.Click += new System.EventHandler(this.picBot_Click);
            // 
            // rbtnHeld
            // 
            this.rbtnHeld.AutoSize = true;
            this.rbtnHeld.Checked = true;
            this.rbtnHeld.ForeColor = System.Drawing.Color.White;
            this.rbtnHeld.Location = new System.Drawing.Point(12, 1);
            this.rbtnHeld.Name = "rbtnHeld";
            this.rbtnHeld.Size = new System.Drawing.Size(71, 16);
            this.rbtnHeld.TabIndex = 1;
            this.rbtnHeld.TabStop = true;
            this.rbtnHeld.Text = "持仓产品";
            this.rbtnHeld.UseVisualStyleBackColor = true;
            this.rbtnHeld.CheckedChanged += new System.EventHandler(this.rbtnHeld_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.ForeColor = System.Drawing.Color.White;
            this.rbtnAll.Location = new System.Drawing.Point(96, 1);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(119, 16);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.Text = "所有交易过的产品";
            this.rbtnAll.UseVisualStyleBackColor = true;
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
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle14;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 60;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 60;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "交易";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 57;
            // 
            // colPrNameU
            // 
            this.colPrNameU.FillWeight = 80F;
            this.colPrNameU.HeaderText = "产品";
            this.colPrNameU.Name = "colPrNameU";
            this.colPrNameU.ReadOnly = true;
            // 
            // colIn
            // 
            this.colIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle15;
            this.colIn.HeaderText = "流入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 57;
            // 
            // colOut
            // 
            this.colOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle16;
            this.colOut.HeaderText = "流出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 57;
            // 
            // colQuan
            // 
            this.colQuan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuan.DefaultCellStyle = dataGridViewCellStyle17;
            this.colQuan.HeaderText = "数量";
            this.colQuan.Name = "colQuan";
            this.colQuan.ReadOnly = true;
            this.colQuan.Width = 57;
            // 
            // colPrice
            // 
            this.colPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPrice.HeaderText = "单价";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            this.colPrice.Width = 57;
            // 
            // colMoney
            // 
            this.colMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle19;
            this.colMoney.HeaderText = "总金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 69;
            // 
            // colBalance
            // 
            this.colBalance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle20;
            this.colBalance.HeaderText = "资金余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBalance.Width = 62;
            // 
            // colHeldQuan
            // 
            this.colHeldQuan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldQuan.DefaultCellStyle = dataGridViewCellStyle21;
            this.colHeldQuan.HeaderText = "持仓";
            this.colHeldQuan.Name = "colHeldQuan";
            this.colHeldQuan.ReadOnly = true;
            this.colHeldQuan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHeldQuan.Width = 38;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle22;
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
            // FrmRecListAccInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 364);
            this.Controls.Add(panelSkin2);
            this.Name = "FrmRecListAccInv";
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
            this.cmsPro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBot)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblMoney;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.SplitContainer spcMain;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvPro;
        private System.Windows.Forms.RadioButton rbtnHeld;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.PictureBox picBot;
        private System.Windows.Forms.ContextMenuStrip cmsPro;
        private System.Windows.Forms.Label lblQuanOut;
        private System.Windows.Forms.Label lblQuanIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarketValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNowPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFdYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFloatRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJyYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCangWei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProId;
        private System.Windows.Forms.DataGridViewImageColumn colFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrNameU;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldQuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    }
}

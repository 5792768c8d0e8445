using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Net
{
    partial class FrmFinance
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem mitemAdd;
            System.Windows.Forms.Panel panel3;
            System.Windows.Forms.Panel panel2;
            Selvetix.Comm.WinControlComm.LabelPic lbl1;
            System.Windows.Forms.SplitContainer spt1;
            System.Windows.Forms.Panel panel4;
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
            this.tvMain = new System.Windows.Forms.TreeView();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemDel = new System.Windows.Forms.ToolStripMenuItem();
            this.stpMain = new System.Windows.Forms.SplitContainer();
            this.panMain = new System.Windows.Forms.Panel();
            this.browMain = new System.Windows.Forms.WebBrowser();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colHeldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarketValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNowPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFdYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFloatRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMsg = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAccId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsbtnAcc = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAcc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnIe = new System.Windows.Forms.ToolStripButton();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            mitemAdd = new System.Windows.Forms.ToolStripMenuItem();
            panel3 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            lbl1 = new Selvetix.Comm.WinControlComm.LabelPic();
            spt1 = new System.Windows.Forms.SplitContainer();
            panel4 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel5 = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolStripButton tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripButton tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            panel3.SuspendLayout();
            this.cmsTree.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spt1)).BeginInit();
            spt1.Panel1.SuspendLayout();
            spt1.Panel2.SuspendLayout();
            spt1.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stpMain)).BeginInit();
            this.stpMain.Panel1.SuspendLayout();
            this.stpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            panel1.SuspendLayout();
            panel5.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.cmsAcc.SuspendLayout();
            this.SuspendLayout();
            // 
            // mitemAdd
            // 
            mitemAdd.Name = "mitemAdd";
            mitemAdd.Size = new System.Drawing.Size(214, 22);
            mitemAdd.Text = "添加关注股票、基金、网站";
            mitemAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // panel3
            // 
            panel3.AutoScroll = true;
            panel3.BackColor = System.Drawing.Color.White;
            panel3.Controls.Add(this.tvMain);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 30);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            panel3.Size = new System.Drawing.Size(146, 404);
            panel3.TabIndex = 0;
            // 
            // tvMain
            // 
            this.tvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMain.ContextMenuStrip = this.cmsTree;
            this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMain.HideSelection = false;
            this.tvMain.ItemHeight = 18;
            this.tvMain.Location = new System.Drawing.Point(0, 5);
            this.tvMain.Name = "tvMain";
            this.tvMain.Size = new System.Drawing.Size(146, 394);
            this.tvMain.TabIndex = 0;
            this.toolTip1.SetToolTip(this.tvMain, "点击鼠标右键可选择删除、添加我的关注。");
            this.tvMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMain_AfterSelect);
            this.tvMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvMain_MouseDown);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemDel,
            mitemAdd});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.Size = new System.Drawing.Size(215, 70);
            // 
            // mitemDel
            // 
            this.mitemDel.Name = "mitemDel";
            this.mitemDel.Size = new System.Drawing.Size(214, 22);
            this.mitemDel.Text = "删除";
            this.mitemDel.Click += new System.EventHandler(this.mitemDel_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(lbl1);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(146, 30);
            panel2.TabIndex = 1;
            // 
            // lbl1
            // 
            lbl1.AutoSize = true;
            lbl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            lbl1.BackColor = System.Drawing.Color.Transparent;
            lbl1.CausesValidation = false;
            lbl1.Location = new System.Drawing.Point(5, 8);
            lbl1.Margin = new System.Windows.Forms.Padding(0);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(86, 17);
            lbl1.TabIndex = 1;
            lbl1.TextTitle = "我的投资";
            // 
            // spt1
            // 
            spt1.Dock = System.Windows.Forms.DockStyle.Fill;
            spt1.Location = new System.Drawing.Point(0, 0);
            spt1.Name = "spt1";
            // 
            // spt1.Panel1
            // 
            spt1.Panel1.BackColor = System.Drawing.Color.White;
            spt1.Panel1.Controls.Add(panel3);
            spt1.Panel1.Controls.Add(panel2);
            // 
            // spt1.Panel2
            // 
            spt1.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            spt1.Panel2.Controls.Add(panel4);
            spt1.Panel2.Controls.Add(panel1);
            spt1.Size = new System.Drawing.Size(809, 434);
            spt1.SplitterDistance = 146;
            spt1.TabIndex = 2;
            // 
            // panel4
            // 
            panel4.Controls.Add(this.stpMain);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 30);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(659, 404);
            panel4.TabIndex = 3;
            // 
            // stpMain
            // 
            this.stpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stpMain.Location = new System.Drawing.Point(0, 0);
            this.stpMain.Name = "stpMain";
            this.stpMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // stpMain.Panel1
            // 
            this.stpMain.Panel1.BackColor = System.Drawing.Color.White;
            this.stpMain.Panel1.Controls.Add(this.panMain);
            // 
            // stpMain.Panel2
            // 
            this.stpMain.Panel2.BackColor = System.Drawing.Color.White;
            this.stpMain.Size = new System.Drawing.Size(659, 404);
            this.stpMain.SplitterDistance = 296;
            this.stpMain.TabIndex = 0;
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.browMain);
            this.panMain.Controls.Add(this.dvUser);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(2, 2, 2, 5);
            this.panMain.Size = new System.Drawing.Size(659, 296);
            this.panMain.TabIndex = 0;
            // 
            // browMain
            // 
            this.browMain.AllowWebBrowserDrop = false;
            this.browMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browMain.Location = new System.Drawing.Point(2, 2);
            this.browMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.browMain.Name = "browMain";
            this.browMain.ScriptErrorsSuppressed = true;
            this.browMain.Size = new System.Drawing.Size(655, 289);
            this.browMain.TabIndex = 4;
            this.browMain.Visible = false;
            this.browMain.WebBrowserShortcutsEnabled = false;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProName,
            this.colHeldSum,
            this.colHeldCost,
            this.colMarketValue,
            this.colNowPrice,
            this.colCostPrice,
            this.colFdYk,
            this.colFloatRate,
            this.colMsg,
            this.colAccId,
            this.colProId,
            this.colCode});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(2, 2);
            this.dvUser.Margin = new System.Windows.Forms.Padding(2, 2, 2, 5);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(655, 289);
            this.dvUser.TabIndex = 3;
            this.dvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            // 
            // colProName
            // 
            this.colProName.FillWeight = 120F;
            this.colProName.HeaderText = "名称";
            this.colProName.MinimumWidth = 100;
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            this.colProName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colHeldSum
            // 
            this.colHeldSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldSum.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHeldSum.FillWeight = 70F;
            this.colHeldSum.HeaderText = "持仓";
            this.colHeldSum.MinimumWidth = 70;
            this.colHeldSum.Name = "colHeldSum";
            this.colHeldSum.ReadOnly = true;
            this.colHeldSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colHeldSum.ToolTipText = "点击查看交易明细";
            this.colHeldSum.Width = 70;
            // 
            // colHeldCost
            // 
            this.colHeldCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colHeldCost.DefaultCellStyle = dataGridViewCellStyle5;
            this.colHeldCost.FillWeight = 60F;
            this.colHeldCost.HeaderText = "剩仓成本";
            this.colHeldCost.MinimumWidth = 70;
            this.colHeldCost.Name = "colHeldCost";
            this.colHeldCost.ReadOnly = true;
            this.colHeldCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHeldCost.Width = 70;
            // 
            // colMarketValue
            // 
            this.colMarketValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colMarketValue.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMarketValue.FillWeight = 60F;
            this.colMarketValue.HeaderText = "市值";
            this.colMarketValue.MinimumWidth = 70;
            this.colMarketValue.Name = "colMarketValue";
            this.colMarketValue.ReadOnly = true;
            this.colMarketValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMarketValue.Width = 70;
            // 
            // colNowPrice
            // 
            this.colNowPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.colNowPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNowPrice.FillWeight = 60F;
            this.colNowPrice.HeaderText = "市价";
            this.colNowPrice.MinimumWidth = 60;
            this.colNowPrice.Name = "colNowPrice";
            this.colNowPrice.ReadOnly = true;
            this.colNowPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNowPrice.Width = 60;
            // 
            // colCostPrice
            // 
            this.colCostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.colCostPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCostPrice.FillWeight = 60F;
            this.colCostPrice.HeaderText = "保本价";
            this.colCostPrice.MinimumWidth = 60;
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.ReadOnly = true;
            this.colCostPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCostPrice.Width = 60;
            // 
            // colFdYk
            // 
            this.colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colFdYk.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFdYk.HeaderText = "浮动盈亏";
            this.colFdYk.MinimumWidth = 60;
            this.colFdYk.Name = "colFdYk";
            this.colFdYk.ReadOnly = true;
            this.colFdYk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFdYk.Width = 62;
            // 
            // colFloatRate
            // 
            this.colFloatRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colFloatRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.colFloatRate.FillWeight = 60F;
            this.colFloatRate.HeaderText = "浮动收益%";
            this.colFloatRate.MinimumWidth = 60;
            this.colFloatRate.Name = "colFloatRate";
            this.colFloatRate.ReadOnly = true;
            this.colFloatRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFloatRate.ToolTipText = "浮动收益率";
            this.colFloatRate.Width = 75;
            // 
            // colMsg
            // 
            this.colMsg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMsg.DefaultCellStyle = dataGridViewCellStyle11;
            this.colMsg.HeaderText = "";
            this.colMsg.Name = "colMsg";
            this.colMsg.ReadOnly = true;
            this.colMsg.Width = 40;
            // 
            // colAccId
            // 
            this.colAccId.HeaderText = "accId";
            this.colAccId.Name = "colAccId";
            this.colAccId.ReadOnly = true;
            this.colAccId.Visible = false;
            // 
            // colProId
            // 
            this.colProId.HeaderText = "proId";
            this.colProId.Name = "colProId";
            this.colProId.ReadOnly = true;
            this.colProId.Visible = false;
            // 
            // colCode
            // 
            this.colCode.HeaderText = "proCode";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            this.colCode.Visible = false;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(panel5);
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(659, 30);
            panel1.TabIndex = 2;
            // 
            // panel5
            // 
            panel5.Controls.Add(this.tsMenu);
            panel5.Dock = System.Windows.Forms.DockStyle.Right;
            panel5.Location = new System.Drawing.Point(112, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(547, 30);
            panel5.TabIndex = 5;
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            this.tsbtnAcc,
            this.tsbtnIe,
            tsbtnAdd});
            this.tsMenu.Location = new System.Drawing.Point(315, 4);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(223, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = global::Selvetix.Tally.WinUI.Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "使用浏览器打印";
            tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = this.cmsOut;
            tsbtnOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = tsbtnOut;
            this.cmsOut.SelectType = emOutType.Excel;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            this.cmsOut.Text = "Excel";
            this.cmsOut.ItemClick += new System.EventHandler(this.cmsOut_SelectedChange);
            // 
            // tsbtnAcc
            // 
            this.tsbtnAcc.AutoSize = false;
            this.tsbtnAcc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAcc.DropDown = this.cmsAcc;
            this.tsbtnAcc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAcc.Name = "tsbtnAcc";
            this.tsbtnAcc.Size = new System.Drawing.Size(100, 22);
            this.tsbtnAcc.Tag = "using";
            this.tsbtnAcc.Text = "使用中账户";
            this.tsbtnAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnAcc.ToolTipText = "选择账户状态";
            // 
            // cmsAcc
            // 
            this.cmsAcc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmsAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripSeparator8,
            toolStripMenuItem2,
            toolStripSeparator9,
            toolStripMenuItem3});
            this.cmsAcc.Name = "cmsOut";
            this.cmsAcc.ShowImageMargin = false;
            this.cmsAcc.Size = new System.Drawing.Size(130, 82);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem1.Tag = "using";
            toolStripMenuItem1.Text = "使用中账户";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem3.Tag = "logout";
            toolStripMenuItem3.Text = "全部已注销账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // tsbtnIe
            // 
            this.tsbtnIe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnIe.Image = global::Selvetix.Tally.WinUI.Properties.Resources.internetExplore;
            this.tsbtnIe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnIe.Name = "tsbtnIe";
            this.tsbtnIe.Size = new System.Drawing.Size(23, 22);
            this.tsbtnIe.Text = "打开";
            this.tsbtnIe.ToolTipText = "在浏览器中打开";
            this.tsbtnIe.Click += new System.EventHandler(this.tsbtnIe_Click);
            // 
            // tsbtnAdd
            // 
            tsbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnAdd.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close3;
            tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnAdd.Name = "tsbtnAdd";
            tsbtnAdd.Size = new System.Drawing.Size(23, 22);
            tsbtnAdd.Text = "toolStripButton1";
            tsbtnAdd.ToolTipText = "添加关注股票证券、基金";
            tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(9, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(5, 8);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(86, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextTitle = "我的投资";
            // 
            // FrmFinance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(809, 434);
            this.Controls.Add(spt1);
            this.Name = "FrmFinance";
            this.Text = "FrmFinance";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFinance_FormClosed);
            this.Load += new System.EventHandler(this.FrmFinance_Load);
            panel3.ResumeLayout(false);
            this.cmsTree.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            spt1.Panel1.ResumeLayout(false);
            spt1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(spt1)).EndInit();
            spt1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            this.stpMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stpMain)).EndInit();
            this.stpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel5.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.cmsAcc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView tvMain;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripMenuItem mitemDel;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.SplitContainer stpMain;
        private Selvetix.Comm.WinControlComm.LabelPic lblTitle;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.WebBrowser browMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAcc;
        private System.Windows.Forms.ToolStripButton tsbtnIe;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private System.Windows.Forms.ContextMenuStrip cmsAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProName;
        private System.Windows.Forms.DataGridViewLinkColumn colHeldSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarketValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNowPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFdYk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFloatRate;
        private System.Windows.Forms.DataGridViewLinkColumn colMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
    }
}

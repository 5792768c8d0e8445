using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    partial class FrmAccBalance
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支发生人员ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
            Selvetix.Comm.WinControlComm.PanelSkin panAll;
            System.Windows.Forms.Panel panel5;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.tsbtnAcc = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAcc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblSDate = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dvUser = new System.Windows.Forms.DataGridView();
            this.colAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainAccId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel2 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支发生人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel5 = new System.Windows.Forms.Panel();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.cmsAcc.SuspendLayout();
            panAll.SuspendLayout();
            panel5.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(this.lblMsg);
            panelColor1.Controls.Add(panel2);
            panelColor1.Controls.Add(lblAllTitle);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(674, 26);
            panelColor1.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(7, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(this.dtpDate);
            panel2.Controls.Add(this.tsMenu);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(199, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(475, 26);
            panel2.TabIndex = 4;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(332, 4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 21);
            this.dtpDate.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtpDate, "选择统计的日期");
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // tsMenu
            // 
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            this.tsbtnPer,
            this.tsbtnAcc});
            this.tsMenu.Location = new System.Drawing.Point(93, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(247, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = Selvetix.Tally.WinUI.Properties.Resources.print;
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
            tsbtnOut.Image = Selvetix.Tally.WinUI.Properties.Resources.out1;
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
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(70, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择账户所属人";
            // 
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.OwnerItem = this.tsbtnPer;
            this.cmsFinance.SelectId = "all";
            this.cmsFinance.ShowImageMargin = false;
            this.cmsFinance.Size = new System.Drawing.Size(94, 26);
            this.cmsFinance.Text = "全部人员";
            this.cmsFinance.SelectedChange += new System.EventHandler(this.cmsFinance_SelectedChange);
            // 
            // 收支发生人员ToolStripMenuItem
            // 
            收支发生人员ToolStripMenuItem.DropDown = this.cmsFinance;
            收支发生人员ToolStripMenuItem.Name = "收支发生人员ToolStripMenuItem";
            收支发生人员ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            收支发生人员ToolStripMenuItem.Text = "账户所属人";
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
            this.cmsAcc.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripSeparator8,
            toolStripMenuItem2,
            toolStripSeparator9,
            toolStripMenuItem3});
            this.cmsAcc.Name = "cmsOut";
            this.cmsAcc.OwnerItem = this.tsbtnAcc;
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
            // lblAllTitle
            // 
            lblAllTitle.AutoSize = true;
            lblAllTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            lblAllTitle.BackColor = System.Drawing.Color.Transparent;
            lblAllTitle.CausesValidation = false;
            lblAllTitle.Location = new System.Drawing.Point(4, 6);
            lblAllTitle.Margin = new System.Windows.Forms.Padding(0);
            lblAllTitle.Name = "lblAllTitle";
            lblAllTitle.Size = new System.Drawing.Size(116, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "账户日余额表";
            // 
            // panAll
            // 
            panAll.Controls.Add(panel5);
            panAll.Controls.Add(panelColor1);
            panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panAll.Location = new System.Drawing.Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new System.Drawing.Size(674, 485);
            panAll.TabIndex = 0;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.White;
            panel5.ContextMenuStrip = this.cmsMain;
            panel5.Controls.Add(this.panTitle);
            panel5.Controls.Add(this.panTable);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(0, 26);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(674, 459);
            panel5.TabIndex = 2;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            收支发生人员ToolStripMenuItem,
            toolStripSeparator1,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(131, 98);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(127, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblSDate);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(43, 6);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(589, 37);
            this.panTitle.TabIndex = 6;
            // 
            // lblSDate
            // 
            this.lblSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSDate.Location = new System.Drawing.Point(3, 23);
            this.lblSDate.Name = "lblSDate";
            this.lblSDate.Size = new System.Drawing.Size(279, 12);
            this.lblSDate.TabIndex = 3;
            this.lblSDate.Text = "统计时段：";
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(460, 23);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(125, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(298, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new System.Drawing.Point(43, 46);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(589, 404);
            this.panTable.TabIndex = 7;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToResizeRows = false;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccName,
            this.colMoney,
            this.colBalance,
            this.colMainAccId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 20;
            this.dvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(589, 404);
            this.dvUser.TabIndex = 0;
            // 
            // colAccName
            // 
            this.colAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAccName.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAccName.HeaderText = "账户";
            this.colAccName.Name = "colAccName";
            this.colAccName.ReadOnly = true;
            this.colAccName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMoney.FillWeight = 80F;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBalance
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle5;
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMainAccId
            // 
            this.colMainAccId.HeaderText = "acc";
            this.colMainAccId.Name = "colMainAccId";
            this.colMainAccId.ReadOnly = true;
            this.colMainAccId.Visible = false;
            // 
            // FrmAccBalance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(674, 485);
            this.Controls.Add(panAll);
            this.Name = "FrmAccBalance";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmInOut_Load);
            this.Resize += new System.EventHandler(this.FrmInOut_Resize);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel2.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.cmsAcc.ResumeLayout(false);
            panAll.ResumeLayout(false);
            panel5.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripFinance cmsFinance;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAcc;
        private System.Windows.Forms.ContextMenuStrip cmsAcc;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblSDate;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainAccId;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

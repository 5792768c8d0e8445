using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    partial class FrmFund
    {
        /// <summary>
        /// 设计器所必需的变量。
        /// </summary>
        private IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 修改价格ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            PanelSkin panelSkin1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label label1;
            PanelColor panTopL;
            System.Windows.Forms.ToolStrip tsMenu;
            System.Windows.Forms.ToolStripButton tsBtnAdd;
            System.Windows.Forms.ToolStripButton tsbtnEdit;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFund));
            System.Windows.Forms.ToolStripButton tsBtnDel;
            Selvetix.Comm.WinControlComm.LabelPic labelPic2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lnkUpdate = new System.Windows.Forms.LinkLabel();
            this.tsbtnEditPrice = new System.Windows.Forms.ToolStripButton();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            修改价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panTopL = new Selvetix.Tally.WinUI.Module.PanelColor();
            tsMenu = new System.Windows.Forms.ToolStrip();
            tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            tsBtnDel = new System.Windows.Forms.ToolStripButton();
            labelPic2 = new Selvetix.Comm.WinControlComm.LabelPic();
            panelSkin1.SuspendLayout();
            panel1.SuspendLayout();
            panTopL.SuspendLayout();
            tsMenu.SuspendLayout();
            this.cmsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            添加ToolStripMenuItem.Text = "添加";
            添加ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // 修改价格ToolStripMenuItem
            // 
            修改价格ToolStripMenuItem.Name = "修改价格ToolStripMenuItem";
            修改价格ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            修改价格ToolStripMenuItem.Text = "修改净值";
            修改价格ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnEditPrice_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(0, 300);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(707, 26);
            panelSkin1.TabIndex = 6;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(707, 25);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(123, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(461, 12);
            label1.TabIndex = 1;
            label1.Text = "注意：此代码价格只起参考作用，买入的基金软件启动时从新浪获取时价，用于统计。";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panTopL
            // 
            panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopL.Controls.Add(this.lnkUpdate);
            panTopL.Controls.Add(tsMenu);
            panTopL.Controls.Add(this.lblMsg);
            panTopL.Controls.Add(labelPic2);
            panTopL.Dock = System.Windows.Forms.DockStyle.Top;
            panTopL.Location = new System.Drawing.Point(0, 0);
            panTopL.Name = "panTopL";
            panTopL.Size = new System.Drawing.Size(707, 26);
            panTopL.TabIndex = 3;
            // 
            // lnkUpdate
            // 
            this.lnkUpdate.AutoSize = true;
            this.lnkUpdate.Location = new System.Drawing.Point(146, 9);
            this.lnkUpdate.Name = "lnkUpdate";
            this.lnkUpdate.Size = new System.Drawing.Size(53, 12);
            this.lnkUpdate.TabIndex = 9;
            this.lnkUpdate.TabStop = true;
            this.lnkUpdate.Text = "联网更新";
            this.lnkUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdate_LinkClicked);
            // 
            // tsMenu
            // 
            tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            tsMenu.AutoSize = false;
            tsMenu.BackColor = System.Drawing.Color.Transparent;
            tsMenu.CanOverflow = false;
            tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnAdd,
            tsbtnEdit,
            this.tsbtnEditPrice,
            tsBtnDel,
            this.tsTxtSearch,
            this.tsbtnSearch});
            tsMenu.Location = new System.Drawing.Point(381, 1);
            tsMenu.Name = "tsMenu";
            tsMenu.Size = new System.Drawing.Size(314, 25);
            tsMenu.TabIndex = 8;
            tsMenu.Text = "toolStrip1";
            // 
            // tsBtnAdd
            // 
            tsBtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnAdd.Name = "tsBtnAdd";
            tsBtnAdd.Size = new System.Drawing.Size(33, 22);
            tsBtnAdd.Text = "添加";
            tsBtnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnEdit.Name = "tsbtnEdit";
            tsbtnEdit.Size = new System.Drawing.Size(33, 22);
            tsbtnEdit.Text = "修改";
            tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnEditPrice
            // 
            this.tsbtnEditPrice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnEditPrice.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEditPrice.Image")));
            this.tsbtnEditPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEditPrice.Name = "tsbtnEditPrice";
            this.tsbtnEditPrice.Size = new System.Drawing.Size(57, 22);
            this.tsbtnEditPrice.Text = "修改净值";
            this.tsbtnEditPrice.Click += new System.EventHandler(this.tsbtnEditPrice_Click);
            // 
            // tsBtnDel
            // 
            tsBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDel.Image")));
            tsBtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnDel.Name = "tsBtnDel";
            tsBtnDel.Size = new System.Drawing.Size(33, 22);
            tsBtnDel.Text = "删除";
            tsBtnDel.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.AutoSize = false;
            this.tsTxtSearch.AutoToolTip = true;
            this.tsTxtSearch.BackColor = System.Drawing.Color.White;
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(10, 4, 1, 0);
            this.tsTxtSearch.MaxLength = 20;
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(100, 21);
            this.tsTxtSearch.ToolTipText = "按代码、拼音、名称查询";
            this.tsTxtSearch.TextChanged += new System.EventHandler(this.tsTxtSearch_TextChanged);
            // 
            // tsbtnSearch
            // 
            this.tsbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSearch.Image = global::Selvetix.Tally.WinUI.Properties.Resources.search;
            this.tsbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSearch.Name = "tsbtnSearch";
            this.tsbtnSearch.Size = new System.Drawing.Size(23, 22);
            this.tsbtnSearch.Text = "查询";
            this.tsbtnSearch.ToolTipText = "按代码、拼音、名称查询";
            this.tsbtnSearch.Click += new System.EventHandler(this.tsTxtSearch_TextChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(3, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // labelPic2
            // 
            labelPic2.AutoSize = true;
            labelPic2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            labelPic2.BackColor = System.Drawing.Color.Transparent;
            labelPic2.CausesValidation = false;
            labelPic2.Location = new System.Drawing.Point(2, 7);
            labelPic2.Margin = new System.Windows.Forms.Padding(0);
            labelPic2.Name = "labelPic2";
            labelPic2.Size = new System.Drawing.Size(146, 17);
            labelPic2.TabIndex = 1;
            labelPic2.TextTitle = "开放基金代码价格";
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            修改价格ToolStripMenuItem,
            删除ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsDis";
            this.cmsMain.Size = new System.Drawing.Size(119, 114);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.colID,
            this.colCode,
            this.colName,
            this.colPy,
            this.colPrice,
            this.colDate});
            this.dvUser.ContextMenuStrip = this.cmsMain;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.Location = new System.Drawing.Point(0, 26);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(707, 274);
            this.dvUser.TabIndex = 5;
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCode.FillWeight = 75.773F;
            this.colCode.HeaderText = "代码";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.FillWeight = 90.9276F;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colPy
            // 
            this.colPy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPy.FillWeight = 116.6904F;
            this.colPy.HeaderText = "拼音码";
            this.colPy.Name = "colPy";
            this.colPy.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N4";
            dataGridViewCellStyle3.NullValue = null;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPrice.HeaderText = "基金净值";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "更新日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // FrmFund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 326);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panelSkin1);
            this.Controls.Add(panTopL);
            this.Name = "FrmFund";
            this.Text = "FrmFund";
            this.Load += new System.EventHandler(this.FrmFund_Load);
            this.Shown += new System.EventHandler(this.FrmFund_Shown);
            panelSkin1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            tsMenu.ResumeLayout(false);
            tsMenu.PerformLayout();
            this.cmsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LabelMsg lblMsg;
        private DataGridViewMy dvUser;
        private ToolStripButton tsbtnEditPrice;
        private ToolStripTextBox tsTxtSearch;
        private ToolStripButton tsbtnSearch;
        private ContextMenuStrip cmsMain;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPy;
        private DataGridViewTextBoxColumn colPrice;
        private DataGridViewTextBoxColumn colDate;
        private LinkLabel lnkUpdate;

    }
}

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    partial class FrmStock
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
            this.cmsDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.lnkUpdate = new System.Windows.Forms.LinkLabel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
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
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.ToolStripMenuItem selectDisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem delToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem modPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin4 = new Selvetix.Comm.WinControlComm.PanelSkin();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopL = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.ToolStripButton tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsBtnDel = new System.Windows.Forms.ToolStripButton();
            Selvetix.Comm.WinControlComm.LabelPic labelPic2 = new Selvetix.Comm.WinControlComm.LabelPic();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            panelSkin4.SuspendLayout();
            panel1.SuspendLayout();
            panTopL.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.cmsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // selectDisToolStripMenuItem
            // 
            selectDisToolStripMenuItem.DropDown = this.cmsDis;
            selectDisToolStripMenuItem.Name = "选择显示ToolStripMenuItem";
            selectDisToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            selectDisToolStripMenuItem.Text = "选择显示";
            // 
            // cmsDis
            // 
            this.cmsDis.Name = "cmsDis";
            this.cmsDis.OwnerItem = selectDisToolStripMenuItem;
            this.cmsDis.Size = new System.Drawing.Size(61, 4);
            // 
            // tsbtnType
            // 
            this.tsbtnType.AutoSize = false;
            this.tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnType.DropDown = this.cmsDis;
            this.tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnType.Name = "tsbtnType";
            this.tsbtnType.Size = new System.Drawing.Size(70, 22);
            this.tsbtnType.Text = "显示全部";
            this.tsbtnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnType.ToolTipText = "选择显示的类型";
            // 
            // addToolStripMenuItem
            // 
            addToolStripMenuItem.Name = "添加ToolStripMenuItem";
            addToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            addToolStripMenuItem.Text = "添加";
            addToolStripMenuItem.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.Name = "修改ToolStripMenuItem";
            editToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            editToolStripMenuItem.Text = "修改";
            editToolStripMenuItem.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // delToolStripMenuItem
            // 
            delToolStripMenuItem.Name = "删除ToolStripMenuItem";
            delToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            delToolStripMenuItem.Text = "删除";
            delToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // refreshToolStripMenuItem
            // 
            refreshToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            refreshToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            refreshToolStripMenuItem.Text = "刷新";
            refreshToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // modPriceToolStripMenuItem
            // 
            modPriceToolStripMenuItem.Name = "修改价格ToolStripMenuItem";
            modPriceToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            modPriceToolStripMenuItem.Text = "修改价格";
            modPriceToolStripMenuItem.Click += new System.EventHandler(this.tsbtnEditPrice_Click);
            // 
            // panelColor1
            // 
            panelSkin4.Controls.Add(panel1);
            panelSkin4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin4.Location = new System.Drawing.Point(0, 310);
            panelSkin4.Name = "panelColor1";
            panelSkin4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin4.Size = new System.Drawing.Size(684, 26);
            panelSkin4.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(684, 25);
            panel1.TabIndex = 5;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(112, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(461, 12);
            label1.TabIndex = 0;
            label1.Text = "注意：此代码价格只起参考作用，买入的证卷软件启动时从新浪获取时价，用于统计。";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panTopL
            // 
            panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopL.Controls.Add(this.lnkUpdate);
            panTopL.Controls.Add(this.tsMenu);
            panTopL.Controls.Add(this.lblMsg);
            panTopL.Controls.Add(labelPic2);
            panTopL.Dock = System.Windows.Forms.DockStyle.Top;
            panTopL.Location = new System.Drawing.Point(0, 0);
            panTopL.Name = "panTopL";
            panTopL.Size = new System.Drawing.Size(684, 26);
            panTopL.TabIndex = 3;
            // 
            // lnkUpdate
            // 
            this.lnkUpdate.AutoSize = true;
            this.lnkUpdate.Location = new System.Drawing.Point(132, 9);
            this.lnkUpdate.Name = "lnkUpdate";
            this.lnkUpdate.Size = new System.Drawing.Size(53, 12);
            this.lnkUpdate.TabIndex = 7;
            this.lnkUpdate.TabStop = true;
            this.lnkUpdate.Text = "联网更新";
            this.lnkUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdate_LinkClicked);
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
            this.tsbtnType,
            tsBtnAdd,
            tsbtnEdit,
            this.tsbtnEditPrice,
            tsBtnDel,
            this.tsTxtSearch,
            this.tsbtnSearch});
            this.tsMenu.Location = new System.Drawing.Point(281, 1);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(380, 25);
            this.tsMenu.TabIndex = 3;
            this.tsMenu.Text = "toolStrip1";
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
            this.tsbtnEditPrice.Text = "修改价格";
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
            labelPic2.TextTitle = "股票证券代码价格";
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            selectDisToolStripMenuItem,
            addToolStripMenuItem,
            editToolStripMenuItem,
            modPriceToolStripMenuItem,
            delToolStripMenuItem,
            refreshToolStripMenuItem});
            this.cmsMain.Name = "cmsDis";
            this.cmsMain.Size = new System.Drawing.Size(119, 136);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colCode,
            this.colName,
            this.colPy,
            this.colPrice,
            this.colType,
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
            this.dvUser.Size = new System.Drawing.Size(684, 284);
            this.dvUser.TabIndex = 4;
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
            this.colCode.HeaderText = "代码";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colPy
            // 
            this.colPy.HeaderText = "拼音码";
            this.colPy.Name = "colPy";
            this.colPy.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPrice.HeaderText = "市价";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle7;
            this.colType.FillWeight = 80F;
            this.colType.HeaderText = "证券类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Width = 80;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDate.HeaderText = "更新日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // FrmStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 336);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panelSkin4);
            this.Controls.Add(panTopL);
            this.Name = "FrmStock";
            this.Text = "FrmStock";
            this.Load += new System.EventHandler(this.FrmStock_Load);
            this.Shown += new System.EventHandler(this.FrmStock_Shown);
            panelSkin4.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.cmsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Module.DataGridViewMy dvUser;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        private System.Windows.Forms.ToolStripButton tsbtnSearch;
        private System.Windows.Forms.ToolStripButton tsbtnEditPrice;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ContextMenuStrip cmsDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.LinkLabel lnkUpdate;
    }
}

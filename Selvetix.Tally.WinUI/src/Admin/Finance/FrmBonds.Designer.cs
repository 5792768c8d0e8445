namespace Selvetix.Tally.WinUI.Admin.Finance
{
    sealed partial class FrmBonds
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Module.DataGridViewMy dvUser;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDateEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Tally.WinUI.Module.PanelColor panTopL;
            System.Windows.Forms.ToolStrip ts;
            System.Windows.Forms.ToolStripButton tsBtnAdd;
            System.Windows.Forms.ToolStripButton tsbtnEdit;
            System.Windows.Forms.ToolStripButton tsBtnDel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBonds));
            Selvetix.Comm.WinControlComm.LabelPic lblTitle;
            System.Windows.Forms.ToolStripMenuItem cmsAdd;
            System.Windows.Forms.ToolStripMenuItem cmsEdit;
            System.Windows.Forms.ToolStripMenuItem cmsDel;
            System.Windows.Forms.ToolStripMenuItem cmsBtnRef;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDateEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            panTopL = new Selvetix.Tally.WinUI.Module.PanelColor();
            ts = new System.Windows.Forms.ToolStrip();
            tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            tsBtnDel = new System.Windows.Forms.ToolStripButton();
            lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            cmsAdd = new System.Windows.Forms.ToolStripMenuItem();
            cmsEdit = new System.Windows.Forms.ToolStripMenuItem();
            cmsDel = new System.Windows.Forms.ToolStripMenuItem();
            cmsBtnRef = new System.Windows.Forms.ToolStripMenuItem();
            panTopL.SuspendLayout();
            ts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.cmsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTopL
            // 
            panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopL.Controls.Add(ts);
            panTopL.Controls.Add(this.lblMsg);
            panTopL.Controls.Add(lblTitle);
            panTopL.Dock = System.Windows.Forms.DockStyle.Top;
            panTopL.Location = new System.Drawing.Point(0, 0);
            panTopL.Name = "panTopL";
            panTopL.Size = new System.Drawing.Size(687, 26);
            panTopL.TabIndex = 3;
            // 
            // ts
            // 
            ts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ts.AutoSize = false;
            ts.BackColor = System.Drawing.Color.Transparent;
            ts.Dock = System.Windows.Forms.DockStyle.None;
            ts.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnAdd,
            tsbtnEdit,
            tsBtnDel});
            ts.Location = new System.Drawing.Point(531, 1);
            ts.Name = "tsMenu";
            ts.Size = new System.Drawing.Size(147, 25);
            ts.TabIndex = 8;
            ts.Text = "toolStrip1";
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
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.CausesValidation = false;
            lblTitle.Location = new System.Drawing.Point(2, 7);
            lblTitle.Margin = new System.Windows.Forms.Padding(0);
            lblTitle.Name = "labelPic2";
            lblTitle.Size = new System.Drawing.Size(125, 17);
            lblTitle.TabIndex = 1;
            lblTitle.TextTitle = "债券";
            // 
            // cmsAdd
            // 
            cmsAdd.Name = "添加ToolStripMenuItem";
            cmsAdd.Size = new System.Drawing.Size(152, 22);
            cmsAdd.Text = "添加";
            cmsAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // cmsEdit
            // 
            cmsEdit.Name = "修改ToolStripMenuItem";
            cmsEdit.Size = new System.Drawing.Size(152, 22);
            cmsEdit.Text = "修改";
            cmsEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // cmsDel
            // 
            cmsDel.Name = "删除ToolStripMenuItem";
            cmsDel.Size = new System.Drawing.Size(152, 22);
            cmsDel.Text = "删除";
            cmsDel.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // cmsBtnRef
            // 
            cmsBtnRef.Name = "刷新ToolStripMenuItem";
            cmsBtnRef.Size = new System.Drawing.Size(152, 22);
            cmsBtnRef.Text = "刷新";
            cmsBtnRef.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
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
            this.colName,
            this.colCode,
            this.colPy,
            this.colPrice,
            this.colWty,
            this.colDateEnd,
            this.colLx,
            this.Column1,
            this.colID});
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
            this.dvUser.Size = new System.Drawing.Size(687, 300);
            this.dvUser.TabIndex = 5;
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "名称";
            this.colName.MinimumWidth = 100;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCode.HeaderText = "发行机构";
            this.colCode.MinimumWidth = 100;
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            // 
            // colPy
            // 
            this.colPy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPy.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPy.FillWeight = 174.666F;
            this.colPy.HeaderText = "币种";
            this.colPy.Name = "colPy";
            this.colPy.ReadOnly = true;
            this.colPy.Width = 80;
            // 
            // colPrice
            // 
            this.colPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPrice.FillWeight = 45.07654F;
            this.colPrice.HeaderText = "起始日";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            this.colPrice.Width = 90;
            // 
            // colWty
            // 
            this.colWty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colWty.DefaultCellStyle = dataGridViewCellStyle5;
            this.colWty.FillWeight = 45.07654F;
            this.colWty.HeaderText = "时限";
            this.colWty.Name = "colWty";
            this.colWty.ReadOnly = true;
            this.colWty.Width = 70;
            // 
            // colDateEnd
            // 
            this.colDateEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.colDateEnd.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDateEnd.FillWeight = 45.07654F;
            this.colDateEnd.HeaderText = "到期日";
            this.colDateEnd.Name = "colDateEnd";
            this.colDateEnd.ReadOnly = true;
            this.colDateEnd.Width = 90;
            // 
            // colLx
            // 
            this.colLx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.colLx.DefaultCellStyle = dataGridViewCellStyle7;
            this.colLx.FillWeight = 45.07654F;
            this.colLx.HeaderText = "年利率%";
            this.colLx.Name = "colLx";
            this.colLx.ReadOnly = true;
            this.colLx.Width = 75;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column1.HeaderText = "付息方式";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cmsAdd,
            cmsEdit,
            cmsDel,
            cmsBtnRef});
            this.cmsMain.Name = "cmsDis";
            this.cmsMain.Size = new System.Drawing.Size(153, 114);
            // 
            // FrmBonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 326);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panTopL);
            this.Name = "FrmBonds";
            this.Text = "FrmFund";
            this.Load += new System.EventHandler(this.FrmFund_Load);
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            ts.ResumeLayout(false);
            ts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.cmsMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion
    }
}

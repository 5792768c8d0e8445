namespace Selvetix.Tally.WinUI.Admin.Thing
{
    partial class FrmThingAdmin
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgThing = new System.Windows.Forms.DataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtThing = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDel = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgThing)).BeginInit();
            this.SuspendLayout();
            // 
            // dgThing
            // 
            this.dgThing.AllowUserToAddRows = false;
            this.dgThing.AllowUserToDeleteRows = false;
            this.dgThing.AllowUserToResizeRows = false;
            this.dgThing.BackgroundColor = System.Drawing.Color.White;
            this.dgThing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgThing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colThing,
            this.colDel});
            this.dgThing.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgThing.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgThing.GridColor = System.Drawing.Color.LightGray;
            this.dgThing.Location = new System.Drawing.Point(0, 0);
            this.dgThing.MultiSelect = false;
            this.dgThing.Name = "dgThing";
            this.dgThing.RowHeadersVisible = false;
            this.dgThing.RowTemplate.Height = 23;
            this.dgThing.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgThing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgThing.Size = new System.Drawing.Size(254, 231);
            this.dgThing.TabIndex = 2;
            this.dgThing.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgThing_CellBeginEdit);
            this.dgThing.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgThing_CellContentClick);
            this.dgThing.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgThing_CellEndEdit);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(200, 239);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(51, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添 加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtThing
            // 
            this.txtThing.Location = new System.Drawing.Point(0, 239);
            this.txtThing.MaxLength = 50;
            this.txtThing.Name = "txtThing";
            this.txtThing.Size = new System.Drawing.Size(194, 21);
            this.txtThing.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(1, 1);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "项目";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ToolTipText = "点击后直接编辑";
            // 
            // colThing
            // 
            this.colThing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colThing.HeaderText = "项目";
            this.colThing.MaxInputLength = 50;
            this.colThing.Name = "colThing";
            this.colThing.ToolTipText = "点击后直接编辑";
            // 
            // colDel
            // 
            this.colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.colDel.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDel.FillWeight = 45F;
            this.colDel.HeaderText = "";
            this.colDel.MinimumWidth = 45;
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDel.Text = "删除";
            this.colDel.Width = 45;
            // 
            // FrmThingAdmin
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(254, 265);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtThing);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgThing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmThingAdmin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "项目添加、管理 ( Esc 关闭 )";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmThingAdmin_FormClosed);
            this.Load += new System.EventHandler(this.FrmThingAdmin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgThing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgThing;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtThing;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThing;
        private System.Windows.Forms.DataGridViewLinkColumn colDel;




    }
}

namespace Selvetix.Tally.WinUI.Stat
{
    partial class UcCateFlowStatLineFrame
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
            Selvetix.Tally.WinUI.Module.PanelColor panelColor2;
            System.Windows.Forms.Panel panel4;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Panel panel5;
            System.Windows.Forms.Panel panel6;
            this.sptMain = new System.Windows.Forms.SplitContainer();
            this.ucCateFlowStat = new Selvetix.Tally.WinUI.Stat.UcCateFlowStatLine();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCateInOut = new System.Windows.Forms.Label();
            this.lblCateTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            panelColor2 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            panelColor2.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).BeginInit();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelColor2
            // 
            panelColor2.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor2.Controls.Add(panel4);
            panelColor2.Controls.Add(panel5);
            panelColor2.Controls.Add(panel6);
            panelColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelColor2.Location = new System.Drawing.Point(0, 0);
            panelColor2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            panelColor2.Name = "panelColor2";
            panelColor2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            panelColor2.Size = new System.Drawing.Size(633, 315);
            panelColor2.TabIndex = 2;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.Transparent;
            panel4.Controls.Add(this.sptMain);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(2, 20);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(629, 275);
            panel4.TabIndex = 2;
            // 
            // sptMain
            // 
            this.sptMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptMain.Location = new System.Drawing.Point(0, 0);
            this.sptMain.Name = "sptMain";
            this.sptMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sptMain.Panel1
            // 
            this.sptMain.Panel1.BackColor = System.Drawing.Color.White;
            this.sptMain.Panel1.Controls.Add(this.ucCateFlowStat);
            // 
            // sptMain.Panel2
            // 
            this.sptMain.Panel2.BackColor = System.Drawing.Color.White;
            this.sptMain.Panel2.Controls.Add(this.dvUser);
            this.sptMain.Panel2Collapsed = true;
            this.sptMain.Size = new System.Drawing.Size(629, 275);
            this.sptMain.SplitterDistance = 195;
            this.sptMain.SplitterWidth = 3;
            this.sptMain.TabIndex = 1;
            // 
            // ucCateFlowStat
            // 
            this.ucCateFlowStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCateFlowStat.IsBig = false;
            this.ucCateFlowStat.IsIn = true;
            this.ucCateFlowStat.Location = new System.Drawing.Point(0, 0);
            this.ucCateFlowStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucCateFlowStat.Name = "ucCateFlowStat";
            this.ucCateFlowStat.Size = new System.Drawing.Size(629, 275);
            this.ucCateFlowStat.TabIndex = 0;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colPer,
            this.colCate,
            this.colAcc,
            this.colRemark,
            this.colIn,
            this.colOut,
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
            this.dvUser.Size = new System.Drawing.Size(629, 77);
            this.dvUser.TabIndex = 5;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 80;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colPer
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 80;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.MinimumWidth = 110;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 110;
            // 
            // colAcc
            // 
            this.colAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAcc.FillWeight = 150F;
            this.colAcc.HeaderText = "账户";
            this.colAcc.MinimumWidth = 130;
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Width = 130;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // colIn
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colIn.DefaultCellStyle = dataGridViewCellStyle9;
            this.colIn.HeaderText = "收入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 80;
            // 
            // colOut
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colOut.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOut.HeaderText = "支出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 80;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.White;
            panel5.Controls.Add(this.lblCateInOut);
            panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel5.Location = new System.Drawing.Point(2, 295);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(629, 18);
            panel5.TabIndex = 1;
            // 
            // lblCateInOut
            // 
            this.lblCateInOut.AutoSize = true;
            this.lblCateInOut.ForeColor = System.Drawing.Color.DimGray;
            this.lblCateInOut.Location = new System.Drawing.Point(5, 3);
            this.lblCateInOut.Name = "lblCateInOut";
            this.lblCateInOut.Size = new System.Drawing.Size(29, 12);
            this.lblCateInOut.TabIndex = 6;
            this.lblCateInOut.Text = "收支";
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.Transparent;
            panel6.Controls.Add(this.lblCateTitle);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(2, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(629, 20);
            panel6.TabIndex = 0;
            // 
            // lblCateTitle
            // 
            this.lblCateTitle.AutoSize = true;
            this.lblCateTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblCateTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCateTitle.CausesValidation = false;
            this.lblCateTitle.Location = new System.Drawing.Point(4, 2);
            this.lblCateTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblCateTitle.Name = "lblCateTitle";
            this.lblCateTitle.Size = new System.Drawing.Size(113, 23);
            this.lblCateTitle.TabIndex = 0;
            this.lblCateTitle.TextTitle = "收支分类";
            // 
            // UcCateFlowStatLineFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(panelColor2);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcCateFlowStatLineFrame";
            this.Size = new System.Drawing.Size(633, 315);
            panelColor2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).EndInit();
            this.sptMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UcCateFlowStatLine ucCateFlowStat;
        protected System.Windows.Forms.Label lblCateInOut;
        protected Selvetix.Comm.WinControlComm.LabelPic lblCateTitle;
        protected System.Windows.Forms.SplitContainer sptMain;
        protected Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    }
}

namespace Selvetix.Tally.WinUI.Stat
{
    partial class UcInvInOutStatFrame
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
            Selvetix.Tally.WinUI.Module.PanelColor panelColor3;
            System.Windows.Forms.Panel panel7;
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
            this.sptMain = new System.Windows.Forms.SplitContainer();
            this.ucInvInOutStatLine = new Selvetix.Tally.WinUI.Stat.UcInvInOutStat();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrNameU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldQuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkPriceNow = new System.Windows.Forms.LinkLabel();
            this.lblPriceNow = new System.Windows.Forms.Label();
            this.lblPriceBb = new System.Windows.Forms.Label();
            this.lblFloatYk = new System.Windows.Forms.Label();
            this.lblHeldQuan = new System.Windows.Forms.Label();
            this.lblInvTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panelColor3 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel7 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel8 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label lblPerMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPerOut = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPerIn = new System.Windows.Forms.Label();
            System.Windows.Forms.Panel panel9 = new System.Windows.Forms.Panel();
            panelColor3.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).BeginInit();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelColor3
            // 
            panelColor3.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor3.Controls.Add(panel7);
            panelColor3.Controls.Add(panel8);
            panelColor3.Controls.Add(panel9);
            panelColor3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelColor3.Location = new System.Drawing.Point(0, 0);
            panelColor3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            panelColor3.Name = "panelColor3";
            panelColor3.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            panelColor3.Size = new System.Drawing.Size(665, 352);
            panelColor3.TabIndex = 6;
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.Transparent;
            panel7.Controls.Add(this.sptMain);
            panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(2, 20);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(661, 295);
            panel7.TabIndex = 2;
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
            this.sptMain.Panel1.Controls.Add(this.ucInvInOutStatLine);
            // 
            // sptMain.Panel2
            // 
            this.sptMain.Panel2.BackColor = System.Drawing.Color.White;
            this.sptMain.Panel2.Controls.Add(this.dvUser);
            this.sptMain.Panel2Collapsed = true;
            this.sptMain.Size = new System.Drawing.Size(661, 295);
            this.sptMain.SplitterDistance = 211;
            this.sptMain.SplitterWidth = 3;
            this.sptMain.TabIndex = 1;
            // 
            // ucInvInOutStatLine
            // 
            this.ucInvInOutStatLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvInOutStatLine.IsBig = false;
            this.ucInvInOutStatLine.Location = new System.Drawing.Point(0, 0);
            this.ucInvInOutStatLine.Name = "ucInvInOutStatLine";
            this.ucInvInOutStatLine.Size = new System.Drawing.Size(661, 295);
            this.ucInvInOutStatLine.TabIndex = 0;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colCate,
            this.colPrNameU,
            this.colIn,
            this.colOut,
            this.colQuan,
            this.colPrice,
            this.colMoney,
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
            this.dvUser.Size = new System.Drawing.Size(661, 81);
            this.dvUser.TabIndex = 8;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 80;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colCate.HeaderText = "交易";
            this.colCate.MinimumWidth = 110;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 110;
            // 
            // colPrNameU
            // 
            this.colPrNameU.HeaderText = "产品";
            this.colPrNameU.MinimumWidth = 80;
            this.colPrNameU.Name = "colPrNameU";
            this.colPrNameU.ReadOnly = true;
            this.colPrNameU.Width = 80;
            // 
            // colIn
            // 
            this.colIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle4;
            this.colIn.HeaderText = "流入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 57;
            // 
            // colOut
            // 
            this.colOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle5;
            this.colOut.HeaderText = "流出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 57;
            // 
            // colQuan
            // 
            this.colQuan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuan.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQuan.HeaderText = "数量";
            this.colQuan.Name = "colQuan";
            this.colQuan.ReadOnly = true;
            this.colQuan.Width = 57;
            // 
            // colPrice
            // 
            this.colPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPrice.HeaderText = "单价";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            this.colPrice.Width = 57;
            // 
            // colMoney
            // 
            this.colMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.colMoney.HeaderText = "总金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 69;
            // 
            // colHeldQuan
            // 
            this.colHeldQuan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldQuan.DefaultCellStyle = dataGridViewCellStyle9;
            this.colHeldQuan.HeaderText = "持仓";
            this.colHeldQuan.Name = "colHeldQuan";
            this.colHeldQuan.ReadOnly = true;
            this.colHeldQuan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHeldQuan.Width = 38;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle10;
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
            // panel8
            // 
            panel8.BackColor = System.Drawing.Color.White;
            panel8.Controls.Add(this.lnkPriceNow);
            panel8.Controls.Add(this.lblPriceNow);
            panel8.Controls.Add(this.lblPriceBb);
            panel8.Controls.Add(this.lblFloatYk);
            panel8.Controls.Add(this.lblHeldQuan);
            panel8.Controls.Add(lblPerMoney);
            panel8.Controls.Add(lblPerOut);
            panel8.Controls.Add(lblPerIn);
            panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel8.Location = new System.Drawing.Point(2, 315);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(661, 35);
            panel8.TabIndex = 1;
            // 
            // lnkPriceNow
            // 
            this.lnkPriceNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkPriceNow.AutoSize = true;
            this.lnkPriceNow.Location = new System.Drawing.Point(552, 20);
            this.lnkPriceNow.Name = "lnkPriceNow";
            this.lnkPriceNow.Size = new System.Drawing.Size(47, 12);
            this.lnkPriceNow.TabIndex = 12;
            this.lnkPriceNow.TabStop = true;
            this.lnkPriceNow.Text = "现  价:";
            this.toolTip1.SetToolTip(this.lnkPriceNow, "点击在浏览器中查看此投资的资讯");
            this.lnkPriceNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPriceNow_LinkClicked);
            // 
            // lblPriceNow
            // 
            this.lblPriceNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceNow.ForeColor = System.Drawing.Color.DimGray;
            this.lblPriceNow.Location = new System.Drawing.Point(603, 20);
            this.lblPriceNow.Name = "lblPriceNow";
            this.lblPriceNow.Size = new System.Drawing.Size(53, 12);
            this.lblPriceNow.TabIndex = 11;
            this.lblPriceNow.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPriceBb
            // 
            this.lblPriceBb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceBb.ForeColor = System.Drawing.Color.DimGray;
            this.lblPriceBb.Location = new System.Drawing.Point(603, 4);
            this.lblPriceBb.Name = "lblPriceBb";
            this.lblPriceBb.Size = new System.Drawing.Size(53, 12);
            this.lblPriceBb.TabIndex = 10;
            this.lblPriceBb.Text = "0";
            this.lblPriceBb.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFloatYk
            // 
            this.lblFloatYk.ForeColor = System.Drawing.Color.DimGray;
            this.lblFloatYk.Location = new System.Drawing.Point(62, 20);
            this.lblFloatYk.Name = "lblFloatYk";
            this.lblFloatYk.Size = new System.Drawing.Size(65, 12);
            this.lblFloatYk.TabIndex = 9;
            this.lblFloatYk.Text = "0";
            this.lblFloatYk.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblHeldQuan
            // 
            this.lblHeldQuan.ForeColor = System.Drawing.Color.DimGray;
            this.lblHeldQuan.Location = new System.Drawing.Point(62, 4);
            this.lblHeldQuan.Name = "lblHeldQuan";
            this.lblHeldQuan.Size = new System.Drawing.Size(65, 12);
            this.lblHeldQuan.TabIndex = 8;
            this.lblHeldQuan.Text = "0";
            this.lblHeldQuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPerMoney
            // 
            lblPerMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblPerMoney.AutoSize = true;
            lblPerMoney.ForeColor = System.Drawing.Color.DimGray;
            lblPerMoney.Location = new System.Drawing.Point(553, 4);
            lblPerMoney.Name = "lblPerMoney";
            lblPerMoney.Size = new System.Drawing.Size(47, 12);
            lblPerMoney.TabIndex = 6;
            lblPerMoney.Text = "保本价:";
            // 
            // lblPerOut
            // 
            lblPerOut.AutoSize = true;
            lblPerOut.ForeColor = System.Drawing.Color.DimGray;
            lblPerOut.Location = new System.Drawing.Point(1, 20);
            lblPerOut.Name = "lblPerOut";
            lblPerOut.Size = new System.Drawing.Size(59, 12);
            lblPerOut.TabIndex = 5;
            lblPerOut.Text = "浮动盈亏:";
            // 
            // lblPerIn
            // 
            lblPerIn.AutoSize = true;
            lblPerIn.ForeColor = System.Drawing.Color.DimGray;
            lblPerIn.Location = new System.Drawing.Point(1, 4);
            lblPerIn.Name = "lblPerIn";
            lblPerIn.Size = new System.Drawing.Size(59, 12);
            lblPerIn.TabIndex = 4;
            lblPerIn.Text = "持仓数量:";
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.Transparent;
            panel9.Controls.Add(this.lblInvTitle);
            panel9.Dock = System.Windows.Forms.DockStyle.Top;
            panel9.Location = new System.Drawing.Point(2, 0);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(661, 20);
            panel9.TabIndex = 0;
            // 
            // lblInvTitle
            // 
            this.lblInvTitle.AutoSize = true;
            this.lblInvTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblInvTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblInvTitle.CausesValidation = false;
            this.lblInvTitle.Location = new System.Drawing.Point(4, 2);
            this.lblInvTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblInvTitle.Name = "lblInvTitle";
            this.lblInvTitle.Size = new System.Drawing.Size(73, 23);
            this.lblInvTitle.TabIndex = 0;
            this.lblInvTitle.TextTitle = "投资";
            // 
            // UcInvInOutStatFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(panelColor3);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcInvInOutStatFrame";
            this.Size = new System.Drawing.Size(665, 352);
            panelColor3.ResumeLayout(false);
            panel7.ResumeLayout(false);
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).EndInit();
            this.sptMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UcInvInOutStat ucInvInOutStatLine;
        private Selvetix.Comm.WinControlComm.LabelPic lblInvTitle;
        private System.Windows.Forms.Label lblPriceNow;
        private System.Windows.Forms.Label lblPriceBb;
        private System.Windows.Forms.Label lblFloatYk;
        private System.Windows.Forms.Label lblHeldQuan;
        private System.Windows.Forms.LinkLabel lnkPriceNow;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer sptMain;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrNameU;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeldQuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    }
}

namespace Selvetix.Tally.WinUI.Acc
{
    partial class UcInvProList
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
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label label1;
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
            this.rbtnHeld = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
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
            panelSkin1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).BeginInit();
            this.SuspendLayout();
            // 
            // rbtnHeld
            // 
            this.rbtnHeld.AutoSize = true;
            this.rbtnHeld.Checked = true;
            this.rbtnHeld.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnHeld.Location = new System.Drawing.Point(9, 3);
            this.rbtnHeld.Name = "rbtnHeld";
            this.rbtnHeld.Size = new System.Drawing.Size(80, 17);
            this.rbtnHeld.TabIndex = 6;
            this.rbtnHeld.TabStop = true;
            this.rbtnHeld.Text = "持仓产品";
            this.rbtnHeld.UseVisualStyleBackColor = true;
            this.rbtnHeld.CheckedChanged += new System.EventHandler(this.rbtnHeld_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnAll.Location = new System.Drawing.Point(90, 3);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(132, 17);
            this.rbtnAll.TabIndex = 5;
            this.rbtnAll.Text = "所有交易过的产品";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(0, 152);
            panelSkin1.Margin = new System.Windows.Forms.Padding(0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(705, 22);
            panelSkin1.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(this.rbtnHeld);
            panel1.Controls.Add(this.rbtnAll);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(705, 21);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Gray;
            label1.Location = new System.Drawing.Point(565, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(137, 13);
            label1.TabIndex = 7;
            label1.Text = "点击产品查看交易记录";
            // 
            // dvPro
            // 
            this.dvPro.AllowUserToAddRows = false;
            this.dvPro.AllowUserToDeleteRows = false;
            this.dvPro.AllowUserToOrderColumns = true;
            this.dvPro.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvPro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvPro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPro.BackgroundColor = System.Drawing.Color.White;
            this.dvPro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            this.dvPro.Location = new System.Drawing.Point(0, 0);
            this.dvPro.MultiSelect = false;
            this.dvPro.Name = "dvPro";
            this.dvPro.ReadOnly = true;
            this.dvPro.RowHeadersVisible = false;
            this.dvPro.RowTemplate.Height = 18;
            this.dvPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvPro.Size = new System.Drawing.Size(705, 152);
            this.dvPro.TabIndex = 6;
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
            this.colProName.HeaderText = "名称";
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            // 
            // colHeldSum
            // 
            this.colHeldSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldSum.DefaultCellStyle = dataGridViewCellStyle3;
            this.colHeldSum.FillWeight = 60F;
            this.colHeldSum.HeaderText = "持仓数量";
            this.colHeldSum.Name = "colHeldSum";
            this.colHeldSum.ReadOnly = true;
            this.colHeldSum.Width = 87;
            // 
            // colHeldCost
            // 
            this.colHeldCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.colHeldCost.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHeldCost.FillWeight = 60F;
            this.colHeldCost.HeaderText = "剩仓成本";
            this.colHeldCost.Name = "colHeldCost";
            this.colHeldCost.ReadOnly = true;
            this.colHeldCost.Width = 87;
            // 
            // colMarketValue
            // 
            this.colMarketValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colMarketValue.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMarketValue.FillWeight = 60F;
            this.colMarketValue.HeaderText = "市值";
            this.colMarketValue.Name = "colMarketValue";
            this.colMarketValue.ReadOnly = true;
            this.colMarketValue.Width = 61;
            // 
            // colNowPrice
            // 
            this.colNowPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colNowPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNowPrice.FillWeight = 60F;
            this.colNowPrice.HeaderText = "市价";
            this.colNowPrice.Name = "colNowPrice";
            this.colNowPrice.ReadOnly = true;
            this.colNowPrice.Width = 61;
            // 
            // colCostPrice
            // 
            this.colCostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colCostPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCostPrice.FillWeight = 60F;
            this.colCostPrice.HeaderText = "保本价";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.ReadOnly = true;
            this.colCostPrice.Width = 74;
            // 
            // colFdYk
            // 
            this.colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colFdYk.DefaultCellStyle = dataGridViewCellStyle8;
            this.colFdYk.HeaderText = "浮动盈亏";
            this.colFdYk.Name = "colFdYk";
            this.colFdYk.ReadOnly = true;
            this.colFdYk.Width = 87;
            // 
            // colFloatRate
            // 
            this.colFloatRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.colFloatRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFloatRate.FillWeight = 60F;
            this.colFloatRate.HeaderText = "浮动收益%";
            this.colFloatRate.Name = "colFloatRate";
            this.colFloatRate.ReadOnly = true;
            this.colFloatRate.Width = 75;
            // 
            // colJyYk
            // 
            this.colJyYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colJyYk.DefaultCellStyle = dataGridViewCellStyle10;
            this.colJyYk.HeaderText = "盈亏累计";
            this.colJyYk.Name = "colJyYk";
            this.colJyYk.ReadOnly = true;
            this.colJyYk.Width = 87;
            // 
            // colCangWei
            // 
            this.colCangWei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.colCangWei.DefaultCellStyle = dataGridViewCellStyle11;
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
            // UcInvProList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dvPro);
            this.Controls.Add(panelSkin1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcInvProList";
            this.Size = new System.Drawing.Size(705, 174);
            this.Load += new System.EventHandler(this.UcAccRecList_Load);
            panelSkin1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvPro;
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
        private System.Windows.Forms.RadioButton rbtnHeld;
        private System.Windows.Forms.RadioButton rbtnAll;
    }
}

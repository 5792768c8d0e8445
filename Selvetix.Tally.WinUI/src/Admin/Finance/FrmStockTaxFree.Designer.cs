namespace Selvetix.Tally.WinUI.Admin.Finance
{
    partial class FrmStockTaxFree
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
            Selvetix.Tally.WinUI.Module.PanelColor panTopL;
            System.Windows.Forms.Label label1;
            Selvetix.Comm.WinControlComm.LabelPic labelPic2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStampIn = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.colStampOut = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.colCommissionIn = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.colCommissionOut = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.colCommissionMin = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.colTransferFee = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.colSurcharge = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.dvOther = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCalcColumnNull1 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.dataGridViewCalcColumnNull2 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.dataGridViewCalcColumnNull3 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.dataGridViewCalcColumnNull4 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.dataGridViewCalcColumnNull5 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.dataGridViewCalcColumnNull6 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.colOther = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            this.dataGridViewCalcColumnNull7 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull();
            panTopL = new Selvetix.Tally.WinUI.Module.PanelColor();
            label1 = new System.Windows.Forms.Label();
            labelPic2 = new Selvetix.Comm.WinControlComm.LabelPic();
            panTopL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).BeginInit();
            this.SuspendLayout();
            // 
            // panTopL
            // 
            panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopL.Controls.Add(label1);
            panTopL.Controls.Add(this.lblMsg);
            panTopL.Controls.Add(labelPic2);
            panTopL.Dock = System.Windows.Forms.DockStyle.Top;
            panTopL.Location = new System.Drawing.Point(0, 0);
            panTopL.Name = "panTopL";
            panTopL.Size = new System.Drawing.Size(759, 26);
            panTopL.TabIndex = 2;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Green;
            label1.Location = new System.Drawing.Point(424, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(345, 13);
            label1.TabIndex = 3;
            label1.Text = "新建股票证券账户时将拷贝此设置到账户，修改相互不影响";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(209, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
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
            labelPic2.Size = new System.Drawing.Size(266, 17);
            labelPic2.TabIndex = 1;
            labelPic2.TextTitle = "股票证券交易费率设置（点击设置）";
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
            this.colType,
            this.colStampIn,
            this.colStampOut,
            this.colCommissionIn,
            this.colCommissionOut,
            this.colCommissionMin,
            this.colTransferFee,
            this.colSurcharge});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.Location = new System.Drawing.Point(0, 26);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(759, 250);
            this.dvUser.TabIndex = 3;
            this.dvUser.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_RowValidated);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colType
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colType.DefaultCellStyle = dataGridViewCellStyle6;
            this.colType.FillWeight = 80F;
            this.colType.HeaderText = "证券类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStampIn
            // 
            this.colStampIn.HeaderText = "买入印花税%";
            this.colStampIn.Name = "colStampIn";
            this.colStampIn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colStampOut
            // 
            this.colStampOut.HeaderText = "卖出印花税%";
            this.colStampOut.Name = "colStampOut";
            this.colStampOut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colCommissionIn
            // 
            this.colCommissionIn.FillWeight = 90F;
            this.colCommissionIn.HeaderText = "买入佣金%";
            this.colCommissionIn.Name = "colCommissionIn";
            this.colCommissionIn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colCommissionOut
            // 
            this.colCommissionOut.FillWeight = 90F;
            this.colCommissionOut.HeaderText = "卖出佣金%";
            this.colCommissionOut.Name = "colCommissionOut";
            this.colCommissionOut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colCommissionMin
            // 
            this.colCommissionMin.HeaderText = "最低佣金(元)";
            this.colCommissionMin.Name = "colCommissionMin";
            this.colCommissionMin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colTransferFee
            // 
            this.colTransferFee.FillWeight = 80F;
            this.colTransferFee.HeaderText = "过户费(元)";
            this.colTransferFee.Name = "colTransferFee";
            this.colTransferFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colSurcharge
            // 
            this.colSurcharge.FillWeight = 90F;
            this.colSurcharge.HeaderText = "附加费(元)";
            this.colSurcharge.Name = "colSurcharge";
            this.colSurcharge.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dvOther
            // 
            this.dvOther.AllowUserToAddRows = false;
            this.dvOther.AllowUserToDeleteRows = false;
            this.dvOther.AllowUserToOrderColumns = true;
            this.dvOther.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvOther.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dvOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvOther.BackgroundColor = System.Drawing.Color.White;
            this.dvOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvOther.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvOther.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dvOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewCalcColumnNull1,
            this.dataGridViewCalcColumnNull2,
            this.dataGridViewCalcColumnNull3,
            this.dataGridViewCalcColumnNull4,
            this.dataGridViewCalcColumnNull5,
            this.dataGridViewCalcColumnNull6,
            this.colOther,
            this.dataGridViewCalcColumnNull7});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOther.DefaultCellStyle = dataGridViewCellStyle11;
            this.dvOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvOther.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvOther.GridColor = System.Drawing.Color.LightGray;
            this.dvOther.Location = new System.Drawing.Point(0, 276);
            this.dvOther.MultiSelect = false;
            this.dvOther.Name = "dvOther";
            this.dvOther.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dvOther.RowHeadersVisible = false;
            this.dvOther.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dvOther.RowTemplate.Height = 18;
            this.dvOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvOther.Size = new System.Drawing.Size(759, 101);
            this.dvOther.TabIndex = 4;
            this.dvOther.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvOther_RowValidated);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.HeaderText = "证券类型";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCalcColumnNull1
            // 
            this.dataGridViewCalcColumnNull1.FillWeight = 90F;
            this.dataGridViewCalcColumnNull1.HeaderText = "买入印花税%";
            this.dataGridViewCalcColumnNull1.Name = "dataGridViewCalcColumnNull1";
            this.dataGridViewCalcColumnNull1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCalcColumnNull2
            // 
            this.dataGridViewCalcColumnNull2.FillWeight = 90F;
            this.dataGridViewCalcColumnNull2.HeaderText = "卖出印花税%";
            this.dataGridViewCalcColumnNull2.Name = "dataGridViewCalcColumnNull2";
            this.dataGridViewCalcColumnNull2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCalcColumnNull3
            // 
            this.dataGridViewCalcColumnNull3.FillWeight = 80F;
            this.dataGridViewCalcColumnNull3.HeaderText = "买入佣金%";
            this.dataGridViewCalcColumnNull3.Name = "dataGridViewCalcColumnNull3";
            this.dataGridViewCalcColumnNull3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCalcColumnNull4
            // 
            this.dataGridViewCalcColumnNull4.FillWeight = 80F;
            this.dataGridViewCalcColumnNull4.HeaderText = "卖出佣金%";
            this.dataGridViewCalcColumnNull4.Name = "dataGridViewCalcColumnNull4";
            this.dataGridViewCalcColumnNull4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCalcColumnNull5
            // 
            this.dataGridViewCalcColumnNull5.FillWeight = 90F;
            this.dataGridViewCalcColumnNull5.HeaderText = "最低佣金(元)";
            this.dataGridViewCalcColumnNull5.Name = "dataGridViewCalcColumnNull5";
            this.dataGridViewCalcColumnNull5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCalcColumnNull6
            // 
            this.dataGridViewCalcColumnNull6.FillWeight = 75F;
            this.dataGridViewCalcColumnNull6.HeaderText = "结算费%";
            this.dataGridViewCalcColumnNull6.Name = "dataGridViewCalcColumnNull6";
            this.dataGridViewCalcColumnNull6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colOther
            // 
            this.colOther.HeaderText = "结算费上限(元)";
            this.colOther.Name = "colOther";
            // 
            // dataGridViewCalcColumnNull7
            // 
            this.dataGridViewCalcColumnNull7.FillWeight = 80F;
            this.dataGridViewCalcColumnNull7.HeaderText = "交易规费%";
            this.dataGridViewCalcColumnNull7.Name = "dataGridViewCalcColumnNull7";
            this.dataGridViewCalcColumnNull7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmStockTaxFree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 457);
            this.Controls.Add(this.dvOther);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panTopL);
            this.Name = "FrmStockTaxFree";
            this.Text = "FrmStockTaxFree";
            this.Load += new System.EventHandler(this.FrmStockTaxFree_Load);
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull dataGridViewCalcColumnNull1;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull dataGridViewCalcColumnNull2;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull dataGridViewCalcColumnNull3;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull dataGridViewCalcColumnNull4;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull dataGridViewCalcColumnNull5;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull dataGridViewCalcColumnNull6;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colOther;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull dataGridViewCalcColumnNull7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colStampIn;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colStampOut;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colCommissionIn;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colCommissionOut;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colCommissionMin;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colTransferFee;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumnNull colSurcharge;
    }
}

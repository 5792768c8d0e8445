namespace Selvetix.Tally.WinUI.Acc
{
    partial class UcStockTaxFreeSet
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.cbxAcc = new ComboBoxAcc();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            Selvetix.Tally.WinUI.Module.PanelColor panTopL = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            panTopL.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvOther
            // 
            this.dvOther.AllowUserToAddRows = false;
            this.dvOther.AllowUserToDeleteRows = false;
            this.dvOther.AllowUserToOrderColumns = true;
            this.dvOther.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dvOther.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvOther.BackgroundColor = System.Drawing.Color.White;
            this.dvOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvOther.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvOther.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOther.DefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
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
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colType.DefaultCellStyle = dataGridViewCellStyle8;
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
            // panTopL
            // 
            panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopL.Controls.Add(label1);
            panTopL.Controls.Add(this.cbxAcc);
            panTopL.Controls.Add(this.lblMsg);
            panTopL.Controls.Add(this.lblTitle);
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
            label1.Location = new System.Drawing.Point(548, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 4;
            label1.Text = "选择账户";
            // 
            // cbxAcc
            // 
            this.cbxAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(607, 3);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Stock);
            this.cbxAcc.Size = new System.Drawing.Size(134, 20);
            this.cbxAcc.TabIndex = 3;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(3, 3);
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
            this.lblTitle.Location = new System.Drawing.Point(2, 7);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(211, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextTitle = "股票证券交易费率设置（点击设置）";
            // 
            // UcStockTaxFreeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dvOther);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panTopL);
            this.Name = "UcStockTaxFreeSet";
            this.Size = new System.Drawing.Size(759, 457);
            this.Load += new System.EventHandler(this.FrmStockTaxFree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            this.ResumeLayout(false);
        }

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
        private Selvetix.Comm.WinControlComm.LabelPic lblTitle;
        private ComboBoxAcc cbxAcc;
    }
}

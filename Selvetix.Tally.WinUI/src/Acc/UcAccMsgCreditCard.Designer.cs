namespace Selvetix.Tally.WinUI.Acc {
    partial class UcAccMsgCreditCard {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblUpdata = new System.Windows.Forms.Label();
            this.lblCreate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblOwnerPer = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblLimit = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblNo = new System.Windows.Forms.Label();
            this.lblOrg = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblNoteDate = new System.Windows.Forms.Label();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.lblAutoPay = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label lable9;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label13;
            this.SuspendLayout();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            lable9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();

            //
            // label7
            //
            label7.AutoEllipsis = true;
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.SteelBlue;
            label7.Location = new System.Drawing.Point(8, 119);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(54, 13);
            label7.TabIndex = 31;
            label7.Text = "状  态:";
            //
            // label6
            //
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            label6.AutoEllipsis = true;
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.SteelBlue;
            label6.Location = new System.Drawing.Point(182, 119);
            label6.Margin = new System.Windows.Forms.Padding(0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(66, 13);
            label6.TabIndex = 30;
            label6.Text = "开户日期:";
            //
            // label5
            //
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            label5.AutoEllipsis = true;
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.SteelBlue;
            label5.Location = new System.Drawing.Point(182, 101);
            label5.Margin = new System.Windows.Forms.Padding(0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 13);
            label5.TabIndex = 29;
            label5.Text = "透支限额:";
            //
            // label4
            //
            label4.AutoEllipsis = true;
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.SteelBlue;
            label4.Location = new System.Drawing.Point(8, 101);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(54, 13);
            label4.TabIndex = 28;
            label4.Text = "币  种:";
            //
            // label3
            //
            label3.AutoEllipsis = true;
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.SteelBlue;
            label3.Location = new System.Drawing.Point(8, 82);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 13);
            label3.TabIndex = 27;
            label3.Text = "所属人:";
            //
            // label2
            //
            label2.AutoEllipsis = true;
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.SteelBlue;
            label2.Location = new System.Drawing.Point(8, 44);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 13);
            label2.TabIndex = 26;
            label2.Text = "说  明:";
            //
            // label1
            //
            label1.AutoEllipsis = true;
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.SteelBlue;
            label1.Location = new System.Drawing.Point(8, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 25;
            label1.Text = "名  称:";
            // 
            // label8
            // 
            label8.AutoEllipsis = true;
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.SteelBlue;
            label8.Location = new System.Drawing.Point(9, 25);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(54, 13);
            label8.TabIndex = 34;
            label8.Text = "帐  号:";
            // 
            // label10
            // 
            label10.AutoEllipsis = true;
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.SteelBlue;
            label10.Location = new System.Drawing.Point(182, 25);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(54, 13);
            label10.TabIndex = 36;
            label10.Text = "机  构:";
            this.toolTip1.SetToolTip(label10, "开户机构");
            // 
            // lable9
            // 
            lable9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            lable9.AutoEllipsis = true;
            lable9.AutoSize = true;
            lable9.ForeColor = System.Drawing.Color.SteelBlue;
            lable9.Location = new System.Drawing.Point(182, 82);
            lable9.Margin = new System.Windows.Forms.Padding(0);
            lable9.Name = "label9";
            lable9.Size = new System.Drawing.Size(66, 13);
            lable9.TabIndex = 38;
            lable9.Text = "当前余额:";
            // 
            // label11
            // 
            label11.AutoEllipsis = true;
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.Color.SteelBlue;
            label11.Location = new System.Drawing.Point(8, 63);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 13);
            label11.TabIndex = 40;
            label11.Text = "账单日:";
            // 
            // label13
            // 
            label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            label13.AutoEllipsis = true;
            label13.AutoSize = true;
            label13.ForeColor = System.Drawing.Color.SteelBlue;
            label13.Location = new System.Drawing.Point(182, 63);
            label13.Margin = new System.Windows.Forms.Padding(0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(67, 13);
            label13.TabIndex = 42;
            label13.Text = "还 款 日:";
            //
            // lblUpdata
            //
            this.lblUpdata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblUpdata.AutoSize = true;
            this.lblUpdata.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdata.Location = new System.Drawing.Point(182, 160);
            this.lblUpdata.Name = "lblUpdata";
            this.lblUpdata.Size = new System.Drawing.Size(73, 13);
            this.lblUpdata.TabIndex = 32;
            this.lblUpdata.Text = "最后修改: ";
            //
            // lblCreate
            //
            this.lblCreate.AutoSize = true;
            this.lblCreate.ForeColor = System.Drawing.Color.DimGray;
            this.lblCreate.Location = new System.Drawing.Point(8, 160);
            this.lblCreate.Name = "lblCreate";
            this.lblCreate.Size = new System.Drawing.Size(61, 13);
            this.lblCreate.TabIndex = 24;
            this.lblCreate.Text = "添  加: ";
            //
            // lblName
            //
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblName.Location = new System.Drawing.Point(59, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 13);
            this.lblName.TabIndex = 17;
            this.lblName.Text = "名  称：";
            //
            // lblBeginDate
            //
            this.lblBeginDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(247, 119);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(72, 13);
            this.lblBeginDate.TabIndex = 23;
            this.lblBeginDate.Text = "开始日期：";
            //
            // lblRemark
            // 
            this.lblRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemark.Location = new System.Drawing.Point(59, 44);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(295, 12);
            this.lblRemark.TabIndex = 18;
            this.lblRemark.Text = "说  明：";
            //
            // lblOwnerPer
            //
            this.lblOwnerPer.AutoSize = true;
            this.lblOwnerPer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOwnerPer.Location = new System.Drawing.Point(59, 82);
            this.lblOwnerPer.Name = "lblOwnerPer";
            this.lblOwnerPer.Size = new System.Drawing.Size(59, 13);
            this.lblOwnerPer.TabIndex = 20;
            this.lblOwnerPer.Text = "所属人：";
            //
            // lblState
            //
            this.lblState.AutoSize = true;
            this.lblState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblState.Location = new System.Drawing.Point(59, 119);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(60, 13);
            this.lblState.TabIndex = 22;
            this.lblState.Text = "状  态：";
            //
            // lblLimit
            //
            this.lblLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblLimit.AutoSize = true;
            this.lblLimit.Location = new System.Drawing.Point(247, 101);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(72, 13);
            this.lblLimit.TabIndex = 21;
            this.lblLimit.Text = "当前余额：";
            //
            // lblMoney
            //
            this.lblMoney.AutoSize = true;
            this.lblMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMoney.Location = new System.Drawing.Point(59, 101);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(60, 13);
            this.lblMoney.TabIndex = 19;
            this.lblMoney.Text = "币  种：";
            // 
            // lblNo
            // 
            this.lblNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNo.Location = new System.Drawing.Point(59, 25);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(122, 12);
            this.lblNo.TabIndex = 33;
            this.lblNo.Text = "所属人：";
            // 
            // lblOrg
            // 
            this.lblOrg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrg.Location = new System.Drawing.Point(237, 25);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(124, 12);
            this.lblOrg.TabIndex = 35;
            this.lblOrg.Text = "所属人：";
            // 
            // lblBalance
            // 
            this.lblBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(247, 82);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(72, 13);
            this.lblBalance.TabIndex = 37;
            this.lblBalance.Text = "当前余额：";
            // 
            // lblNoteDate
            // 
            this.lblNoteDate.AutoSize = true;
            this.lblNoteDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNoteDate.Location = new System.Drawing.Point(59, 63);
            this.lblNoteDate.Name = "lblNoteDate";
            this.lblNoteDate.Size = new System.Drawing.Size(59, 13);
            this.lblNoteDate.TabIndex = 39;
            this.lblNoteDate.Text = "所属人：";
            // 
            // lblPayDate
            // 
            this.lblPayDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblPayDate.AutoSize = true;
            this.lblPayDate.Location = new System.Drawing.Point(247, 63);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(72, 13);
            this.lblPayDate.TabIndex = 41;
            this.lblPayDate.Text = "当前余额：";
            // 
            // lblAutoPay
            // 
            this.lblAutoPay.AutoSize = true;
            this.lblAutoPay.ForeColor = System.Drawing.Color.DimGray;
            this.lblAutoPay.Location = new System.Drawing.Point(7, 138);
            this.lblAutoPay.Name = "lblAutoPay";
            this.lblAutoPay.Size = new System.Drawing.Size(59, 13);
            this.lblAutoPay.TabIndex = 43;
            this.lblAutoPay.Text = "自动还款";
            // 
            // UcAccMsgCreditCard
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.lblAutoPay);
            this.Controls.Add(label13);
            this.Controls.Add(this.lblPayDate);
            this.Controls.Add(label11);
            this.Controls.Add(this.lblNoteDate);
            this.Controls.Add(lable9);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(label10);
            this.Controls.Add(this.lblOrg);
            this.Controls.Add(label8);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.lblUpdata);
            this.Controls.Add(label7);
            this.Controls.Add(label6);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.lblCreate);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblBeginDate);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblOwnerPer);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.lblMoney);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcAccMsgCreditCard";
            this.Size = new System.Drawing.Size(364, 180);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblUpdata;
        private System.Windows.Forms.Label lblCreate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblOwnerPer;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblNoteDate;
        private System.Windows.Forms.Label lblPayDate;
        protected System.Windows.Forms.Label lblAutoPay;
    }
}

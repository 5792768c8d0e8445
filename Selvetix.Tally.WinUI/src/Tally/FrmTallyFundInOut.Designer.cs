namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyFundInOut
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyFundInOut));
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.rbtnOut = new System.Windows.Forms.RadioButton();
            this.rbntIn = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.ctxtPrice = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxStock = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtNum = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblMainAcc = new System.Windows.Forms.Label();
            this.panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTally = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ucAccStatStock = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.panel10.SuspendLayout();
            this.panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panel10.Controls.Add(this.lblUpdate);
            this.panel10.Controls.Add(this.dtpDateCurr);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Controls.Add(this.rbtnOut);
            this.panel10.Controls.Add(this.rbntIn);
            this.panel10.Controls.Add(this.label5);
            this.panel10.Controls.Add(this.ctxtPrice);
            this.panel10.Controls.Add(this.label4);
            this.panel10.Controls.Add(this.cbxStock);
            this.panel10.Controls.Add(this.ctxtNum);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.btnOk);
            this.panel10.Controls.Add(this.btnHelp);
            this.panel10.Controls.Add(this.txtRemark);
            this.panel10.Controls.Add(this.ucToolStripTally);
            this.panel10.Controls.Add(this.cbxAcc);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.label17);
            this.panel10.Controls.Add(this.lblMainAcc);
            this.panel10.Location = new System.Drawing.Point(29, 40);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(526, 303);
            this.panel10.TabIndex = 0;
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(47, 280);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 74;
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(340, 62);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 8;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(283, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 73;
            this.label14.Text = "发生日期";
            // 
            // rbtnOut
            // 
            this.rbtnOut.AutoSize = true;
            this.rbtnOut.Location = new System.Drawing.Point(421, 33);
            this.rbtnOut.Name = "rbtnOut";
            this.rbtnOut.Size = new System.Drawing.Size(71, 16);
            this.rbtnOut.TabIndex = 2;
            this.rbtnOut.Text = "基金划出";
            this.rbtnOut.UseVisualStyleBackColor = true;
            this.rbtnOut.CheckedChanged += new System.EventHandler(this.rbtnOut_CheckedChanged);
            // 
            // rbntIn
            // 
            this.rbntIn.AutoSize = true;
            this.rbntIn.Checked = true;
            this.rbntIn.Location = new System.Drawing.Point(340, 33);
            this.rbntIn.Name = "rbntIn";
            this.rbntIn.Size = new System.Drawing.Size(71, 16);
            this.rbntIn.TabIndex = 1;
            this.rbntIn.TabStop = true;
            this.rbntIn.Text = "基金划入";
            this.rbntIn.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(95, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(347, 12);
            this.label5.TabIndex = 69;
            this.label5.Text = "按此份额、总成本划入/划出证券，计入统计，不涉及资金账户。";
            // 
            // ctxtPrice
            // 
            this.ctxtPrice.Location = new System.Drawing.Point(340, 113);
            this.ctxtPrice.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPrice.Name = "ctxtPrice";
            this.ctxtPrice.NullSet0 = false;
            this.ctxtPrice.NumText = "";
            this.ctxtPrice.Size = new System.Drawing.Size(151, 21);
            this.ctxtPrice.TabIndex = 6;
            this.ctxtPrice.ValueChanged += new System.EventHandler(this.ctxtNum_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(283, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 68;
            this.label4.Text = "总 成 本";
            // 
            // cbxStock
            // 
            this.cbxStock.AllowAdd = true;
            this.cbxStock.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Fund;
            this.cbxStock.Location = new System.Drawing.Point(97, 88);
            this.cbxStock.Name = "cbxStock";
            this.cbxStock.SelectedAcc = null;
            this.cbxStock.SelectFinance = null;
            this.cbxStock.Size = new System.Drawing.Size(151, 20);
            this.cbxStock.TabIndex = 4;
            this.cbxStock.SelectedChange += new System.EventHandler(this.cbxRight_SelectedChange);
            // 
            // ctxtNum
            // 
            this.ctxtNum.Location = new System.Drawing.Point(97, 113);
            this.ctxtNum.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNum.Name = "ctxtNum";
            this.ctxtNum.NullSet0 = false;
            this.ctxtNum.NumText = "";
            this.ctxtNum.Size = new System.Drawing.Size(151, 21);
            this.ctxtNum.TabIndex = 5;
            this.ctxtNum.ValueChanged += new System.EventHandler(this.ctxtNum_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 66;
            this.label3.Text = "份    额";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "基金代码";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.check;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(383, 205);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.paste;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(128, 205);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(97, 143);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(418, 46);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(97, 25);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(97, 62);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Fund);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 3;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "记账类型";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 148);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 59;
            this.label17.Text = "摘    要";
            // 
            // lblMainAcc
            // 
            this.lblMainAcc.AutoSize = true;
            this.lblMainAcc.Location = new System.Drawing.Point(38, 66);
            this.lblMainAcc.Name = "lblMainAcc";
            this.lblMainAcc.Size = new System.Drawing.Size(53, 12);
            this.lblMainAcc.TabIndex = 54;
            this.lblMainAcc.Text = "划入账户";
            // 
            // panTopTitle
            // 
            this.panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopTitle.Controls.Add(this.lblTitle);
            this.panTopTitle.Controls.Add(this.lblTally);
            this.panTopTitle.Controls.Add(this.pictureBox1);
            this.panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopTitle.Location = new System.Drawing.Point(0, 0);
            this.panTopTitle.Name = "panTopTitle";
            this.panTopTitle.Size = new System.Drawing.Size(588, 30);
            this.panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(81, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // lblTally
            // 
            this.lblTally.AutoSize = true;
            this.lblTally.Location = new System.Drawing.Point(40, 10);
            this.lblTally.Name = "lblTally";
            this.lblTally.Size = new System.Drawing.Size(35, 12);
            this.lblTally.TabIndex = 1;
            this.lblTally.Text = "记 账";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(9, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ucAccStatStock
            // 
            this.ucAccStatStock.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucAccStatStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatStock.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatStock.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatStock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatStock.Name = "ucAccStatStock";
            this.ucAccStatStock.Size = new System.Drawing.Size(254, 181);
            this.ucAccStatStock.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            this.ucInvInOutStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucInvInOutStatFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvInOutStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvInOutStatFrame.Location = new System.Drawing.Point(0, 183);
            this.ucInvInOutStatFrame.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            this.ucInvInOutStatFrame.Size = new System.Drawing.Size(254, 184);
            this.ucInvInOutStatFrame.TabIndex = 0;
            // 
            // tbpMain
            // 
            this.tbpMain.ColumnCount = 2;
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tbpMain.Controls.Add(this.panMain, 1, 0);
            this.tbpMain.Controls.Add(this.tbpanLeft, 0, 0);
            this.tbpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpMain.Location = new System.Drawing.Point(0, 0);
            this.tbpMain.Name = "tbpMain";
            this.tbpMain.RowCount = 1;
            this.tbpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMain.Size = new System.Drawing.Size(848, 367);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panel10);
            this.panMain.Controls.Add(this.panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(257, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(588, 364);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.BackColor = System.Drawing.Color.White;
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucInvInOutStatFrame, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccStatStock, 0, 0);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 367);
            this.tbpanLeft.TabIndex = 2;
            // 
            // FrmTallyFundInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 367);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyFundInOut";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyStockIn_Load);
            this.Shown += new System.EventHandler(this.FrmTallyStockInOut_Shown);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panTopTitle.ResumeLayout(false);
            this.panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton rbtnOut;
        private System.Windows.Forms.RadioButton rbntIn;
        private System.Windows.Forms.Label label5;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPrice;
        private System.Windows.Forms.Label label4;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock cbxStock;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblMainAcc;
        private Selvetix.Tally.WinUI.Module.PanelColor panTopTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTally;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatStock;
        private Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame ucInvInOutStatFrame;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;

    }
}

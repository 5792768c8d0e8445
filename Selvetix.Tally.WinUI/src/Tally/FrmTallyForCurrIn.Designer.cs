namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyForCurrIn
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyForCurrIn));
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label lblMoney;
            System.Windows.Forms.Label lblPer;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label lblCate;
            System.Windows.Forms.Label lblMainAcc;
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle;
            System.Windows.Forms.Label lblTally;
            System.Windows.Forms.PictureBox pictureBox1;
            this.lnkRate = new System.Windows.Forms.LinkLabel();
            this.cbxAccOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblCost = new System.Windows.Forms.Label();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxFroCurrMoney();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccIn = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccFlowStatFm = new Selvetix.Tally.WinUI.Stat.UcAccForCurrFlowStatLineFrame();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccStat = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucMoneyStat = new Selvetix.Tally.WinUI.Stat.UcForCurrMoneyFlowLineFrame();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            panel10 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            lblMoney = new System.Windows.Forms.Label();
            lblPer = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblCate = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            lblTally = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            panel10.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpanLeft.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.lnkRate);
            panel10.Controls.Add(this.cbxAccOut);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblCost);
            panel10.Controls.Add(this.cbxMoney);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(this.cbxAccIn);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(lblPer);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCate);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(26, 64);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 289);
            panel10.TabIndex = 0;
            // 
            // lnkRate
            // 
            this.lnkRate.AutoSize = true;
            this.lnkRate.Location = new System.Drawing.Point(81, 124);
            this.lnkRate.Name = "lnkRate";
            this.lnkRate.Size = new System.Drawing.Size(53, 12);
            this.lnkRate.TabIndex = 73;
            this.lnkRate.TabStop = true;
            this.lnkRate.Text = "设置汇率";
            this.lnkRate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRate_LinkClicked);
            // 
            // cbxAccOut
            // 
            this.cbxAccOut.DropDownHeight = 1;
            this.cbxAccOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOut.FormattingEnabled = true;
            this.cbxAccOut.IntegralHeight = false;
            this.cbxAccOut.ItemHeight = 12;
            this.cbxAccOut.Location = new System.Drawing.Point(81, 97);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccOut.Size = new System.Drawing.Size(151, 20);
            this.cbxAccOut.TabIndex = 4;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(23, 100);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 72;
            label1.Text = "转出账户";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.ForeColor = System.Drawing.Color.DimGray;
            this.lblCost.Location = new System.Drawing.Point(362, 102);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(0, 12);
            this.lblCost.TabIndex = 71;
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(81, 70);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(151, 20);
            this.cbxMoney.TabIndex = 0;
            this.cbxMoney.SelectedIndexChanged += new System.EventHandler(this.cbxMoney_SelectedIndexChanged);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 257);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 227);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(118, 227);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 7;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 157);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 55);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 2;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(361, 71);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(121, 21);
            this.ctxtMoney.TabIndex = 3;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // cbxAccIn
            // 
            this.cbxAccIn.DropDownHeight = 1;
            this.cbxAccIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccIn.FormattingEnabled = true;
            this.cbxAccIn.IntegralHeight = false;
            this.cbxAccIn.ItemHeight = 12;
            this.cbxAccIn.Location = new System.Drawing.Point(81, 44);
            this.cbxAccIn.MaxDropDownItems = 1;
            this.cbxAccIn.Name = "cbxAccIn";
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.ForeignCurrency);
            this.cbxAccIn.Size = new System.Drawing.Size(151, 20);
            this.cbxAccIn.TabIndex = 1;
            this.cbxAccIn.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(361, 43);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(121, 21);
            this.dtpDateCurr.TabIndex = 2;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(23, 160);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(302, 75);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "转入金额";
            // 
            // lblPer
            // 
            lblPer.AutoSize = true;
            lblPer.Location = new System.Drawing.Point(302, 102);
            lblPer.Name = "lblPer";
            lblPer.Size = new System.Drawing.Size(53, 12);
            lblPer.TabIndex = 57;
            lblPer.Text = "折算成本";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(302, 47);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(22, 73);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "转入币种";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(21, 48);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "转入账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(lblTally);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(575, 30);
            panTopTitle.TabIndex = 1;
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
            lblTally.AutoSize = true;
            lblTally.Location = new System.Drawing.Point(40, 10);
            lblTally.Name = "lblTally";
            lblTally.Size = new System.Drawing.Size(35, 12);
            lblTally.TabIndex = 1;
            lblTally.Text = "记 账";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccFlowStatFm
            // 
            this.ucAccFlowStatFm.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatFm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatFm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccFlowStatFm.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatFm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccFlowStatFm.Name = "ucAccFlowStatFm";
            this.ucAccFlowStatFm.Size = new System.Drawing.Size(249, 123);
            this.ucAccFlowStatFm.TabIndex = 3;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatFm, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccStat, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucMoneyStat, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbpanLeft.Size = new System.Drawing.Size(249, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccStat
            // 
            this.ucAccStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStat.Location = new System.Drawing.Point(0, 254);
            this.ucAccStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccStat.Name = "ucAccStat";
            this.ucAccStat.Size = new System.Drawing.Size(249, 127);
            this.ucAccStat.TabIndex = 5;
            // 
            // ucMoneyStat
            // 
            this.ucMoneyStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucMoneyStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoneyStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucMoneyStat.Location = new System.Drawing.Point(0, 125);
            this.ucMoneyStat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucMoneyStat.Name = "ucMoneyStat";
            this.ucMoneyStat.Size = new System.Drawing.Size(249, 127);
            this.ucMoneyStat.TabIndex = 4;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(252, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(575, 378);
            this.panMain.TabIndex = 1;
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
            this.tbpMain.Size = new System.Drawing.Size(830, 381);
            this.tbpMain.TabIndex = 1;
            // 
            // FrmTallyForCurrIn
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyForCurrIn";
            this.Text = "FrmTallyOut";
            this.Shown += new System.EventHandler(this.FrmTallyOut_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpanLeft.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccIn;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Tally.WinUI.Stat.UcAccForCurrFlowStatLineFrame ucAccFlowStatFm;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxFroCurrMoney cbxMoney;
        private System.Windows.Forms.Label lblCost;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccOut;
        private System.Windows.Forms.LinkLabel lnkRate;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStat;
        private Selvetix.Tally.WinUI.Stat.UcForCurrMoneyFlowLineFrame ucMoneyStat;
    }
}

namespace Selvetix.Tally.WinUI.Tally
{
    sealed partial class FrmTallyBondsHeldAdjust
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyBondsHeldAdjust));
            System.Windows.Forms.Panel panel5;
            System.Windows.Forms.Label label4;
            this.txtHeldOld = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            this.cbxFinance = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxBonds();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            System.Windows.Forms.Label label17;
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label lblMainAcc;
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle;
            this.lblTitle = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTally;
            System.Windows.Forms.PictureBox pictureBox1;
            this.ucAccStatFund = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvBankFnStat = new Selvetix.Tally.WinUI.Stat.UcInvBankFnStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel5 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            label2 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            lblTally = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel5.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            panel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel5.Controls.Add(this.txtHeldOld);
            panel5.Controls.Add(label4);
            panel5.Controls.Add(this.cbxFinance);
            panel5.Controls.Add(this.ctxtMoney);
            panel5.Controls.Add(label3);
            panel5.Controls.Add(label1);
            panel5.Controls.Add(this.btnOk);
            panel5.Controls.Add(btnHelp);
            panel5.Controls.Add(this.txtRemark);
            panel5.Controls.Add(this.ucToolStripTally);
            panel5.Controls.Add(this.cbxAcc);
            panel5.Controls.Add(label2);
            panel5.Controls.Add(label17);
            panel5.Controls.Add(lblMainAcc);
            panel5.Location = new System.Drawing.Point(33, 40);
            panel5.Name = "panel10";
            panel5.Size = new System.Drawing.Size(522, 308);
            panel5.TabIndex = 0;
            // 
            // txtHeldOld
            // 
            this.txtHeldOld.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtHeldOld.Location = new System.Drawing.Point(81, 111);
            this.txtHeldOld.Name = "txtHeldOld";
            this.txtHeldOld.ReadOnly = true;
            this.txtHeldOld.Size = new System.Drawing.Size(151, 21);
            this.txtHeldOld.TabIndex = 68;
            this.txtHeldOld.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(24, 115);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 67;
            label4.Text = "当前持仓";
            // 
            // cbxFinance
            // 
            this.cbxFinance.AllowAdd = false;
            this.cbxFinance.FinanceType = Selvetix.Tally.DataInfo.emFinanceProType.债卷;
            this.cbxFinance.Location = new System.Drawing.Point(322, 66);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedAcc = null;
            this.cbxFinance.SelectFinance = null;
            this.cbxFinance.Size = new System.Drawing.Size(151, 20);
            this.cbxFinance.TabIndex = 2;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(322, 111);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(151, 21);
            this.ctxtMoney.TabIndex = 3;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(254, 115);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 66;
            label3.Text = "调整后持仓";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(266, 69);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "产品名称";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 219);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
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
            btnHelp.Location = new System.Drawing.Point(118, 219);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 6;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 164);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 21);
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
            this.cbxAcc.Location = new System.Drawing.Point(81, 66);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Bonds);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 169);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(24, 70);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "债券账户";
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
            panTopTitle.Size = new System.Drawing.Size(588, 30);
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
            // ucAccStatFund
            // 
            this.ucAccStatFund.DateRange = Selvetix.Comm.SysComm.emDateRange.All;
            this.ucAccStatFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatFund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatFund.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatFund.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatFund.Name = "ucAccStatFund";
            this.ucAccStatFund.Size = new System.Drawing.Size(254, 169);
            this.ucAccStatFund.TabIndex = 3;
            // 
            // ucInvBankFnStat
            // 
            this.ucInvBankFnStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucInvBankFnStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvBankFnStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvBankFnStat.Location = new System.Drawing.Point(0, 171);
            this.ucInvBankFnStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvBankFnStat.Name = "ucInvBankFnStat";
            this.ucInvBankFnStat.Size = new System.Drawing.Size(254, 210);
            this.ucInvBankFnStat.TabIndex = 0;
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
            this.tbpMain.Size = new System.Drawing.Size(848, 381);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel5);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(257, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(588, 378);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.BackColor = System.Drawing.Color.White;
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucInvBankFnStat, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccStatFund, 0, 0);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // FrmTallyBondsHeldAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyBondsHeldAdjust";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyFundPurchase_Load);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblTitle;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatFund;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxBonds cbxFinance;
        private Selvetix.Tally.WinUI.Stat.UcInvBankFnStatFrame ucInvBankFnStat;
        private System.Windows.Forms.TextBox txtHeldOld;


    }
}

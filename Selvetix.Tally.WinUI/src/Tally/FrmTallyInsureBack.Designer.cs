namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyInsureBack
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Acc.ComboBoxAcc cbxAccInsure;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.Label lblTitle;
        private Acc.ComboBoxAcc cbxAccIn;
        
        private Stat.UcAccInsureFlowStatLineFrame ucAccStatInsure;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private System.Windows.Forms.Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;
        private Stat.UcAccFlowStatLineFrame ucAccFlowStatOut;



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
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lbl2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyInsureBack));
            this.lblUpdate = new System.Windows.Forms.Label();
            this.cbxAccIn = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccInsure = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccFlowStatOut = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucAccStatInsure = new Selvetix.Tally.WinUI.Stat.UcAccInsureFlowStatLineFrame();
            panel10 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            lbl2 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMainAcc = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.cbxAccIn);
            panel10.Controls.Add(lbl2);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(this.cbxAccInsure);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(36, 51);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 281);
            panel10.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.DimGray;
            label1.Location = new System.Drawing.Point(79, 192);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(245, 12);
            label1.TabIndex = 65;
            label1.Text = "退保将注销此账户。在账户管理中可取消注销";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(25, 264);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 54;
            // 
            // cbxAccIn
            // 
            this.cbxAccIn.DropDownHeight = 1;
            this.cbxAccIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccIn.FormattingEnabled = true;
            this.cbxAccIn.IntegralHeight = false;
            this.cbxAccIn.ItemHeight = 12;
            this.cbxAccIn.Location = new System.Drawing.Point(329, 78);
            this.cbxAccIn.MaxDropDownItems = 1;
            this.cbxAccIn.Name = "cbxAccIn";
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccIn.Size = new System.Drawing.Size(151, 20);
            this.cbxAccIn.TabIndex = 4;
            this.cbxAccIn.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(269, 82);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 64;
            label5.Text = "存入账户";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 231);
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
            btnHelp.Location = new System.Drawing.Point(118, 231);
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
            this.txtRemark.Location = new System.Drawing.Point(81, 129);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 56);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 20);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 78);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(150, 21);
            this.ctxtMoney.TabIndex = 3;
            // 
            // cbxAccInsure
            // 
            this.cbxAccInsure.DropDownHeight = 1;
            this.cbxAccInsure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccInsure.FormattingEnabled = true;
            this.cbxAccInsure.IntegralHeight = false;
            this.cbxAccInsure.ItemHeight = 12;
            this.cbxAccInsure.Location = new System.Drawing.Point(81, 51);
            this.cbxAccInsure.MaxDropDownItems = 1;
            this.cbxAccInsure.Name = "cbxAccInsure";
            this.cbxAccInsure.SelectedAcc = null;
            this.cbxAccInsure.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Insure);
            this.cbxAccInsure.Size = new System.Drawing.Size(151, 20);
            this.cbxAccInsure.TabIndex = 1;
            this.cbxAccInsure.SelectedChange += new System.EventHandler(this.cbxAccDebt_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(329, 50);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 2;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 28);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(21, 134);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(21, 82);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "返还金额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(269, 54);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(21, 56);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "保险账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(label3);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(594, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(81, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(40, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 12);
            label3.TabIndex = 1;
            label3.Text = "记 账";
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
            this.tbpMain.Size = new System.Drawing.Size(856, 377);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(259, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(594, 374);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccStatInsure, 0, 0);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpanLeft.Size = new System.Drawing.Size(256, 377);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccFlowStatOut
            // 
            this.ucAccFlowStatOut.DateRange = Selvetix.Comm.SysComm.emDateRange.OneMonth;
            this.ucAccFlowStatOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatOut.Location = new System.Drawing.Point(0, 188);
            this.ucAccFlowStatOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            this.ucAccFlowStatOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucAccFlowStatOut.Size = new System.Drawing.Size(256, 189);
            this.ucAccFlowStatOut.TabIndex = 2;
            // 
            // ucAccStatInsure
            // 
            this.ucAccStatInsure.DateRange = Selvetix.Comm.SysComm.emDateRange.OneMonth;
            this.ucAccStatInsure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatInsure.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatInsure.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccStatInsure.Name = "ucAccStatInsure";
            this.ucAccStatInsure.Size = new System.Drawing.Size(256, 188);
            this.ucAccStatInsure.TabIndex = 1;
            // 
            // FrmTallyInsureBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 377);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyInsureBack";
            this.Text = "FrmTallyTran";
            this.Shown += new System.EventHandler(this.FrmTally_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

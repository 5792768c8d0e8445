#pragma warning disable 1591

namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyHousePay
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccGoods;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccOut;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatOut;
        private Selvetix.Tally.WinUI.Stat.UcGoodsStatLineFrame ucStatGood;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private System.Windows.Forms.Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Label lblGoodsAcc;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxPer;
        private Selvetix.Tally.WinUI.Module.ComboBoxGoods cbxGoods;
        private System.Windows.Forms.Label lblGoodsName;
        private Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate cbxCate;
        private Selvetix.Tally.WinUI.Stat.UcPerInOutStatLineFrame ucPerInOut;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label lblOtherAcc;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyHousePay));
            this.cbxCate = new Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate();
            this.cbxGoods = new Selvetix.Tally.WinUI.Module.ComboBoxGoods();
            this.cbxPer = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.cbxAccOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccGoods = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblGoodsAcc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucStatGood = new Selvetix.Tally.WinUI.Stat.UcGoodsStatLineFrame();
            this.ucAccFlowStatOut = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucPerInOut = new Selvetix.Tally.WinUI.Stat.UcPerInOutStatLineFrame();
            panel10 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            lblOtherAcc = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label lblType = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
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
            panel10.Controls.Add(this.cbxCate);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.cbxGoods);
            panel10.Controls.Add(label8);
            panel10.Controls.Add(this.cbxPer);
            panel10.Controls.Add(this.lblGoodsName);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.cbxAccOut);
            panel10.Controls.Add(lblOtherAcc);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(this.cbxAccGoods);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(lblType);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(this.lblGoodsAcc);
            panel10.Location = new System.Drawing.Point(27, 36);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 305);
            panel10.TabIndex = 0;
            // 
            // cbxCate
            // 
            this.cbxCate.DropDownHeight = 1;
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.FormattingEnabled = true;
            this.cbxCate.IntegralHeight = false;
            this.cbxCate.ItemHeight = 12;
            this.cbxCate.Location = new System.Drawing.Point(336, 139);
            this.cbxCate.MaxDropDownItems = 1;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.SelectedCate = null;
            this.cbxCate.SelectType = Selvetix.Tally.WinUI.Admin.CateInOut.emCateDisType.Out;
            this.cbxCate.Size = new System.Drawing.Size(148, 20);
            this.cbxCate.TabIndex = 8;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(277, 143);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 80;
            label5.Text = "支出分类";
            // 
            // cbxGoods
            // 
            this.cbxGoods.AccId = null;
            this.cbxGoods.AllowAdd = false;
            this.cbxGoods.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxGoods.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGoods.Enabled = false;
            this.cbxGoods.FormattingEnabled = true;
            this.cbxGoods.Location = new System.Drawing.Point(336, 53);
            this.cbxGoods.Name = "cbxGoods";
            this.cbxGoods.Size = new System.Drawing.Size(148, 20);
            this.cbxGoods.TabIndex = 2;
            this.cbxGoods.Visible = false;
            this.cbxGoods.TextChanged += new System.EventHandler(this.cbxGoods_TextChanged);
            this.cbxGoods.Validated += new System.EventHandler(this.cbxGoods_TextChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(276, 86);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 79;
            label8.Text = "发生人员";
            // 
            // cbxPer
            // 
            this.cbxPer.DropDownHeight = 350;
            this.cbxPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPer.FormattingEnabled = true;
            this.cbxPer.IntegralHeight = false;
            this.cbxPer.Location = new System.Drawing.Point(336, 82);
            this.cbxPer.MaxDropDownItems = 20;
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxPer.Size = new System.Drawing.Size(148, 20);
            this.cbxPer.TabIndex = 4;
            this.cbxPer.SelectedChange += new System.EventHandler(this.cbxPer_SelectedChange);
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Location = new System.Drawing.Point(276, 56);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsName.TabIndex = 72;
            this.lblGoodsName.Text = "项目名称";
            this.lblGoodsName.Visible = false;
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(25, 261);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 54;
            // 
            // cbxAccOut
            // 
            this.cbxAccOut.DropDownHeight = 1;
            this.cbxAccOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOut.FormattingEnabled = true;
            this.cbxAccOut.IntegralHeight = false;
            this.cbxAccOut.ItemHeight = 12;
            this.cbxAccOut.Location = new System.Drawing.Point(80, 140);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccOut.Size = new System.Drawing.Size(162, 20);
            this.cbxAccOut.TabIndex = 7;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // lblOtherAcc
            // 
            lblOtherAcc.AutoSize = true;
            lblOtherAcc.Location = new System.Drawing.Point(23, 143);
            lblOtherAcc.Name = "lblOtherAcc";
            lblOtherAcc.Size = new System.Drawing.Size(53, 12);
            lblOtherAcc.TabIndex = 64;
            lblOtherAcc.Text = "支出账户";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 232);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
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
            btnHelp.Location = new System.Drawing.Point(118, 232);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 11;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Location = new System.Drawing.Point(80, 183);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 42);
            this.txtRemark.TabIndex = 9;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new System.Drawing.Point(80, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(80, 110);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = true;
            this.ctxtMoney.NumText = "0";
            this.ctxtMoney.Size = new System.Drawing.Size(162, 21);
            this.ctxtMoney.TabIndex = 5;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtCost_ValueChanged);
            // 
            // cbxAccGoods
            // 
            this.cbxAccGoods.AllowAdd = false;
            this.cbxAccGoods.DropDownHeight = 1;
            this.cbxAccGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccGoods.FormattingEnabled = true;
            this.cbxAccGoods.IncGoods = true;
            this.cbxAccGoods.IntegralHeight = false;
            this.cbxAccGoods.ItemHeight = 12;
            this.cbxAccGoods.Location = new System.Drawing.Point(80, 53);
            this.cbxAccGoods.MaxDropDownItems = 1;
            this.cbxAccGoods.Name = "cbxAccGoods";
            this.cbxAccGoods.SelectedAcc = null;
            this.cbxAccGoods.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.House);
            this.cbxAccGoods.Size = new System.Drawing.Size(162, 20);
            this.cbxAccGoods.TabIndex = 1;
            this.cbxAccGoods.SelectedChange += new System.EventHandler(this.cbxAccIn_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(80, 81);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(162, 21);
            this.dtpDateCurr.TabIndex = 3;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Location = new System.Drawing.Point(23, 21);
            lblType.Name = "label2";
            lblType.Size = new System.Drawing.Size(53, 12);
            lblType.TabIndex = 61;
            lblType.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(23, 187);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "备    注";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(23, 115);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "缴费金额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(23, 85);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblGoodsAcc
            // 
            this.lblGoodsAcc.AutoSize = true;
            this.lblGoodsAcc.Location = new System.Drawing.Point(23, 56);
            this.lblGoodsAcc.Name = "lblGoodsAcc";
            this.lblGoodsAcc.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsAcc.TabIndex = 54;
            this.lblGoodsAcc.Text = "房产账户";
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
            panTopTitle.Size = new System.Drawing.Size(577, 30);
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
            this.tbpMain.Size = new System.Drawing.Size(832, 368);
            this.tbpMain.TabIndex = 2;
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
            this.panMain.Size = new System.Drawing.Size(577, 365);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucStatGood, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucPerInOut, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbpanLeft.Size = new System.Drawing.Size(249, 368);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucStatGood
            // 
            this.ucStatGood.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucStatGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStatGood.Location = new System.Drawing.Point(0, 0);
            this.ucStatGood.Margin = new System.Windows.Forms.Padding(0);
            this.ucStatGood.Name = "ucStatGood";
            this.ucStatGood.Size = new System.Drawing.Size(249, 128);
            this.ucStatGood.TabIndex = 0;
            // 
            // ucAccFlowStatOut
            // 
            this.ucAccFlowStatOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatOut.Location = new System.Drawing.Point(0, 256);
            this.ucAccFlowStatOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            this.ucAccFlowStatOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucAccFlowStatOut.Size = new System.Drawing.Size(249, 112);
            this.ucAccFlowStatOut.TabIndex = 1;
            // 
            // ucPerInOut
            // 
            this.ucPerInOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucPerInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPerInOut.Location = new System.Drawing.Point(0, 128);
            this.ucPerInOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucPerInOut.Name = "ucPerInOut";
            this.ucPerInOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucPerInOut.Size = new System.Drawing.Size(249, 128);
            this.ucPerInOut.TabIndex = 2;
            // 
            // FrmTallyHousePay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 368);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyHousePay";
            this.Text = "FrmTallyTran";
            this.Load += new System.EventHandler(this.FrmTallyTran_Load);
            this.Shown += new System.EventHandler(this.FrmTallyTran_Shown);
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

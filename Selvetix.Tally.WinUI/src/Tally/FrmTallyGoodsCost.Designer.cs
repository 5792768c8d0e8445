using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyGoodsCost
    {
        private System.ComponentModel.IContainer components;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private CalcEdit ctxtNow;
        private ComboBoxAcc cbxAccGoods;
        private System.Windows.Forms.Label lblTitle;
        private UcAccFlowStatLineFrame ucAccStat;
        private UcGoodsStatLineFrame ucStatGood;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private System.Windows.Forms.Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblGoodsAcc;
        private CalcEdit ctxtValaution;
        private ComboBoxGoods cbxGoods;
        private System.Windows.Forms.Label lblGoodsName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label7;
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyGoodsCost));
            this.cbxGoods = new ComboBoxGoods();
            this.ctxtValaution = new CalcEdit();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.btnOk = new ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtNow = new CalcEdit();
            this.cbxAccGoods = new ComboBoxAcc();
            this.lblGoodsAcc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucStatGood = new UcGoodsStatLineFrame();
            this.ucAccStat = new UcAccFlowStatLineFrame();
            panel10 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            var btnHelp = new ButtonIcon();
            var label2 = new System.Windows.Forms.Label();
            var label17 = new System.Windows.Forms.Label();
            var lblMoney = new System.Windows.Forms.Label();
            var panTopTitle = new PanelColor();
            var label3 = new System.Windows.Forms.Label();
            var pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.cbxGoods);
            panel10.Controls.Add(this.ctxtValaution);
            panel10.Controls.Add(label7);
            panel10.Controls.Add(this.lblGoodsName);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtNow);
            panel10.Controls.Add(this.cbxAccGoods);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(this.lblGoodsAcc);
            panel10.Location = new System.Drawing.Point(27, 51);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 290);
            panel10.TabIndex = 0;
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
            this.cbxGoods.Location = new System.Drawing.Point(336, 66);
            this.cbxGoods.Name = "cbxGoods";
            this.cbxGoods.Size = new System.Drawing.Size(148, 20);
            this.cbxGoods.TabIndex = 2;
            this.cbxGoods.TextChanged += new System.EventHandler(this.cbxGoods_TextChanged);
            this.cbxGoods.Validated += new System.EventHandler(this.cbxGoods_TextChanged);
            // 
            // ctxtValaution
            // 
            this.ctxtValaution.Location = new System.Drawing.Point(336, 97);
            this.ctxtValaution.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtValaution.Name = "ctxtValaution";
            this.ctxtValaution.NullSet0 = true;
            this.ctxtValaution.NumText = "0";
            this.ctxtValaution.Size = new System.Drawing.Size(147, 21);
            this.ctxtValaution.TabIndex = 3;
            this.ctxtValaution.ValueChanged += new System.EventHandler(this.ctxtValaution_ValueChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(265, 100);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 76;
            label7.Text = "调整后成本";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Location = new System.Drawing.Point(276, 69);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsName.TabIndex = 72;
            this.lblGoodsName.Text = "项目名称";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = (System.Drawing.Image)resources.GetObject("btnOk.Image");
            this.btnOk.Location = new System.Drawing.Point(373, 235);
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
            btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = (System.Drawing.Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new System.Drawing.Point(118, 235);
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
            this.txtRemark.Location = new System.Drawing.Point(80, 166);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 62);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new System.Drawing.Point(80, 17);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtNow
            // 
            this.ctxtNow.Enabled = false;
            this.ctxtNow.Location = new System.Drawing.Point(80, 97);
            this.ctxtNow.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNow.Name = "ctxtNow";
            this.ctxtNow.NullSet0 = true;
            this.ctxtNow.NumText = "0";
            this.ctxtNow.Size = new System.Drawing.Size(162, 21);
            this.ctxtNow.TabIndex = 6;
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
            this.cbxAccGoods.Location = new System.Drawing.Point(80, 66);
            this.cbxAccGoods.MaxDropDownItems = 1;
            this.cbxAccGoods.Name = "cbxAccGoods";
            this.cbxAccGoods.SelectedAcc = null;
            this.cbxAccGoods.SelectRange.Add(emAccType.OtherInvest);
            this.cbxAccGoods.Size = new System.Drawing.Size(162, 20);
            this.cbxAccGoods.TabIndex = 1;
            this.cbxAccGoods.SelectedChange += new System.EventHandler(this.cbxAccIn_SelectedChange);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(23, 25);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(23, 169);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "备    注";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(23, 101);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "当前成本";
            // 
            // lblGoodsAcc
            // 
            this.lblGoodsAcc.AutoSize = true;
            this.lblGoodsAcc.Location = new System.Drawing.Point(23, 69);
            this.lblGoodsAcc.Name = "lblGoodsAcc";
            this.lblGoodsAcc.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsAcc.TabIndex = 54;
            this.lblGoodsAcc.Text = "投资账户";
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
            pictureBox1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.tally;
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
            this.tbpanLeft.Controls.Add(this.ucStatGood, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccStat, 0, 0);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.Size = new System.Drawing.Size(249, 368);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucStatGood
            // 
            this.ucStatGood.DateRange = emDateRange.All;
            this.ucStatGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStatGood.Location = new System.Drawing.Point(0, 184);
            this.ucStatGood.Margin = new System.Windows.Forms.Padding(0);
            this.ucStatGood.Name = "ucStatGood";
            this.ucStatGood.Size = new System.Drawing.Size(249, 184);
            this.ucStatGood.TabIndex = 0;
            // 
            // ucAccStat
            // 
            this.ucAccStat.DateRange = emDateRange.All;
            this.ucAccStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStat.Location = new System.Drawing.Point(0, 0);
            this.ucAccStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccStat.Name = "ucAccStat";
            this.ucAccStat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStat.Size = new System.Drawing.Size(249, 184);
            this.ucAccStat.TabIndex = 1;
            // 
            // FrmTallyGoodsCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 368);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyGoodsCost";
            this.Text = "FrmTallyTran";
            this.Load += new System.EventHandler(this.FrmTallyTran_Load);
            this.Shown += new System.EventHandler(this.FrmTallyTran_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

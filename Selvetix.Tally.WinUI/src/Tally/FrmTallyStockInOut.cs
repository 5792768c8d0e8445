/*
 * Records a securities transfer into or out of a stock account, with a quantity and a total price,
 * and no cash account involved. The parameterless constructor opens the form in add mode, with
 * statistics panels on the left. The RecInfo constructor opens it in edit mode, and the Shown
 * handler then loads the stored record into the controls. In both modes btnOk_Click validates the
 * input, builds a RecInvInfo and passes it with _oldRec to InvSys.StockInOut. It then logs the
 * change and either closes the form (edit) or refreshes the statistics and clears the fields
 * (add).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 添加/修改 证券划入
    /// </summary>
    public sealed class FrmTallyStockInOut : FrmTallyBase
    {
        private System.ComponentModel.IContainer components;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatStock;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNum;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock cbxStock;
        private Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame ucInvInOutStatFrame;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPrice;
        private System.Windows.Forms.RadioButton rbtnOut;
        private System.Windows.Forms.RadioButton rbntIn;
        private System.Windows.Forms.Label lblMainAcc;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.Label lblUpdate;

        /// <summary>
        /// The record being edited; it stays null in add mode and is passed as the old record to
        /// StockInOut either way.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the RecInfo constructor; several handlers test it to skip the statistics
        /// work and date propagation that only add mode uses.
        /// </summary>
        private bool _isEdit;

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
        /// Designer layout: the left column holds the two statistics frames, the right holds the
        /// input panel; rbntIn starts checked, so add mode defaults to transfer-in.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyStockInOut));
            this.lblUpdate = new System.Windows.Forms.Label();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.rbtnOut = new System.Windows.Forms.RadioButton();
            this.rbntIn = new System.Windows.Forms.RadioButton();
            this.ctxtPrice = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxStock = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtNum = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblMainAcc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatStock = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label14 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTally = new System.Windows.Forms.Label();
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
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(this.rbtnOut);
            panel10.Controls.Add(this.rbntIn);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.ctxtPrice);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(this.cbxStock);
            panel10.Controls.Add(this.ctxtNum);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(this.lblMainAcc);
            panel10.Location = new System.Drawing.Point(29, 40);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(526, 303);
            panel10.TabIndex = 0;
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
            this.dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(340, 62);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 8;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(283, 66);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 73;
            label14.Text = "发生日期";
            // 
            // rbtnOut
            // 
            this.rbtnOut.AutoSize = true;
            this.rbtnOut.Location = new System.Drawing.Point(421, 33);
            this.rbtnOut.Name = "rbtnOut";
            this.rbtnOut.Size = new System.Drawing.Size(71, 16);
            this.rbtnOut.TabIndex = 2;
            this.rbtnOut.Text = "证券划出";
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
            this.rbntIn.Text = "证券划入";
            this.rbntIn.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(95, 245);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(335, 12);
            label5.TabIndex = 69;
            label5.Text = "按此数量、总价划入/划出证券，计入统计，不涉及资金账户。";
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
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(283, 117);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 68;
            label4.Text = "总    价";
            // 
            // cbxStock
            // 
            this.cbxStock.AllowAdd = true;
            this.cbxStock.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Stock;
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
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(38, 117);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "数    量";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(40, 92);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "证券代码";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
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
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(128, 205);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 10;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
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
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Stock);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 3;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(38, 33);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(38, 148);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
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
            pictureBox1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccStatStock
            // 
            this.ucAccStatStock.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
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
            this.ucInvInOutStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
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
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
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
            // FrmTallyStockInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 367);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyStockInOut";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyStockIn_Load);
            this.Shown += new System.EventHandler(this.FrmTallyStockInOut_Shown);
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

        public FrmTallyStockInOut()
        {
            InitializeComponent();
        }

        public FrmTallyStockInOut(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            this.tbpanLeft.Visible = false;
            // Moving panMain to column 0 and spanning both columns lets the input panel fill the
            // width left by the hidden statistics column.
            this.tbpMain.SetColumn(this.panMain, 0);
            this.tbpMain.SetColumnSpan(this.panMain, 2);

            this.ucToolStripTally.AllowDropDown = false;
            this.btnOk.Text = " 保 存";
        }

        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                this.ucToolStripTally.Focus();
                return;
            }
            // In edit mode the type toolstrip is skipped by Tab and the price field takes the
            // first tab position.
            this.ucToolStripTally.TabStop = false;
            this.ctxtPrice.TabIndex = 0;
        }

        /// <summary>
        /// 绘制之后准备编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTallyStockInOut_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                // Loading here rather than in the constructor means the controls and their change
                // handlers are live when the values are assigned.
                BindEdit();
            }
        }

        private void BindEdit()
        {
            this.dtpDateCurr.Value = _oldRec.OccuDate;
            this.lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            Business.InvSys bll = new Selvetix.Tally.Business.InvSys();
            Selvetix.Tally.DataInfo.RecInvInfo rec = bll.GetOne(_oldRec.Id);
            // Order matters: assigning the account and then the direction can each clear
            // cbxStock.SelectFinance through their change handlers, so the security is set only
            // after both.
            this.cbxAcc.SelectedAcc = Business.AccSys.AccBriefCache[rec.AccId];
            // The stored direction is inferred from In: a record whose In has no value is treated
            // as a transfer-out.
            this.rbtnOut.Checked = !rec.In.HasValue;

            this.cbxStock.SelectFinance = bll.GetTransPro(rec.AccId, rec.ProId);
            this.ctxtNum.NumText = rec.Quantity.ToString();
            // The form shows a total, but the record stores a unit price, so it is rebuilt as
            // Price × Quantity; e.g. 5 × 200 shows as 1,000.00.
            this.ctxtPrice.NumText = (rec.Price * rec.Quantity).ToString("N2");
            this.txtRemark.TextRemark = _oldRec.Remark;

            this.lblMainAcc.Text = rbntIn.Checked ? "划入账户" : "划出账户";
            this.ctxtPrice.Focus();
        }

        /// <summary>
        /// 选择入方账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief accIn = this.cbxAcc.SelectedAcc;

            //绑定证券列表
            this.cbxStock.SelectedAcc = accIn;
            // A new account invalidates the chosen security, so the selection is dropped and must
            // be picked again.
            this.cbxStock.SelectFinance = null;
           
            if (_isEdit)
            {
                return;
            }

            //绑定往来账户统计
            this.ucAccStatStock.Acc = accIn;
            this.ucAccStatStock.BindData();
        }

        /// <summary>
        /// 更换证券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            // If either selection is missing, quantity and total are cleared so stale numbers are
            // not kept for another security.
            if (this.cbxAcc.SelectedAcc == null || this.cbxStock.SelectFinance == null)
            {
                this.ctxtNum.NumText = this.ctxtPrice.NumText = "";
                return;
            }
            //判断不为空并且设置焦点
            SetRemark();
            this.ctxtNum.Focus();
            if (_isEdit)
            {
                return;
            }

            //绑定账户证券统计信息
            this.ucInvInOutStatFrame.Acc = this.cbxAcc.SelectedAcc;
            this.ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            this.ucInvInOutStatFrame.BindData();
        }

        /// <summary>
        /// Both ctxtNum and ctxtPrice raise this handler, so the summary follows every change to
        /// either amount.
        /// </summary>
        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        private void rbtnOut_CheckedChanged(object sender, EventArgs e)
        {
            this.lblMainAcc.Text = rbntIn.Checked ? "划入账户" : "划出账户";
            this.cbxStock.SelectFinance = null;
            // New securities can be added to the list only for a transfer-in; switching direction
            // drops the selection and reloads the list.
            this.cbxStock.AllowAdd = rbntIn.Checked;
            this.cbxStock.ReData();

            SetRemark();
        }

        /// <summary>
        /// 设置摘要
        /// </summary>
        private void SetRemark()
        {
            // Overwrites any typed summary with text built from the direction, the security's
            // display text and both raw amounts.
            this.txtRemark.TextRemark = "证券划" + (rbntIn.Checked ? "入" : "出") + "：" +
                this.cbxStock.Text + " 数量：" + this.ctxtNum.NumText + " 总价：" + this.ctxtPrice.NumText;
        }

        /// <summary>
        /// 添加/保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
            {
                return;
            }
            
            string errMsg;
            DataInfo.RecInvInfo recNew =new RecInvInfo();

            recNew.AccId = this.cbxAcc.SelectedAcc.Id;
            recNew.OccuDate = this.dtpDateCurr.Value;
            recNew.OccuPerId = this.cbxAcc.SelectedAcc.OwnerPerId;
            if (rbntIn.Checked)
            {
                // Direction is written by giving In or Out a value of 0, which is how BindEdit
                // later tells them apart.
                recNew.In = 0;
            }
            else
            {
                recNew.Out = 0;
            }
            recNew.Quantity = this.ctxtNum.Value;
            // Unit price = total ÷ quantity, e.g. 1000 ÷ 200 = 5; ValidInput has already rejected
            // a zero quantity, so this division cannot be by zero.
            recNew.Price = this.ctxtPrice.Value / recNew.Quantity;
            recNew.Remark = this.txtRemark.TextRemark;

            //根据证券或者中间部类科目转账
            bool isSuc = new Business.InvSys().StockInOut(_oldRec, recNew, this.cbxStock.SelectFinance, this.TallyType, out errMsg);
            if (!isSuc)
            {
                // On failure the form stays as it is, with the service's error text shown in the
                // title label, so the user can correct and retry.
                SetMsg(this.lblTitle, "保存失败。" + errMsg, true);
                return;
            }

            // In edit mode the log uses one fixed label; in add mode it names the direction,
            // followed by the account, security, quantity and total as displayed.
            Business.LogSys.Add((_isEdit ? "修改证券划入划出记录" : "证券划" + (rbntIn.Checked ? "入" : "出")) + "："
                + this.cbxAcc.Text + "：" + this.cbxStock.Text + "。数量：" + this.ctxtNum.NumText
                + " 总价：" + this.ctxtPrice.NumText, Comm.WinUIConfig.UserName);

            ReSet();

            // Edit mode ends by closing the hosting top-level form instead of preparing for
            // another entry.
            if (_isEdit)
            {
                ((Form)this.TopLevelControl).Close();
                return;
            }

            //更新录入笔数
            SetMsg(this.lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount).ToString() + " 笔", false);

            //绑定往来账户统计
            this.ucAccStatStock.BindData();

            //绑定账户证券统计信息
            this.ucInvInOutStatFrame.BindData();

            //清除输入信息
            this.ClearInput();
        }

        private void ClearInput()
        {
            this.ctxtNum.NumText = this.txtRemark.TextRemark = this.ctxtPrice.NumText = "";
            this.cbxStock.SelectFinance = null;
            if (this.rbtnOut.Checked)
            {
                // For a transfer-out the security list is reloaded after each entry.
                this.cbxStock.ReData();
            }

            this.ucToolStripTally.Focus();
        }

        private bool ValidInput()
        {
            if (this.cbxAcc.ValidIsNull())
            { return false; }
            if (this.cbxStock.ValidIsNull())
            { return false; }
            if (!this.ctxtNum.ValidNumText())
            { return false; }

            // ValidNumText does not rule out zero here; a zero quantity is rejected explicitly
            // because btnOk_Click divides by it.
            if (this.ctxtNum.Value == 0m)
            {
                SetMsg(this.lblTitle, "数量不能为 0！", true);
                this.ctxtNum.ShowNumBar();
                return false;
            }

            if (!this.ctxtPrice.ValidNumText())
            { return false; }

            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode, BindEdit's date assignment must not move the host form's date or the
            // statistics, so the change is ignored.
            if (_isEdit)
            { return; }

            this.FormTally.OccuDateChange(this.dtpDateCurr.Value);

            this.ucInvInOutStatFrame.DateChange(this.dtpDateCurr.Value);
            this.ucAccStatStock.DateChange(this.dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            base.OpenHelp("");
        }
    }
}

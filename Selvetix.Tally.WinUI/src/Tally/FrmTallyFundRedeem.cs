/*
 * Records a fund redemption, either as a new entry or as an edit of an existing record passed to
 * the second constructor. Choosing a fund account fills in its linked money account and the fund
 * list. Choosing a fund fills in its price and held quantity. Changes to price, quantity, fee
 * rate, fee or money recompute the other amounts and the remark. The OK button validates the
 * input, builds a RecInvInfo and hands it to InvSys.FundRedeem together with the related records
 * loaded when editing. In edit mode the left statistics column is hidden, and every handler skips
 * refreshing those panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 赎回基金记账窗体。
    /// </summary>
    public sealed class FrmTallyFundRedeem : FrmTallyBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles its own
            // resources.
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.PictureBox picArrow;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label lblMoney;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label lblCate;
            System.Windows.Forms.Label lblMainAcc;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyFundRedeem));
            this.cbxFund = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtNum = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtFeeLv = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtFees = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccMoney = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtPrice = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatFund = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccStatMoney = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            label2 = new System.Windows.Forms.Label();
            picArrow = new System.Windows.Forms.PictureBox();
            label17 = new System.Windows.Forms.Label();
            lblMoney = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblCate = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTally = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).BeginInit();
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
            panel10.Controls.Add(label4);
            panel10.Controls.Add(this.cbxFund);
            panel10.Controls.Add(this.ctxtNum);
            panel10.Controls.Add(label7);
            panel10.Controls.Add(this.ctxtFeeLv);
            panel10.Controls.Add(label6);
            panel10.Controls.Add(this.ctxtFees);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.cbxAccMoney);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtPrice);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCate);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(33, 40);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 308);
            panel10.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(449, 103);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(11, 12);
            label4.TabIndex = 75;
            label4.Text = "%";
            // 
            // cbxFund
            // 
            this.cbxFund.AllowAdd = false;
            this.cbxFund.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Fund;
            this.cbxFund.Location = new System.Drawing.Point(81, 67);
            this.cbxFund.Name = "cbxFund";
            this.cbxFund.SelectedAcc = null;
            this.cbxFund.SelectFinance = null;
            this.cbxFund.Size = new System.Drawing.Size(151, 20);
            this.cbxFund.TabIndex = 3;
            this.cbxFund.SelectedChange += new System.EventHandler(this.cbxFund_SelectedChange);
            // 
            // ctxtNum
            // 
            this.ctxtNum.Location = new System.Drawing.Point(81, 124);
            this.ctxtNum.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNum.Name = "ctxtNum";
            this.ctxtNum.NullSet0 = false;
            this.ctxtNum.NumText = "";
            this.ctxtNum.Size = new System.Drawing.Size(109, 21);
            this.ctxtNum.TabIndex = 7;
            this.ctxtNum.ValueChanged += new System.EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(24, 128);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 74;
            label7.Text = "赎回份数";
            // 
            // ctxtFeeLv
            // 
            this.ctxtFeeLv.Location = new System.Drawing.Point(337, 98);
            this.ctxtFeeLv.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtFeeLv.Name = "ctxtFeeLv";
            this.ctxtFeeLv.NullSet0 = true;
            this.ctxtFeeLv.NumText = "0";
            this.ctxtFeeLv.Size = new System.Drawing.Size(109, 21);
            this.ctxtFeeLv.TabIndex = 6;
            this.ctxtFeeLv.ValueChanged += new System.EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(277, 102);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 72;
            label6.Text = "费    率";
            // 
            // ctxtFees
            // 
            this.ctxtFees.Location = new System.Drawing.Point(337, 124);
            this.ctxtFees.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtFees.Name = "ctxtFees";
            this.ctxtFees.NullSet0 = true;
            this.ctxtFees.NumText = "0";
            this.ctxtFees.Size = new System.Drawing.Size(109, 21);
            this.ctxtFees.TabIndex = 8;
            this.ctxtFees.ValueChanged += new System.EventHandler(this.ctxtFees_ValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(277, 127);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 70;
            label5.Text = "费    用";
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 150);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoney.TabIndex = 4;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 154);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "收回金额";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 71);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "基金名称";
            // 
            // cbxAccMoney
            // 
            this.cbxAccMoney.DropDownHeight = 1;
            this.cbxAccMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccMoney.FormattingEnabled = true;
            this.cbxAccMoney.IntegralHeight = false;
            this.cbxAccMoney.ItemHeight = 12;
            this.cbxAccMoney.Location = new System.Drawing.Point(337, 43);
            this.cbxAccMoney.MaxDropDownItems = 1;
            this.cbxAccMoney.Name = "cbxAccMoney";
            this.cbxAccMoney.SelectedAcc = null;
            this.cbxAccMoney.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InvMoneyRange);
            this.cbxAccMoney.Size = new System.Drawing.Size(151, 20);
            this.cbxAccMoney.TabIndex = 2;
            this.cbxAccMoney.TabStop = false;
            this.cbxAccMoney.SelectedChange += new System.EventHandler(this.cbxAccMoney_SelectedChange);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 290);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 258);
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
            btnHelp.Location = new System.Drawing.Point(118, 258);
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
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 203);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 9;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtPrice
            // 
            this.ctxtPrice.Location = new System.Drawing.Point(81, 99);
            this.ctxtPrice.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPrice.Name = "ctxtPrice";
            this.ctxtPrice.NullSet0 = false;
            this.ctxtPrice.NumText = "";
            this.ctxtPrice.Size = new System.Drawing.Size(109, 21);
            this.ctxtPrice.TabIndex = 5;
            this.ctxtPrice.ValueChanged += new System.EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 43);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Fund);

            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(337, 67);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 4;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = Selvetix.Tally.WinUI.Properties.Resources.r3;
            picArrow.Location = new System.Drawing.Point(238, 49);
            picArrow.Name = "picArrow";
            picArrow.Size = new System.Drawing.Size(33, 12);
            picArrow.TabIndex = 60;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 208);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(24, 103);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "单位净值";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(277, 71);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(274, 47);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "资金账户";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(24, 47);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "基金账户";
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
            this.ucAccStatFund.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccStatFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatFund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatFund.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatFund.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatFund.Name = "ucAccStatFund";
            this.ucAccStatFund.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatFund.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            this.ucInvInOutStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucInvInOutStatFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvInOutStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvInOutStatFrame.Location = new System.Drawing.Point(0, 236);
            this.ucInvInOutStatFrame.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            this.ucInvInOutStatFrame.Size = new System.Drawing.Size(254, 145);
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
            this.tbpMain.Size = new System.Drawing.Size(848, 381);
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
            this.panMain.Size = new System.Drawing.Size(588, 378);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.BackColor = System.Drawing.Color.White;
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucInvInOutStatFrame, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucAccStatFund, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccStatMoney, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccStatMoney
            // 
            this.ucAccStatMoney.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucAccStatMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatMoney.Location = new System.Drawing.Point(0, 118);
            this.ucAccStatMoney.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatMoney.Name = "ucAccStatMoney";
            this.ucAccStatMoney.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatMoney.TabIndex = 4;
            // 
            // FrmTallyFundRedeem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyFundRedeem";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyFundPurchase_Load);
            this.Shown += new System.EventHandler(this.FrmTallyFundPurchase_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private global::Selvetix.Tally.WinUI.Tally.UcToolStripTally ucToolStripTally;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPrice;
        private global::Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private global::Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatFund;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Acc.ComboBoxAcc cbxAccMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNum;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtFeeLv;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtFees;
        private Stock.ComboBoxStock cbxFund;
        private Stat.UcAccFlowStatLineFrame ucAccStatMoney;
        private Stat.UcInvInOutStatFrame ucInvInOutStatFrame;

        /// <summary>
        /// Constructor for adding a new redemption; _oldRec and _oldRecLs stay null and _isEdit
        /// stays false.
        /// </summary>
        public FrmTallyFundRedeem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The record being edited; it is set only by the edit constructor.
        /// </summary>
        RecInfo _oldRec;
        bool _isEdit = false;
        /// <summary>
        /// Edit constructor: it hides the statistics column and lets panMain span both table
        /// columns so the form fills the width. It disables the tally-type drop-down and relabels
        /// the button as save.
        /// </summary>
        public FrmTallyFundRedeem(RecInfo r)
        {
            this.InitializeComponent();

            _oldRec = r;
            _isEdit = true;

            this.tbpanLeft.Visible = false;
            this.tbpMain.SetColumn(this.panMain, 0);
            this.tbpMain.SetColumnSpan(this.panMain, 2);

            ucToolStripTally.AllowDropDown = false;

            btnOk.Text = " 保 存";
        }
        /// <summary>
        /// In add mode focus starts on the tally-type strip. In edit mode that strip is taken out
        /// of tab order and the price box gets the lowest tab index.
        /// </summary>
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            if (!_isEdit) {
                ucToolStripTally.Focus();
                return;
            }

            ucToolStripTally.TabStop = false;

            //控件焦点  
            ctxtPrice.TabIndex = 0;
        }
        /// <summary>
        /// Existing values are bound on Shown, after Load, so that they load once the controls
        /// exist and their change handlers can fire.
        /// </summary>
        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            if (_isEdit) {
                BindEdit();
            }
        }
        /// <summary>
        /// Records related to the edited one, filled by BindEdit; it stays null in add mode and is
        /// passed unchanged to FundRedeem.
        /// </summary>
        IList<RecInfo> _oldRecLs;
        /// <summary>
        /// Reads the edited redemption back into the controls. Item 0 of the related records is
        /// used as the investment record, and item 1 as the money-account entry, whose In amount is
        /// the money received. With fewer than two records the save button is disabled and a
        /// message is shown instead.
        /// </summary>
        private void BindEdit()
        {
            RecSys recSys = new RecSys();
            _oldRecLs = recSys.GetAboutByID(_oldRec.Id);

            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            if (_oldRecLs.Count < 2) {
                this.SetMsg(this.lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            InvSys invSys = new InvSys();
            RecInvInfo invRecInfo = invSys.GetOne(_oldRecLs[0].Id);
            this.cbxAcc.SelectedAcc = AccSys.AccBriefCache[invRecInfo.AccId];
            this.cbxFund.SelectFinance = invSys.GetTransPro(invRecInfo.AccId, invRecInfo.ProId);
            this.ctxtFees.NumText = invRecInfo.Fees.ToString("N2");
            this.ctxtFeeLv.NumText = invRecInfo.Ratio.ToString();
            this.ctxtNum.NumText = invRecInfo.Quantity.ToString();
            this.ctxtPrice.NumText = invRecInfo.Price.ToString();

            this.ctxtMoney.NumText = _oldRecLs[1].In.ToString();
            this.cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            this.txtRemark.TextRemark = _oldRec.Remark;

            this.ctxtNum.Focus();
        }

        /// <summary>
        /// Looks up the investment settings of the chosen fund account to select its linked money
        /// account, then clears the fund choice and scopes the fund list to that account. A null
        /// account only clears the money account.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief a = cbxAcc.SelectedAcc;
            if (a == null) {
                cbxAccMoney.SelectedAcc = null;
            }
            else {
                AccInvSys accInvSys = new AccInvSys();
                AccInvInfo accInvInfo = accInvSys.GetOne(cbxAcc.SelectedAcc.Id);
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[accInvInfo.MoneyAccId];
                cbxAccMoney.AllowMoney = accInvInfo.MoneyName;
                cbxFund.SelectFinance = null;

                cbxFund.SelectedAcc = a;
            }

            if (_isEdit) {
                return;
            }

            ucAccStatFund.Acc = a;
            ucAccStatFund.BindData();
        }
        /// <summary>
        /// Shows the credit-card limit tips for the money account, and refreshes its statistics
        /// only in add mode.
        /// </summary>
        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            this.SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, this.lblTitle);

            if (_isEdit) {
                return;
            }

            ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            ucAccStatMoney.BindData();
        }
        /// <summary>
        /// Fills the price to four decimals and the quantity with the fund's held quantity, so the
        /// default is to redeem everything. It then recomputes money and the remark.
        /// </summary>
        private void cbxFund_SelectedChange(object sender, EventArgs e)
        {
            if (this.cbxFund.SelectFinance == null) {
                return;
            }

            this.ctxtPrice.NumText = cbxFund.SelectFinance.Price.ToString("N4");
            this.ctxtNum.NumText = cbxFund.SelectFinance.Quantity.ToString();
            this.SetMoney();

            this.SetRemark();

            this.ctxtNum.Focus();

            if (_isEdit) {
                return;
            }

            ucInvInOutStatFrame.Acc = this.cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxFund.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }

        /// <summary>
        /// Shared by the price, quantity and fee-rate boxes. Fees are computed before money because
        /// SetMoney subtracts the fee.
        /// </summary>
        private void ctxtPrice_ValueChanged(object sender, EventArgs e)
        {
            this.SetFees();
            this.SetMoney();

            this.SetRemark();
        }
        private void ctxtFees_ValueChanged(object sender, EventArgs e)
        {
            this.SetMoney();

            this.SetRemark();
        }
        /// <summary>
        /// Fee = quantity × price × rate% rounded to 2 places; for example 1000 × 1.2345 × 0.5 /
        /// 100 = 6.1725, which gives 6.17. It is zero when quantity or price is blank.
        /// </summary>
        private void SetFees()
        {
            if (this.ctxtNum.NumText == string.Empty || this.ctxtPrice.NumText == string.Empty) {
                ctxtFees.NumText = "0";
                return;
            }
            ctxtFees.NumText = Math.Round(ctxtNum.Value * ctxtPrice.Value * ctxtFeeLv.Value / 100, 2).ToString();
        }
        /// <summary>
        /// Money received = price × quantity − fee, rounded to 2 places. With the numbers above
        /// this is 1234.5 − 6.17 = 1228.33. It is set to zero while quantity or price is blank.
        /// </summary>
        private void SetMoney()
        {
            if (this.ctxtNum.NumText == string.Empty || this.ctxtPrice.NumText == string.Empty) {
                this.ctxtMoney.NumText = "0";
                return;
            }
            this.ctxtMoney.NumText = Math.Round(ctxtPrice.Value * ctxtNum.Value - ctxtFees.Value, 2).ToString();
        }
        private void SetRemark()
        {
            this.txtRemark.TextRemark = "基金赎回：" + this.cbxFund.Text + " (数量:" + this.ctxtNum.NumText + " 收回金额:" + this.ctxtMoney.NumText + ")";
        }
        /// <summary>
        /// When the money is typed in directly, the price is solved backwards as (money + fee) /
        /// quantity to four places, for example (1228.33 + 6.17) / 1000 = 1.2345. The quantity
        /// checks avoid dividing by zero.
        /// </summary>
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            if (this.ctxtNum.NumText == string.Empty) {
                return;
            }
            if (this.ctxtMoney.NumText == string.Empty) {
                return;
            }
            if (this.ctxtNum.Value == 0) {
                return;
            }

            // The price handler is detached while the price is set, so that SetFees and SetMoney
            // do not run and overwrite the money just typed.
            this.ctxtPrice.ValueChanged -= this.ctxtPrice_ValueChanged;
            this.ctxtPrice.NumText = Math.Round((ctxtMoney.Value + ctxtFees.Value) / ctxtNum.Value, 4).ToString("N4");
            this.ctxtPrice.ValueChanged += this.ctxtPrice_ValueChanged;
            this.SetRemark();
        }
        /// <summary>
        /// Saves the redemption. On failure the message from FundRedeem is shown and the input is
        /// kept.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!this.ValidInput()) {
                return;
            }

            RecInvInfo recInfo = new RecInvInfo();
            recInfo.AccId = cbxAcc.SelectedAcc.Id;
            recInfo.Price = ctxtPrice.Value;
            recInfo.Quantity = ctxtNum.Value;
            recInfo.Ratio = ctxtFeeLv.Value;
            recInfo.Fees = ctxtFees.Value;
            recInfo.OccuPerId = this.cbxAcc.SelectedAcc.OwnerPerId;
            recInfo.OccuDate = dtpDateCurr.Value;
            recInfo.ProId = cbxFund.SelectFinance.ProId;
            recInfo.Remark = txtRemark.TextRemark;

            string msg;
            bool r = new InvSys().FundRedeem(_oldRecLs, recInfo, this.cbxAccMoney.SelectedAcc, out msg);
            if (!r) {
                this.SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            // The log entry is written only after a successful save, and its prefix tells an edit
            // apart from an add.
            LogSys.Add((_isEdit ? "修改基金赎回记录：" : "基金赎回：") + this.cbxAcc.Text + "：" + this.cbxFund.Text + "。数量：" + this.ctxtNum.NumText, Selvetix.Tally.WinUI.Comm.WinUIConfig.UserName);

            ReSet();
            // An edit closes the hosting top-level form. An add increments the shared tally
            // counter, refreshes the three statistics panels and clears the input for the next
            // entry.
            if (_isEdit) {
                ((Form)this.TopLevelControl).Close();
                return;
            }

            this.SetMsg(this.lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);

            ucAccStatMoney.BindData();
            ucAccStatFund.BindData();
            ucInvInOutStatFrame.BindData();

            ClearInput();
        }
        /// <summary>
        /// 清空输入框
        /// </summary>
        private void ClearInput()
        {
            this.cbxFund.SelectFinance = null;

            // Price, quantity, money and remark go blank, while the fee and fee rate return to
            // "0".
            ctxtMoney.NumText = txtRemark.TextRemark = ctxtPrice.NumText = ctxtNum.NumText = "";
            ctxtFees.NumText = ctxtFeeLv.NumText = "0";

            this.cbxFund.ReData();
            btnOk.Focus();
        }
        /// <summary>
        /// 判断输入是否合法
        /// </summary>
        /// <returns>返回输入是否合法</returns>
        private bool ValidInput()
        {
            // Checks run in order and stop at the first failure: both accounts, the fund, then
            // price and quantity text. The fee fields are not checked here.
            if (cbxAcc.ValidIsNull()) {
                return false;
            }
            if (cbxAccMoney.ValidIsNull()) {
                return false;
            }
            if (this.cbxFund.ValidIsNull()) {
                return false;
            }

            if (this.ctxtPrice.ValidNumText() == false) {
                return false;
            }

            if (this.ctxtNum.ValidNumText() == false) {
                return false;
            }

            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode a date change does not reach the shared tally date or the hidden
            // statistics panels.
            if (_isEdit) {
                return;
            }

            this.FormTally.OccuDateChange(dtpDateCurr.Value);

            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatFund.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help with an empty topic argument.
            this.OpenHelp("");
        }
    }
}

/*
 * Records a fund conversion, in which units of one fund held in a fund account are switched into
 * another fund at each side's unit value, with the linked cash account shown alongside. Picking
 * the fund account loads its cash account and scopes the source-fund picker. Picking funds or
 * editing unit values and units recomputes the other side's units and the amount through SetMoney,
 * SetIn and SetOut, and SetRemark rewrites the summary. The RecInfo constructor puts the form into
 * edit mode, where Shown reloads the stored records through BindEdit and the side statistics are
 * hidden and not refreshed. btnOk_Click validates the input, builds an outgoing and an incoming
 * RecInvInfo and passes both to InvSys.FundConver.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally 
{
    /// <summary>
    /// 基金转换
    /// </summary>
    public sealed class FrmTallyFundConver : FrmTallyBase
    {
        private IContainer components;
        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNumOut;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatFund;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoneyOut;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoneyIn;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock cbxFundOut;
        private Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame ucInvStatOut;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock cbxFundIn;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNumIn;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtFeesIn;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtFeesOut;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPriceIn;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPriceOut;
        private Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame ucInvStatIn;
        /// <summary>
        /// Record the form was opened to edit; set only by the RecInfo constructor.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// True in edit mode. It suppresses statistics refreshes and date propagation, and makes a
        /// successful save close the hosting form.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// All records linked to the edited record, loaded in BindEdit and handed to FundConver on
        /// save. It stays null in add mode, because BindEdit only runs when editing.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The entry panel sits in the right column of tbpMain and three statistics frames stack in
        /// tbpanLeft. ctxtNumOut is wired to the ctxtPriceOut handler, so changing either one
        /// recomputes the amount and the incoming units. Both amount boxes are disabled because the
        /// code only ever computes them.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyFundConver));
            this.ctxtPriceIn = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtPriceOut = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtNumIn = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtFeesIn = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtFeesOut = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxFundIn = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.cbxFundOut = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtMoneyIn = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtMoneyOut = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccMoney = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Button btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtNumOut = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox picArrow = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCate = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMainAcc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatFund = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvStatIn = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.ucInvStatOut = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTally = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (picArrow)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.ctxtPriceIn);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(this.ctxtPriceOut);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.ctxtNumIn);
            panel10.Controls.Add(label11);
            panel10.Controls.Add(this.ctxtFeesIn);
            panel10.Controls.Add(label10);
            panel10.Controls.Add(this.ctxtFeesOut);
            panel10.Controls.Add(label9);
            panel10.Controls.Add(this.cbxFundIn);
            panel10.Controls.Add(label8);
            panel10.Controls.Add(this.cbxFundOut);
            panel10.Controls.Add(this.ctxtMoneyIn);
            panel10.Controls.Add(label6);
            panel10.Controls.Add(this.ctxtMoneyOut);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.cbxAccMoney);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtNumOut);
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
            panel10.Size = new System.Drawing.Size(522, 320);
            panel10.TabIndex = 0;
            // 
            // ctxtPriceIn
            // 
            this.ctxtPriceIn.Location = new System.Drawing.Point(336, 99);
            this.ctxtPriceIn.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPriceIn.Name = "ctxtPriceIn";
            this.ctxtPriceIn.NullSet0 = false;
            this.ctxtPriceIn.NumText = "";
            this.ctxtPriceIn.Size = new System.Drawing.Size(150, 21);
            this.ctxtPriceIn.TabIndex = 7;
            this.ctxtPriceIn.ValueChanged += new System.EventHandler(this.ctxtPriceIn_ValueChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(279, 103);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 87;
            label4.Text = "单位净值";
            // 
            // ctxtPriceOut
            // 
            this.ctxtPriceOut.Location = new System.Drawing.Point(80, 99);
            this.ctxtPriceOut.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPriceOut.Name = "ctxtPriceOut";
            this.ctxtPriceOut.NullSet0 = false;
            this.ctxtPriceOut.NumText = "";
            this.ctxtPriceOut.Size = new System.Drawing.Size(150, 21);
            this.ctxtPriceOut.TabIndex = 6;
            this.ctxtPriceOut.ValueChanged += new System.EventHandler(this.ctxtPriceOut_ValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(23, 103);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 86;
            label5.Text = "单位净值";
            // 
            // ctxtNumIn
            // 
            this.ctxtNumIn.Location = new System.Drawing.Point(337, 156);
            this.ctxtNumIn.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNumIn.Name = "ctxtNumIn";
            this.ctxtNumIn.NullSet0 = false;
            this.ctxtNumIn.NumText = "";
            this.ctxtNumIn.Size = new System.Drawing.Size(150, 21);
            this.ctxtNumIn.TabIndex = 11;
            this.ctxtNumIn.ValueChanged += new System.EventHandler(this.ctxtNumIn_ValueChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(280, 160);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 83;
            label11.Text = "转换份额";
            // 
            // ctxtFeesIn
            // 
            this.ctxtFeesIn.Location = new System.Drawing.Point(337, 124);
            this.ctxtFeesIn.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtFeesIn.Name = "ctxtFeesIn";
            this.ctxtFeesIn.NullSet0 = true;
            this.ctxtFeesIn.NumText = "0";
            this.ctxtFeesIn.Size = new System.Drawing.Size(150, 21);
            this.ctxtFeesIn.TabIndex = 9;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(280, 128);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 81;
            label10.Text = "转入费用";
            // 
            // ctxtFeesOut
            // 
            this.ctxtFeesOut.Location = new System.Drawing.Point(81, 124);
            this.ctxtFeesOut.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtFeesOut.Name = "ctxtFeesOut";
            this.ctxtFeesOut.NullSet0 = true;
            this.ctxtFeesOut.NumText = "0";
            this.ctxtFeesOut.Size = new System.Drawing.Size(150, 21);
            this.ctxtFeesOut.TabIndex = 8;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(24, 128);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 79;
            label9.Text = "转出费用";
            // 
            // cbxFundIn
            // 
            this.cbxFundIn.AllowAdd = true;
            this.cbxFundIn.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Fund;
            this.cbxFundIn.Location = new System.Drawing.Point(337, 76);
            this.cbxFundIn.Name = "cbxFundIn";
            this.cbxFundIn.SelectedAcc = null;
            this.cbxFundIn.SelectFinance = null;
            this.cbxFundIn.Size = new System.Drawing.Size(151, 20);
            this.cbxFundIn.TabIndex = 5;
            this.cbxFundIn.SelectedChange += new System.EventHandler(this.cbxFundIn_SelectedChange);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(280, 80);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 77;
            label8.Text = "转换基金";
            // 
            // cbxFundOut
            // 
            this.cbxFundOut.AllowAdd = false;
            this.cbxFundOut.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Fund;
            this.cbxFundOut.Location = new System.Drawing.Point(81, 76);
            this.cbxFundOut.Name = "cbxFundOut";
            this.cbxFundOut.SelectedAcc = null;
            this.cbxFundOut.SelectFinance = null;
            this.cbxFundOut.Size = new System.Drawing.Size(151, 20);
            this.cbxFundOut.TabIndex = 4;
            this.cbxFundOut.SelectedChange += new System.EventHandler(this.cbxFund_SelectedChange);
            // 
            // ctxtMoneyIn
            // 
            this.ctxtMoneyIn.Enabled = false;
            this.ctxtMoneyIn.Location = new System.Drawing.Point(337, 181);
            this.ctxtMoneyIn.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoneyIn.Name = "ctxtMoneyIn";
            this.ctxtMoneyIn.NullSet0 = false;
            this.ctxtMoneyIn.NumText = "";
            this.ctxtMoneyIn.Size = new System.Drawing.Size(150, 21);
            this.ctxtMoneyIn.TabIndex = 11;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(280, 185);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 72;
            label6.Text = "金    额";
            // 
            // ctxtMoneyOut
            // 
            this.ctxtMoneyOut.Enabled = false;
            this.ctxtMoneyOut.Location = new System.Drawing.Point(81, 181);
            this.ctxtMoneyOut.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoneyOut.Name = "ctxtMoneyOut";
            this.ctxtMoneyOut.NullSet0 = false;
            this.ctxtMoneyOut.NumText = "";
            this.ctxtMoneyOut.Size = new System.Drawing.Size(150, 21);
            this.ctxtMoneyOut.TabIndex = 10;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 185);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "金    额";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 80);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "原 基 金";
            // 
            // cbxAccMoney
            // 
            this.cbxAccMoney.DropDownHeight = 1;
            this.cbxAccMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccMoney.FormattingEnabled = true;
            this.cbxAccMoney.IntegralHeight = false;
            this.cbxAccMoney.ItemHeight = 12;
            this.cbxAccMoney.Location = new System.Drawing.Point(337, 52);
            this.cbxAccMoney.MaxDropDownItems = 1;
            this.cbxAccMoney.Name = "cbxAccMoney";
            this.cbxAccMoney.SelectedAcc = null;
            this.cbxAccMoney.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InvMoneyRange);
            this.cbxAccMoney.Size = new System.Drawing.Size(151, 20);
            this.cbxAccMoney.TabIndex = 3;
            this.cbxAccMoney.TabStop = false;
            this.cbxAccMoney.SelectedChange += new System.EventHandler(this.cbxAccMoney_SelectedChange);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 296);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image) (resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 262);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            ((Selvetix.Comm.WinControlComm.ButtonIcon) (btnHelp)).BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image) (resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(118, 262);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 14;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 207);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 12;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 19);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtNumOut
            // 
            this.ctxtNumOut.Location = new System.Drawing.Point(81, 156);
            this.ctxtNumOut.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNumOut.Name = "ctxtNumOut";
            this.ctxtNumOut.NullSet0 = false;
            this.ctxtNumOut.NumText = "";
            this.ctxtNumOut.Size = new System.Drawing.Size(150, 21);
            this.ctxtNumOut.TabIndex = 10;
            this.ctxtNumOut.ValueChanged += new System.EventHandler(this.ctxtPriceOut_ValueChanged);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 52);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Fund);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 2;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(336, 23);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 1;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 27);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.r3;
            picArrow.Location = new System.Drawing.Point(238, 80);
            picArrow.Name = "picArrow";
            picArrow.Size = new System.Drawing.Size(33, 12);
            picArrow.TabIndex = 60;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 212);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(24, 160);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "转出份额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(279, 27);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(280, 56);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "资金账户";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(24, 56);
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
            this.ucAccStatFund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.ucAccStatFund.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatFund.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatFund.Name = "ucAccStatFund";
            this.ucAccStatFund.Size = new System.Drawing.Size(254, 112);
            this.ucAccStatFund.TabIndex = 3;
            // 
            // ucInvStatIn
            // 
            this.ucInvStatIn.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucInvStatIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvStatIn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.ucInvStatIn.Location = new System.Drawing.Point(0, 247);
            this.ucInvStatIn.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvStatIn.Name = "ucInvStatIn";
            this.ucInvStatIn.Size = new System.Drawing.Size(254, 134);
            this.ucInvStatIn.TabIndex = 1;
            // 
            // ucInvStatOut
            // 
            this.ucInvStatOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucInvStatOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvStatOut.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.ucInvStatOut.Location = new System.Drawing.Point(0, 114);
            this.ucInvStatOut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucInvStatOut.Name = "ucInvStatOut";
            this.ucInvStatOut.Size = new System.Drawing.Size(254, 131);
            this.ucInvStatOut.TabIndex = 0;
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
            this.tbpanLeft.Controls.Add(this.ucInvStatIn, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucAccStatFund, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucInvStatOut, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // FrmTallyFundConver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyFundConver";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyFundPurchase_Load);
            this.Shown += new System.EventHandler(this.FrmTallyFundPurchase_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region 构造函数

        public FrmTallyFundConver() {
            InitializeComponent();
        }

        /// <summary>
        /// Edit-mode constructor. The stats column is hidden and panMain is moved to column 0
        /// spanning both columns to take the full width, the entry-type dropdown is locked, and the
        /// button reads save instead of add.
        /// </summary>
        public FrmTallyFundConver(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;

            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        #endregion

        #region FrmLoad

        /// <summary>
        /// In add mode focus starts on the entry-type toolstrip. In edit mode the toolstrip leaves
        /// the tab order and tabbing starts at the outgoing units box.
        /// </summary>
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
                return;
            }
            ucToolStripTally.TabStop = false;
            ctxtNumOut.TabIndex = 0;
        }

        /// <summary>
        /// Edit data is bound only after the form has been shown.
        /// </summary>
        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                BindEdit();
            }
        }
        #endregion

        #region BindEdit

        /// <summary>
        /// Loads every record linked to the edited one and sorts them by role. The main record
        /// supplies the fund account, date and incoming fund with its fees, units and unit value. A
        /// non-main record with category -127 supplies the outgoing fund, and category -26 supplies
        /// the cash account.
        /// </summary>
        private void BindEdit()
        {
            RecSys recSys = new RecSys();
            _oldRecLs = recSys.GetAboutByID(_oldRec.Id);
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            InvSys invSys = new InvSys();
            foreach (RecInfo item in _oldRecLs)
            {
                if (item.IsMain)
                {
                    cbxAcc.SelectedAcc = AccSys.AccBriefCache[item.AccId];
                    dtpDateCurr.Value = item.OccuDate;
                    RecInvInfo recInv = invSys.GetOne(item.Id);
                    cbxFundIn.SelectFinance = invSys.GetTransPro(recInv.AccId, recInv.ProId);
                    ctxtFeesIn.NumText = recInv.Fees.ToString("N2");
                    ctxtNumIn.NumText = recInv.Quantity.ToString();
                    ctxtPriceIn.NumText = recInv.Price.ToString("N4");
                    // The amount on both sides is incoming units times unit value, e.g. 750 ×
                    // 2.0000 = 1,500.00.
                    ctxtMoneyIn.NumText = ctxtMoneyOut.NumText = (recInv.Quantity * recInv.Price).ToString("N2");
                }
                else if (item.CateId == "-127" && !item.IsMain)
                {
                    RecInvInfo recInv = invSys.GetOne(item.Id);
                    cbxFundOut.SelectFinance = invSys.GetTransPro(recInv.AccId, recInv.ProId);
                    ctxtFeesOut.NumText = recInv.Fees.ToString("N2");
                    ctxtNumOut.NumText = recInv.Quantity.ToString();
                    ctxtPriceOut.NumText = recInv.Price.ToString("N4");
                    // Recomputes the amount and incoming units from the outgoing side just filled,
                    // which may replace the incoming values read from the main record.
                    SetMoney();
                    SetIn();
                }
                else if (item.CateId == "-26")
                {
                    cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[item.AccId];
                }
            }
            txtRemark.TextRemark = _oldRec.Remark;
            // If either fund's product can no longer be resolved, saving is blocked and the
            // message tells the user to delete the record and add it again.
            if (cbxFundIn.SelectFinance == null || cbxFundOut.SelectFinance == null)
            {
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }
            ctxtNumOut.Focus();
        }
        #endregion

        #region 添加事件

        /// <summary>
        /// Looks up the account's investment settings to preselect its linked cash account and pass
        /// its MoneyName to the cash picker. It points the outgoing-fund picker at this account and
        /// clears both fund choices, so selections from a previous account don't carry over.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            if (acc == null)
            {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                AccInvInfo accInv = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[accInv.MoneyAccId];
                cbxAccMoney.AllowMoney = accInv.MoneyName;
                cbxFundOut.SelectedAcc = cbxAcc.SelectedAcc;
                cbxFundOut.SelectFinance=cbxFundIn.SelectFinance=null;
            }
            if (_isEdit) return;
            ucAccStatFund.Acc = acc;
            ucAccStatFund.BindData();
        }

        /// <summary>
        /// Passes the chosen cash account to the base form's SetCreditCardLimitTips, which writes
        /// to lblTitle.
        /// </summary>
        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            this.SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, this.lblTitle);
        }

        /// <summary>
        /// Pre-fills the units and unit value carried by the selected product, then derives the
        /// amount, the incoming units and the remark.
        /// </summary>
        private void cbxFund_SelectedChange(object sender, EventArgs e)
        {
            if (cbxFundOut.SelectFinance == null) return;
            ctxtNumOut.NumText = cbxFundOut.SelectFinance.Quantity.ToString();
            ctxtPriceOut.NumText = cbxFundOut.SelectFinance.Price.ToString("N4");
            SetMoney();
            SetIn();
            SetRemark();
            ctxtNumOut.Focus();

            if (_isEdit) return;
            ucInvStatOut.Acc = this.cbxAcc.SelectedAcc;
            ucInvStatOut.ProInfo = this.cbxFundOut.SelectFinance;
            ucInvStatOut.BindData();
        }

        /// <summary>
        /// Only the incoming unit value is set here. Incoming units follow from the outgoing side
        /// via SetIn, and focus returns to the outgoing units.
        /// </summary>
        private void cbxFundIn_SelectedChange(object sender, EventArgs e)
        {
            if (cbxFundIn.SelectFinance == null) return;
            ctxtPriceIn.NumText = cbxFundIn.SelectFinance.Price.ToString("N4");
            SetIn();
            SetRemark();
            ctxtNumOut.Focus();

            if (_isEdit)
            {
                return;
            }
            ucInvStatIn.Acc = this.cbxAcc.SelectedAcc;
            ucInvStatIn.ProInfo = this.cbxFundIn.SelectFinance;
            ucInvStatIn.BindData();
        }

        /// <summary>
        /// Also handles ctxtNumOut, so a change to outgoing units or unit value recomputes the
        /// amount, incoming units and remark.
        /// </summary>
        private void ctxtPriceOut_ValueChanged(object sender, EventArgs e)
        {
            SetMoney();
            SetIn();
            SetRemark();
        }

        private void ctxtPriceIn_ValueChanged(object sender, EventArgs e)
        {
            SetIn();
            SetRemark();
        }

        /// <summary>
        /// Typing incoming units works backward to the outgoing units through SetOut.
        /// </summary>
        private void ctxtNumIn_ValueChanged(object sender, EventArgs e)
        {
            SetOut();
        }

        /// <summary>
        /// Inverse of SetIn: amount = incoming units × incoming unit value, and outgoing units =
        /// that product ÷ outgoing unit value, rounded to 2 places. E.g. 750 units at 2.0000 from a
        /// fund valued 1.5000 gives 1,500.00 and 1000 outgoing units. It returns unchanged when a
        /// needed box is empty or the divisor is 0.
        /// </summary>
        private void SetOut()
        {
            if (ctxtNumIn.NumText == string.Empty || ctxtPriceIn.NumText == string.Empty || ctxtPriceOut.NumText == string.Empty || ctxtPriceOut.Value == 0) return;
            ctxtMoneyIn.NumText = ctxtMoneyOut.NumText = (ctxtNumIn.Value * ctxtPriceIn.Value).ToString("N2");
            ctxtNumOut.NumText = Math.Round(ctxtPriceIn.Value * ctxtNumIn.Value / ctxtPriceOut.Value, 2).ToString();
        }

        /// <summary>
        /// Amount = outgoing units × outgoing unit value in two decimals, e.g. 1000 × 1.5000 =
        /// 1,500.00. Blank inputs blank both amount boxes, and fees are not part of the amount.
        /// </summary>
        private void SetMoney()
        {
            if (ctxtNumOut.NumText == string.Empty || ctxtPriceOut.NumText == string.Empty)
            {
                ctxtMoneyIn.NumText = ctxtMoneyOut.NumText = "";
                return;
            }
            ctxtMoneyIn.NumText=ctxtMoneyOut.NumText = (ctxtNumOut.Value * ctxtPriceOut.Value).ToString("N2");
        }

        /// <summary>
        /// Incoming units = outgoing units × outgoing unit value ÷ incoming unit value, rounded to
        /// 2 places: 1000 × 1.5000 ÷ 2.0000 = 750. Any empty input or a zero incoming unit value
        /// clears the incoming units instead of dividing.
        /// </summary>
        private void SetIn()
        {
            if (ctxtNumOut.NumText == string.Empty || ctxtPriceOut.NumText == string.Empty || ctxtPriceIn.NumText == string.Empty || ctxtPriceIn.Value == 0)
            {
                ctxtNumIn.NumText = "";
                return;
            }
            ctxtNumIn.NumText = Math.Round(ctxtPriceOut.Value * ctxtNumOut.Value / ctxtPriceIn.Value, 2).ToString();
        }

        /// <summary>
        /// The summary reads fund out --&gt; fund in with both unit counts, and it replaces
        /// whatever remark was typed.
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark= "基金转换："+cbxFundOut.Text+"-->"+cbxFundIn.Text+" (份额:"+ctxtNumOut.NumText+"-->"+ctxtNumIn.NumText+")";
        }

        #region 保存

        /// <summary>
        /// Both records share fund account, remark, owner and date, and differ only in product,
        /// unit value, units and fees. FundConver also receives the linked old records, the cash
        /// account and the incoming product. On failure its error text is shown and the inputs stay
        /// filled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput()) return;

            RecInvInfo recInvIn = new RecInvInfo();
            RecInvInfo recInvOut = new RecInvInfo();
            recInvOut.AccId = recInvIn.AccId = cbxAcc.SelectedAcc.Id;
            recInvOut.Remark = recInvIn.Remark = txtRemark.TextRemark;
            recInvOut.OccuPerId = recInvIn.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            recInvOut.OccuDate = recInvIn.OccuDate = dtpDateCurr.Value;

            recInvIn.ProId = cbxFundIn.SelectFinance.ProId;
            recInvIn.Price = ctxtPriceIn.Value;
            recInvIn.Quantity = ctxtNumIn.Value;
            recInvIn.Fees = ctxtFeesIn.Value;
            recInvOut.ProId = cbxFundOut.SelectFinance.ProId;
            recInvOut.Price = ctxtPriceOut.Value;
            recInvOut.Quantity = ctxtNumOut.Value;
            recInvOut.Fees = ctxtFeesOut.Value;
            string errMsg;

            bool result = new InvSys().FundConver(_oldRecLs, recInvIn, recInvOut, cbxAccMoney.SelectedAcc, cbxFundIn.SelectFinance, out errMsg);
            if (!result)
            {
                SetMsg(lblTitle, "保存失败。" + errMsg, true);
                return;
            }
            else
            {
                LogSys.Add((_isEdit ? "修改基金转换记录：" : "基金转换：") + cbxAcc.Name + "：" + cbxFundOut.Text +" --> "+cbxFundIn.Text +"。转出份额："+ctxtNumOut.NumText, Selvetix.Tally.WinUI.Comm.WinUIConfig.UserName);
                ReSet();
                if (_isEdit)
                {
                    ((Form)this.TopLevelControl).Close();
                }
                else
                {

                    // The shared counter on FrmAdmin is incremented first, then shown, and all
                    // three statistics frames are rebound to reflect the new record.
                    SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
                    ucInvStatIn.BindData();
                    ucAccStatFund.BindData();
                    ucInvStatOut.BindData();
                    this.ClearInput();
                }

            }

        }

        #endregion

        //清除数据
        private void ClearInput() {
            // Clears both fund choices and every numeric and remark box, then calls ReData on the
            // outgoing picker. The fund account, cash account and date are kept.
            cbxFundIn.SelectFinance = cbxFundOut.SelectFinance = null;

            ctxtMoneyOut.NumText =ctxtMoneyIn.NumText= txtRemark.TextRemark = ctxtNumOut.NumText = ctxtNumIn.NumText = ctxtPriceIn.NumText = ctxtPriceOut.NumText = ctxtFeesIn.NumText = ctxtFeesOut.NumText="";
            cbxFundOut.ReData();
            btnOk.Focus(); //定焦到保存按钮上
        }
        //录入有效性验证
        private bool ValidInput() {
            // Clears any previous message first. The picker checks run before the ProId
            // comparison, which reads both SelectFinance values. Converting a fund into itself is
            // rejected and reopens the incoming picker.
            SetMsg(lblTitle, "", false);
            if (cbxAcc.ValidIsNull()) return false;
            if (cbxAccMoney.ValidIsNull()) return false;
            if (cbxFundOut.ValidIsNull()) return false;

            if (cbxFundIn.ValidIsNull()) return false;

            if (cbxFundIn.SelectFinance.ProId == cbxFundOut.SelectFinance.ProId)
            {
                SetMsg(lblTitle, "同一产品无法转换", true);
                cbxFundIn.ShowDropDown();
                return false;
            }
            // Unit values and units must all pass numeric validation; the fees are not checked
            // here.
            if (!ctxtPriceOut.ValidNumText()) return false;
            if (!ctxtPriceIn.ValidNumText()) return false;
            if (!ctxtNumOut.ValidNumText()) return false;
            if (!ctxtNumIn.ValidNumText()) return false;
            return true;
        }

        /// <summary>
        /// In add mode a new date is pushed to FormTally and all three statistics frames; edit mode
        /// leaves them untouched.
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit) return;
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvStatOut.DateChange(dtpDateCurr.Value);

            ucInvStatIn.DateChange(dtpDateCurr.Value);
            ucAccStatFund.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Help opens with an empty topic string.
            OpenHelp("");
        }

        #endregion
    }
}

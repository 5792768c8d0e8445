/*
 * Records a fee against a house account's project, optionally paid from a second account under a
 * spending category, and saves it through GoodsSys.Fees. The parameterless constructor opens the
 * form for new entries; the RecInfo constructor loads the related record group, hides the
 * statistics column and turns on edit mode, and most refresh handlers then return early. On Load,
 * BindEdit fills the controls from the loaded records. btnOk_Click validates, builds a goods
 * record plus an optional payment record and saves them. It then either closes the window (edit)
 * or clears the inputs for the next entry (add).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Tally
{
  public sealed class FrmTallyHouseFees : FrmTallyBase
  {
    #region 控件

    private IContainer components = null;
    private ButtonIcon btnOk;
    private UcTxtRemark txtRemark;
    private CalcEdit ctxtMoney;
    private ComboBoxAcc cbxAccGoods;
    private DateTimePicker dtpDateCurr;
    private RadioButton rbtnRecType11;
    private RadioButton rbtnRecType0;
    private Label lblTitle;
    private ComboBoxAcc cbxAccOut;
    private UcAccFlowStatLineFrame ucAccFlowStatOut;
    private UcGoodsStatLineFrame ucStatGood;
    private TableLayoutPanel tbpMain;
    private TableLayoutPanel tbpanLeft;
    private Panel panMain;
    private UcToolStripTally ucToolStripTally;
    private Label lblUpdate;
    private Label lblGoodsAcc;
    private ComboBoxPerOrg cbxPer;
    private ComboBoxGoods cbxGoods;
    private Panel panRecType;
    private Label lblGoodsName;
    private ComboBoxCate cbxCate;
    private UcPerInOutStatLineFrame ucPerInOut;

    #endregion

    /// <summary>
    /// Set only by the edit constructor; it suppresses statistics refreshes and makes a successful
    /// save close the window.
    /// </summary>
    private bool _isEdit;
    /// <summary>
    /// Records related to the edited one, or null when adding; BindEdit reads the goods entry from
    /// index 0 and the paying account and category from index 1.
    /// </summary>
    private IList<RecInfo> _oldRecLs;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region 界面设计

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTallyHouseFees));
      this.cbxCate = new ComboBoxCate();
      this.panRecType = new Panel();
      this.rbtnRecType0 = new RadioButton();
      this.rbtnRecType11 = new RadioButton();
      this.cbxGoods = new ComboBoxGoods();
      this.cbxPer = new ComboBoxPerOrg();
      this.lblGoodsName = new Label();
      this.lblUpdate = new Label();
      this.cbxAccOut = new ComboBoxAcc();
      this.btnOk = new ButtonIcon();
      this.txtRemark = new UcTxtRemark();
      this.ucToolStripTally = new UcToolStripTally();
      this.ctxtMoney = new CalcEdit();
      this.cbxAccGoods = new ComboBoxAcc();
      this.dtpDateCurr = new DateTimePicker();
      this.lblGoodsAcc = new Label();
      this.lblTitle = new Label();
      this.tbpMain = new TableLayoutPanel();
      this.panMain = new Panel();
      this.tbpanLeft = new TableLayoutPanel();
      this.ucStatGood = new UcGoodsStatLineFrame();
      this.ucAccFlowStatOut = new UcAccFlowStatLineFrame();
      this.ucPerInOut = new UcPerInOutStatLineFrame();
      Panel panel10 = new Panel();
      Label label5 = new Label();
      Label label9 = new Label();
      Label label8 = new Label();
      Label lblOtherAcc = new Label();
      ButtonIcon btnHelp = new ButtonIcon();
      Label label2 = new Label();
      Label label17 = new Label();
      Label lblMoney = new Label();
      Label label14 = new Label();
      PanelColor panTopTitle = new PanelColor();
      Label label3 = new Label();
      PictureBox pictureBox1 = new PictureBox();
      panel10.SuspendLayout();
      this.panRecType.SuspendLayout();
      panTopTitle.SuspendLayout();
      ((ISupportInitialize)(pictureBox1)).BeginInit();
      this.tbpMain.SuspendLayout();
      this.panMain.SuspendLayout();
      this.tbpanLeft.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel10
      // 
      panel10.Anchor = AnchorStyles.Top;
      panel10.Controls.Add(this.cbxCate);
      panel10.Controls.Add(label5);
      panel10.Controls.Add(this.panRecType);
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
      panel10.Controls.Add(label2);
      panel10.Controls.Add(label17);
      panel10.Controls.Add(lblMoney);
      panel10.Controls.Add(label14);
      panel10.Controls.Add(this.lblGoodsAcc);
      panel10.Location = new Point(27, 36);
      panel10.Name = "panel10";
      panel10.Size = new Size(522, 305);
      panel10.TabIndex = 0;
      // 
      // cbxCate
      // 
      this.cbxCate.DropDownHeight = 1;
      this.cbxCate.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbxCate.FormattingEnabled = true;
      this.cbxCate.IntegralHeight = false;
      this.cbxCate.ItemHeight = 12;
      this.cbxCate.Location = new Point(336, 139);
      this.cbxCate.MaxDropDownItems = 1;
      this.cbxCate.Name = "cbxCate";
      this.cbxCate.SelectedCate = null;
      this.cbxCate.SelectType = emCateDisType.Out;
      this.cbxCate.Size = new Size(148, 20);
      this.cbxCate.TabIndex = 8;
      // 
      // label5
      // 
      label5.AutoSize = true;
      label5.Location = new Point(277, 143);
      label5.Name = "label5";
      label5.Size = new Size(53, 12);
      label5.TabIndex = 80;
      label5.Text = "支出分类";
      // 
      // panRecType
      // 
      this.panRecType.Controls.Add(this.rbtnRecType0);
      this.panRecType.Controls.Add(label9);
      this.panRecType.Controls.Add(this.rbtnRecType11);
      this.panRecType.Location = new Point(273, 111);
      this.panRecType.Name = "panRecType";
      this.panRecType.Size = new Size(200, 21);
      this.panRecType.TabIndex = 6;
      // 
      // rbtnRecType0
      // 
      this.rbtnRecType0.AutoSize = true;
      this.rbtnRecType0.Location = new Point(69, 3);
      this.rbtnRecType0.Name = "rbtnRecType0";
      this.rbtnRecType0.Size = new Size(47, 16);
      this.rbtnRecType0.TabIndex = 0;
      this.rbtnRecType0.Text = "常规";
      this.rbtnRecType0.UseVisualStyleBackColor = true;
      // 
      // label9
      // 
      label9.AutoSize = true;
      label9.Location = new Point(5, 5);
      label9.Name = "label9";
      label9.Size = new Size(53, 12);
      label9.TabIndex = 82;
      label9.Text = "收支类型";
      // 
      // rbtnRecType11
      // 
      this.rbtnRecType11.AutoSize = true;
      this.rbtnRecType11.Checked = true;
      this.rbtnRecType11.Location = new Point(139, 3);
      this.rbtnRecType11.Name = "rbtnRecType11";
      this.rbtnRecType11.Size = new Size(47, 16);
      this.rbtnRecType11.TabIndex = 1;
      this.rbtnRecType11.TabStop = true;
      this.rbtnRecType11.Text = "偶然";
      this.rbtnRecType11.UseVisualStyleBackColor = true;
      // 
      // cbxGoods
      // 
      this.cbxGoods.AccId = null;
      this.cbxGoods.AllowAdd = false;
      this.cbxGoods.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.cbxGoods.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.cbxGoods.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbxGoods.Enabled = false;
      this.cbxGoods.FormattingEnabled = true;
      this.cbxGoods.Location = new Point(336, 53);
      this.cbxGoods.Name = "cbxGoods";
      this.cbxGoods.Size = new Size(148, 20);
      this.cbxGoods.TabIndex = 2;
      this.cbxGoods.Visible = false;
      this.cbxGoods.TextChanged += new EventHandler(this.cbxGoods_TextChanged);
      this.cbxGoods.Validated += new EventHandler(this.cbxGoods_TextChanged);
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Location = new Point(276, 86);
      label8.Name = "label8";
      label8.Size = new Size(53, 12);
      label8.TabIndex = 79;
      label8.Text = "发生人员";
      // 
      // cbxPer
      // 
      this.cbxPer.DropDownHeight = 350;
      this.cbxPer.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbxPer.FormattingEnabled = true;
      this.cbxPer.IntegralHeight = false;
      this.cbxPer.Location = new Point(336, 82);
      this.cbxPer.MaxDropDownItems = 20;
      this.cbxPer.Name = "cbxPer";
      this.cbxPer.SelectType = emPerOrgSelectType.Finance;
      this.cbxPer.Size = new Size(148, 20);
      this.cbxPer.TabIndex = 4;
      this.cbxPer.SelectedChange += new EventHandler(this.cbxPer_SelectedChange);
      // 
      // lblGoodsName
      // 
      this.lblGoodsName.AutoSize = true;
      this.lblGoodsName.Location = new Point(276, 56);
      this.lblGoodsName.Name = "lblGoodsName";
      this.lblGoodsName.Size = new Size(53, 12);
      this.lblGoodsName.TabIndex = 72;
      this.lblGoodsName.Text = "项目名称";
      this.lblGoodsName.Visible = false;
      // 
      // lblUpdate
      // 
      this.lblUpdate.AutoSize = true;
      this.lblUpdate.ForeColor = Color.DimGray;
      this.lblUpdate.Location = new Point(25, 261);
      this.lblUpdate.Name = "lblUpdate";
      this.lblUpdate.Size = new Size(0, 12);
      this.lblUpdate.TabIndex = 54;
      // 
      // cbxAccOut
      // 
      this.cbxAccOut.DropDownHeight = 1;
      this.cbxAccOut.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbxAccOut.FormattingEnabled = true;
      this.cbxAccOut.IntegralHeight = false;
      this.cbxAccOut.ItemHeight = 12;
      this.cbxAccOut.Location = new Point(80, 140);
      this.cbxAccOut.MaxDropDownItems = 1;
      this.cbxAccOut.Name = "cbxAccOut";
      this.cbxAccOut.SelectedAcc = null;
      this.cbxAccOut.SelectRange.Add(emAccType.InOutRange);
      this.cbxAccOut.Size = new Size(162, 20);
      this.cbxAccOut.TabIndex = 7;
      this.cbxAccOut.SelectedChange += new EventHandler(this.cbxAccOut_SelectedChange);
      // 
      // lblOtherAcc
      // 
      lblOtherAcc.AutoSize = true;
      lblOtherAcc.Location = new Point(23, 143);
      lblOtherAcc.Name = "lblOtherAcc";
      lblOtherAcc.Size = new Size(53, 12);
      lblOtherAcc.TabIndex = 64;
      lblOtherAcc.Text = "支出账户";
      // 
      // btnOk
      // 
      this.btnOk.BackColor = SystemColors.Control;
      this.btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
      this.btnOk.Image = ((Image)(resources.GetObject("btnOk.Image")));
      this.btnOk.Location = new Point(373, 232);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new Size(75, 23);
      this.btnOk.TabIndex = 10;
      this.btnOk.Text = " 添 加";
      this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.btnOk.UseVisualStyleBackColor = false;
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      // 
      // btnHelp
      // 
      btnHelp.BackColor = SystemColors.Control;
      btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
      btnHelp.Image = ((Image)(resources.GetObject("btnHelp.Image")));
      btnHelp.Location = new Point(118, 232);
      btnHelp.Name = "btnHelp";
      btnHelp.Size = new Size(75, 23);
      btnHelp.TabIndex = 11;
      btnHelp.Text = " 帮 助";
      btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnHelp.UseVisualStyleBackColor = false;
      btnHelp.Click += new EventHandler(this.btnHelp_Click);
      // 
      // txtRemark
      // 
      this.txtRemark.BackColor = Color.Transparent;
      this.txtRemark.Location = new Point(80, 183);
      this.txtRemark.Name = "txtRemark";
      this.txtRemark.Size = new Size(429, 42);
      this.txtRemark.TabIndex = 9;
      this.txtRemark.TextRemark = "";
      // 
      // ucToolStripTally
      // 
      this.ucToolStripTally.AllowDropDown = true;
      this.ucToolStripTally.Location = new Point(80, 13);
      this.ucToolStripTally.Name = "ucToolStripTally";
      this.ucToolStripTally.Size = new Size(130, 25);
      this.ucToolStripTally.TabIndex = 0;
      // 
      // ctxtMoney
      // 
      this.ctxtMoney.Location = new Point(80, 110);
      this.ctxtMoney.Margin = new Padding(0);
      this.ctxtMoney.Name = "ctxtMoney";
      this.ctxtMoney.NullSet0 = true;
      this.ctxtMoney.NumText = "0";
      this.ctxtMoney.Size = new Size(162, 21);
      this.ctxtMoney.TabIndex = 5;
      this.ctxtMoney.ValueChanged += new EventHandler(this.ctxtCost_ValueChanged);
      // 
      // cbxAccGoods
      // 
      this.cbxAccGoods.AllowAdd = false;
      this.cbxAccGoods.DropDownHeight = 1;
      this.cbxAccGoods.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbxAccGoods.FormattingEnabled = true;
      this.cbxAccGoods.IncGoods = true;
      this.cbxAccGoods.IntegralHeight = false;
      this.cbxAccGoods.ItemHeight = 12;
      this.cbxAccGoods.Location = new Point(80, 53);
      this.cbxAccGoods.MaxDropDownItems = 1;
      this.cbxAccGoods.Name = "cbxAccGoods";
      this.cbxAccGoods.SelectedAcc = null;
      this.cbxAccGoods.SelectRange.Add(emAccType.House);
      this.cbxAccGoods.Size = new Size(162, 20);
      this.cbxAccGoods.TabIndex = 1;
      this.cbxAccGoods.SelectedChange += new EventHandler(this.cbxAccIn_SelectedChange);
      // 
      // dtpDateCurr
      // 
      this.dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
      this.dtpDateCurr.Format = DateTimePickerFormat.Custom;
      this.dtpDateCurr.Location = new Point(80, 81);
      this.dtpDateCurr.Name = "dtpDateCurr";
      this.dtpDateCurr.Size = new Size(162, 21);
      this.dtpDateCurr.TabIndex = 3;
      this.dtpDateCurr.ValueChanged += new EventHandler(this.dtpDateCurr_ValueChanged);
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new Point(23, 21);
      label2.Name = "label2";
      label2.Size = new Size(53, 12);
      label2.TabIndex = 61;
      label2.Text = "记账类型";
      // 
      // label17
      // 
      label17.AutoSize = true;
      label17.Location = new Point(23, 187);
      label17.Name = "label17";
      label17.Size = new Size(53, 12);
      label17.TabIndex = 59;
      label17.Text = "备    注";
      // 
      // lblMoney
      // 
      lblMoney.AutoSize = true;
      lblMoney.Location = new Point(23, 115);
      lblMoney.Name = "lblMoney";
      lblMoney.Size = new Size(53, 12);
      lblMoney.TabIndex = 58;
      lblMoney.Text = "费    用";
      // 
      // label14
      // 
      label14.AutoSize = true;
      label14.Location = new Point(23, 85);
      label14.Name = "label14";
      label14.Size = new Size(53, 12);
      label14.TabIndex = 56;
      label14.Text = "发生日期";
      // 
      // lblGoodsAcc
      // 
      this.lblGoodsAcc.AutoSize = true;
      this.lblGoodsAcc.Location = new Point(23, 56);
      this.lblGoodsAcc.Name = "lblGoodsAcc";
      this.lblGoodsAcc.Size = new Size(53, 12);
      this.lblGoodsAcc.TabIndex = 54;
      this.lblGoodsAcc.Text = "房产账户";
      // 
      // panTopTitle
      // 
      panTopTitle.BackColor = Color.WhiteSmoke;
      panTopTitle.Controls.Add(this.lblTitle);
      panTopTitle.Controls.Add(label3);
      panTopTitle.Controls.Add(pictureBox1);
      panTopTitle.Dock = DockStyle.Top;
      panTopTitle.Location = new Point(0, 0);
      panTopTitle.Name = "panTopTitle";
      panTopTitle.Size = new Size(577, 30);
      panTopTitle.TabIndex = 1;
      // 
      // lblTitle
      // 
      this.lblTitle.AutoSize = true;
      this.lblTitle.ForeColor = Color.DimGray;
      this.lblTitle.Location = new Point(81, 10);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new Size(0, 12);
      this.lblTitle.TabIndex = 2;
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new Point(40, 10);
      label3.Name = "label3";
      label3.Size = new Size(35, 12);
      label3.TabIndex = 1;
      label3.Text = "记 账";
      // 
      // pictureBox1
      // 
      pictureBox1.BackgroundImage = Resources.tally;
      pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
      pictureBox1.Location = new Point(9, 5);
      pictureBox1.Name = "pictureBox1";
      pictureBox1.Size = new Size(20, 20);
      pictureBox1.TabIndex = 0;
      pictureBox1.TabStop = false;
      // 
      // tbpMain
      // 
      this.tbpMain.ColumnCount = 2;
      this.tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
      this.tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
      this.tbpMain.Controls.Add(this.panMain, 1, 0);
      this.tbpMain.Controls.Add(this.tbpanLeft, 0, 0);
      this.tbpMain.Dock = DockStyle.Fill;
      this.tbpMain.Location = new Point(0, 0);
      this.tbpMain.Name = "tbpMain";
      this.tbpMain.RowCount = 1;
      this.tbpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tbpMain.Size = new Size(832, 368);
      this.tbpMain.TabIndex = 2;
      // 
      // panMain
      // 
      this.panMain.AutoScroll = true;
      this.panMain.Controls.Add(panel10);
      this.panMain.Controls.Add(panTopTitle);
      this.panMain.Dock = DockStyle.Fill;
      this.panMain.Location = new Point(252, 0);
      this.panMain.Margin = new Padding(3, 0, 3, 3);
      this.panMain.Name = "panMain";
      this.panMain.Size = new Size(577, 365);
      this.panMain.TabIndex = 1;
      // 
      // tbpanLeft
      // 
      this.tbpanLeft.ColumnCount = 1;
      this.tbpanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tbpanLeft.Controls.Add(this.ucStatGood, 0, 0);
      this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 2);
      this.tbpanLeft.Controls.Add(this.ucPerInOut, 0, 1);
      this.tbpanLeft.Dock = DockStyle.Fill;
      this.tbpanLeft.Location = new Point(0, 0);
      this.tbpanLeft.Margin = new Padding(0);
      this.tbpanLeft.Name = "tbpanLeft";
      this.tbpanLeft.RowCount = 3;
      this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
      this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
      this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
      this.tbpanLeft.Size = new Size(249, 368);
      this.tbpanLeft.TabIndex = 2;
      // 
      // ucStatGood
      // 
      this.ucStatGood.DateRange = emDateRange.All;
      this.ucStatGood.Dock = DockStyle.Fill;
      this.ucStatGood.Location = new Point(0, 0);
      this.ucStatGood.Margin = new Padding(0);
      this.ucStatGood.Name = "ucStatGood";
      this.ucStatGood.Size = new Size(249, 128);
      this.ucStatGood.TabIndex = 0;
      // 
      // ucAccFlowStatOut
      // 
      this.ucAccFlowStatOut.DateRange = emDateRange.ThisFnMonth;
      this.ucAccFlowStatOut.Dock = DockStyle.Fill;
      this.ucAccFlowStatOut.Location = new Point(0, 256);
      this.ucAccFlowStatOut.Margin = new Padding(0);
      this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
      this.ucAccFlowStatOut.Padding = new Padding(0, 2, 0, 0);
      this.ucAccFlowStatOut.Size = new Size(249, 112);
      this.ucAccFlowStatOut.TabIndex = 1;
      // 
      // ucPerInOut
      // 
      this.ucPerInOut.DateRange = emDateRange.ThisFnMonth;
      this.ucPerInOut.Dock = DockStyle.Fill;
      this.ucPerInOut.Location = new Point(0, 128);
      this.ucPerInOut.Margin = new Padding(0);
      this.ucPerInOut.Name = "ucPerInOut";
      this.ucPerInOut.Padding = new Padding(0, 2, 0, 0);
      this.ucPerInOut.Size = new Size(249, 128);
      this.ucPerInOut.TabIndex = 2;
      // 
      // FrmTallyHouseFees
      // 
      this.AutoScaleDimensions = new SizeF(6F, 12F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(832, 368);
      this.Controls.Add(this.tbpMain);
      this.Name = "FrmTallyHouseFees";
      this.Text = "FrmTallyTran";
      this.Load += new EventHandler(this.FrmTallyTran_Load);
      this.Shown += new EventHandler(this.FrmTallyTran_Shown);
      panel10.ResumeLayout(false);
      panel10.PerformLayout();
      this.panRecType.ResumeLayout(false);
      this.panRecType.PerformLayout();
      panTopTitle.ResumeLayout(false);
      panTopTitle.PerformLayout();
      ((ISupportInitialize)(pictureBox1)).EndInit();
      this.tbpMain.ResumeLayout(false);
      this.panMain.ResumeLayout(false);
      this.tbpanLeft.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #region 构造函数

    public FrmTallyHouseFees()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 修改入账
    /// </summary>
    /// <param name="r"></param>
    public FrmTallyHouseFees(RecInfo r)
    {
      InitializeComponent();
      // The lines below index element 0, so this lookup must return at least one record.
      _oldRecLs = new RecSys().GetAboutByID(r.Id);
      // Tag becomes one of two strings, chosen by whether the first record's account is a
      // GoodsAssets account.
      this.Tag = Business.AccSys.AccBriefCache[this._oldRecLs[0].AccId].AccType == emAccType.GoodsAssets
                   ? "goods"
                   : "inv";
      /**  以下代码大部分与界面控制相同  **/
      _isEdit = true;
      tbpanLeft.Visible = false;
      // With the left statistics column hidden, the entry panel moves to column 0 and spans both
      // columns to fill the width.
      this.tbpMain.SetColumn(this.panMain, 0);
      this.tbpMain.SetColumnSpan(this.panMain, 2);
      this.ucToolStripTally.AllowDropDown = false;
      this.btnOk.Text = " 保 存";
    }

    #endregion

    void FrmTallyTran_Load(object sender, EventArgs e)
    {
      // The default spending category is set before BindEdit, so an edited record with a payment
      // entry can replace it.
      cbxCate.SelectedCate = new CateInfo("-24", "其它支出");
      if (_isEdit)
      {
        BindEdit();
      }
    }

    void FrmTallyTran_Shown(object sender, EventArgs e)
    {
      if (_isEdit)
      {
        ctxtMoney.Focus();
      }
      else
      {
        ucToolStripTally.Focus();
      }
    }


    #region 修改入账初始化

    /// <summary>
    /// 修改记录
    /// </summary>
    private void BindEdit()
    {
      lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime.ToString();
      dtpDateCurr.Value = _oldRecLs[0].OccuDate;
      // A record group whose first entry is not the main one is shown read-only: the toolbar and
      // save button are disabled and nothing else is loaded.
      if (!_oldRecLs[0].IsMain)
      {
        SetMsg(lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
        ucToolStripTally.Enabled = false;
        btnOk.Enabled = false;
        return;
      }
      GoodsSys gbll = new GoodsSys();
      RecGoodsInfo old = gbll.GetRecOne(_oldRecLs[0]);
      cbxAccGoods.SelectedAcc = Business.AccSys.AccBriefCache[old.AccId];
      cbxGoods.SetSelectedItem(old.ProId);
      gbll.GetGoodsOne(old.AccId, old.ProId);
      // Formatted with thousands separators and two decimals, e.g. 1234.5 becomes "1,234.50".
      ctxtMoney.NumText = old.Out.Value.ToString("N2");
      dtpDateCurr.Value = old.OccuDate;
      cbxPer.SelectedID = old.OccuPerId;
      txtRemark.TextRemark = old.Remark;
      // Only General checks the first radio; otherwise the other radio keeps its designer default
      // of checked.
      rbtnRecType0.Checked = old.RecType == emRecType.General;

      // A second record exists only when the fee was paid from an account.
      if (_oldRecLs.Count > 1)
      {
        cbxAccOut.SelectedAcc = Business.AccSys.AccBriefCache[_oldRecLs[1].AccId];
        cbxCate.SelectedCate = Business.CateSys.GetCateCache(_oldRecLs[1].CateId);
      }
    }

    #endregion

    private void cbxAccIn_SelectedChange(object sender, EventArgs e)
    {
      AccBrief accBrief = cbxAccGoods.SelectedAcc;
      // Changing the house account clears the paying account and limits it to the house account's
      // currency; the project list is filtered by the account id, or "" when none is selected.
      cbxAccOut.SelectedAcc = null;
      if ((object)accBrief != null)
      {
        cbxAccOut.AllowMoney = accBrief.MoneyName;
      }
      cbxGoods.AccId=(object)accBrief==null ? "" : accBrief.Id;

      SetRemark();
    }


    private void cbxAccOut_SelectedChange(object sender, EventArgs e)
    {
      SetCreditCardLimitTips(this.cbxAccOut.SelectedAcc, lblTitle);

      this.SetStat(this.cbxAccOut, ucAccFlowStatOut);
    }

    private void cbxPer_SelectedChange(object sender, EventArgs e)
    {
      if (_isEdit)
      {
        return;
      }

      string perId = this.cbxPer.SelectedID;

      this.ucPerInOut.PerId = perId;
      // An empty person id is shown under the non-specific-person label.
      this.ucPerInOut.PerName = perId == "" ? "非特定人" : cbxPer.SelectedName;
      this.ucPerInOut.BindData();

    }

    private void SetStat(ComboBoxAcc acc, Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucStat)
    {
      if (_isEdit)
      {
        return;
      }

      ucStat.Acc = acc.SelectedAcc;
      ucStat.BindData();
    }

    private void cbxGoods_TextChanged(object sender, EventArgs e)
    {
      GoodsInfo goods = cbxGoods.SelectGoods;
      // The remark is rebuilt even in edit mode, before the early return.
      SetRemark();

      if (_isEdit)
      {
        return;
      }

      this.ucStatGood.Goods = goods;
      this.ucStatGood.BindData();
    }

    private void ctxtCost_ValueChanged(object sender, EventArgs e)
    {
      SetRemark();
    }

    private void SetRemark()
    {
      // Overwrites any typed remark; account text "A" and amount "100" give "A|费用:100".
      txtRemark.TextRemark = cbxAccGoods.Text + "|费用:" + ctxtMoney.NumText;
    }

    private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
    {
      if (_isEdit)
      {
        return;
      }
      // Passes the new date to the parent tally form and to the three statistics panels.
      FormTally.OccuDateChange(dtpDateCurr.Value);
      this.ucStatGood.DateChange(dtpDateCurr.Value);
      this.ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
      this.ucPerInOut.DateChange(dtpDateCurr.Value);
    }

    #region 入账操作

    private void btnOk_Click(object sender, EventArgs e)
    {
      if (!Vaild())
      {
        return;
      }

      // Vaild has already rejected a null project, so goods is non-null here.
      GoodsInfo goods = cbxGoods.SelectGoods;
      RecGoodsInfo recGoods = new RecGoodsInfo();
      recGoods.AccId = goods.AccId;
      recGoods.ProId = goods.ProId;
      recGoods.Out = ctxtMoney.Value;
      recGoods.Remark = txtRemark.TextRemark;
      recGoods.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
      recGoods.OccuDate = dtpDateCurr.Value;
      recGoods.OccuPerId = cbxPer.SelectedID;
      recGoods.OccuPerName = cbxPer.SelectedName;
      
      RecInfo outRec = null;

      // The payment record is optional; when an account is chosen, Vaild has ensured a category is
      // also chosen.
      if ((object)cbxAccOut.SelectedAcc != null)
      {
        outRec = new RecInfo();
        outRec.AccId = cbxAccOut.SelectedAcc.Id;
        outRec.CateId = cbxCate.SelectedCate.Id;
      }

      string outMsg;
      // The old record list (null when adding) is passed so the business layer can replace an
      // edited entry; on failure its message is shown.
      if (!new GoodsSys().Fees(_oldRecLs, recGoods, outRec, out outMsg))
      {
        SetMsg(lblTitle, "保存失败。" + outMsg, true);
        return;
      }

      LogSys.Add((_isEdit ? "修改" : "") + "房地产费用：" + cbxGoods.Text, WinUIConfig.UserName);

      if (_isEdit)
      {
        ReSet();
        ((Form)this.TopLevelControl).Close();
      }
      else
      {
        // The shared tally counter is incremented before display, so the first save reports 1.
        SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
        ClearInPut(goods);
      }
    }

    /// <summary>
    /// Only amount and remark are reset; accounts, date and person stay for the next entry, and the
    /// statistics are refreshed for the project just saved.
    /// </summary>
    private void ClearInPut(GoodsInfo g)
    {
      ctxtMoney.NumText = "0";
      txtRemark.TextRemark = "";
      cbxGoods.BindItem();
      this.ucStatGood.Goods = g;
      this.ucStatGood.BindData();
      SetStat(cbxAccOut, ucAccFlowStatOut);
      cbxPer_SelectedChange(this, EventArgs.Empty);
      this.ctxtMoney.Focus();
      ReSet();
    }

    /// <summary>
    /// 有效性检查
    /// </summary>
    private bool Vaild()
    {
      // Any earlier message is cleared before the checks run, so a passing form shows no stale
      // error.
      SetMsg(lblTitle, "", false);
      if (cbxAccGoods.ValidIsNull())
      {
        return false;
      }
      if (cbxGoods.SelectGoods == null)
      {
        SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
        return false;
      }

      // A paying account without a category opens the category list instead of saving.
      if ((object)cbxAccOut.SelectedAcc != null && (object)cbxCate.SelectedCate == null)
      {
        cbxCate.ShowDropDown();
        return false;
      }
      return true;
    }

    #endregion


    private void btnHelp_Click(object sender, EventArgs e)
    {
      OpenHelp("");
    }

  }


}

/*
 * A WinForms entry form records a share gift on a stock account: the user picks an account, a
 * stock, a per-10-share ratio and a quantity, then saves through InvSys.StockGift. The
 * parameterless constructor opens add mode, where the left-hand stat panels refresh as the
 * account, stock or date changes. The RecInfo constructor opens edit mode, which hides those
 * panels and loads the old record once the form is shown. Changing the stock or the ratio
 * recomputes the quantity and the remark. A successful save closes the hosting form in edit mode,
 * or clears the inputs for the next entry in add mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed class FrmTallyStockGift : FrmTallyBase
    {
        #region 私有变量

        /// <summary>
        /// Record being edited; it stays null in add mode and is passed to StockGift either way.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the RecInfo constructor; it suppresses stat refreshes, date propagation and
        /// quantity recomputation.
        /// </summary>
        private bool _isEdit;
        #endregion

        #region 控件

        private IContainer components;
        private Label lblUpdate;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private ComboBoxAcc cbxAcc;
        private DateTimePicker dtpDateCurr;
        private TableLayoutPanel tbpMain;
        private Panel panMain;
        private Label lblTitle;
        private TableLayoutPanel tbpanLeft;
        private UcAccFlowStatLineFrame ucAccStatStock;
        private ToolTip toolTip1;
        private CalcEdit ctxtNum;
        private ComboBoxStock cbxStock;
        private UcInvInOutStatFrame ucInvInOutStatFrame;
        private CalcEdit ctxtRatio;
        #endregion

        public FrmTallyStockGift()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode hides the stat column and lets panMain span both table columns, so the entry
        /// panel fills the width.
        /// </summary>
        public FrmTallyStockGift(RecInfo r)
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

        #region 窗体事件

        /// <summary>
        /// In edit mode the toolbar leaves the tab order and the quantity box becomes the first
        /// stop.
        /// </summary>
        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
            }
            else
            {
                ucToolStripTally.TabStop = false;
                ctxtNum.TabIndex = 0;
            }
        }

        private void FrmTallyStockIn_Shown(object sender, EventArgs e)
        {
            if (_isEdit) BindEdit();
        }

        /// <summary>
        /// The account is set before the stock because the account-change handler clears the stock
        /// selection.
        /// </summary>
        private void BindEdit()
        {
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;

            InvSys unit = new InvSys();
            RecInvInfo r = unit.GetOne(_oldRec.Id);

            cbxAcc.SelectedAcc = AccSys.AccBriefCache[r.AccId];

            cbxStock.SelectFinance = unit.GetTransPro(r.AccId, r.ProId);

            // The ratio is set before the quantity; ctxtRatio_ValueChanged returns early in edit
            // mode, so the stored quantity is not overwritten.
            ctxtRatio.NumText = r.Ratio.ToString();
            ctxtNum.NumText = r.Quantity.ToString();
            txtRemark.TextRemark = _oldRec.Remark;

            ctxtNum.Focus();
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// The account is passed to the stock combo and the old stock is cleared, so a stock from
        /// another account cannot stay selected.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            cbxStock.SelectedAcc = acc;
            cbxStock.SelectFinance = null;

            if (_isEdit) return;

            ucAccStatStock.Acc = acc;
            ucAccStatStock.BindData();
        }

        /// <summary>
        /// A cleared stock blanks the quantity. Otherwise the quantity is recomputed by calling the
        /// ratio handler directly.
        /// </summary>
        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            if (cbxStock.SelectFinance == null)
            {
                ctxtNum.NumText = "";
                return;
            }
            SetRemark();
            ctxtRatio_ValueChanged(sender, e);
            ctxtNum.Focus();

            if (_isEdit) return;

            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }

        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        /// <summary>
        /// Quantity = truncate(held quantity × ratio / 10); for example, 1005 held at ratio 3 gives
        /// 301.5, which truncates to 301.
        /// </summary>
        private void ctxtRatio_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit || cbxStock.SelectFinance == null || ctxtRatio.NumText == "") return;
            ctxtNum.NumText =
                Math.Truncate(cbxStock.SelectFinance.Quantity * ctxtRatio.Value / 10).ToString();
            SetRemark();
        }

        /// <summary>
        /// Rebuilt on every quantity or stock change, so any manual remark edit is overwritten.
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark = "送股：" + cbxStock.Text + " 数量:" + ctxtNum.NumText;
        }

        /// <summary>
        /// On failure the inputs stay as entered. On success the change is logged, then the form
        /// either closes or resets for another entry.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput()) return;

            RecInvInfo r = new RecInvInfo();

            r.AccId = cbxAcc.SelectedAcc.Id;
            r.ProId = cbxStock.SelectFinance.ProId;
            r.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            r.OccuDate = dtpDateCurr.Value;
            r.Quantity = ctxtNum.Value;
            r.Ratio = ctxtRatio.Value;
            r.Remark = txtRemark.TextRemark;

            string strError;

            bool bSuc = new InvSys().StockGift(_oldRec, r, out strError);

            if (!bSuc) //保存不成功
            {
                SetMsg(lblTitle, "保存失败。" + strError, true);
                return;
            }
            else
            {
                LogSys.Add((_isEdit ? "修改送股记录：" : "送股：") + cbxAcc.Text + "：" + cbxStock.Text + "。数量："
                    + ctxtNum.NumText, WinUIConfig.UserName);
            }
            ReSet();

            if (_isEdit)
            {
                // Closes the top-level form hosting this one, not only this control.
                Form frm = (Form)TopLevelControl;
                frm.Close();
            }
            else
            {
                // FrmAdmin.TallyCount is a shared counter, pre-incremented so the first entry
                // reports 1.
                SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount) + " 笔", false);

                ucAccStatStock.BindData();
                ucInvInOutStatFrame.BindData();

                ClearInput();
            }
        }

        private void ClearInput()
        {
            ctxtNum.NumText = txtRemark.TextRemark = "";
            // Restores the designer's default ratio of 1.
            ctxtRatio.NumText = "1";
            cbxStock.SelectFinance = null;
            ucToolStripTally.Focus();
        }

        /// <summary>
        /// Checks run in field order and stop at the first failure.
        /// </summary>
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull()) return false;

            if (cbxStock.ValidIsNull()) return false;

            if (!ctxtRatio.ValidNumText()) return false;

            if (!ctxtNum.ValidNumText()) return false;

            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // Edit mode keeps its date local: the shared tally date and the hidden panels are not
            // updated.
            if (_isEdit) return;

            FormTally.OccuDateChange(dtpDateCurr.Value);

            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatStock.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        #endregion

        #region 窗体设计器生成的代码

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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTallyStockGift));
            ctxtRatio = new CalcEdit();
            cbxStock = new ComboBoxStock();
            ctxtNum = new CalcEdit();
            lblUpdate = new Label();
            btnOk = new ButtonIcon();
            txtRemark = new UcTxtRemark();
            ucToolStripTally = new UcToolStripTally();
            cbxAcc = new ComboBoxAcc();
            dtpDateCurr = new DateTimePicker();
            lblTitle = new Label();
            ucAccStatStock = new UcAccFlowStatLineFrame();
            ucInvInOutStatFrame = new UcInvInOutStatFrame();
            tbpMain = new TableLayoutPanel();
            panMain = new Panel();
            tbpanLeft = new TableLayoutPanel();
            toolTip1 = new ToolTip(components);
            Panel panel10 = new Panel();
            Label label4 = new Label();
            Label label3 = new Label();
            Label label1 = new Label();
            ButtonIcon btnHelp = new ButtonIcon();
            Label label2 = new Label();
            Label label17 = new Label();
            Label label14 = new Label();
            Label lblMainAcc = new Label();
            PanelColor panTopTitle = new PanelColor();
            Label lblTally = new Label();
            PictureBox pictureBox1 = new PictureBox();
            panel10.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            tbpMain.SuspendLayout();
            panMain.SuspendLayout();
            tbpanLeft.SuspendLayout();
            SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top;
            panel10.Controls.Add(ctxtRatio);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(cbxStock);
            panel10.Controls.Add(ctxtNum);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(lblUpdate);
            panel10.Controls.Add(btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(txtRemark);
            panel10.Controls.Add(ucToolStripTally);
            panel10.Controls.Add(cbxAcc);
            panel10.Controls.Add(dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new Point(33, 40);
            panel10.Name = "panel10";
            panel10.Size = new Size(522, 308);
            panel10.TabIndex = 0;
            // 
            // ctxtRatio
            // 
            ctxtRatio.Location = new Point(335, 93);
            ctxtRatio.Margin = new Padding(0);
            ctxtRatio.Name = "ctxtRatio";
            ctxtRatio.NullSet0 = false;
            ctxtRatio.NumText = "1";
            ctxtRatio.Size = new Size(151, 21);
            ctxtRatio.TabIndex = 3;
            ctxtRatio.ValueChanged += ctxtRatio_ValueChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(278, 97);
            label4.Name = "label4";
            label4.Size = new Size(53, 12);
            label4.TabIndex = 68;
            label4.Text = "每10股送";
            // 
            // cbxStock
            // 
            cbxStock.AllowAdd = false;
            cbxStock.FinanceClass = emFinanceProClass.Stock;
            cbxStock.Location = new Point(81, 94);
            cbxStock.Name = "cbxStock";
            cbxStock.SelectedAcc = null;
            cbxStock.SelectFinance = null;
            cbxStock.Size = new Size(151, 20);
            cbxStock.TabIndex = 2;
            cbxStock.SelectedChange += cbxRight_SelectedChange;
            // 
            // ctxtNum
            // 
            ctxtNum.Location = new Point(81, 126);
            ctxtNum.Margin = new Padding(0);
            ctxtNum.Name = "ctxtNum";
            ctxtNum.NullSet0 = false;
            ctxtNum.NumText = "";
            ctxtNum.Size = new Size(151, 21);
            ctxtNum.TabIndex = 4;
            ctxtNum.ValueChanged += ctxtNum_ValueChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(24, 130);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "数    量";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(24, 98);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "证券代码";
            // 
            // lblUpdate
            // 
            lblUpdate.AutoSize = true;
            lblUpdate.ForeColor = Color.DimGray;
            lblUpdate.Location = new Point(24, 273);
            lblUpdate.Name = "lblUpdate";
            lblUpdate.Size = new Size(0, 12);
            lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            btnOk.BackColor = SystemColors.Control;
            btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            btnOk.Image = (Image)resources.GetObject("btnOk.Image");
            btnOk.Location = new Point(373, 241);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 6;
            btnOk.Text = " 添 加";
            btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            // 
            // btnHelp
            // 
            btnHelp.BackColor = SystemColors.Control;
            btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new Point(118, 241);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 7;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += btnHelp_Click;
            // 
            // txtRemark
            // 
            txtRemark.BackColor = Color.Transparent;
            txtRemark.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            txtRemark.Location = new Point(81, 173);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(429, 46);
            txtRemark.TabIndex = 5;
            txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            ucToolStripTally.AllowDropDown = true;
            ucToolStripTally.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            ucToolStripTally.Location = new Point(81, 18);
            ucToolStripTally.Name = "ucToolStripTally";
            ucToolStripTally.Size = new Size(130, 25);
            ucToolStripTally.TabIndex = 0;
            // 
            // cbxAcc
            // 
            cbxAcc.DropDownHeight = 1;
            cbxAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAcc.FormattingEnabled = true;
            cbxAcc.IntegralHeight = false;
            cbxAcc.ItemHeight = 12;
            cbxAcc.Location = new Point(81, 63);
            cbxAcc.MaxDropDownItems = 1;
            cbxAcc.Name = "cbxAcc";
            cbxAcc.SelectedAcc = null;
            cbxAcc.SelectRange.Add(emAccType.Stock);
            cbxAcc.Size = new Size(151, 20);
            cbxAcc.TabIndex = 1;
            cbxAcc.SelectedChange += cbxAcc_SelectedChange;
            // 
            // dtpDateCurr
            // 
            dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            dtpDateCurr.Format = DateTimePickerFormat.Custom;
            dtpDateCurr.Location = new Point(335, 61);
            dtpDateCurr.Name = "dtpDateCurr";
            dtpDateCurr.Size = new Size(151, 21);
            dtpDateCurr.TabIndex = 8;
            dtpDateCurr.ValueChanged += dtpDateCurr_ValueChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(24, 26);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(24, 178);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(278, 65);
            label14.Name = "label14";
            label14.Size = new Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new Point(24, 67);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "证券账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = Color.WhiteSmoke;
            panTopTitle.Controls.Add(lblTitle);
            panTopTitle.Controls.Add(lblTally);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = DockStyle.Top;
            panTopTitle.Location = new Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new Size(588, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.ForeColor = Color.DimGray;
            lblTitle.Location = new Point(81, 11);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(0, 12);
            lblTitle.TabIndex = 2;
            // 
            // lblTally
            // 
            lblTally.AutoSize = true;
            lblTally.Location = new Point(40, 10);
            lblTally.Name = "lblTally";
            lblTally.Size = new Size(35, 12);
            lblTally.TabIndex = 1;
            lblTally.Text = "记 账";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccStatStock
            // 
            ucAccStatStock.DateRange = emDateRange.ThisFnMonth;
            ucAccStatStock.Dock = DockStyle.Fill;
            ucAccStatStock.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            ucAccStatStock.Location = new Point(0, 0);
            ucAccStatStock.Margin = new Padding(0, 0, 0, 2);
            ucAccStatStock.Name = "ucAccStatStock";
            ucAccStatStock.Size = new Size(254, 188);
            ucAccStatStock.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            ucInvInOutStatFrame.DateRange = emDateRange.ThisFnMonth;
            ucInvInOutStatFrame.Dock = DockStyle.Fill;
            ucInvInOutStatFrame.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            ucInvInOutStatFrame.Location = new Point(0, 190);
            ucInvInOutStatFrame.Margin = new Padding(0);
            ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            ucInvInOutStatFrame.Size = new Size(254, 191);
            ucInvInOutStatFrame.TabIndex = 0;
            // 
            // tbpMain
            // 
            tbpMain.ColumnCount = 2;
            tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tbpMain.Controls.Add(panMain, 1, 0);
            tbpMain.Controls.Add(tbpanLeft, 0, 0);
            tbpMain.Dock = DockStyle.Fill;
            tbpMain.Location = new Point(0, 0);
            tbpMain.Name = "tbpMain";
            tbpMain.RowCount = 1;
            tbpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbpMain.Size = new Size(848, 381);
            tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            panMain.AutoScroll = true;
            panMain.Controls.Add(panel10);
            panMain.Controls.Add(panTopTitle);
            panMain.Dock = DockStyle.Fill;
            panMain.Location = new Point(257, 0);
            panMain.Margin = new Padding(3, 0, 3, 3);
            panMain.Name = "panMain";
            panMain.Size = new Size(588, 378);
            panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            tbpanLeft.BackColor = Color.White;
            tbpanLeft.ColumnCount = 1;
            tbpanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbpanLeft.Controls.Add(ucInvInOutStatFrame, 0, 1);
            tbpanLeft.Controls.Add(ucAccStatStock, 0, 0);
            tbpanLeft.Dock = DockStyle.Fill;
            tbpanLeft.Location = new Point(0, 0);
            tbpanLeft.Margin = new Padding(0);
            tbpanLeft.Name = "tbpanLeft";
            tbpanLeft.RowCount = 2;
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tbpanLeft.Size = new Size(254, 381);
            tbpanLeft.TabIndex = 2;
            // 
            // FrmTallyStockGift
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(848, 381);
            Controls.Add(tbpMain);
            Name = "FrmTallyStockGift";
            Text = "FrmTallyStockIn";
            Load += FrmTallyStockIn_Load;
            Shown += FrmTallyStockIn_Shown;
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            tbpMain.ResumeLayout(false);
            panMain.ResumeLayout(false);
            tbpanLeft.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }
}

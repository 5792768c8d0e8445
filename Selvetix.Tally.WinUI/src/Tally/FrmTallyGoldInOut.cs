/*
 * Records a precious-metal transfer into or out of an account as a quantity and a total price. In
 * add mode (parameterless constructor) the user picks an account, then a product, then enters
 * figures; each change rebuilds the remark and refreshes the two statistics panels on the left. In
 * edit mode (RecInfo constructor) the left panel is hidden, the stored record is loaded in Shown,
 * and statistics and date propagation are skipped. Saving builds a RecInvInfo and passes it with
 * _oldRec to InvSys.StockInOut, so _oldRec is null when adding.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Tally.Stock;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Module;
 

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed class FrmTallyGoldInOut :  FrmTallyBase
    {
        private RecInfo _oldRec;
        private bool _isEdit;

        private System.ComponentModel.IContainer components;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private ComboBoxAcc cbxAcc;
        private TableLayoutPanel tbpMain;
        private Panel panMain;
        private Label lblTitle;
        private TableLayoutPanel tbpanLeft;
        private UcAccFlowStatLineFrame ucAccStatStock;
        private ToolTip toolTip1;
        private CalcEdit ctxtNum;
        private ComboBoxStock cbxStock;
        private UcInvInOutStatFrame ucInvInOutStatFrame;
        private CalcEdit ctxtPrice;
        private RadioButton rbtnOut;
        private RadioButton rbntIn;
        private Label lblMainAcc;
        private DateTimePicker dtpDateCurr;
        private Label lblUpdate;

        public FrmTallyGoldInOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode: the left statistics column is hidden and panMain is spanned across both table
        /// columns, so the form fills the width.
        /// </summary>
        public FrmTallyGoldInOut(RecInfo r)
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

        /// <summary>
        /// In edit mode the tally-type strip leaves the tab order and the price box becomes the
        /// first tab stop.
        /// </summary>
        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
                return;
            }

            ucToolStripTally.TabStop = false;
            ctxtPrice.TabIndex = 0;
        }

        private void FrmTallyStockInOut_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
                BindEdit();
        }

        /// <summary>
        /// Runs from Shown, so the record is loaded after Load has set focus and tab order.
        /// </summary>
        private void BindEdit()
        {
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;

            var dal = new InvSys();
            var r = dal.GetOne(_oldRec.Id);
            // The account and direction are set before the product because cbxAcc_SelectedChange
            // and rbtnOut_CheckedChanged clear cbxStock.SelectFinance whenever they are raised.
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[r.AccId];
            // The direction is read back from In.HasValue, the flag btnOk_Click sets.
            rbtnOut.Checked = !r.In.HasValue;
            cbxStock.SelectFinance = dal.GetTransPro(r.AccId, r.ProId);
            ctxtNum.NumText = r.Quantity.ToString();
            // The stored unit price is turned back into a total, e.g. price 2.5 with quantity 4
            // shows "10.00".
            ctxtPrice.NumText = (r.Price * r.Quantity).ToString("N2");
            txtRemark.TextRemark = _oldRec.Remark;
            // Set here because rbtnOut_CheckedChanged is not raised when an inbound record leaves
            // rbtnOut unchecked.
            lblMainAcc.Text = rbntIn.Checked ? "划入账户" : "划出账户";

            ctxtPrice.Focus();
        }

        /// <summary>
        /// A new account points the product list at that account and drops the previous product
        /// choice.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            cbxStock.SelectedAcc = acc;
            cbxStock.SelectFinance = null;

            if (_isEdit)
                return;
            ucAccStatStock.Acc = acc;
            ucAccStatStock.BindData();
        }
              
        /// <summary>
        /// With no account or no product, quantity and price are blanked; otherwise the remark is
        /// rebuilt and focus moves to the quantity.
        /// </summary>
        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAcc.SelectedAcc == null || cbxStock.SelectFinance == null)
            {
                ctxtNum.NumText = ctxtPrice.NumText = "";
                return;
            }

            SetRemark();
            ctxtNum.Focus();

            if (_isEdit)
                return;

            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }

           
        /// <summary>
        /// Wired to both ctxtNum and ctxtPrice, so either figure changing rewrites the remark.
        /// </summary>
        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {          
            SetRemark();
        }

        /// <summary>
        /// Raised on both check and uncheck, so it covers every change of direction; new products
        /// may be added only when transferring in.
        /// </summary>
        private void rbtnOut_CheckedChanged(object sender, EventArgs e)
        {
            lblMainAcc.Text = rbntIn.Checked ? "划入账户" : "划出账户";
            cbxStock.SelectFinance = null;
            cbxStock.AllowAdd = rbntIn.Checked;
            cbxStock.ReData();
            SetRemark();
        }

        /// <summary>
        /// Overwrites any typed remark each time product, quantity, price or direction changes.
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark = "贵金属划" + (rbntIn.Checked ? "入" : "出") + "：" + cbxStock.Text +
                                   " 数量：" + ctxtNum.NumText + " 总价：" + ctxtPrice.NumText;
        }

        //保存           
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
                return;

            string err;
            var r = new RecInvInfo();
            r.AccId = cbxAcc.SelectedAcc.Id;
            r.OccuDate = dtpDateCurr.Value;
            r.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            // Only one of In and Out gets a value; 0 is just the marker that BindEdit tests with
            // HasValue.
            if (rbntIn.Checked)
                r.In = 0;
            else
                r.Out = 0;

            r.Quantity = ctxtNum.Value;
            // Unit price is total divided by quantity, e.g. 1000 / 4 = 250; ValidInput has already
            // rejected a zero quantity.
            r.Price = ctxtPrice.Value / r.Quantity;
            r.Remark = txtRemark.TextRemark;

            bool b = new InvSys().StockInOut(_oldRec, r, cbxStock.SelectFinance, TallyType, out err);
            if (!b)
            {
                SetMsg(lblTitle, "保存失败。" + err, true);
                return;
            }

            // The log wording depends on mode and, when adding, on direction.
            LogSys.Add((_isEdit ? "修改贵金属划入划出记录" : "证券划" + (rbntIn.Checked ? "入" : "出")) + "：" +
                        cbxAcc.Text + "：" + cbxStock.Text + "。数量：" + ctxtNum.NumText + " 总价：" + ctxtPrice.NumText, WinUIConfig.UserName);
            ReSet();

            // After an edit, the hosting top-level form is closed rather than the input being
            // cleared.
            if (_isEdit)
            {
                ((Form)TopLevelControl).Close();
                return;
            }

            // The shared FrmAdmin.TallyCount is incremented before it is shown.
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
            ucAccStatStock.BindData();
            ucInvInOutStatFrame.BindData();
            ClearInput();
        }

        private void ClearInput()
        {
            ctxtNum.NumText = txtRemark.TextRemark = ctxtPrice.NumText = "";
            cbxStock.SelectFinance = null;
            if (rbtnOut.Checked)
                cbxStock.ReData();
            ucToolStripTally.Focus();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: account, product, quantity text, zero
        /// quantity, price text; a zero price passes.
        /// </summary>
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull())
                return false;
            if (cbxStock.ValidIsNull())
                return false;
            if (!ctxtNum.ValidNumText())
                return false;
            if (ctxtNum.Value == 0)
            {
                SetMsg(lblTitle, "数量不能为 0！", true);
                ctxtNum.ShowNumBar();
                return false;
            }
            if (!ctxtPrice.ValidNumText())
                return false;

            return true;
        }

        /// <summary>
        /// In add mode the date is pushed to FormTally and both statistics panels.
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
                return;
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatStock.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Panel panel10;
            Label label14, label5, label4, label3, label1;
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyGoldInOut));
            lblUpdate = new Label();
            dtpDateCurr = new DateTimePicker();
            rbtnOut = new RadioButton();
            rbntIn = new RadioButton();
            ctxtPrice = new CalcEdit();
            cbxStock = new ComboBoxStock();
            ctxtNum = new CalcEdit();
            btnOk = new ButtonIcon();
            txtRemark = new UcTxtRemark();
            ucToolStripTally = new UcToolStripTally();
            cbxAcc = new ComboBoxAcc();
            lblMainAcc = new Label();
            lblTitle = new Label();
            ucAccStatStock = new UcAccFlowStatLineFrame();
            ucInvInOutStatFrame = new UcInvInOutStatFrame();
            tbpMain = new TableLayoutPanel();
            panMain = new Panel();
            tbpanLeft = new TableLayoutPanel();
            toolTip1 = new ToolTip(components);
            panel10 = new Panel();
            label14 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label1 = new Label();
            var btnHelp = new ButtonIcon();
            var label2 = new Label();
            var label17 = new Label();
            var panTopTitle = new PanelColor();
            var lblTally = new Label();
            var pictureBox1 = new PictureBox();
            panel10.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tbpMain.SuspendLayout();
            panMain.SuspendLayout();
            tbpanLeft.SuspendLayout();
            SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top;
            panel10.Controls.Add(lblUpdate);
            panel10.Controls.Add(dtpDateCurr);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(rbtnOut);
            panel10.Controls.Add(rbntIn);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(ctxtPrice);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(cbxStock);
            panel10.Controls.Add(ctxtNum);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(txtRemark);
            panel10.Controls.Add(ucToolStripTally);
            panel10.Controls.Add(cbxAcc);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(29, 40);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(526, 303);
            panel10.TabIndex = 0;
            // 
            // lblUpdate
            // 
            lblUpdate.AutoSize = true;
            lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            lblUpdate.Location = new System.Drawing.Point(47, 280);
            lblUpdate.Name = "lblUpdate";
            lblUpdate.Size = new System.Drawing.Size(0, 12);
            lblUpdate.TabIndex = 74;
            // 
            // dtpDateCurr
            // 
            dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            dtpDateCurr.Format = DateTimePickerFormat.Custom;
            dtpDateCurr.Location = new System.Drawing.Point(340, 62);
            dtpDateCurr.Name = "dtpDateCurr";
            dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            dtpDateCurr.TabIndex = 8;
            dtpDateCurr.ValueChanged += dtpDateCurr_ValueChanged;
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
            rbtnOut.AutoSize = true;
            rbtnOut.Location = new System.Drawing.Point(421, 33);
            rbtnOut.Name = "rbtnOut";
            rbtnOut.Size = new System.Drawing.Size(71, 16);
            rbtnOut.TabIndex = 2;
            rbtnOut.Text = "证券划出";
            rbtnOut.UseVisualStyleBackColor = true;
            rbtnOut.CheckedChanged += rbtnOut_CheckedChanged;
            // 
            // rbntIn
            // 
            rbntIn.AutoSize = true;
            rbntIn.Checked = true;
            rbntIn.Location = new System.Drawing.Point(340, 33);
            rbntIn.Name = "rbntIn";
            rbntIn.Size = new System.Drawing.Size(71, 16);
            rbntIn.TabIndex = 1;
            rbntIn.TabStop = true;
            rbntIn.Text = "证券划入";
            rbntIn.UseVisualStyleBackColor = true;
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
            ctxtPrice.Location = new System.Drawing.Point(340, 113);
            ctxtPrice.Margin = new Padding(0);
            ctxtPrice.Name = "ctxtPrice";
            ctxtPrice.NullSet0 = false;
            ctxtPrice.NumText = "";
            ctxtPrice.Size = new System.Drawing.Size(151, 21);
            ctxtPrice.TabIndex = 6;
            ctxtPrice.ValueChanged += ctxtNum_ValueChanged;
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
            cbxStock.AllowAdd = true;
            cbxStock.FinanceClass = emFinanceProClass.Gold;
            cbxStock.Location = new System.Drawing.Point(97, 88);
            cbxStock.Name = "cbxStock";
            cbxStock.SelectedAcc = null;
            cbxStock.SelectFinance = null;
            cbxStock.Size = new System.Drawing.Size(151, 20);
            cbxStock.TabIndex = 4;
            cbxStock.SelectedChange += cbxRight_SelectedChange;
            // 
            // ctxtNum
            // 
            ctxtNum.Location = new System.Drawing.Point(97, 113);
            ctxtNum.Margin = new Padding(0);
            ctxtNum.Name = "ctxtNum";
            ctxtNum.NullSet0 = false;
            ctxtNum.NumText = "";
            ctxtNum.Size = new System.Drawing.Size(151, 21);
            ctxtNum.TabIndex = 5;
            ctxtNum.ValueChanged += ctxtNum_ValueChanged;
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
            label1.Location = new System.Drawing.Point(26, 92);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 65;
            label1.Text = "贵金属产品";
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.SystemColors.Control;
            btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            btnOk.Image = (System.Drawing.Image)resources.GetObject("btnOk.Image");
            btnOk.Location = new System.Drawing.Point(383, 205);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 9;
            btnOk.Text = " 添 加";
            btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = (System.Drawing.Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new System.Drawing.Point(128, 205);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 10;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += btnHelp_Click;
            // 
            // txtRemark
            // 
            txtRemark.BackColor = System.Drawing.Color.Transparent;
            txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            txtRemark.Location = new System.Drawing.Point(97, 143);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new System.Drawing.Size(418, 46);
            txtRemark.TabIndex = 7;
            txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            ucToolStripTally.AllowDropDown = true;
            ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            ucToolStripTally.Location = new System.Drawing.Point(97, 25);
            ucToolStripTally.Name = "ucToolStripTally";
            ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            ucToolStripTally.TabIndex = 0;
            // 
            // cbxAcc
            // 
            cbxAcc.DropDownHeight = 1;
            cbxAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAcc.FormattingEnabled = true;
            cbxAcc.IntegralHeight = false;
            cbxAcc.ItemHeight = 12;
            cbxAcc.Location = new System.Drawing.Point(97, 62);
            cbxAcc.MaxDropDownItems = 1;
            cbxAcc.Name = "cbxAcc";
            cbxAcc.SelectedAcc = null;
            cbxAcc.SelectRange.Add(emAccType.Gold);
            cbxAcc.Size = new System.Drawing.Size(151, 20);
            cbxAcc.TabIndex = 3;
            cbxAcc.SelectedChange += cbxAcc_SelectedChange;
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
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(38, 66);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "划入账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(lblTitle);
            panTopTitle.Controls.Add(lblTally);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(588, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.ForeColor = System.Drawing.Color.DimGray;
            lblTitle.Location = new System.Drawing.Point(81, 11);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(0, 12);
            lblTitle.TabIndex = 2;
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
            pictureBox1.BackgroundImage = Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccStatStock
            // 
            ucAccStatStock.DateRange = emDateRange.ThisFnYear;
            ucAccStatStock.Dock = DockStyle.Fill;
            ucAccStatStock.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            ucAccStatStock.Location = new System.Drawing.Point(0, 0);
            ucAccStatStock.Margin = new Padding(0, 0, 0, 2);
            ucAccStatStock.Name = "ucAccStatStock";
            ucAccStatStock.Size = new System.Drawing.Size(254, 181);
            ucAccStatStock.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            ucInvInOutStatFrame.DateRange = emDateRange.ThisFnYear;
            ucInvInOutStatFrame.Dock = DockStyle.Fill;
            ucInvInOutStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            ucInvInOutStatFrame.Location = new System.Drawing.Point(0, 183);
            ucInvInOutStatFrame.Margin = new Padding(0);
            ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            ucInvInOutStatFrame.Size = new System.Drawing.Size(254, 184);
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
            tbpMain.Location = new System.Drawing.Point(0, 0);
            tbpMain.Name = "tbpMain";
            tbpMain.RowCount = 1;
            tbpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbpMain.Size = new System.Drawing.Size(848, 367);
            tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            panMain.AutoScroll = true;
            panMain.Controls.Add(panel10);
            panMain.Controls.Add(panTopTitle);
            panMain.Dock = DockStyle.Fill;
            panMain.Location = new System.Drawing.Point(257, 0);
            panMain.Margin = new Padding(3, 0, 3, 3);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(588, 364);
            panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            tbpanLeft.BackColor = System.Drawing.Color.White;
            tbpanLeft.ColumnCount = 1;
            tbpanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbpanLeft.Controls.Add(ucInvInOutStatFrame, 0, 1);
            tbpanLeft.Controls.Add(ucAccStatStock, 0, 0);
            tbpanLeft.Dock = DockStyle.Fill;
            tbpanLeft.Location = new System.Drawing.Point(0, 0);
            tbpanLeft.Margin = new Padding(0);
            tbpanLeft.Name = "tbpanLeft";
            tbpanLeft.RowCount = 2;
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tbpanLeft.Size = new System.Drawing.Size(254, 367);
            tbpanLeft.TabIndex = 2;
            // 
            // FrmTallyGoldInOut
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 367);
            Controls.Add(tbpMain);
            Name = "FrmTallyGoldInOut";
            Text = "FrmTallyStockIn";
            Load += FrmTallyStockIn_Load;
            Shown += FrmTallyStockInOut_Shown;
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tbpMain.ResumeLayout(false);
            panMain.ResumeLayout(false);
            tbpanLeft.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

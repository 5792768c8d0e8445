/*
 * Builds and saves a depreciation plan for a goods, other-investment or house asset account. The
 * user picks an account, then an item; the item's valuation, the residual value and the period
 * count give the per-period amount shown in lblEveryOne. Picking an item looks up any existing
 * plan for it and switches the _isAdd flag and _planInfoEdit between creating and editing. Save
 * validates the input, writes through PlanSys, logs the action, refreshes the plan list through
 * AdminFrm and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 设置物品房产折旧计划
    /// </summary>
    public sealed class FrmAddGoodsSetDeprec : FromPlanAddBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private TextBox txtName;
        private Selvetix.Tally.WinUI.Module.ComboBoxGoods cbxGoods;
        private ComboBox cbxFreq;
        private DateTimePicker dtpBegin;
        private CheckBox chkAuto;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numYear;
        private Label lblValu;
        private Label lblEveryOne;
        private Label lblGoodName;
        /// <summary>
        /// Set only by the three-argument constructor; on Load, a non-empty _accId preselects this
        /// account and item.
        /// </summary>
        private string _accId;
        private string _proId;
        private string _proName;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddGoodsSetDeprec));
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1_1;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label3_1;
            System.Windows.Forms.Label label10;
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cbxGoods = new Selvetix.Tally.WinUI.Module.ComboBoxGoods();
            this.cbxFreq = new System.Windows.Forms.ComboBox();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.numYear = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.lblValu = new System.Windows.Forms.Label();
            this.lblEveryOne = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            label1_1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label3_1 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 189);
            label1.Name = "label8";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 45;
            label1.Text = "备注说明";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(457, 30);
            panel1.TabIndex = 60;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 10;
            this.lblMsg.Location = new System.Drawing.Point(43, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(41, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(125, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "设置物品房产折旧计划";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(7, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(25, 25);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 70);
            label3.Name = "lblAcc";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 69;
            label3.Text = "资产账户";
            // 
            // label1_1
            // 
            label1_1.AutoSize = true;
            label1_1.Location = new System.Drawing.Point(13, 162);
            label1_1.Name = "label2";
            label1_1.Size = new System.Drawing.Size(53, 12);
            label1_1.TabIndex = 72;
            label1_1.Text = "当前估值";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 41);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 76;
            label4.Text = "计划名称";
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(6, 256);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(445, 1);
            label5.TabIndex = 78;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(13, 136);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(77, 12);
            label6.TabIndex = 80;
            label6.Text = "预计使用年限";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(243, 108);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(77, 12);
            label7.TabIndex = 81;
            label7.Text = "折旧处理频率";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(243, 136);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(77, 12);
            label9.TabIndex = 82;
            label9.Text = "到期剩余残值";
            // 
            // label3_1
            // 
            label3_1.AutoSize = true;
            label3_1.Location = new System.Drawing.Point(11, 108);
            label3_1.Name = "label3";
            label3_1.Size = new System.Drawing.Size(53, 12);
            label3_1.TabIndex = 84;
            label3_1.Text = "开始日期";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(243, 162);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(77, 12);
            label10.TabIndex = 86;
            label10.Text = "每期折旧金额";
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(243, 70);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(53, 12);
            this.lblGoodName.TabIndex = 71;
            this.lblGoodName.Text = "物品名称";
            // 
            // txtRemark
            // 
            this.txtRemark.AcceptsReturn = true;
            this.txtRemark.AcceptsTab = true;
            this.txtRemark.AllowDrop = true;
            this.txtRemark.Location = new System.Drawing.Point(73, 187);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(370, 35);
            this.txtRemark.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(359, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(259, 266);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(24, 266);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 11;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // cbxAcc
            // 
            this.cbxAcc.AllowAdd = false;
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IncGoods = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(73, 67);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.GoodsAssets);
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.OtherInvest);
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.House);
            this.cbxAcc.Size = new System.Drawing.Size(152, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(346, 132);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = true;
            this.ctxtMoney.NumText = "0";
            this.ctxtMoney.Size = new System.Drawing.Size(95, 21);
            this.ctxtMoney.TabIndex = 6;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.numYear_ValueChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(73, 36);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(370, 21);
            this.txtName.TabIndex = 0;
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
            this.cbxGoods.Location = new System.Drawing.Point(300, 67);
            this.cbxGoods.Name = "cbxGoods";
            this.cbxGoods.Size = new System.Drawing.Size(143, 20);
            this.cbxGoods.TabIndex = 2;
            this.cbxGoods.SelectedIndexChanged += new System.EventHandler(this.cbxGoods_SelectedIndexChanged);
            // 
            // cbxFreq
            // 
            this.cbxFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreq.FormattingEnabled = true;
            this.cbxFreq.Items.AddRange(new object[] {
            "每年",
            "每半年",
            "每季度",
            "每月"});
            this.cbxFreq.Location = new System.Drawing.Point(346, 105);
            this.cbxFreq.Name = "cbxFreq";
            this.cbxFreq.Size = new System.Drawing.Size(95, 20);
            this.cbxFreq.TabIndex = 4;
            this.cbxFreq.SelectedIndexChanged += new System.EventHandler(this.cbxFreq_SelectedIndexChanged);
            // 
            // dtpBegin
            // 
            this.dtpBegin.Location = new System.Drawing.Point(74, 104);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(151, 21);
            this.dtpBegin.TabIndex = 3;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(76, 231);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(96, 16);
            this.chkAuto.TabIndex = 8;
            this.chkAuto.Text = "到期自动执行";
            this.chkAuto.UseVisualStyleBackColor = true;
            // 
            // numYear
            // 
            this.numYear.Location = new System.Drawing.Point(107, 132);
            this.numYear.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numYear.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numYear.Size = new System.Drawing.Size(118, 21);
            this.numYear.TabIndex = 5;
            this.numYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numYear.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numYear.ValueChanged += new System.EventHandler(this.numYear_ValueChanged);
            // 
            // lblValu
            // 
            this.lblValu.AutoSize = true;
            this.lblValu.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblValu.Location = new System.Drawing.Point(106, 163);
            this.lblValu.Name = "lblValu";
            this.lblValu.Size = new System.Drawing.Size(53, 12);
            this.lblValu.TabIndex = 87;
            this.lblValu.Text = "当前估值";
            // 
            // lblEveryOne
            // 
            this.lblEveryOne.AutoSize = true;
            this.lblEveryOne.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblEveryOne.Location = new System.Drawing.Point(344, 162);
            this.lblEveryOne.Name = "lblEveryOne";
            this.lblEveryOne.Size = new System.Drawing.Size(53, 12);
            this.lblEveryOne.TabIndex = 88;
            this.lblEveryOne.Text = "每期金额";
            // 
            // FrmAddGoodsSetDeprec
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(457, 296);
            this.Controls.Add(this.lblEveryOne);
            this.Controls.Add(this.lblValu);
            this.Controls.Add(label10);
            this.Controls.Add(this.numYear);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(label3_1);
            this.Controls.Add(this.cbxFreq);
            this.Controls.Add(label9);
            this.Controls.Add(label7);
            this.Controls.Add(label6);
            this.Controls.Add(this.cbxGoods);
            this.Controls.Add(label5);
            this.Controls.Add(this.txtName);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(label1);
            this.Controls.Add(this.ctxtMoney);
            this.Controls.Add(label1_1);
            this.Controls.Add(this.lblGoodName);
            this.Controls.Add(this.cbxAcc);
            this.Controls.Add(label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddGoodsSetDeprec";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置物品房产折旧计划";
            this.Load += new System.EventHandler(this.FrmAddTran_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        /// <summary>
        /// Selecting index 0 (yearly) raises cbxFreq_SelectedIndexChanged, so the per-period amount
        /// is computed once before any item is chosen.
        /// </summary>
        public FrmAddGoodsSetDeprec()
        {
            InitializeComponent();
            cbxFreq.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens an existing plan in edit mode; because _accId stays empty, Load routes to
        /// BindEdit.
        /// </summary>
        public FrmAddGoodsSetDeprec(string planId)
        {
            InitializeComponent();
            _planInfoEdit = new PlanSys().GetOne(planId);
            _isAdd = false;
            lblTitle.Text = "修改物品房产折旧计划";
        }

        public FrmAddGoodsSetDeprec(string accId, string proId, string proName)
        {
            InitializeComponent();
            _accId = accId;
            _proId = proId;
            _proName = proName;
        }

        /// <summary>
        /// A preselected account takes priority over the edit branch; with neither, the form waits
        /// for the user to pick an account and item.
        /// </summary>
        private void FrmAddTran_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_accId))
            {
                cbxAcc.SelectedAcc = AccSys.AccBriefCache[_accId];
                cbxGoods.SelectGoods = new GoodsInfo(_accId, _proId, _proName);
            }
            else
            {
                if (!_isAdd)
                {
                    BindEdit();
                }
            }
        }

        /// <summary>
        /// Account, item and start date are disabled so an edited plan keeps its key fields.
        /// SetFreq must run before SetYear so GetSum uses the right multiplier. Setting numYear
        /// raises ValueChanged, which recomputes lblEveryOne, so the stored per-period amount is
        /// assigned afterwards to win.
        /// </summary>
        private void BindEdit()
        {
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[_planInfoEdit.AccMainId];
            cbxAcc.Enabled = cbxGoods.Enabled = dtpBegin.Enabled = false;
            var goods = new GoodsSys().GetGoodsOne(_planInfoEdit.AccMainId, _planInfoEdit.CateId);
            cbxGoods.SelectGoods = goods;
            SetFreq(_planInfoEdit.FreqCode);
            SetYear(_planInfoEdit.PlanSum, _planInfoEdit.FreqCode);
            dtpBegin.Value = _planInfoEdit.BeginDate;

            lblValu.Text = goods.Valuation.ToString("N2");
            ctxtMoney.NumText = _planInfoEdit.Amount1.ToString("N2");
            lblEveryOne.Text = _planInfoEdit.Amount.ToString("N2");
            txtName.Text = _planInfoEdit.Name;
            txtRemark.Text = _planInfoEdit.Remark;
            chkAuto.Checked = _planInfoEdit.AutoDo;
        }

        /// <summary>
        /// Validation failures leave the form open with a message; otherwise _isAdd decides whether
        /// a new plan is inserted or the loaded one updated.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidData())
            {
                return;
            }
            if (_isAdd)
            {
                Add();
            }
            else
            {
                Edit();
            }
        }

        /// <summary>
        /// Amount is parsed back from the N2 text in lblEveryOne, for example "1,200.00";
        /// decimal.Parse accepts the group separator. SetInfoByDateCode fills the date-derived
        /// fields from the range code before insertion. On failure the form stays open so the user
        /// can retry.
        /// </summary>
        private void Add()
        {
            var planSys = new PlanSys();
            PlanInfo plan = new PlanInfo();
            plan.Name = txtName.Text.Trim();
            plan.RecType = emRecType.General;
            plan.Remark = txtRemark.Text.Trim();
            plan.AccMainId = cbxAcc.SelectedAcc.Id;
            plan.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            plan.CateId = cbxGoods.SelectGoods.ProId;
            plan.PlanType = emPlanType.GoodsSetDeprec;
            plan.Amount = decimal.Parse(lblEveryOne.Text);  // 每期金额
            plan.Amount1 = ctxtMoney.Value; // 残值 暂用
            plan.AutoDo = chkAuto.Checked;
            plan.FreqCode = GetFreq();
            planSys.SetInfoByDateCode(GetTimeRangeCode(), ref plan);
            if (!planSys.Add(ref plan))
            {
                lblMsg.DisMsg("添加失败！");
                return;
            }
            string log = "添加物品折旧计划：" + plan.Name;
            LogSys.Add(log, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(plan);

            WinUIComm.SetStatus(log);
            Close();
        }

        /// <summary>
        /// Only the name, remark, amounts, auto flag, frequency and range are rewritten; account,
        /// item and begin date keep their loaded values.
        /// </summary>
        private void Edit()
        {
            var planSys = new PlanSys();
            _planInfoEdit.Name = txtName.Text.Trim();
            _planInfoEdit.Remark = txtRemark.Text.Trim();
            _planInfoEdit.Amount = decimal.Parse(lblEveryOne.Text);
            _planInfoEdit.Amount1 = ctxtMoney.Value;
            _planInfoEdit.AutoDo = chkAuto.Checked;
            _planInfoEdit.FreqCode = GetFreq();
            planSys.SetInfoByDateCode(GetTimeRangeCode(), ref _planInfoEdit);
            if (!planSys.Edit(_planInfoEdit, false))
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            string log = "修改物品折旧计划：" + _planInfoEdit.Name;
            LogSys.Add(log, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(_planInfoEdit);

            Selvetix.Tally.WinUI.Comm.WinUIComm.SetStatus(log);
            Close();
        }

        /// <summary>
        /// Checks run in display order: account, then item, then name. The first failure stops the
        /// check and moves the user to the offending control.
        /// </summary>
        private bool ValidData()
        {
            if (cbxAcc.ValidIsNull())
            {
                return false;
            }
            if (cbxGoods.SelectGoods == null)
            {
                lblMsg.DisMsg("请选择物品！");
                cbxGoods.DroppedDown = true;
                return false;
            }
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("名称不能为空！");
                txtName.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Joins start date, the fixed marker C and the total period count with "|"; ten years
        /// monthly gives "&lt;yyyy-MM-dd&gt;|C|120".
        /// </summary>
        private string GetTimeRangeCode()
        {
            return dtpBegin.Value.ToString("yyyy-MM-dd") + "|" + "C" + "|" + GetSum().ToString();
        }

        /// <summary>
        /// Only the first two characters matter. Any prefix other than M6, M3 or M1, including the
        /// Y1 prefix that GetFreq writes, maps to yearly.
        /// </summary>
        private void SetFreq(string freq)
        {
            switch (freq.Substring(0, 2))
            {
                case "M6":
                    cbxFreq.Text = "每半年";
                    break;
                case "M3":
                    cbxFreq.Text = "每季度";
                    break;
                case "M1":
                    cbxFreq.Text = "每月";
                    break;
                default:
                    cbxFreq.Text = "每年";
                    break;
            }
        }

        /// <summary>
        /// The start date's day anchors each period: quarterly starting on the 15th gives "M3.15".
        /// Yearly also carries the month, so March 15th gives "Y1.3.15".
        /// </summary>
        private string GetFreq()
        {
            string day = "." + dtpBegin.Value.Day.ToString();
            switch (cbxFreq.Text)
            {
                case "每半年":
                    return "M6" + day;
                case "每季度":
                    return "M3" + day;
                case "每月":
                    return "M1" + day;
                default:
                    return "Y1." + dtpBegin.Value.Month.ToString() + day;
            }
        }

        /// <summary>
        /// Converts years into periods: 10 years gives 10 yearly, 20 half-yearly, 40 quarterly or
        /// 120 monthly periods.
        /// </summary>
        private int GetSum()
        {
            int sum = (int)numYear.Value;
            switch (cbxFreq.Text)
            {
                case "每半年":
                    return sum * 2;
                case "每季度":
                    return sum * 4;
                case "每月":
                    return sum * 12;
                default:
                    return sum;
            }
        }

        /// <summary>
        /// Spreads valuation minus residual over the periods still to run. A valuation of 12000
        /// with residual 0 over 10 yearly periods gives 1,200.00. In edit mode the BuildSum periods
        /// already generated are excluded, so with 3 built the result is 12000 / 7 = 1,714.29. If
        /// no periods remain, the result is 0.00 rather than a division by zero.
        /// </summary>
        private void SetMoney()
        {
            decimal goodsValu = cbxGoods.SelectGoods == null ? 0 : cbxGoods.SelectGoods.Valuation;
            int sum = GetSum();
            var periods = _isAdd ? sum : sum - _planInfoEdit.BuildSum;
            if (periods <= 0)
            {
                lblEveryOne.Text = 0m.ToString("N2");
                return;
            }
            lblEveryOne.Text = ((goodsValu - ctxtMoney.Value) / periods).ToString("N2");
        }

        /// <summary>
        /// Inverse of GetSum using integer division, so 30 monthly periods show as 2 years.
        /// </summary>
        private void SetYear(int sum, string freq)
        {
            switch (freq.Substring(0, 2))
            {
                case "M6":
                    numYear.Value = sum / 2;
                    break;
                case "M3":
                    numYear.Value = sum / 4;
                    break;
                case "M1":
                    numYear.Value = sum / 12;
                    break;
                default:
                    numYear.Value = sum;
                    break;
            }
        }

        /// <summary>
        /// Filters the item list to the chosen account. House accounts relabel the item caption and
        /// disable the item combo.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            Selvetix.Tally.DataInfo.AccBrief acc = cbxAcc.SelectedAcc;
            cbxGoods.AccId = acc == null ? "" : acc.Id;
            if (acc == null)
            {
                return;
            }
            this.lblGoodName.Text = acc.AccType == emAccType.House ? "房产名称" : "物品名称";
            cbxGoods.Enabled = acc.AccType != emAccType.House;
        }

        /// <summary>
        /// Save is enabled only while an item is selected. Whether a plan already exists for this
        /// account and item decides add or edit mode for the rest of the session.
        /// </summary>
        private void cbxGoods_SelectedIndexChanged(object sender, EventArgs e)
        {
            GoodsInfo goods = cbxGoods.SelectGoods;
            this.btnSave.Enabled = goods != null;
            if (goods == null)
            {

                return;
            }
            lblValu.Text = goods.Valuation.ToString("N2");

            PlanInfo plan = new PlanSys().GetOne(goods.AccId, goods.ProId);
            if (plan == null)
            {
                // New plan defaults: a generated name, start one year after the item's creation
                // time, yearly frequency, 10 years and residual 0.
                _isAdd = true;
                dtpBegin.Enabled = true;
                txtName.Text = goods.Name + " 折旧计划";
                txtRemark.Text = "";
                lblTitle.Text = goods.Name + " 尚无折旧计划，可添加。";

                ctxtMoney.NumText = "0";
                dtpBegin.Value = goods.CreateTime.AddYears(1);
                cbxFreq.SelectedIndex = 0;
                numYear.Value = 10;
                SetMoney();
            }
            else
            {
                lblTitle.Text = goods.Name + " 已有折旧计划，可修改。";
                _isAdd = false;
                _planInfoEdit = plan;

                dtpBegin.Value = plan.BeginDate;
                dtpBegin.Enabled = false;
                txtRemark.Text = plan.Remark;
                // Temporarily holds the period count; SetYear below replaces it with years once
                // SetFreq has fixed the frequency.
                numYear.Value = plan.PlanSum;
                SetFreq(plan.FreqCode);
                SetYear(plan.PlanSum, plan.FreqCode);
                ctxtMoney.NumText = plan.Amount1.ToString("N2");

                txtName.Text = plan.Name;
                // Assigned last so the stored amount replaces the value recomputed by the
                // ValueChanged events above.
                lblEveryOne.Text = plan.Amount.ToString("N2");
                chkAuto.Checked = plan.AutoDo;
            }
        }

        /// <summary>
        /// Shared by numYear and ctxtMoney, so changing either the years or the residual value
        /// recomputes the per-period amount.
        /// </summary>
        private void numYear_ValueChanged(object sender, EventArgs e)
        {
            SetMoney();
        }

        /// <summary>
        /// The amount is recomputed first. In add mode the start date then moves to one period
        /// after the item's creation time, for example 3 months for quarterly. Edit mode keeps the
        /// stored begin date.
        /// </summary>
        private void cbxFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMoney();
            if (_isAdd)
            {
                GoodsInfo goods = cbxGoods.SelectGoods;
                if (goods == null)
                {
                    return;
                }

                switch (cbxFreq.Text)
                {
                    case "每半年":
                        dtpBegin.Value = goods.CreateTime.AddMonths(6);
                        break;
                    case "每季度":
                        dtpBegin.Value = goods.CreateTime.AddMonths(3);
                        break;
                    case "每月":
                        dtpBegin.Value = goods.CreateTime.AddMonths(1);
                        break;
                    default:
                        dtpBegin.Value = goods.CreateTime.AddYears(1);
                        break;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Calls OpenHelp with an empty string.
            OpenHelp("");
        }


    }
}

/*
 * Records a new valuation for one goods item, either for goods-asset accounts or for
 * other-investment accounts, chosen by the form's Tag at load. Choosing an account narrows the
 * goods combo to that account and refreshes the account statistics. Choosing a goods item shows
 * its current valuation and refreshes the goods statistics. Each of these changes, and each edit
 * to the new value, rebuilds the remark. The add button validates, sends the record with the old
 * valuation to GoodsSys.Valuation, logs the result, increments the shared FrmAdmin.TallyCount and
 * resets the inputs.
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
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 资产调整估值、其他投资估值
    /// </summary>
    public sealed class FrmTallyGoodsValuation : FrmTallyBase
    {
        /// <summary>
        /// 类型，true：资产，false：其他投资
        /// </summary>
        private bool _isGoods;

        private IContainer components;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private CalcEdit ctxtNow;
        private ComboBoxAcc cbxAccGoods;
        private Label lblTitle;
        private UcAccFlowStatLineFrame ucAccStat;
        private UcGoodsStatLineFrame ucStatGood;
        private TableLayoutPanel tbpMain;
        private TableLayoutPanel tbpanLeft;
        private Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private Label lblGoodsAcc;
        private CalcEdit ctxtValaution;
        private ComboBoxGoods cbxGoods;
        private Label lblGoodsName;

        public FrmTallyGoodsValuation()
        {
            InitializeComponent();
        }

        #region 窗口初始

        private void FrmTallyTran_Load(object sender, EventArgs e)
        {
            // A Tag of "goods" selects asset mode; any other value keeps the designer's investment
            // setup.
            _isGoods = (Tag.ToString() == "goods");

            SetType();
        }

        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            ucToolStripTally.Focus();
        }

        #endregion

        #region 设置窗口类型

        private void SetType()
        {
            // Investment mode keeps the designer labels and the OtherInvest range set in
            // InitializeComponent.
            if (!_isGoods)
            {
                return;
            }

            lblGoodsAcc.Text = "资产账户";
            lblGoodsName.Text = "资产名称";

            // Assigning a new list replaces the designer's OtherInvest entry, so only GoodsAssets
            // accounts are offered.
            List<emAccType> acc = new List<emAccType>();
            acc.Add(emAccType.GoodsAssets);
            cbxAccGoods.SelectRange = acc;
        }

        #endregion

        #region 账户变化

        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAccGoods.SelectedAcc;

            // With no account selected, an empty id is passed instead of null.
            cbxGoods.AccId = (acc == null ? "" : acc.Id);

            // 账户统计
            ucAccStat.Acc = acc;
            ucAccStat.BindData();

            SetRemark();
        }

        #endregion

        #region 物品改变

        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {

            GoodsInfo goods = cbxGoods.SelectGoods;

            // Wired to both TextChanged and Validated. With the N2 format, 1234.5 shows as
            // "1,234.50" in an en-US culture.
            ctxtNow.NumText = (goods == null ? "0" : goods.Valuation.ToString("N2"));

            SetRemark();

            // 物品统计
            ucStatGood.Goods = goods;
            ucStatGood.BindData();
        }

        #endregion

        #region 估值改变

        private void ctxtValaution_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        #endregion 估值改变

        #region 参数备注

        private void SetRemark()
        {
            // For example, account "A", goods "B" and value "100" give "调整估值|A|B|100".
            txtRemark.TextRemark = "调整估值|" + cbxAccGoods.Text + "|" + cbxGoods.Text + "|"
                + ctxtValaution.NumText;
        }

        #endregion 参数备注

        #region 记账

        /// <summary>
        /// 记账操作
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }

            // Vaild has already returned false when no goods is selected, so goods is non-null
            // here.
            GoodsInfo goods = cbxGoods.SelectGoods;

            // The record takes its account from the goods item, not from the combo. Out carries
            // the new valuation.
            RecGoodsInfo rec = new RecGoodsInfo();

            // 账户乙
            rec.AccId = goods.AccId;

            // 物品ID
            rec.ProId = goods.ProId;

            // 金额
            rec.Out = ctxtValaution.Value;

            // 备注
            rec.Remark = txtRemark.TextRemark;

            string msg;

            // The previous valuation is passed alongside the record. On false, the returned msg is
            // shown as an error and the inputs are left as they are.
            if (!new GoodsSys().Valuation(rec, goods.Valuation, out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            string type = (_isGoods ? "物品资产调整估值" : "其他投资调整估值");
            LogSys.Add(type + "：" + cbxGoods.Text, WinUIConfig.UserName);

            // The pre-increment makes the first success show 1.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);

            ClearInPut(goods);
        }

        #endregion

        #region 清空界面录入

        private void ClearInPut(GoodsInfo g)
        {
            ctxtNow.NumText = ctxtValaution.NumText = "0";

            // Rebinding reloads the item list, and reselecting g keeps the same item selected
            // afterward.
            cbxGoods.BindItem();
            cbxGoods.SelectGoods = g;
            // 账户备注
            txtRemark.TextRemark = "";

            // 统计初始化
            ucAccStat.BindData();

            // 焦点，清空界面要高于参数业务
            cbxGoods.Focus();

            ReSet();
        }

        #endregion

        #region 验证

        /// <summary>
        /// 验证信息是否合格，可记账
        /// </summary>
        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);

            if (cbxGoods.SelectGoods == null)
            {
                SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }

            if (cbxAccGoods.ValidIsNull())
            {
                return false;
            }

            return true;
        }

        #endregion

        #region 帮助

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The statistics panels sit in a left column split 50/50, and the entry fields sit on the
        /// right. cbxGoods starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            Panel panel10;
            Label label7;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTallyGoodsValuation));
            this.cbxGoods = new ComboBoxGoods();
            this.ctxtValaution = new CalcEdit();
            this.lblGoodsName = new Label();
            this.btnOk = new ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtNow = new CalcEdit();
            this.cbxAccGoods = new ComboBoxAcc();
            this.lblGoodsAcc = new Label();
            this.lblTitle = new Label();
            this.tbpMain = new TableLayoutPanel();
            this.panMain = new Panel();
            this.tbpanLeft = new TableLayoutPanel();
            this.ucStatGood = new UcGoodsStatLineFrame();
            this.ucAccStat = new UcAccFlowStatLineFrame();
            panel10 = new Panel();
            label7 = new Label();
            ButtonIcon btnHelp = new ButtonIcon();
            Label label2 = new Label();
            Label label17 = new Label();
            Label lblMoney = new Label();
            PanelColor panTopTitle = new PanelColor();
            Label label3 = new Label();
            PictureBox pictureBox1 = new PictureBox();
            panel10.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top;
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
            panel10.Location = new Point(27, 51);
            panel10.Name = "panel10";
            panel10.Size = new Size(522, 290);
            panel10.TabIndex = 0;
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
            this.cbxGoods.Location = new Point(336, 66);
            this.cbxGoods.Name = "cbxGoods";
            this.cbxGoods.Size = new Size(148, 20);
            this.cbxGoods.TabIndex = 2;
            this.cbxGoods.TextChanged += new EventHandler(this.cbxGoods_TextChanged);
            this.cbxGoods.Validated += new EventHandler(this.cbxGoods_TextChanged);
            // 
            // ctxtValaution
            // 
            this.ctxtValaution.Location = new Point(336, 97);
            this.ctxtValaution.Margin = new Padding(0);
            this.ctxtValaution.Name = "ctxtValaution";
            this.ctxtValaution.NullSet0 = true;
            this.ctxtValaution.NumText = "0";
            this.ctxtValaution.Size = new Size(147, 21);
            this.ctxtValaution.TabIndex = 3;
            this.ctxtValaution.ValueChanged += new EventHandler(this.ctxtValaution_ValueChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(265, 100);
            label7.Name = "label7";
            label7.Size = new Size(65, 12);
            label7.TabIndex = 76;
            label7.Text = "调整后估值";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Location = new Point(276, 69);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new Size(53, 12);
            this.lblGoodsName.TabIndex = 72;
            this.lblGoodsName.Text = "项目名称";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = (Image)resources.GetObject("btnOk.Image");
            this.btnOk.Location = new Point(373, 235);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = SystemColors.Control;
            btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new Point(118, 235);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 6;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = Color.Transparent;
            this.txtRemark.Location = new Point(80, 166);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(429, 62);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new Point(80, 17);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtNow
            // 
            this.ctxtNow.Enabled = false;
            this.ctxtNow.Location = new Point(80, 97);
            this.ctxtNow.Margin = new Padding(0);
            this.ctxtNow.Name = "ctxtNow";
            this.ctxtNow.NullSet0 = true;
            this.ctxtNow.NumText = "0";
            this.ctxtNow.Size = new Size(162, 21);
            this.ctxtNow.TabIndex = 6;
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
            this.cbxAccGoods.Location = new Point(80, 66);
            this.cbxAccGoods.MaxDropDownItems = 1;
            this.cbxAccGoods.Name = "cbxAccGoods";
            this.cbxAccGoods.SelectedAcc = null;
            this.cbxAccGoods.SelectRange.Add(emAccType.OtherInvest);
            this.cbxAccGoods.Size = new Size(162, 20);
            this.cbxAccGoods.TabIndex = 1;
            this.cbxAccGoods.SelectedChange += new EventHandler(this.cbxAccIn_SelectedChange);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(23, 25);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(23, 169);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "备    注";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new Point(23, 101);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "当前估值";
            // 
            // lblGoodsAcc
            // 
            this.lblGoodsAcc.AutoSize = true;
            this.lblGoodsAcc.Location = new Point(23, 69);
            this.lblGoodsAcc.Name = "lblGoodsAcc";
            this.lblGoodsAcc.Size = new Size(53, 12);
            this.lblGoodsAcc.TabIndex = 54;
            this.lblGoodsAcc.Text = "投资账户";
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
            this.tbpanLeft.Controls.Add(this.ucStatGood, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccStat, 0, 0);
            this.tbpanLeft.Dock = DockStyle.Fill;
            this.tbpanLeft.Location = new Point(0, 0);
            this.tbpanLeft.Margin = new Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tbpanLeft.Size = new Size(249, 368);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucStatGood
            // 
            this.ucStatGood.DateRange = emDateRange.ThisFnMonth;
            this.ucStatGood.Dock = DockStyle.Fill;
            this.ucStatGood.Location = new Point(0, 184);
            this.ucStatGood.Margin = new Padding(0);
            this.ucStatGood.Name = "ucStatGood";
            this.ucStatGood.Size = new Size(249, 184);
            this.ucStatGood.TabIndex = 0;
            // 
            // ucAccStat
            // 
            this.ucAccStat.DateRange = emDateRange.ThisFnMonth;
            this.ucAccStat.Dock = DockStyle.Fill;
            this.ucAccStat.Location = new Point(0, 0);
            this.ucAccStat.Margin = new Padding(0);
            this.ucAccStat.Name = "ucAccStat";
            this.ucAccStat.Padding = new Padding(0, 0, 0, 2);
            this.ucAccStat.Size = new Size(249, 184);
            this.ucAccStat.TabIndex = 1;
            // 
            // FrmTallyGoodsValuation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(832, 368);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyGoodsValuation";
            this.Text = "FrmTallyTran";
            this.Load += new EventHandler(this.FrmTallyTran_Load);
            this.Shown += new EventHandler(this.FrmTallyTran_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

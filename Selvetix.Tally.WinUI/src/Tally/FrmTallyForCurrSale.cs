/*
 * Records a foreign-currency exchange on one account: the user sells a held currency and buys
 * another at a rate, and the buy amount is worked out as sell amount times rate. The parameterless
 * constructor opens an add form. The constructor taking a record opens an edit form instead; it
 * hides the left statistics column, fills the fields from the stored exchange once the form is
 * shown, and locks the account and sell currency. Saving validates the input, builds a
 * RecForCurrInfo from the controls and passes it with the old record to ForCurrSys.ForCurrSale.
 * After saving, the edit form closes, while the add form clears itself for the next entry and
 * refreshes its statistics.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;

#endregion

namespace Selvetix.Tally.WinUI.Tally
{
     /// <summary>
    /// 外汇兑换记账窗口
    /// </summary>
    public sealed class FrmTallyForCurrSale : FrmTallyBase
    {
        /// <summary>
        /// Record being edited; it stays null in add mode and is passed to ForCurrSale as the old
        /// record in both modes.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the editing constructor; the account, date and currency handlers check it so
        /// the form does not rebind account holdings or statistics while editing.
        /// </summary>
        private bool _isEdit;
        private IContainer components;
        private Label lblTitle;
        private ToolTip toolTip1;
        private TableLayoutPanel tbpMain;
        private Panel panMain;

        private DateTimePicker dtpDateCurr;
        private ButtonIcon btnOk;
       
        private UcTxtRemark txtRemark;
        private CalcEdit ctxtMoneyOut;
       
        private TableLayoutPanel tbpanLeft;
        private UcToolStripTally ucToolStripTally;
        private ComboBoxAcc cbxAcc;
        private Label lblUpdate;
        private TextBox txtInMoney;
        private CalcEdit ctxtRate;

        private ComboBoxFroCurrMoney cbxMoneyIn;
        private UcAccForCurrFlowStatLineFrame ucAccFlowStatFm;
      
        private UcForCurrMoneyFlowLineFrame ucMoneyInStat;
        private UcForCurrMoneyFlowLineFrame ucMoneyOutStat;
        private ComboBox cbxMoneyOut;

        /// <summary>
        ///  增加记录
        /// </summary>
        public FrmTallyForCurrSale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyForCurrSale(RecInfo r)
        {
            InitializeComponent();

            _oldRec = r;
            _isEdit = true;
            // With the left statistics column hidden, the main panel is moved to column 0 and
            // spans both columns so it fills the form.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        private void FrmTallyOut_Shown(object sender, EventArgs e)
        {
            // Only the edit form is filled from data; the add form starts blank.
            if (_isEdit)
            {
                BindEdit();
            }
        }

        /// <summary>
        /// 绑定修改的记账信息
        /// </summary>
        private void BindEdit()
        {
          
            // Loads the exchange details for the stored record. The sell currency list gets only
            // the stored currency, because BindAccPro never runs in edit mode.
            RecForCurrInfo forCurr = new ForCurrSys()
                .GetOne(_oldRec);

            txtRemark.TextRemark = _oldRec.Remark;
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[_oldRec.AccId];
            cbxAcc.Enabled = false;
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = @"录入/修改：" + _oldRec.UpdateTime;
            
            // Selecting the currencies raises their SelectedIndexChanged handlers, which recompute
            // the rate from MoneySys and the buy amount. The stored sell amount, rate and buy
            // amount are written afterwards so they replace those computed values.
            cbxMoneyOut.Items.Add(forCurr.OutMoney);
            cbxMoneyOut.SelectedIndex = 0;
            cbxMoneyOut.Enabled = false;
            cbxMoneyIn.Text = forCurr.InMoney;
            
            ctxtMoneyOut.NumText = forCurr.Out.Value.ToString("N2");
            ctxtRate.NumText = forCurr.Rate.ToString();
            txtInMoney.Text = forCurr.In.Value.ToString("N2");

            ctxtMoneyOut.SelectAll();
        }
       

        /// <summary>
        /// 绑定账户的持仓币种
        /// </summary>
        private void BindAccPro()
        {
            
            // Clearing first stops one account's currencies from piling onto the next; with no
            // account the list stays empty.
            cbxMoneyOut.Items.Clear();
            var acc = cbxAcc.SelectedAcc;

            if (acc == null)
            {
                return;
            }
            
            IList<ForCurrProInfo> proCurrList = new ForCurrSys().GetForCurrProByAcc(acc.Id);
            foreach (ForCurrProInfo proCurr in proCurrList)
            {
                // Only currencies with a positive balance can be sold, so a currency whose balance
                // falls to zero drops out of the list.
                if (proCurr.MoneyBalance > 0)
                {
                    cbxMoneyOut.Items.Add(proCurr.MoneyName);
                }
            }
            if (cbxMoneyOut.Items.Count < 1)
            {
                SetMsg(lblTitle, @"此账户没有持仓币种，请先做外汇转入操作！", true);
            }
        }

       

        /// <summary>
        /// 打开帮助窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!VolidInOrOut())
            {
                return;
            }

            RecForCurrInfo forCurr = GetInfo();

            string err;
            // _oldRec is null when adding, so one call serves both adding and editing.
            if (!new ForCurrSys()
                .ForCurrSale(_oldRec, forCurr, out err))
            {
                SetMsg(lblTitle, @"保存失败。" + err, true);
                return;
            }

            LogSys.Add((_isEdit?@"修改":"")+@"外汇买卖:" + forCurr.OutMoney + @" --> " + forCurr.InMoney + @"。卖出金额:" + ctxtMoneyOut.NumText
                , WinUIConfig.UserName);

            if (_isEdit)
            {
                ReSet();
                ((Form)TopLevelControl).Close();
                return;
            }

            // FrmAdmin.TallyCount is shared across tally forms; it is pre-incremented, so the
            // message shows the count including this entry.
            SetMsg(lblTitle, @"添加成功 " + (++FrmAdmin.TallyCount) + @" 笔", false);

            // Rebinds the statistics and the sell currency list so the balances reflect the
            // exchange just saved.
            cbxAcc_SelectedChange(this, EventArgs.Empty);
            BindAccPro();

            ClearInput();
            ReSet();
        }

        /// <summary>
        /// Relies on VolidInOrOut having passed, so the account is non-null. The buy amount is
        /// parsed back from the N2 display text, for example "6,500.00" becomes 6500.00, so it
        /// keeps only two decimals.
        /// </summary>
        private RecForCurrInfo GetInfo()
        {
            var r = new RecForCurrInfo();

            var acc = cbxAcc.SelectedAcc;
            r.AccId = acc.Id;
            r.OccuDate = dtpDateCurr.Value;
            r.Remark = txtRemark.TextRemark;
            r.OccuPerId = acc.OwnerPerId;
            r.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerPerId);

            r.Out = ctxtMoneyOut.Value;
            r.OutMoney = cbxMoneyOut.Text;
            r.In = decimal.Parse(txtInMoney.Text);
            r.InMoney = cbxMoneyIn.Text;
            r.Rate = ctxtRate.Value;
            return r;
        }

        /// <summary>
        /// Only the sell amount and remark are cleared; the account, date, currencies and rate
        /// carry over to the next entry.
        /// </summary>
        private void ClearInput()
        {
            ctxtMoneyOut.NumText = @"";

            txtRemark.TextRemark = @"";
            ctxtMoneyOut.Focus();
        }

        /// <summary>
        /// Checks run in on-screen order and stop at the first failure. An empty currency opens its
        /// drop-down, and equal currencies are rejected with a message. The buy amount is not
        /// checked, because it is derived from the sell amount and rate checked here.
        /// </summary>
        private bool VolidInOrOut()
        {
            if (cbxAcc.ValidIsNull())
            {
                return false;
            }

            string moneyIn = cbxMoneyIn.Text;
            string moneyOut = cbxMoneyOut.Text;
            if (moneyOut == @"")
            {
                cbxMoneyOut.DroppedDown = true;
                return false;
            }
            if (moneyIn == @"")
            {
                cbxMoneyIn.DroppedDown = true;
                return false;
            }
            if (moneyIn == moneyOut)
            {
                cbxMoneyOut.DroppedDown = true;
                SetMsg(lblTitle, @"币种不能相同，请重新选择！", true);
                return false;
            }
            
            if (!ctxtMoneyOut.ValidNumText())
            {
                return false;
            }

           

            return ctxtRate.ValidNumText();
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            // In edit mode the account combo is disabled and the left panels are hidden, so there
            // is nothing to rebind.
            if (_isEdit)
            {
                return;
            }

            BindAccPro();

            var acc = cbxAcc.SelectedAcc;
            ucAccFlowStatFm.Acc = acc;
            ucAccFlowStatFm.BindData();

            ucMoneyOutStat.Acc = ucMoneyInStat.Acc = acc;
            ucMoneyOutStat.BindData();
            ucMoneyInStat.BindData();
        }

     
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                return;
            }

            // Passes the new date to the owning tally form and to every statistics panel so they
            // all use the same period.
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatFm.DateChange(dtpDateCurr.Value);

            ucMoneyOutStat.DateChange(dtpDateCurr.Value);
            ucMoneyInStat.DateChange(dtpDateCurr.Value);
        }

        private void cbxMoneyIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate and buy amount are recomputed before the edit check, so they update in both
            // modes.
            SetRate();
            SetInMoney();

            if (_isEdit)
            {
                return;
            }
            ucMoneyInStat.MoneyName = cbxMoneyIn.Text;
            ucMoneyInStat.BindData();
        }

        private void cbxMoneyOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same order as the buy currency handler; only the panel bound to the sell currency is
            // refreshed.
            SetRate();
            SetInMoney();

            if (_isEdit)
            {
                return;
            }
            ucMoneyOutStat.MoneyName = cbxMoneyOut.Text;
            ucMoneyOutStat.BindData();
        }

        private void ceMoney_ValueChanged(object sender, EventArgs e)
        {
            SetInMoney();
        }

        /// <summary>
        /// Does nothing until both currencies are chosen. The value from GetRate is divided by 100
        /// and shown to four decimals, so a returned 650 is displayed as 6.5000.
        /// </summary>
        private void SetRate()
        {
            string moneyIn = cbxMoneyIn.Text;
            string moneyOut = cbxMoneyOut.Text;
            if (moneyIn == @"" || moneyOut == @"")
            {
                return;
            }
           
            ctxtRate.NumText = (MoneySys.GetRate(moneyOut, moneyIn)/100).ToString("N4");
                
           
        }

        private void SetInMoney()
        {
            // If either input is empty the buy amount is blanked rather than shown as zero.
            // Otherwise, for example, 1000 at rate 6.5 gives "6,500.00".
            if (ctxtRate.NumText == @"" || ctxtMoneyOut.NumText == @"")
            {
                txtInMoney.Text = @"";
                return;
            }
            txtInMoney.Text = (ctxtMoneyOut.Value * ctxtRate.Value).ToString("N2");
        }

     

        #region Windows Form Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns toolTip1, so disposing it releases the tooltip along
            // with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyForCurrSale));
            this.cbxMoneyOut = new System.Windows.Forms.ComboBox();
            this.cbxMoneyIn = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxFroCurrMoney();
            this.txtInMoney = new System.Windows.Forms.TextBox();
            this.ctxtRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtMoneyOut = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccFlowStatFm = new Selvetix.Tally.WinUI.Stat.UcAccForCurrFlowStatLineFrame();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucMoneyInStat = new Selvetix.Tally.WinUI.Stat.UcForCurrMoneyFlowLineFrame();
            this.ucMoneyOutStat = new Selvetix.Tally.WinUI.Stat.UcForCurrMoneyFlowLineFrame();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox picArrow = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPer = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCate = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMainAcc = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTally = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpanLeft.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.cbxMoneyOut);
            panel10.Controls.Add(this.cbxMoneyIn);
            panel10.Controls.Add(this.txtInMoney);
            panel10.Controls.Add(this.ctxtRate);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtMoneyOut);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(lblPer);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCate);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(38, 64);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 289);
            panel10.TabIndex = 0;
            // 
            // cbxMoneyOut
            // 
            this.cbxMoneyOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoneyOut.FormattingEnabled = true;
            this.cbxMoneyOut.Location = new System.Drawing.Point(81, 69);
            this.cbxMoneyOut.Name = "cbxMoneyOut";
            this.cbxMoneyOut.Size = new System.Drawing.Size(151, 20);
            this.cbxMoneyOut.TabIndex = 3;
            this.cbxMoneyOut.SelectedIndexChanged += new System.EventHandler(this.cbxMoneyOut_SelectedIndexChanged);
            // 
            // cbxMoneyIn
            // 
            this.cbxMoneyIn.DropDownHeight = 250;
            this.cbxMoneyIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoneyIn.FormattingEnabled = true;
            this.cbxMoneyIn.IntegralHeight = false;
            this.cbxMoneyIn.Location = new System.Drawing.Point(361, 69);
            this.cbxMoneyIn.MaxDropDownItems = 10;
            this.cbxMoneyIn.Name = "cbxMoneyIn";
            this.cbxMoneyIn.Size = new System.Drawing.Size(121, 20);
            this.cbxMoneyIn.TabIndex = 4;
            this.cbxMoneyIn.SelectedIndexChanged += new System.EventHandler(this.cbxMoneyIn_SelectedIndexChanged);
            // 
            // txtInMoney
            // 
            this.txtInMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtInMoney.Location = new System.Drawing.Point(361, 95);
            this.txtInMoney.Name = "txtInMoney";
            this.txtInMoney.ReadOnly = true;
            this.txtInMoney.Size = new System.Drawing.Size(121, 21);
            this.txtInMoney.TabIndex = 67;
            // 
            // ctxtRate
            // 
            this.ctxtRate.Location = new System.Drawing.Point(81, 121);
            this.ctxtRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtRate.Name = "ctxtRate";
            this.ctxtRate.NullSet0 = false;
            this.ctxtRate.NumText = "";
            this.ctxtRate.Size = new System.Drawing.Size(150, 21);
            this.ctxtRate.TabIndex = 6;
            this.ctxtRate.ValueChanged += new System.EventHandler(this.ceMoney_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 125);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 65;
            label3.Text = "成交汇率";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(299, 72);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 64;
            label1.Text = "买入币种";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 257);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 227);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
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
            btnHelp.Location = new System.Drawing.Point(118, 227);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 9;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 157);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 55);
            this.txtRemark.TabIndex = 7;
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
            // ctxtMoneyOut
            // 
            this.ctxtMoneyOut.Location = new System.Drawing.Point(81, 94);
            this.ctxtMoneyOut.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoneyOut.Name = "ctxtMoneyOut";
            this.ctxtMoneyOut.NullSet0 = false;
            this.ctxtMoneyOut.NumText = "";
            this.ctxtMoneyOut.Size = new System.Drawing.Size(150, 21);
            this.ctxtMoneyOut.TabIndex = 5;
            this.ctxtMoneyOut.ValueChanged += new System.EventHandler(this.ceMoney_ValueChanged);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 44);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(DataInfo.emAccType.ForeignCurrency);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(361, 43);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(121, 21);
            this.dtpDateCurr.TabIndex = 2;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = global::Selvetix.Tally.WinUI.Properties.Resources.r3;
            picArrow.Location = new System.Drawing.Point(249, 73);
            picArrow.Name = "picArrow";
            picArrow.Size = new System.Drawing.Size(33, 12);
            picArrow.TabIndex = 60;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(23, 160);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(22, 98);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "卖出金额";
            // 
            // lblPer
            // 
            lblPer.AutoSize = true;
            lblPer.Location = new System.Drawing.Point(299, 98);
            lblPer.Name = "lblPer";
            lblPer.Size = new System.Drawing.Size(53, 12);
            lblPer.TabIndex = 57;
            lblPer.Text = "买入金额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(299, 47);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(22, 72);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "卖出币种";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(21, 48);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "交易账户";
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
            panTopTitle.Size = new System.Drawing.Size(598, 30);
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
            // ucAccFlowStatFm
            // 
            this.ucAccFlowStatFm.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatFm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatFm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccFlowStatFm.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatFm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccFlowStatFm.Name = "ucAccFlowStatFm";
            this.ucAccFlowStatFm.Size = new System.Drawing.Size(258, 127);
            this.ucAccFlowStatFm.TabIndex = 4;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatFm, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucMoneyInStat, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucMoneyOutStat, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbpanLeft.Size = new System.Drawing.Size(258, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucMoneyInStat
            // 
            this.ucMoneyInStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucMoneyInStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoneyInStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucMoneyInStat.Location = new System.Drawing.Point(0, 254);
            this.ucMoneyInStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucMoneyInStat.Name = "ucMoneyInStat";
            this.ucMoneyInStat.Size = new System.Drawing.Size(258, 127);
            this.ucMoneyInStat.TabIndex = 6;
            // 
            // ucMoneyOutStat
            // 
            this.ucMoneyOutStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucMoneyOutStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoneyOutStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucMoneyOutStat.Location = new System.Drawing.Point(0, 129);
            this.ucMoneyOutStat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucMoneyOutStat.Name = "ucMoneyOutStat";
            this.ucMoneyOutStat.Size = new System.Drawing.Size(258, 123);
            this.ucMoneyOutStat.TabIndex = 5;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(261, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(598, 378);
            this.panMain.TabIndex = 1;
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
            this.tbpMain.Size = new System.Drawing.Size(862, 381);
            this.tbpMain.TabIndex = 1;
            // 
            // FrmTallyForCurrSale
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyForCurrSale";
            this.Text = "FrmTallyOut";
            this.Shown += new System.EventHandler(this.FrmTallyOut_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpanLeft.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

}

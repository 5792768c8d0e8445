/*
 * Drives the tally screen: an upper panel hosts one embedded entry form at a time, and a lower
 * strip shows the current financial month's income, expense, budget, balances and an expense pie
 * chart. The entry form is chosen by tag strings from the side button strip and its hover
 * drop-down menus. Every button and menu item sends its Tag to SetTallyType(string), which either
 * opens a modal setup dialog or maps the tag to a form class and an emTallyType through
 * GetTallyWinType. OccuDateChange sets the shared _financeYearMonthStr and _statDate, which
 * ReSetStat and the chart and budget windows read, so it has to run before any statistics are
 * requested; Shown calls it right after choosing the first entry form. Statistics are fetched on
 * background threads and written back on the UI thread, and they are refreshed when the date
 * enters another financial month, when the record-type filter changes, and when the account and
 * record callbacks fire.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Plan;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 记账窗口
    /// </summary>
    public sealed partial class FrmTally : FrmInnerBase, IPlanAddOrEdit, ITallyChanged, IAccAddOrEdit
    {
        /// <summary>
        /// Turns on double-buffered painting in WM_PAINT before the designer controls are built,
        /// which reduces flicker while the chart and the embedded forms redraw.
        /// </summary>
        public FrmTally()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// Opens the screen on a chosen entry instead of the configured default. toTallyFrmStr has
        /// the same format as a menu Tag, for example "StockOut" or "GoodsAdd,inv". A null value is
        /// stored as an empty string, so Shown falls back to the default.
        /// </summary>
        public FrmTally(string toTallyFrmStr)
        {
            InitializeComponent();
            _toTallyFrmStr = toTallyFrmStr!=null?toTallyFrmStr:"";
        }

        /// <summary>
        /// Entry tag passed to the second constructor; empty means Shown uses
        /// WinUIConfig.TallyFrmDef instead.
        /// </summary>
        private string _toTallyFrmStr = "";

        /// <summary>
        /// Builds the visible state in a fixed order: first the entry form, then the
        /// financial-month range, which also starts the statistics, then the account-dependent
        /// drop-downs, the show/hide state and the record-type filter, and finally the note panel
        /// for today.
        /// </summary>
        private void FrmTally_Shown(object sender, EventArgs e)
        {           
            if (string.IsNullOrEmpty(_toTallyFrmStr))
            {
                // The default setting is read as "name,tallyType,tag". The first part is the form
                // class suffix, the second must be an emTallyType member name, and the third
                // becomes the form's Tag, so the setting needs at least three comma-separated
                // parts.
                string[] types = WinUIConfig.TallyFrmDef.Split(new char[] { ',' });
                SetTallyType(types[0], (emTallyType)Enum.Parse(typeof(emTallyType), types[1]), types[2]);
            }
            else
            {
                // A passed-in tag goes through the same routing as a menu click, so it may open
                // one of the modal setup dialogs instead of an embedded form.
                SetTallyType(_toTallyFrmStr);
            }

            // The first call always proceeds because _financeYearMonthStr is still null, so this
            // both sets the statistics range and queues the first refresh.
            OccuDateChange(DateTime.Now);

            SetTallyBtn();
            SetDisDebt();
            // The filter link and the record-type menu both start from the stored setting, which
            // the statistics queries also read.
            lnkStatRecType.Text = TallyHelper.GetRecTypeName(WinUIConfig.TallyBotStatRecType);
            cmsRecType.SelectType = WinUIConfig.TallyBotStatRecType;

            ucNote.BindOne(DateTime.Now);
        }

     

        #region 设置菜单项

        /// <summary>
        /// Shows each card, investment, claim, debt, insurance and asset drop-down only when
        /// AccSys.HasAccTypeCache lists an account of that type, and builds its menu only in that
        /// case. The income, expense, multi-entry, transfer and share buttons are not touched here.
        /// Each build creates a fresh menu and assigns it as the button's DropDown, replacing any
        /// earlier one.
        /// </summary>
        private void SetTallyBtn()
        {
            IList<emAccType> actTyps = AccSys.HasAccTypeCache;

            tsbtnCard.Visible = actTyps.Contains(emAccType.CreditCard);
            if (tsbtnCard.Visible)
            {
                InitCmsCard();
            }
            tsbtnStock.Visible = actTyps.Contains(emAccType.Stock);
            if (tsbtnStock.Visible)
            {
                InitCmsStock();
            }

            tsbtnFund.Visible = actTyps.Contains(emAccType.Fund);
            if (tsbtnFund.Visible)
            {
                InitCmsFund();
            }

            tsbtnBonds.Visible = actTyps.Contains(emAccType.Bonds);
            if (tsbtnBonds.Visible)
            {
                InitCmsBond();
            }

            tsbtnBankFinance.Visible = actTyps.Contains(emAccType.BankFinancing);
            if (tsbtnBankFinance.Visible)
            {
                InitCmsBankFinance();
            }
            tsbtnOtherInv.Visible = actTyps.Contains(emAccType.OtherInvest);
            if (tsbtnOtherInv.Visible)
            {
                InitCmsOtherInv();
            }

            tsbtnClaims.Visible = actTyps.Contains(emAccType.Claims);
            if (tsbtnClaims.Visible)
            {
                InitCmsClaims();
            }
       
            tsbtnDebt.Visible = actTyps.Contains(emAccType.Debt);
            if (tsbtnDebt.Visible)
            {
                InitCmsDebt();
            }
       
            tsbtnInsure.Visible = actTyps.Contains(emAccType.Insure);
            if (tsbtnInsure.Visible)
            {
                InitCmsInsure();
            }

            tsBtnGoods.Visible = actTyps.Contains(emAccType.GoodsAssets);
            if (tsBtnGoods.Visible)
            {
                InitCmsGoods();
            }
      
            tsbtnForCurr.Visible = actTyps.Contains(emAccType.ForeignCurrency);
            if (tsbtnForCurr.Visible)
            {
                InitCmsForcurr();
            }
          
            tsbtnHouse.Visible = actTyps.Contains(emAccType.House);
            if (tsbtnHouse.Visible)
            {
                InitCmsHouse();
            }
       
            tsbtnGold.Visible = actTyps.Contains(emAccType.Gold);
            if (tsbtnGold.Visible)
            {
                InitCmsGold();
            }
            tsbtnHouse.Visible = actTyps.Contains(emAccType.House);
            if (tsbtnHouse.Visible)
            {
                InitCmsHouse();
            }
        }

        /// <summary>
        /// Builds the stock drop-down with ten items whose Tags route through tsBtnTally_Click.
        /// GetTallyWinType maps StockOut onto the FrmTallyStockIn form with type StockOut,
        /// MoneyBonus onto type StockMoneyBonus, and HeldAdjust onto StockHeldAdjust. Every other
        /// tag here, such as StockNewBuy or RightDo, takes the default branch, so it must be both
        /// an emTallyType member name and the suffix of an FrmTally form class.
        /// </summary>
        private void InitCmsStock()
        {
            ContextMenuStrip cmsCard;

            System.Windows.Forms.ToolStripMenuItem tsmStock0;
            System.Windows.Forms.ToolStripMenuItem tsmStock1;
            System.Windows.Forms.ToolStripMenuItem tsmStock4;
            System.Windows.Forms.ToolStripMenuItem tsmStock2;
            System.Windows.Forms.ToolStripMenuItem tsmStock5;
            System.Windows.Forms.ToolStripMenuItem tsmStock3;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem stock1ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem tsmStock6;
            System.Windows.Forms.ToolStripMenuItem tsmStock7;

            // Passing components adds the strip to the form's container, so Dispose(true) disposes
            // it together with the designer components.
            cmsCard = new ContextMenuStrip(components);

            tsmStock0 = new ToolStripMenuItem();
            tsmStock1 = new ToolStripMenuItem();
            tsmStock4 = new ToolStripMenuItem();
            tsmStock2 = new ToolStripMenuItem();
            tsmStock5 = new ToolStripMenuItem();
            tsmStock3 = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            stock1ToolStripMenuItem = new ToolStripMenuItem();
            tsmStock6 = new ToolStripMenuItem();
            tsmStock7 = new ToolStripMenuItem();

            // Attaching the strip as DropDown is what lets tsbtn_MouseEnter open it on hover.
            this.tsbtnStock.DropDown = cmsCard;
            // Layout is suspended while the items are added and resumed at the end without forcing
            // an immediate layout pass.
            cmsCard.SuspendLayout();
            cmsCard.Items.AddRange(new ToolStripItem[] {
            tsmStock0,
            tsmStock1,
            tsmStock4,
            tsmStock2,
            tsmStock5,
            tsmStock3,
            toolStripMenuItem1,
            stock1ToolStripMenuItem,
            tsmStock6,tsmStock7});
            // 
            // cmsCard
            // 
            cmsCard.Name = "cmsCard";
            cmsCard.OwnerItem = this.tsbtnStock;
            cmsCard.Size = new System.Drawing.Size(143, 224);
            // Closes the menu as soon as the pointer leaves it, matching the hover opening of the
            // button.
            cmsCard.MouseLeave += new System.EventHandler(this.cms_MouseLeave);
            // 
            // tsmStock0
            // 
            tsmStock0.Name = "toolStripMenuItem4";
            tsmStock0.Size = new System.Drawing.Size(142, 22);
            tsmStock0.Tag = "StockIn";
            tsmStock0.Text = "买入";
            tsmStock0.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmStock1
            // 
            tsmStock1.Name = "toolStripMenuItem5";
            tsmStock1.Size = new System.Drawing.Size(142, 22);
            tsmStock1.Tag = "StockOut";
            tsmStock1.Text = "卖出";
            tsmStock1.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmStock4
            // 
            tsmStock4.Name = "认购新股ToolStripMenuItem";
            tsmStock4.Size = new System.Drawing.Size(142, 22);
            tsmStock4.Tag = "StockNewBuy";
            tsmStock4.Text = "认购新股";
            tsmStock4.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmStock2
            // 
            tsmStock2.Name = "权证行权ToolStripMenuItem";
            tsmStock2.Size = new System.Drawing.Size(142, 22);
            tsmStock2.Tag = "RightDo";
            tsmStock2.Text = "权证行权";
            tsmStock2.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmStock5
            // 
            tsmStock5.Name = "放弃行权ToolStripMenuItem";
            tsmStock5.Size = new System.Drawing.Size(142, 22);
            tsmStock5.Tag = "RightAbandon";
            tsmStock5.Text = "放弃行权";
            tsmStock5.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmStock3
            // 
            tsmStock3.Name = "配股配债ToolStripMenuItem";
            tsmStock3.Size = new System.Drawing.Size(142, 22);
            tsmStock3.Tag = "StockAllot";
            tsmStock3.Text = "配股配债";
            tsmStock3.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "送股ToolStripMenuItem";
            toolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            toolStripMenuItem1.Tag = "StockGift";
            toolStripMenuItem1.Text = "送股";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // stock1ToolStripMenuItem
            // 
            stock1ToolStripMenuItem.Name = "现金红利ToolStripMenuItem";
            stock1ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            stock1ToolStripMenuItem.Tag = "MoneyBonus";
            stock1ToolStripMenuItem.Text = "现金红利";
            stock1ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmStock6
            // 
            tsmStock6.Name = "持仓调整ToolStripMenuItem";
            tsmStock6.Size = new System.Drawing.Size(142, 22);
            tsmStock6.Tag = "HeldAdjust";
            tsmStock6.Text = "持仓调整";
            tsmStock6.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmStock7
            // 
            tsmStock7.Name = "证卷划入划出ToolStripMenuItem";
            tsmStock7.Size = new System.Drawing.Size(142, 22);
            tsmStock7.Tag = "StockInOut";
            tsmStock7.Text = "证券划入划出";
            tsmStock7.Click += new System.EventHandler(this.tsBtnTally_Click);
            cmsCard.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the credit-card drop-down. CardCreate is handled before any mapping and opens
        /// FrmAddCreditCard as a modal dialog. CreditCardRepay opens its own form, and
        /// CreditCardGetMoney reuses the FrmTallyCreditCardRepay form with type CreditCardGetMoney.
        /// </summary>
        private void InitCmsCard()
        {
            ContextMenuStrip cmsCard;

            System.Windows.Forms.ToolStripMenuItem tsmCard0;
            System.Windows.Forms.ToolStripMenuItem tsmCard1;
            System.Windows.Forms.ToolStripMenuItem tsmCard2;

            cmsCard = new ContextMenuStrip(components);

            tsmCard0 = new ToolStripMenuItem();
            tsmCard1 = new ToolStripMenuItem();
            tsmCard2 = new ToolStripMenuItem();

         

            this.tsbtnCard.DropDown = cmsCard;
            cmsCard.SuspendLayout();

            cmsCard.Items.AddRange(new ToolStripItem[] {
            tsmCard0,
            tsmCard1,
            tsmCard2});
            // 
            // cmsCard
            // 
            cmsCard.Name = "cmsCard";
            cmsCard.OwnerItem = this.tsbtnCard;
            cmsCard.Size = new System.Drawing.Size(131, 70);
            cmsCard.MouseLeave += new System.EventHandler(this.cms_MouseLeave);
            // 
            // tsmCard0
            // 
            tsmCard0.Name = "添加信用卡ToolStripMenuItem";
            tsmCard0.Size = new System.Drawing.Size(130, 22);
            tsmCard0.Tag = "CardCreate";
            tsmCard0.Text = "添加信用卡";
            tsmCard0.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmCard1
            // 
            tsmCard1.Name = "toolStripMenuItem1";
            tsmCard1.Size = new System.Drawing.Size(130, 22);
            tsmCard1.Tag = "CreditCardRepay";
            tsmCard1.Text = "还款";
            tsmCard1.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsmCard2
            // 
            tsmCard2.Name = "tsmCard1";
            tsmCard2.Size = new System.Drawing.Size(130, 22);
            tsmCard2.Tag = "CreditCardGetMoney";
            tsmCard2.Text = "取现";
            tsmCard2.Click += new System.EventHandler(this.tsBtnTally_Click);
            cmsCard.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the insurance drop-down. InsureCreate opens the modal FrmAddInsure with this form
        /// passed in, while InsurePay, InsureReturn and InsureBack take the default mapping, each
        /// naming both an emTallyType member and a form class.
        /// </summary>
        private void InitCmsInsure()
        {
            ContextMenuStrip cmsCard;

            System.Windows.Forms.ToolStripMenuItem tsmLend0;
            System.Windows.Forms.ToolStripMenuItem tsmGet1;
            System.Windows.Forms.ToolStripMenuItem tsmAdj2;
            System.Windows.Forms.ToolStripMenuItem tsmGet3;

            tsmLend0 = new ToolStripMenuItem();
            tsmGet1 = new ToolStripMenuItem();
            tsmAdj2 = new ToolStripMenuItem();
            tsmGet3 = new ToolStripMenuItem();

            cmsCard = new ContextMenuStrip(components);

            cmsCard.SuspendLayout();
            this.tsbtnInsure.DropDown = cmsCard;

            cmsCard.Items.AddRange(new ToolStripItem[] {
            tsmLend0,
            tsmGet1,
            tsmAdj2,
            tsmGet3});
            cmsCard.Name = "cmsLend";
            cmsCard.OwnerItem = this.tsbtnInsure;
            cmsCard.Size = new System.Drawing.Size(185, 92);
            cmsCard.MouseLeave += new System.EventHandler(this.cms_MouseLeave);

            tsmLend0.Name = "新建保险ToolStripMenuItem";
            tsmLend0.Size = new System.Drawing.Size(184, 22);
            tsmLend0.Tag = "InsureCreate";
            tsmLend0.Text = "新建保险";
            tsmLend0.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmGet1.Name = "toolStripMenuItem22";
            tsmGet1.Size = new System.Drawing.Size(184, 22);
            tsmGet1.Tag = "InsurePay";
            tsmGet1.Text = "保险缴费";
            tsmGet1.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmAdj2.Name = "toolStripMenuItem23";
            tsmAdj2.Size = new System.Drawing.Size(184, 22);
            tsmAdj2.Tag = "InsureReturn";
            tsmAdj2.Text = "保险:理赔/返还/分红";
            tsmAdj2.Click += new System.EventHandler(this.tsBtnTally_Click);
        
            tsmGet3.Name = "toolStripMenuItem24";
            tsmGet3.Size = new System.Drawing.Size(184, 22);
            tsmGet3.Tag = "InsureBack";
            tsmGet3.Text = "保险退保";
            tsmGet3.Click += new System.EventHandler(this.tsBtnTally_Click);
        
            cmsCard.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the claims drop-down. ClaimsCreate opens FrmAddClaims modally, and DebtRateAdj
        /// opens FrmTallyDebtRateAdj modally without any reference to this form. ClaimsAdd,
        /// ClaimsIn and DebtBad go through the default mapping. DebtBad and DebtRateAdj carry
        /// exactly the same Tags as in the debt menu, so both menus open the same entry for them.
        /// </summary>
        private void InitCmsClaims()
        {
            ContextMenuStrip cmsCard;

            System.Windows.Forms.ToolStripMenuItem tsmLend0;
            System.Windows.Forms.ToolStripMenuItem tsmGet1;
            System.Windows.Forms.ToolStripMenuItem tsmLost1;
            System.Windows.Forms.ToolStripMenuItem tsmAdj2;
            System.Windows.Forms.ToolStripMenuItem tsmGet3;

            tsmLend0 = new ToolStripMenuItem();
            tsmGet1 = new ToolStripMenuItem();
            tsmLost1 = new ToolStripMenuItem();
            tsmAdj2 = new ToolStripMenuItem();
            tsmGet3 = new ToolStripMenuItem();

            cmsCard = new ContextMenuStrip(components);
            cmsCard.SuspendLayout();

            this.tsbtnClaims.DropDown = cmsCard;
            cmsCard.Items.AddRange(new ToolStripItem[] {
            tsmLend0,
            tsmGet1,
            tsmLost1,
            tsmAdj2,
            tsmGet3});
            cmsCard.Name = "cmsLend";
            cmsCard.OwnerItem = this.tsbtnClaims;
            cmsCard.Size = new System.Drawing.Size(143, 114);
            cmsCard.MouseLeave += new System.EventHandler(this.cms_MouseLeave);

            tsmLend0.Name = "新建借出债权ToolStripMenuItem";
            tsmLend0.Size = new System.Drawing.Size(142, 22);
            tsmLend0.Tag = "ClaimsCreate";
            tsmLend0.Text = "新建借出债权";
            tsmLend0.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmGet1.Name = "债权追加ToolStripMenuItem";
            tsmGet1.Size = new System.Drawing.Size(142, 22);
            tsmGet1.Tag = "ClaimsAdd";
            tsmGet1.Text = "债权追加";
            tsmGet1.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmLost1.Name = "债权收回ToolStripMenuItem";
            tsmLost1.Size = new System.Drawing.Size(142, 22);
            tsmLost1.Tag = "ClaimsIn";
            tsmLost1.Text = "债权收款";
            tsmLost1.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmAdj2.Name = "债权坏账ToolStripMenuItem";
            tsmAdj2.Size = new System.Drawing.Size(142, 22);
            tsmAdj2.Tag = "DebtBad";
            tsmAdj2.Text = "债权坏账";
            tsmAdj2.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmGet3.Name = "调整利息ToolStripMenuItem";
            tsmGet3.Size = new System.Drawing.Size(142, 22);
            tsmGet3.Tag = "DebtRateAdj";
            tsmGet3.Text = "调整利率";
            tsmGet3.Click += new System.EventHandler(this.tsBtnTally_Click);
            cmsCard.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the debt drop-down. DebtCreate opens FrmAddDebt modally, DebtAdd and DebtRepay
        /// take the default mapping, and the bad-debt and rate items share their Tags with the
        /// claims menu. A Tag without a comma gives an empty form Tag, so switching between the two
        /// menus' DebtBad items keeps the entry form that is already open.
        /// </summary>
        private void InitCmsDebt()
        {
            ContextMenuStrip cmsCard;

            System.Windows.Forms.ToolStripMenuItem tsmBorrow;
            System.Windows.Forms.ToolStripMenuItem tsmAddCash1;
            System.Windows.Forms.ToolStripMenuItem tsmReturnCash2;
            System.Windows.Forms.ToolStripMenuItem bad;
            System.Windows.Forms.ToolStripMenuItem tsmGet3;

            tsmBorrow = new ToolStripMenuItem();
            tsmAddCash1 = new ToolStripMenuItem();
            tsmReturnCash2 = new ToolStripMenuItem();
            bad = new ToolStripMenuItem();
            tsmGet3 = new ToolStripMenuItem();

            cmsCard = new ContextMenuStrip(components);
            cmsCard.SuspendLayout();
            this.tsbtnDebt.DropDown = cmsCard;

            cmsCard.Items.AddRange(new ToolStripItem[] {
            tsmBorrow,
            tsmAddCash1,
            tsmReturnCash2,
            bad,
            tsmGet3});
            cmsCard.Name = "cmsLend";
            cmsCard.OwnerItem = this.tsbtnDebt;
            cmsCard.Size = new System.Drawing.Size(143, 114);
            cmsCard.MouseLeave += new System.EventHandler(this.cms_MouseLeave);

            tsmBorrow.Name = "toolStripMenuItem17";
            tsmBorrow.Size = new System.Drawing.Size(142, 22);
            tsmBorrow.Tag = "DebtCreate";
            tsmBorrow.Text = "新建借入债务";
            tsmBorrow.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmAddCash1.Name = "toolStripMenuItem18";
            tsmAddCash1.Size = new System.Drawing.Size(142, 22);
            tsmAddCash1.Tag = "DebtAdd";
            tsmAddCash1.Text = "债务追加";
            tsmAddCash1.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmReturnCash2.Name = "toolStripMenuItem19";
            tsmReturnCash2.Size = new System.Drawing.Size(142, 22);
            tsmReturnCash2.Tag = "DebtRepay";
            tsmReturnCash2.Text = "债务还款";
            tsmReturnCash2.Click += new System.EventHandler(this.tsBtnTally_Click);

            bad.Name = "toolStripMenuItem20";
            bad.Size = new System.Drawing.Size(142, 22);
            bad.Tag = "DebtBad";
            bad.Text = "债务坏账";
            bad.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsmGet3.Name = "toolStripMenuItem21";
            tsmGet3.Size = new System.Drawing.Size(142, 22);
            tsmGet3.Tag = "DebtRateAdj";
            tsmGet3.Text = "调整利率";
            tsmGet3.Click += new System.EventHandler(this.tsBtnTally_Click);

            cmsCard.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the fund drop-down with ten items split into three groups by two separators,
        /// which have no handler. FundSubscription is mapped onto the FrmTallyFundPurchase form
        /// with type FundSubscription. FundRegularIn never reaches the mapping: SetTallyType opens
        /// the modal FrmAddFundRegularIn plan dialog with PlanType FundRegularIn instead.
        /// </summary>
        private void InitCmsFund()
        {
            ContextMenuStrip cmsFund;
            System.Windows.Forms.ToolStripMenuItem tsmFund0;
            System.Windows.Forms.ToolStripMenuItem tsmFund1;
            System.Windows.Forms.ToolStripMenuItem tsmFund2;
            System.Windows.Forms.ToolStripMenuItem tsmFund3;
            System.Windows.Forms.ToolStripMenuItem tsmFund4;
            System.Windows.Forms.ToolStripMenuItem tsmFund5;
            System.Windows.Forms.ToolStripMenuItem tsmFund6;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem tsmFund7;
            System.Windows.Forms.ToolStripMenuItem tsmFund8;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem tsmFund9;

            cmsFund = new ContextMenuStrip(components);

            tsmFund0 = new ToolStripMenuItem();
            tsmFund1 = new ToolStripMenuItem();
            tsmFund2 = new ToolStripMenuItem();
            tsmFund3 = new ToolStripMenuItem();
            tsmFund4 = new ToolStripMenuItem();
            tsmFund5 = new ToolStripMenuItem();
            tsmFund6 = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            tsmFund7 = new ToolStripMenuItem();
            tsmFund8 = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            tsmFund9 = new ToolStripMenuItem();

            cmsFund.SuspendLayout();

            this.tsbtnFund.DropDown = cmsFund;
            cmsFund.Items.AddRange(new ToolStripItem[] {
            tsmFund0,
            tsmFund1,
            tsmFund2,
            tsmFund3,
            tsmFund4,
            tsmFund5,
            tsmFund6,
            toolStripSeparator1,
            tsmFund7,
            tsmFund8,
            toolStripSeparator2,
            tsmFund9});
            cmsFund.Name = "cmsFund";
            cmsFund.OwnerItem = this.tsbtnFund;
            cmsFund.Size = new System.Drawing.Size(155, 236);
            cmsFund.MouseLeave += new System.EventHandler(this.cms_MouseLeave);

            tsmFund0.Name = "基金申购ToolStripMenuItem";
            tsmFund0.Size = new System.Drawing.Size(154, 22);
            tsmFund0.Tag = "FundPurchase";
            tsmFund0.Text = "开放式基金申购";
            tsmFund0.Click += new System.EventHandler(this.tsBtnTally_Click);
          
            tsmFund1.Name = "开放式基金赎回ToolStripMenuItem";
            tsmFund1.Size = new System.Drawing.Size(154, 22);
            tsmFund1.Tag = "FundRedeem";
            tsmFund1.Text = "开放式基金赎回";
            tsmFund1.Click += new System.EventHandler(this.tsBtnTally_Click);
      
            tsmFund2.Name = "新基金认购ToolStripMenuItem";
            tsmFund2.Size = new System.Drawing.Size(154, 22);
            tsmFund2.Tag = "FundSubscription";
            tsmFund2.Text = "新基金认购";
            tsmFund2.Click += new System.EventHandler(this.tsBtnTally_Click);
    
            tsmFund3.Name = "现金红利ToolStripMenuItem1";
            tsmFund3.Size = new System.Drawing.Size(154, 22);
            tsmFund3.Tag = "FundMoneyBonus";
            tsmFund3.Text = "现金红利";
            tsmFund3.Click += new System.EventHandler(this.tsBtnTally_Click);
        
            tsmFund4.Name = "分红再投资ToolStripMenuItem";
            tsmFund4.Size = new System.Drawing.Size(154, 22);
            tsmFund4.Tag = "FundBonusInv";
            tsmFund4.Text = "分红再投资";
            tsmFund4.Click += new System.EventHandler(this.tsBtnTally_Click);
       
            tsmFund5.Name = "基金拆分ToolStripMenuItem";
            tsmFund5.Size = new System.Drawing.Size(154, 22);
            tsmFund5.Tag = "FundSplit";
            tsmFund5.Text = "基金拆分";
            tsmFund5.Click += new System.EventHandler(this.tsBtnTally_Click);
          
            tsmFund6.Name = "基金转换ToolStripMenuItem";
            tsmFund6.Size = new System.Drawing.Size(154, 22);
            tsmFund6.Tag = "FundConver";
            tsmFund6.Text = "基金转换";
            tsmFund6.Click += new System.EventHandler(this.tsBtnTally_Click);
    
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(151, 6);

            tsmFund7.Name = "基金划入划出ToolStripMenuItem";
            tsmFund7.Size = new System.Drawing.Size(154, 22);
            tsmFund7.Tag = "FundInOut";
            tsmFund7.Text = "基金划入/划出";
            tsmFund7.Click += new System.EventHandler(this.tsBtnTally_Click);
     
            tsmFund8.Name = "调整持仓ToolStripMenuItem";
            tsmFund8.Size = new System.Drawing.Size(154, 22);
            tsmFund8.Tag = "FundHeldAdjust";
            tsmFund8.Text = "调整持仓";
            tsmFund8.Click += new System.EventHandler(this.tsBtnTally_Click);
          
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
             
            tsmFund9.Name = "新添加基金定投计划ToolStripMenuItem";
            tsmFund9.Size = new System.Drawing.Size(154, 22);
            tsmFund9.Tag = "FundRegularIn";
            tsmFund9.Text = "基金定投";
            tsmFund9.Click += new System.EventHandler(this.tsBtnTally_Click);
 
            cmsFund.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the bond drop-down. All four Tags (BondsIn, BondsOut, BondsBonus,
        /// BondsHeldAdjust) take the default branch of GetTallyWinType, so each has its own form
        /// class and emTallyType member of the same name.
        /// </summary>
        private void InitCmsBond()
        {
            ContextMenuStrip cmsBond;

            System.Windows.Forms.ToolStripMenuItem tsbtnBonds0;
            System.Windows.Forms.ToolStripMenuItem tsbtnBonds1;
            System.Windows.Forms.ToolStripMenuItem tsbtnBonds2;
            System.Windows.Forms.ToolStripMenuItem tsmBonds3;

            cmsBond = new ContextMenuStrip(components);
 
            tsbtnBonds0 = new ToolStripMenuItem();
            tsbtnBonds1 = new ToolStripMenuItem();
            tsbtnBonds2 = new ToolStripMenuItem();
            tsmBonds3 = new ToolStripMenuItem();

            cmsBond.SuspendLayout();

            this.tsbtnBonds.DropDown = cmsBond;
            cmsBond.Items.AddRange(new ToolStripItem[] {
            tsbtnBonds0,
            tsbtnBonds1,
            tsbtnBonds2,
            tsmBonds3});
            cmsBond.Name = "cmsBonds";
            cmsBond.OwnerItem = this.tsbtnBonds;
            cmsBond.Size = new System.Drawing.Size(119, 92);
            cmsBond.MouseLeave += new System.EventHandler(this.cms_MouseLeave);

            tsbtnBonds0.Name = "买入ToolStripMenuItem";
            tsbtnBonds0.Size = new System.Drawing.Size(118, 22);
            tsbtnBonds0.Tag = "BondsIn";
            tsbtnBonds0.Text = "债券买入";
            tsbtnBonds0.Click += new System.EventHandler(this.tsBtnTally_Click);
 
            tsbtnBonds1.Name = "卖出ToolStripMenuItem";
            tsbtnBonds1.Size = new System.Drawing.Size(118, 22);
            tsbtnBonds1.Tag = "BondsOut";
            tsbtnBonds1.Text = "债券卖出";
            tsbtnBonds1.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            tsbtnBonds2.Name = "取息ToolStripMenuItem";
            tsbtnBonds2.Size = new System.Drawing.Size(118, 22);
            tsbtnBonds2.Tag = "BondsBonus";
            tsbtnBonds2.Text = "债券利息";
            tsbtnBonds2.Click += new System.EventHandler(this.tsBtnTally_Click);
  
            tsmBonds3.Name = "调整持仓ToolStripMenuItem2";
            tsmBonds3.Size = new System.Drawing.Size(118, 22);
            tsmBonds3.Tag = "BondsHeldAdjust";
            tsmBonds3.Text = "调整持仓";
            tsmBonds3.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            cmsBond.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the bank-product drop-down. Its four Tags are used unchanged as both the
        /// emTallyType name and the form suffix, so renaming one means renaming the enum member and
        /// the form class together.
        /// </summary>
        private void InitCmsBankFinance()
        {
            ContextMenuStrip cmsBankFinance;

            System.Windows.Forms.ToolStripMenuItem tsmBankFinance0;
            System.Windows.Forms.ToolStripMenuItem tsmBankFinance1;
            System.Windows.Forms.ToolStripMenuItem tsmBankFinance2;
            System.Windows.Forms.ToolStripMenuItem tsmBankFinance3;

            cmsBankFinance = new ContextMenuStrip(components);

            tsmBankFinance0 = new ToolStripMenuItem();
            tsmBankFinance1 = new ToolStripMenuItem();
            tsmBankFinance2 = new ToolStripMenuItem();
            tsmBankFinance3 = new ToolStripMenuItem();

            cmsBankFinance.SuspendLayout();

            this.tsbtnBankFinance.DropDown = cmsBankFinance;
            cmsBankFinance.Items.AddRange(new ToolStripItem[] {
            tsmBankFinance0,
            tsmBankFinance1,
            tsmBankFinance2,
            tsmBankFinance3});
            cmsBankFinance.Name = "cmsBankFinance";
            cmsBankFinance.OwnerItem = this.tsbtnBankFinance;
            cmsBankFinance.Size = new System.Drawing.Size(167, 92);
            cmsBankFinance.MouseLeave += new System.EventHandler(this.cms_MouseLeave);

            tsmBankFinance0.Name = "银行理财产品申购ToolStripMenuItem";
            tsmBankFinance0.Size = new System.Drawing.Size(166, 22);
            tsmBankFinance0.Tag = "BankFinancIn";
            tsmBankFinance0.Text = "银行理财产品购入";
            tsmBankFinance0.Click += new System.EventHandler(this.tsBtnTally_Click);
        
            tsmBankFinance1.Name = "银行理财产品赎回ToolStripMenuItem";
            tsmBankFinance1.Size = new System.Drawing.Size(166, 22);
            tsmBankFinance1.Tag = "BankFinancOut";
            tsmBankFinance1.Text = "银行理财产品赎回";
            tsmBankFinance1.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            tsmBankFinance2.Name = "银行理财产品红利ToolStripMenuItem";
            tsmBankFinance2.Size = new System.Drawing.Size(166, 22);
            tsmBankFinance2.Tag = "BankFinancBonus";
            tsmBankFinance2.Text = "银行理财产品红利";
            tsmBankFinance2.Click += new System.EventHandler(this.tsBtnTally_Click);
            
            tsmBankFinance3.Name = "调整持仓ToolStripMenuItem1";
            tsmBankFinance3.Size = new System.Drawing.Size(166, 22);
            tsmBankFinance3.Tag = "BankFinancHeldAdjust";
            tsmBankFinance3.Text = "调整持仓";
            tsmBankFinance3.Click += new System.EventHandler(this.tsBtnTally_Click);
              cmsBankFinance.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the property drop-down with eight items and one separator. HouseRentPlan and
        /// GoodsSetDeprec open modal plan dialogs, FrmAddHouseRent and FrmAddGoodsSetDeprec,
        /// instead of embedded forms. GoodsSetDeprec is the same Tag the fixed-asset menu uses, so
        /// both menus open the same dialog. HouseRent, HouseFees, HousePay, HouseOut,
        /// HouseValuation and HouseCost take the default mapping.
        /// </summary>
        private void InitCmsHouse()
        {
            ContextMenuStrip cmsOtherInv;

            System.Windows.Forms.ToolStripMenuItem tsOut0;
            System.Windows.Forms.ToolStripMenuItem tsOut1;
            System.Windows.Forms.ToolStripMenuItem tsOut2;
            System.Windows.Forms.ToolStripMenuItem tsIn0;
            System.Windows.Forms.ToolStripMenuItem tsIn1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripMenuItem tsOut3;
            System.Windows.Forms.ToolStripMenuItem tsOut4;
            System.Windows.Forms.ToolStripMenuItem depreciation;

            cmsOtherInv = new ContextMenuStrip(components);
            tsOut0 = new ToolStripMenuItem();
            tsOut1 = new ToolStripMenuItem();
            tsOut2 = new ToolStripMenuItem();
            tsIn0 = new ToolStripMenuItem();
            tsIn1 = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            tsOut3 = new ToolStripMenuItem();
            tsOut4 = new ToolStripMenuItem();
            depreciation = new ToolStripMenuItem();

            cmsOtherInv.SuspendLayout();
            this.tsbtnHouse.DropDown = cmsOtherInv;

            cmsOtherInv.Items.AddRange(new ToolStripItem[] {
            tsOut0,
            tsOut1,
            tsOut2,
            tsIn0,
            tsIn1,
            toolStripSeparator8,
            tsOut3,
            tsOut4,
            depreciation});
            cmsOtherInv.Name = "cmsOtherInv";
            cmsOtherInv.OwnerItem = this.tsbtnHouse;
            cmsOtherInv.Size = new System.Drawing.Size(119, 186);
            cmsOtherInv.MouseLeave += new System.EventHandler(this.cms_MouseLeave);
 
            tsOut0.Name = "出租ToolStripMenuItem";
            tsOut0.Size = new System.Drawing.Size(118, 22);
            tsOut0.Tag = "HouseRentPlan";
            tsOut0.Text = "出租";
            tsOut0.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            tsOut1.Name = "toolStripMenuItem40";
            tsOut1.Size = new System.Drawing.Size(118, 22);
            tsOut1.Tag = "HouseRent";
            tsOut1.Text = "收租收益";
            tsOut1.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            tsOut2.Name = "toolStripMenuItem41";
            tsOut2.Size = new System.Drawing.Size(118, 22);
            tsOut2.Tag = "HouseFees";
            tsOut2.Text = "费用";
            tsOut2.Click += new System.EventHandler(this.tsBtnTally_Click);
            
            tsIn0.Name = "付款ToolStripMenuItem";
            tsIn0.Size = new System.Drawing.Size(118, 22);
            tsIn0.Tag = "HousePay";
            tsIn0.Text = "付款";
            tsIn0.Click += new System.EventHandler(this.tsBtnTally_Click);
            
            tsIn1.Name = "转让ToolStripMenuItem";
            tsIn1.Size = new System.Drawing.Size(118, 22);
            tsIn1.Tag = "HouseOut";
            tsIn1.Text = "转让";
            tsIn1.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(115, 6);

            tsOut3.Name = "toolStripMenuItem38";
            tsOut3.Size = new System.Drawing.Size(118, 22);
            tsOut3.Tag = "HouseValuation";
            tsOut3.Text = "调整估值";
            tsOut3.Click += new System.EventHandler(this.tsBtnTally_Click);
        
            tsOut4.Name = "toolStripMenuItem39";
            tsOut4.Size = new System.Drawing.Size(118, 22);
            tsOut4.Tag = "HouseCost";
            tsOut4.Text = "调整成本";
            tsOut4.Click += new System.EventHandler(this.tsBtnTally_Click);

            depreciation.Name = "设置折旧ToolStripMenuItem";
            depreciation.Size = new System.Drawing.Size(118, 22);
            depreciation.Tag = "GoodsSetDeprec";
            depreciation.Text = "设置折旧";
            depreciation.Click += new System.EventHandler(this.tsBtnTally_Click);
            cmsOtherInv.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the other-investment drop-down. Each Tag has the shape "GoodsXxx,inv":
        /// SetTallyType splits it at the comma and routes by the first part exactly as the
        /// fixed-asset menu does. It then passes "inv" as the embedded form's Tag, which is the
        /// only difference from the same items in the fixed-asset menu.
        /// </summary>
        private void InitCmsOtherInv()
        {
            ContextMenuStrip cmsOtherInv;

            System.Windows.Forms.ToolStripMenuItem tsmOtherInv0;
            System.Windows.Forms.ToolStripMenuItem tsmOtherInv1;
            System.Windows.Forms.ToolStripMenuItem tsmOtherInv2;
            System.Windows.Forms.ToolStripMenuItem tsmOtherInv3;
            System.Windows.Forms.ToolStripMenuItem tsmOtherInv4;
            System.Windows.Forms.ToolStripMenuItem tsmOtherInv5;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
            System.Windows.Forms.ToolStripMenuItem tsmOtherInv6;

            cmsOtherInv = new ContextMenuStrip(components);
     
            tsmOtherInv0 = new ToolStripMenuItem();
            tsmOtherInv1 = new ToolStripMenuItem();
            tsmOtherInv2 = new ToolStripMenuItem();
            tsmOtherInv3 = new ToolStripMenuItem();
            tsmOtherInv4 = new ToolStripMenuItem();
            tsmOtherInv5 = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            tsmOtherInv6 = new ToolStripMenuItem();

            cmsOtherInv.SuspendLayout();

            this.tsbtnOtherInv.DropDown = cmsOtherInv;
            cmsOtherInv.Items.AddRange(new ToolStripItem[] {
            tsmOtherInv0,
            tsmOtherInv1,
            tsmOtherInv2,
            tsmOtherInv3,
            tsmOtherInv4,
            tsmOtherInv5,
            toolStripSeparator7,
            tsmOtherInv6});
            cmsOtherInv.Name = "cmsOtherInv";
            cmsOtherInv.OwnerItem = this.tsbtnOtherInv;
            cmsOtherInv.Size = new System.Drawing.Size(143, 164);
            cmsOtherInv.MouseLeave += new System.EventHandler(this.cms_MouseLeave);
 
            tsmOtherInv0.Name = "toolStripMenuItem25";
            tsmOtherInv0.Size = new System.Drawing.Size(142, 22);
            tsmOtherInv0.Tag = "GoodsAdd,inv";
            tsmOtherInv0.Text = "增加";
            tsmOtherInv0.Click += new System.EventHandler(this.tsBtnTally_Click);
       
            tsmOtherInv1.Name = "toolStripMenuItem26";
            tsmOtherInv1.Size = new System.Drawing.Size(142, 22);
            tsmOtherInv1.Tag = "GoodsCut,inv";
            tsmOtherInv1.Text = "减少";
            tsmOtherInv1.Click += new System.EventHandler(this.tsBtnTally_Click);
            
            tsmOtherInv2.Name = "toolStripMenuItem27";
            tsmOtherInv2.Size = new System.Drawing.Size(142, 22);
            tsmOtherInv2.Tag = "GoodsValuation,inv";
            tsmOtherInv2.Text = "调整估值";
            tsmOtherInv2.Click += new System.EventHandler(this.tsBtnTally_Click);
      
            tsmOtherInv3.Name = "toolStripMenuItem28";
            tsmOtherInv3.Size = new System.Drawing.Size(142, 22);
            tsmOtherInv3.Tag = "GoodsCost,inv";
            tsmOtherInv3.Text = "调整成本";
            tsmOtherInv3.Click += new System.EventHandler(this.tsBtnTally_Click);
        
            tsmOtherInv4.Name = "toolStripMenuItem29";
            tsmOtherInv4.Size = new System.Drawing.Size(142, 22);
            tsmOtherInv4.Tag = "GoodsIncome,inv";
            tsmOtherInv4.Text = "收益";
            tsmOtherInv4.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            tsmOtherInv5.Name = "toolStripMenuItem30";
            tsmOtherInv5.Size = new System.Drawing.Size(142, 22);
            tsmOtherInv5.Tag = "GoodsFees,inv";
            tsmOtherInv5.Text = "费用";
            tsmOtherInv5.Click += new System.EventHandler(this.tsBtnTally_Click);
      
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(139, 6);
 
            tsmOtherInv6.Name = "toolStripMenuItem31";
            tsmOtherInv6.Size = new System.Drawing.Size(142, 22);
            tsmOtherInv6.Tag = "GoodsDel,inv";
            tsmOtherInv6.Text = "编辑删除项目";
            tsmOtherInv6.Click += new System.EventHandler(this.tsBtnTally_Click);
      
            cmsOtherInv.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the fixed-asset drop-down with the same Goods Tags as the other-investment menu
        /// but the suffix "goods". SetTallyType compares both type and Tag, so choosing 增加 here
        /// while the "inv" version is open still creates a new form: type GoodsAdd matches, but
        /// "goods" differs from "inv". The last item, GoodsSetDeprec, has no suffix and opens the
        /// depreciation plan dialog.
        /// </summary>
        private void InitCmsGoods()
        {
            ContextMenuStrip cmsGoods;

            System.Windows.Forms.ToolStripMenuItem tsbtnGoods0;
            System.Windows.Forms.ToolStripMenuItem tsbtnGoods1;
            System.Windows.Forms.ToolStripMenuItem tsbtnGoods2;
            System.Windows.Forms.ToolStripMenuItem tsbtnGoods3;
            System.Windows.Forms.ToolStripMenuItem tsbtnGoods4;
            System.Windows.Forms.ToolStripMenuItem tsbtnGoods5;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            System.Windows.Forms.ToolStripMenuItem tsmGoods6;
            System.Windows.Forms.ToolStripMenuItem tsbGoods7;

            cmsGoods = new ContextMenuStrip(components);
 
            tsbtnGoods0 = new ToolStripMenuItem();
            tsbtnGoods1 = new ToolStripMenuItem();
            tsbtnGoods2 = new ToolStripMenuItem();
            tsbtnGoods3 = new ToolStripMenuItem();
            tsbtnGoods4 = new ToolStripMenuItem();
            tsbtnGoods5 = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            tsmGoods6 = new ToolStripMenuItem();
            tsbGoods7 = new ToolStripMenuItem();

            cmsGoods.SuspendLayout();
            this.tsBtnGoods.DropDown = cmsGoods;

            cmsGoods.Items.AddRange(new ToolStripItem[] {
            tsbtnGoods0,
            tsbtnGoods1,
            tsbtnGoods2,
            tsbtnGoods3,
            tsbtnGoods4,
            tsbtnGoods5,
            toolStripSeparator5,
            tsmGoods6,
            tsbGoods7});
            cmsGoods.Name = "cmsOtherInv";
            cmsGoods.OwnerItem = this.tsBtnGoods;
            cmsGoods.Size = new System.Drawing.Size(153, 208);
            cmsGoods.MouseLeave += new System.EventHandler(this.cms_MouseLeave);
 
            tsbtnGoods0.Name = "增加ToolStripMenuItem";
            tsbtnGoods0.Size = new System.Drawing.Size(152, 22);
            tsbtnGoods0.Tag = "GoodsAdd,goods";
            tsbtnGoods0.Text = "增加";
            tsbtnGoods0.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            tsbtnGoods1.Name = "减少ToolStripMenuItem";
            tsbtnGoods1.Size = new System.Drawing.Size(152, 22);
            tsbtnGoods1.Tag = "GoodsCut,goods";
            tsbtnGoods1.Text = "减少";
            tsbtnGoods1.Click += new System.EventHandler(this.tsBtnTally_Click);

            tsbtnGoods2.Name = "估值ToolStripMenuItem";
            tsbtnGoods2.Size = new System.Drawing.Size(152, 22);
            tsbtnGoods2.Tag = "GoodsValuation,goods";
            tsbtnGoods2.Text = "调整估值";
            tsbtnGoods2.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            tsbtnGoods3.Name = "追加投资ToolStripMenuItem";
            tsbtnGoods3.Size = new System.Drawing.Size(152, 22);
            tsbtnGoods3.Tag = "GoodsCost,goods";
            tsbtnGoods3.Text = "调整成本";
            tsbtnGoods3.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            tsbtnGoods4.Name = "收益ToolStripMenuItem";
            tsbtnGoods4.Size = new System.Drawing.Size(152, 22);
            tsbtnGoods4.Tag = "GoodsIncome,goods";
            tsbtnGoods4.Text = "收益";
            tsbtnGoods4.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            tsbtnGoods5.Name = "费用ToolStripMenuItem";
            tsbtnGoods5.Size = new System.Drawing.Size(152, 22);
            tsbtnGoods5.Tag = "GoodsFees,goods";
            tsbtnGoods5.Text = "费用";
            tsbtnGoods5.Click += new System.EventHandler(this.tsBtnTally_Click);
            
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(149, 6);
  
            tsmGoods6.Name = "删除ToolStripMenuItem1";
            tsmGoods6.Size = new System.Drawing.Size(152, 22);
            tsmGoods6.Tag = "GoodsDel,goods";
            tsmGoods6.Text = "编辑删除物品";
            tsmGoods6.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            tsbGoods7.Name = "设置物品折旧ToolStripMenuItem";
            tsbGoods7.Size = new System.Drawing.Size(152, 22);
            tsbGoods7.Tag = "GoodsSetDeprec";
            tsbGoods7.Text = "设置物品折旧";
            tsbGoods7.Click += new System.EventHandler(this.tsBtnTally_Click);
            cmsGoods.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the foreign-exchange drop-down; all four of its Tags take the default mapping.
        /// </summary>
        private void InitCmsForcurr()
        {
            ContextMenuStrip cmsForCurr;

            System.Windows.Forms.ToolStripMenuItem tsmForCurr0;
            System.Windows.Forms.ToolStripMenuItem tsmForCurr1;
            System.Windows.Forms.ToolStripMenuItem tsmForCurr2;
            System.Windows.Forms.ToolStripMenuItem tsmForCurr3;

            cmsForCurr = new ContextMenuStrip(components);
            tsmForCurr0 = new ToolStripMenuItem();
            tsmForCurr1 = new ToolStripMenuItem();
            tsmForCurr2 = new ToolStripMenuItem();
            tsmForCurr3 = new ToolStripMenuItem();

            cmsForCurr.SuspendLayout();
            this.tsbtnForCurr.DropDown = cmsForCurr;

            cmsForCurr.Items.AddRange(new ToolStripItem[] {
            tsmForCurr0,
            tsmForCurr1,
            tsmForCurr2,
            tsmForCurr3});
            cmsForCurr.Name = "cmsForCurr";
            cmsForCurr.OwnerItem = this.tsbtnForCurr;
            cmsForCurr.Size = new System.Drawing.Size(119, 92);
            cmsForCurr.MouseLeave += new System.EventHandler(this.cms_MouseLeave);

            tsmForCurr0.Name = "外汇买卖ToolStripMenuItem";
            tsmForCurr0.Size = new System.Drawing.Size(118, 22);
            tsmForCurr0.Tag = "ForCurrSale";
            tsmForCurr0.Text = "外汇买卖";
            tsmForCurr0.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            tsmForCurr1.Name = "外汇利息ToolStripMenuItem";
            tsmForCurr1.Size = new System.Drawing.Size(118, 22);
            tsmForCurr1.Tag = "ForCurrInterest";
            tsmForCurr1.Text = "外汇利息";
            tsmForCurr1.Click += new System.EventHandler(this.tsBtnTally_Click);
            
            tsmForCurr2.Name = "外汇转入ToolStripMenuItem";
            tsmForCurr2.Size = new System.Drawing.Size(118, 22);
            tsmForCurr2.Tag = "ForCurrIn";
            tsmForCurr2.Text = "外汇转入";
            tsmForCurr2.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            tsmForCurr3.Name = "外汇转出ToolStripMenuItem";
            tsmForCurr3.Size = new System.Drawing.Size(118, 22);
            tsmForCurr3.Tag = "ForCurrOut";
            tsmForCurr3.Text = "外汇转出";
            tsmForCurr3.Click += new System.EventHandler(this.tsBtnTally_Click);
       
            cmsForCurr.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the precious-metal drop-down. GoldBuyOut is mapped onto the FrmTallyGoldBuyIn
        /// form with type GoldBuyOut, so buying and selling share one form. GoldBuyIn, GoldInOut
        /// and GoldHeldAdjust take the default mapping.
        /// </summary>
        private void InitCmsGold()
        {
            ContextMenuStrip cmsGold;

            System.Windows.Forms.ToolStripMenuItem Gold_BuyInMenuItem;
            System.Windows.Forms.ToolStripMenuItem Gold_BuyOutMenuItem;
            System.Windows.Forms.ToolStripMenuItem Gold_InOut;
            System.Windows.Forms.ToolStripMenuItem tsmGoldAdj;

            cmsGold = new ContextMenuStrip(components);
 
            Gold_BuyInMenuItem = new ToolStripMenuItem();
            Gold_BuyOutMenuItem = new ToolStripMenuItem();
            Gold_InOut = new ToolStripMenuItem();
            tsmGoldAdj = new ToolStripMenuItem();

            cmsGold.SuspendLayout();

            this.tsbtnGold.DropDown = cmsGold;
            cmsGold.Items.AddRange(new ToolStripItem[] {
            Gold_BuyInMenuItem,
            Gold_BuyOutMenuItem,
            Gold_InOut,
            tsmGoldAdj});
            cmsGold.Name = "cmsForCurr";
            cmsGold.OwnerItem = this.tsbtnGold;
            cmsGold.Size = new System.Drawing.Size(149, 92);
            cmsGold.MouseLeave += new System.EventHandler(this.cms_MouseLeave);
       
            Gold_BuyInMenuItem.Name = "toolStripMenuItem32";
            Gold_BuyInMenuItem.Size = new System.Drawing.Size(148, 22);
            Gold_BuyInMenuItem.Tag = "GoldBuyIn";
            Gold_BuyInMenuItem.Text = "贵金属买入";
            Gold_BuyInMenuItem.Click += new System.EventHandler(this.tsBtnTally_Click);
         
            Gold_BuyOutMenuItem.Name = "toolStripMenuItem33";
            Gold_BuyOutMenuItem.Size = new System.Drawing.Size(148, 22);
            Gold_BuyOutMenuItem.Tag = "GoldBuyOut";
            Gold_BuyOutMenuItem.Text = "贵金属卖出";
            Gold_BuyOutMenuItem.Click += new System.EventHandler(this.tsBtnTally_Click);
           
            Gold_InOut.Name = "toolStripMenuItem34";
            Gold_InOut.Size = new System.Drawing.Size(148, 22);
            Gold_InOut.Tag = "GoldInOut";
            Gold_InOut.Text = "贵金属转入转出";
            Gold_InOut.Click += new System.EventHandler(this.tsBtnTally_Click);
      
            tsmGoldAdj.Name = "toolStripMenuItem35";
            tsmGoldAdj.Size = new System.Drawing.Size(148, 22);
            tsmGoldAdj.Tag = "GoldHeldAdjust";
            tsmGoldAdj.Text = "贵金属调整持仓 ";
            tsmGoldAdj.Click += new System.EventHandler(this.tsBtnTally_Click);
            cmsGold.ResumeLayout(false);
        }

        /// <summary>
        /// Callback for the plan dialogs, which are opened with AdminFrm set to this form; it only
        /// shows a confirmation in lblMsg.
        /// </summary>
        public void ReBindPlan(PlanInfo p)
        {
            lblMsg.DisMsg("保存计划成功！");
            //计划其实可以不用重新加载
        }

        /// <summary>
        /// Callback after an account is saved from the creation dialogs that receive this form. It
        /// shows a confirmation, calls SetTallyCms on the shared TallyHelper.CmsTally, and
        /// refreshes the statistics, since the balance and debt figures come from the accounts.
        /// </summary>
        public void ReBindAcc(AccInfo c)
        {
            lblMsg.DisMsg("保存账户成功");
            TallyHelper.CmsTally.SetTallyCms();

            // _statDate stays null until OccuDateChange has run, and the statistics jobs read it,
            // so a save before the first Shown skips the refresh.
            if (_statDate != null)
            {
                ReSetStat();
            }           
        }

        /// <summary>
        /// Recomputes all bottom statistics for the current range after a record change is
        /// reported.
        /// </summary>
        public void ReSetAfterRecChanged()
        {
            ReSetStat();
        }

        private int _tallyCount;

        public int TallyCount
        {
            get { return _tallyCount; }
            set { _tallyCount = value; }
        }       
        #endregion

        #region 打开记账窗口

        //分类菜单的，或发生改变
        void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            // The setting is written before ReSetStat because both background queries read
            // WinUIConfig.TallyBotStatRecType, not the menu.
            WinUIConfig.TallyBotStatRecType = cmsRecType.SelectType;
            lnkStatRecType.Text = cmsRecType.Text;
            ReSetStat();
        }

        /// <summary>
        /// Entry form currently embedded in panTopTally. It is null until the first SetTallyType
        /// call and afterwards holds the last form shown.
        /// </summary>
        private FrmTallyBase _frmTally;

        //选择记账类型
        internal void SetTallyType(string tagStr)
        {
            // An empty tag does nothing.
            if (string.IsNullOrEmpty(tagStr)) return;
            string[] str = tagStr.Split(new char[] { ',' });
            // Setup tags open a modal dialog owned by this form and then return, so the embedded
            // entry form stays as it was.
            switch (str[0])
            {
                case "CardCreate": new FrmAddCreditCard(this).ShowDialog(this); return;
                case "InsureCreate": new FrmAddInsure(this).ShowDialog(this); return;
                case "ClaimsCreate": new FrmAddClaims(this).ShowDialog(this); return;
                case "DebtRateAdj": new FrmTallyDebtRateAdj().ShowDialog(this); return;
                case "DebtCreate": new FrmAddDebt(this).ShowDialog(this); return;
                // The plan dialogs receive this form as AdminFrm and a fixed PlanType matching
                // their Tag.
                case "FundRegularIn": new Plan.FrmAddFundRegularIn() { AdminFrm = this, PlanType = emPlanType.FundRegularIn }.ShowDialog(this); return;
                case "HouseRentPlan": new Plan.FrmAddHouseRent { AdminFrm = this, PlanType = emPlanType.HouseRent }.ShowDialog(this); return;
                case "GoodsSetDeprec": new Plan.FrmAddGoodsSetDeprec {AdminFrm  = this, PlanType = emPlanType.GoodsSetDeprec }.ShowDialog(this); return;
            }

            string tallyTypeName;
            // Maps the first part to a form-class suffix and an emTallyType; the tags that share
            // forms are listed in GetTallyWinType.
            var aa = GetTallyWinType(str[0], out tallyTypeName);
            string tag;

            // Only a tag with exactly two parts carries a suffix. "GoodsAdd,inv" gives "inv",
            // while a tag without a comma, or with more than one comma, gives an empty Tag.
            if (str.Length == 2)
            {
                tag = str[1];
            }
            else
            {
                tag = "";
            }

            SetTallyType(tallyTypeName, aa, tag);
        }

        //选择记账类型
        private void SetTallyType(string name, emTallyType tallyType, string tag)
        {
            // An empty name leaves the current form in place.
            if (string.IsNullOrEmpty(name)) return;
            // Choosing the entry already shown is ignored. For example, pressing 收入 twice gives
            // type In and Tag "" both times, so the open form and anything typed into it are kept.
            if (_frmTally != null && _frmTally.TallyType == tallyType && _frmTally.Tag.ToString() == tag) return;

            // The entry form class is found by name, "Selvetix.Tally.WinUI.Tally.FrmTally" plus
            // name. Every name that GetTallyWinType or the default setting produces therefore
            // needs a matching FrmTallyBase subclass with a parameterless constructor. For an
            // unknown name, Type.GetType returns null and CreateInstance throws.
            FrmTallyBase frm = (FrmTallyBase)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Tally.FrmTally" + name));
            // Both properties point the entry form back to this screen.
            frm.FrmAdmin = this;
            frm.FormTally = this;
            frm.Tag = tag;

            frm.TallyType = tallyType;
            // The form is sized to the panel, made non-top-level and parented to panTopTally
            // before Show. TopLevel must be false first, because WinForms refuses to add a
            // top-level form to a control.
            frm.Size = panTopTally.Size;
            //设置窗体的顶层状态
            frm.TopLevel = false;
            //设置窗体的填充属性
            frm.Dock = DockStyle.Fill;
            //父窗体
            frm.Parent = panTopTally;
            //开始显示记账窗口
            frm.Show();

            // The new form is shown before the old one is closed, so the panel is never empty in
            // between.
            if (_frmTally != null) _frmTally.Close();
            _frmTally = frm;
        }

        //点击快捷记账按钮
        private void tsBtnTally_Click(object sender, EventArgs e)
        {
            //显示记账界面           
            SetTallyType(((ToolStripItem)sender).Tag.ToString());
        }

        //获取记账窗体对应的记账类型
        private emTallyType GetTallyWinType(string tagStr, out string name)
        {
            // "Out" is the default form name, so tag "In" keeps it: income and expense share
            // FrmTallyOut and differ only in TallyType.
            name = "Out";
            emTallyType tallyType = emTallyType.Out;

            // Each listed case reuses another tag's form with its own TallyType. For example,
            // "StockOut" opens FrmTallyStockIn with type StockOut, and "ShareIn" opens
            // FrmTallyShareOut with type ShareIn.
            switch (tagStr)
            {
                case "In": tallyType = emTallyType.In; break;
                case "Tran": tallyType = emTallyType.Tranfser; name = "Tran"; break;
                case "CreditCardGetMoney": tallyType = emTallyType.CreditCardGetMoney; name = "CreditCardRepay"; break;
                case "StockOut": tallyType = emTallyType.StockOut; name = "StockIn"; break;
                case "MoneyBonus": tallyType = emTallyType.StockMoneyBonus; name = "MoneyBonus"; break;
                case "HeldAdjust": tallyType = emTallyType.StockHeldAdjust; name = "HeldAdjust"; break;
                case "FundSubscription": tallyType = emTallyType.FundSubscription; name = "FundPurchase"; break;
                case "ShareIn": tallyType = emTallyType.ShareIn; name = "ShareOut"; break;
                case "GoldBuyOut": tallyType = emTallyType.GoldBuyOut; name = "GoldBuyIn"; break;
                default:
                    // Any other tag must spell an emTallyType member exactly. Enum.Parse is
                    // case-sensitive here and throws ArgumentException for an unknown name.
                    tallyType = (emTallyType)Enum.Parse(typeof(emTallyType), tagStr); 
                    name = tagStr; 
                    break;
            }
            return tallyType;
        }

        #endregion

        #region 日期变化

        /// <summary>
        /// Financial year-month text for the current range. Other methods split it at '-' and parse
        /// its parts as integers. It is null until OccuDateChange first runs.
        /// </summary>
        private string _financeYearMonthStr;
        /// <summary>
        /// Range of the current financial month from DateTimeExt.GetStart_End; it is passed to
        /// every statistics query and chart window.
        /// </summary>
        private DateTime[] _statDate;

        /// <summary>
        /// Shown calls this with the current time; it is public so that other code can report a new
        /// occurrence date.
        /// </summary>
        public void OccuDateChange(DateTime occuDate)
        {
            string s = DateTimeExt.GetFinanceYearMonthStr(occuDate);
            // A date in the same financial month returns here, so moving the date back and forth
            // within one month triggers no queries.
            if (_financeYearMonthStr == s) return;
            _financeYearMonthStr = s;
            // The range is ThisFnMonth for occuDate, the same range kind the chart windows are
            // opened with.
            _statDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, occuDate);

            lblBotTitle.TextTitle = _financeYearMonthStr + "财月总支出";
            lblBotStatMonth.TextTitle = _financeYearMonthStr + "财月收支概况";

            ReSetStat();
        }
        #endregion

        #region 刷新统计数据

        //重新统计计算
        private void ReSetStat()
        {
            //统计数据
            ThreadPool.QueueUserWorkItem(new WaitCallback(SetlnkStatAll));
            // The pie data uses a BackgroundWorker created here on the UI thread, so its
            // RunWorkerCompleted handler runs on the UI thread and can touch the chart directly.
            // The links use a plain thread-pool job and must Invoke instead. The two jobs run
            // independently, and if ReSetStat is called again before they finish, whichever job
            // ends last sets the shown values.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(GetPieStatData);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SetOutPieStat);
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Worker-thread half of the pie refresh. It queries per-category totals for "all" over
        /// _statDate with the stored record-type filter and hands the list over through e.Result.
        /// </summary>
        void GetPieStatData(object sender, DoWorkEventArgs e)
        {
            //重新获取数据
            IList<IdNameDecimal> ls = StatSys.CateInOrOutStatDefMn("all", _statDate, false, WinUIConfig.TallyBotStatRecType, false,false);
            e.Result = ls;
        }
               
        /// <summary>
        /// Thread-pool callback, and obj is not used. The three queries run off the UI thread, and
        /// their results are then passed to the three-argument overload.
        /// </summary>
        private void SetlnkStatAll(object obj)
        {
            //本月统计
            string[] financeYearMonthString = _financeYearMonthStr.Split(new char[] { '-' });
            // Indices used later: 0 cash, 1 deposits, 2 assets, 3 liabilities, 4 claims, 5 debts,
            // 6 investment value, as labelled by the captions and tooltips beside the links they
            // fill. The array therefore needs at least seven elements.
            decimal[] sum = StatSys.GetBalanceDebtStat("all",false);

            // Index 0 is income and index 1 is expense for the range.
            decimal[] inOut = StatSys.PerInOutStatDefMn("all", _statDate, WinUIConfig.TallyBotStatRecType, false, false);
            // The expense budget is looked up by the two numeric parts of _financeYearMonthStr.
            decimal budget = BudgetSys.GetCountByCateType(emCateType.Out, int.Parse(financeYearMonthString[0]), int.Parse(financeYearMonthString[1]));
           

            try
            {

                // The labels are written on the UI thread; Invoke hands their errors back to this catch.
                Invoke(new Action<decimal[], decimal[], decimal>(SetlnkStatAll), sum, inOut, budget);
            }
            catch
            {               
            }
        }

        /// <summary>
        /// UI-thread half of the link refresh. Each panel's layout is suspended while its links
        /// change.
        /// </summary>
        private void SetlnkStatAll(decimal[] all, decimal[] inOut, decimal budget)
        {
            panBotInOut.SuspendLayout();
            SetLnk(lnkBotIn, inOut[0]);
            SetLnk(lnkBotOut, inOut[1]);
            SetLnk(lnkBotInv, all[6]);

            SetLnk(lnkBotMoney, all[0]);
            SetLnk(lnkBotDepo, all[1]);
       
            lnkMonthBudg.Text = budget.ToString("N2");
            // f is how far expense exceeds the budget. With a budget of 1,000.00 and expense of
            // 1,250.00, f is 250, so the link turns red and its tooltip ends in 250.00 元. With
            // expense of 800.00, f is -200 and the link stays dark cyan. A budget of 0 never
            // counts as exceeded.
            decimal f = inOut[1] - budget;

            lnkMonthBudg.LinkColor = f <= 0 || budget == 0 ? Color.DarkCyan : Color.Red;
            tot1.SetToolTip(lnkMonthBudg, f <= 0 || budget == 0 ? _financeYearMonthStr + "财务月支出总预算" : _financeYearMonthStr + "财务月支出已超预算：" + f.ToString("F2") + " 元");

            panBotInOut.ResumeLayout(false);
            // Refresh repaints the panel at once instead of waiting for the next paint message.
            panBotInOut.Refresh();

            panBotDebt.SuspendLayout();
            SetLnk(lnkBotZc, all[2]);
            SetLnk(lnkBotFz, all[3]);
            SetLnk(lnkBotZq, all[4]);
            SetLnk(lnkBotZw, all[5]);
            panBotDebt.ResumeLayout(false);
        }

        /// <summary>
        /// Formats with N2, which gives two decimals and group separators in the current culture,
        /// and colours negatives red. For example, -1234.5 shows as -1,234.50 in red under a
        /// culture that groups with commas.
        /// </summary>
        private void SetLnk(LinkLabel lnk, decimal d)
        {
            lnk.Text = d.ToString("N2");
            lnk.LinkColor = d < 0 ? Color.Red : Color.Black;
        }

        /// <summary>
        /// Runs on the UI thread when the pie worker finishes; e.Result is the list from
        /// GetPieStatData.
        /// </summary>
        void SetOutPieStat(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) return;
            SetOutPie((IList<IdNameDecimal>)e.Result);
        }
         
        /// <summary>
        /// Rebuilds the single pie series from scratch: each item becomes one point with Name as X
        /// and Sum as Y. The series' CollectedThreshold of 2 merges slices under 2% into one
        /// combined slice, so with a total of 1,000, a category of 15 (1.5%) is not drawn on its
        /// own. If filling fails, for example on a null list, the points added so far stay and
        /// layout is still resumed.
        /// </summary>
        private void SetOutPie(IList<IdNameDecimal> ls)
        {
            chartUser.SuspendLayout();
            try
            {
                chartUser.Series[0].Points.Clear();
                foreach (var item in ls)
                {
                    chartUser.Series[0].Points.AddXY(item.Name, item.Sum);
                }
            }
            catch
            {
            }
            chartUser.ResumeLayout(false);
            tot1.SetToolTip(chartUser, _financeYearMonthStr+"财务月支出。点击看大图"); 
        }

        /// <summary>
        /// Only the left button opens the enlarged expense chart.
        /// </summary>
        private void chartUser_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            ShowInOutStatChart("all", false);
        }

        /// <summary>
        /// The income figure opens the enlarged chart with isIn true, and the expense figure opens
        /// the same chart for expense.
        /// </summary>
        private void lnkBotIn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowInOutStatChart("all", true);
        }

        private void lnkBotOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowInOutStatChart("all", false);           
        }

        /// <summary>
        /// Shared by the cash and deposit links, which are both wired to this handler.
        /// </summary>
        private void lnkBotMoney_Click(object sender, EventArgs e)
        {
            new FrmMoneyFm("all").Show();
        }

        /// <summary>
        /// Opens the enlarged income or expense chart for the current range and filter, placed so
        /// that its bottom-left corner meets the pie chart's bottom-left corner on screen. With the
        /// chart's client area at screen left 100 and bottom 649 and a window 400 high, the window
        /// goes to left 100, top 249. It is shown modelessly, owned by the form that FindForm
        /// returns.
        /// </summary>
        private void ShowInOutStatChart(string perId, bool isIn)
        {
            FrmInOutChart frm = new FrmInOutChart(_statDate, emDateRange.ThisFnMonth, perId, isIn, WinUIConfig.TallyBotStatRecType, false);
            Rectangle r = chartUser.RectangleToScreen(chartUser.ClientRectangle);
            frm.Left = r.Left;
            frm.Top = r.Bottom - frm.Height;
            frm.Show(this.FindForm());
            frm.BringToFront();
        }

        /// <summary>
        /// Opens budget administration for the first part of the current financial month inside the
        /// main window's panMain. It uses the same swap as the entry forms: the new form is shown
        /// first, and then whatever WinUIConfig.InnerForm held is closed and replaced.
        /// </summary>
        private void lnkMonthBudg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmBudgetAdmin frm = new FrmBudgetAdmin("all",_financeYearMonthStr.Split(new char[] { '-' })[0], emCateType.Out);
            frm.Size = WinUIConfig.MainForm.panMain.Size;
            frm.TopLevel = false;
            frm.Parent = WinUIConfig.MainForm.panMain;
            frm.Dock = DockStyle.Fill;
            frm.Show();

            if (WinUIConfig.InnerForm != null) WinUIConfig.InnerForm.Close();
            WinUIConfig.InnerForm = frm;
        }
        /// <summary>
        /// Shared by the claims and debt links.
        /// </summary>
        private void lnkBotZq_Click(object sender, EventArgs e)
        {
            new FrmClaimDebtFm("all").Show();
        }

        /// <summary>
        /// Shared by the asset and liability links.
        /// </summary>
        private void lnkBotZc_Click(object sender, EventArgs e)
        {
            new FrmBanlanceFm("all").Show();
        }

        /// <summary>
        /// Opens FrmInvFm modelessly from the investment value link.
        /// </summary>
        private void lnkBotInv_Click(object sender, EventArgs e)
        {
            new FrmInvFm().Show();
        }

        #endregion

        #region 支出快捷菜单

        /// <summary>
        /// Hides a drop-down as soon as the pointer leaves it; every button menu is attached here,
        /// including the share menu.
        /// </summary>
        private void cms_MouseLeave(object sender, EventArgs e)
        {
            ((ContextMenuStrip)sender).Hide();
        }

        /// <summary>
        /// Leaving the button closes its menu unless the pointer has moved onto the menu itself, so
        /// the user can slide from the button into the menu.
        /// </summary>
        private void tsbtn_MouseLeave(object sender, EventArgs e)
        {
            ToolStripDropDownButton o = (ToolStripDropDownButton)sender;
            if (!IsMouseAtCms(o.DropDown)) o.HideDropDown();
        }
        /// <summary>
        /// Drop-downs open on hover, so no click on the button is needed.
        /// </summary>
        private void tsbtn_MouseEnter(object sender, EventArgs e)
        {
            ToolStripDropDownButton o = (ToolStripDropDownButton)sender;
            o.ShowDropDown();
        }

        /// <summary>
        /// Tests the pointer against the drop-down's screen rectangle with inclusive edges.
        /// Rectangle.Right and Bottom lie one pixel past the last pixel, so for a menu at X 200
        /// that is 143 wide, X 343 still counts as inside.
        /// </summary>
        private bool IsMouseAtCms(ToolStripDropDown c)
        {
            Rectangle r = c.RectangleToScreen(c.ClientRectangle);
            Point p = Control.MousePosition;
            return p.X >= r.X && p.X <= r.Right && p.Y >= r.Y && p.Y <= r.Bottom;
        }
        #endregion

        /// <summary>
        /// Opens the month-by-month comparison chart, passing the second element of _statDate and
        /// the stored filter, and places it against the pie chart the same way ShowInOutStatChart
        /// does.
        /// </summary>
        private void lnkMonthLike_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var f = new FrmInOutMonthChart(_statDate[1],"all", WinUIConfig.TallyBotStatRecType,false);
            Rectangle r = chartUser.RectangleToScreen(chartUser.ClientRectangle);
            f.Left = r.Left;
            f.Top = r.Bottom - f.Height;
            f.Show(this.FindForm());
            f.BringToFront();
        }

        /// <summary>
        /// The show/hide state lives in WinUIConfig.IsDisDebt, which is shared beyond this form,
        /// and both picDis and lnkDisStat toggle it.
        /// </summary>
        private void picDis_Click(object sender, EventArgs e)
        {
            WinUIConfig.IsDisDebt = !WinUIConfig.IsDisDebt;
            SetDisDebt();
        }

        /// <summary>
        /// Applies the show/hide state. One chained assignment sets the note panel's Enabled and
        /// IsDisText and the visibility of seven links: deposit, liabilities, income, cash, assets,
        /// claims and debts. The expense, investment and budget figures and the pie chart are not
        /// affected. While figures are visible, the icon is unlock and the link reads 隐藏 (hide);
        /// while they are hidden, the icon is lock1 and the link reads 显示 (show).
        /// </summary>
        private void SetDisDebt()
        {
            picDis.BackgroundImage = WinUIConfig.IsDisDebt ? Resources.unlock : Resources.lock1;
            ucNote.Enabled = ucNote.IsDisText = lnkBotDepo.Visible = lnkBotFz.Visible = lnkBotIn.Visible = lnkBotMoney.Visible = lnkBotZc.Visible = lnkBotZq.Visible = lnkBotZw.Visible = WinUIConfig.IsDisDebt;
            lnkDisStat.Text = WinUIConfig.IsDisDebt ? "隐藏" : "显示";
        }

        /// <summary>
        /// Drops the record-type menu 5 pixels below the link's top-left corner; its SelectedChange
        /// handler then stores the choice and refreshes the statistics.
        /// </summary>
        private void lnkStatRecType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cmsRecType.Show(lnkStatRecType, 0, 5);
        }

        /// <summary>
        /// Saves the note panel whenever the form is closing.
        /// </summary>
        private void FrmTally_FormClosing(object sender, FormClosingEventArgs e)
        {
            ucNote.Save();
        }

        /// <summary>
        /// Gives this form focus whenever the pointer enters the button strip.
        /// </summary>
        private void tspTally_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }
    }


  
}

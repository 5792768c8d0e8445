/*
 * Builds the bookkeeping context menu. Each leaf item carries a string Tag naming a kind of entry,
 * and a click opens a FrmTally inside the main form's panel. The constructor first creates the
 * fixed top-level items. SetTallyCms then reads the cached list of account types in use, hides
 * each category item whose type is absent, builds the submenu of each present category the first
 * time it is needed, and shows or hides the three separators from per-group counts. Every leaf
 * item shares one Click handler, which either retargets the FrmTally already stored in
 * WinUIConfig.InnerForm or creates, docks and shows a new one and closes the previous inner form.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 记帐菜单
    /// </summary>
    [ToolboxItem(false)]
    sealed class TallyCms : ContextMenuStrip
    {
        #region 控件
        /// <summary>
        /// The thirteen category items are fields because SetTallyCms toggles their Visible flag
        /// and the InitCms methods attach submenus to them after InitializeComponent has returned.
        /// They get no Tag and no Click handler, so choosing one only opens its drop-down and never
        /// reaches ToolStripMenuItem_Click.
        /// </summary>
        ToolStripMenuItem tsmiCard;
        ToolStripMenuItem tsmiStock;
        ToolStripMenuItem tsmiFund;
        ToolStripMenuItem tsmiBonds;
        ToolStripMenuItem tsmiBankFinance;
        ToolStripMenuItem tsmiInvOther;
        ToolStripMenuItem tsmiClaims;
        ToolStripMenuItem tsmiDebt;
        ToolStripMenuItem tsmiInsure;
		ToolStripMenuItem tsmiGoods;
        ToolStripMenuItem tsmiForCurr;
        ToolStripMenuItem tsmiGold;
        ToolStripMenuItem tsmiHouse;
        /// <summary>
        /// Each separator is a field so SetTallyCms can hide it when no item of the group below it
        /// is visible. In the Items order, tsp6 precedes the card and insurance items, tsp4
        /// precedes claims, debt and goods, and tsp3 precedes the investment items from stock to
        /// other investments.
        /// </summary>
        ToolStripSeparator tsp3;
        ToolStripSeparator tsp4;
        ToolStripSeparator tsp6;
        /// <summary>
        /// Owns every submenu strip that an InitCms method creates, because each passes it to the
        /// ContextMenuStrip constructor; Dispose releases them all through this one container.
        /// </summary>
        System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// The whole menu is built here, so the visible categories reflect the account-type cache
        /// as it stands at construction; a later change to that cache shows up only if SetTallyCms
        /// is called again on this instance.
        /// </summary>
        public TallyCms()
            : base()
        {
            // Must come first: SetTallyCms and every InitCms method dereference the item fields
            // and the components container, which are still null until this call has assigned
            // them.
            InitializeComponent();
            SetTallyCms();
        }

        /// <summary>
        /// Creates the fixed top level. The six action items with tags In, Out, InOutMore, Tran,
        /// ShareIn and ShareOut are locals because nothing changes them later, so they are shown
        /// whatever account types exist. Only the field items can be hidden by SetTallyCms. Display
        /// order comes from the AddRange array, not from creation order, so tsmiMore appears above
        /// tsmiTran and tsp6 separates the six actions from the categories.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsmiCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsure = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClaims = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDebt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStock = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFund = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBonds = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBankFinance = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiForCurr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGold = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHouse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInvOther = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem tsmiIn = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem tsmiOut = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem tsmiTran = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem tsmiMore = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem tsmiShareIn = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem tsmiShareOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsp4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsp6 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            // 
            // cmsRecord
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                tsmiIn,
                tsmiOut,
                tsmiMore,
                tsmiTran,
                tsmiShareIn,
                tsmiShareOut,
                tsp6,
                this.tsmiCard,
                this.tsmiInsure,
                tsp4,
                this.tsmiClaims,
                this.tsmiDebt,
                this.tsmiGoods,
                tsp3,
                this.tsmiStock,
                this.tsmiFund,
                this.tsmiBonds,
                this.tsmiBankFinance,
                this.tsmiForCurr,
                this.tsmiGold,
                this.tsmiHouse,
                this.tsmiInvOther});
            // 
            // tsmiIn
            // 
            tsmiIn.Image = global::Selvetix.Tally.WinUI.Properties.Resources.in_16;
            tsmiIn.Name = "收入ToolStripMenuItem";
            tsmiIn.Size = new System.Drawing.Size(172, 22);
            tsmiIn.Tag = "In";
            tsmiIn.Text = "收 入";
            tsmiIn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiOut
            // 
            tsmiOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsmiOut.Name = "支出ToolStripMenuItem";
            tsmiOut.Size = new System.Drawing.Size(172, 22);
            tsmiOut.Tag = "Out";
            tsmiOut.Text = "支 出";
            tsmiOut.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiMore
            // 
            tsmiMore.Image = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            tsmiMore.Name = "tsItemMore";
            tsmiMore.Size = new System.Drawing.Size(172, 22);
            tsmiMore.Tag = "InOutMore";
            tsmiMore.Text = "多笔收支";
            tsmiMore.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiTran
            // 
            tsmiTran.Image = global::Selvetix.Tally.WinUI.Properties.Resources.zhuan;
            tsmiTran.Name = "转账ToolStripMenuItem";
            tsmiTran.Size = new System.Drawing.Size(172, 22);
            tsmiTran.Tag = "Tran";
            tsmiTran.Text = "转账/存取";
            tsmiTran.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiShareIn
            // 
            tsmiShareIn.Image = global::Selvetix.Tally.WinUI.Properties.Resources.in_16;
            tsmiShareIn.Name = "分摊收入ToolStripMenuItem";
            tsmiShareIn.Size = new System.Drawing.Size(172, 22);
            tsmiShareIn.Tag = "ShareIn";
            tsmiShareIn.Text = "分摊收入";
            tsmiShareIn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiShareOut
            // 
            tsmiShareOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsmiShareOut.Name = "分摊支出ToolStripMenuItem";
            tsmiShareOut.Size = new System.Drawing.Size(172, 22);
            tsmiShareOut.Tag = "ShareOut";
            tsmiShareOut.Text = "分摊支出";
            tsmiShareOut.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.tsp6.Name = "toolStripSeparator6";
            this.tsp6.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiCard
            // 
            this.tsmiCard.Image = global::Selvetix.Tally.WinUI.Properties.Resources.c_card;
            this.tsmiCard.Name = "tsmiCard";
            this.tsmiCard.Size = new System.Drawing.Size(172, 22);
            this.tsmiCard.Text = "信用卡";
            // 
            // tsmiInsure
            // 
            this.tsmiInsure.Image = global::Selvetix.Tally.WinUI.Properties.Resources.insure_16;
            this.tsmiInsure.Name = "tsmiInsure";
            this.tsmiInsure.Size = new System.Drawing.Size(172, 22);
            this.tsmiInsure.Text = "保险";
            // 
            // toolStripSeparator4
            // 
            this.tsp4.Name = "toolStripSeparator4";
            this.tsp4.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiClaims
            // 
            this.tsmiClaims.Image = global::Selvetix.Tally.WinUI.Properties.Resources.lend;
            this.tsmiClaims.Name = "tsmiClaims";
            this.tsmiClaims.Size = new System.Drawing.Size(172, 22);
            this.tsmiClaims.Text = "债权:借出应收垫付";
            // 
            // tsmiDebt
            // 
            this.tsmiDebt.Image = global::Selvetix.Tally.WinUI.Properties.Resources.borrow;
            this.tsmiDebt.Name = "tsmiDebt";
            this.tsmiDebt.Size = new System.Drawing.Size(172, 22);
            this.tsmiDebt.Text = "债务:借入应付贷款";
            // 
            // tsmiGoods
            // 
            this.tsmiGoods.Image = global::Selvetix.Tally.WinUI.Properties.Resources.house2;
            this.tsmiGoods.Name = "tsmiGoods";
            this.tsmiGoods.Size = new System.Drawing.Size(172, 22);
            this.tsmiGoods.Text = "固定资产";
            // 
            // toolStripSeparator3
            // 
            this.tsp3.Name = "toolStripSeparator3";
            this.tsp3.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmiStock
            // 
            this.tsmiStock.Image = global::Selvetix.Tally.WinUI.Properties.Resources.stock_16;
            this.tsmiStock.Name = "tsmiStock";
            this.tsmiStock.Size = new System.Drawing.Size(172, 22);
            this.tsmiStock.Text = "股票证券";
            // 
            // tsmiFund
            // 
            this.tsmiFund.Image = global::Selvetix.Tally.WinUI.Properties.Resources.fund;
            this.tsmiFund.Name = "tsmiFund";
            this.tsmiFund.Size = new System.Drawing.Size(172, 22);
            this.tsmiFund.Text = "基金";
            // 
            // tsmiBonds
            // 
            this.tsmiBonds.Image = global::Selvetix.Tally.WinUI.Properties.Resources.bonds;
            this.tsmiBonds.Name = "tsmiBonds";
            this.tsmiBonds.Size = new System.Drawing.Size(172, 22);
            this.tsmiBonds.Text = "债券";
            // 
            // tsmiBankFinance
            // 
            this.tsmiBankFinance.Image = global::Selvetix.Tally.WinUI.Properties.Resources.bank_16;
            this.tsmiBankFinance.Name = "tsmiBankFinance";
            this.tsmiBankFinance.Size = new System.Drawing.Size(172, 22);
            this.tsmiBankFinance.Text = "银行理财";
            // 
            // tsmiForCurr
            // 
            this.tsmiForCurr.Image = global::Selvetix.Tally.WinUI.Properties.Resources.m_16;
            this.tsmiForCurr.Name = "tsmiForCurr";
            this.tsmiForCurr.Size = new System.Drawing.Size(172, 22);
            this.tsmiForCurr.Text = "外汇";
            // 
            // tsmiGold
            // 
            this.tsmiGold.Image = global::Selvetix.Tally.WinUI.Properties.Resources.gold;
            this.tsmiGold.Name = "tsmiGold";
            this.tsmiGold.Size = new System.Drawing.Size(172, 22);
            this.tsmiGold.Text = "贵金属";
            // 
            // tsmiHouse
            // 
            this.tsmiHouse.Image = global::Selvetix.Tally.WinUI.Properties.Resources.room;
            this.tsmiHouse.Name = "tsmiHouse";
            this.tsmiHouse.Size = new System.Drawing.Size(172, 22);
            this.tsmiHouse.Text = "房地产";
            // 
            // tsmiInvOther
            // 
            this.tsmiInvOther.Image = global::Selvetix.Tally.WinUI.Properties.Resources.loan;
            this.tsmiInvOther.Name = "tsmiInvOther";
            this.tsmiInvOther.Size = new System.Drawing.Size(172, 22);
            this.tsmiInvOther.Text = "其他投资";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the container, and with it every submenu strip built by the InitCms methods,
        /// before the base class disposes the menu itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is touched only on an explicit Dispose call, where disposing is true,
            // and not on the finalizer path; it can be null only if InitializeComponent never ran.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The single click target for every leaf item in the menu and its submenus. The item's Tag
        /// string, such as "StockIn" or "GoodsAdd,inv", is handed to FrmTally unchanged, so the
        /// exact spelling of each tag is the link between this menu and that form. A tag edited
        /// here must still be recognised there.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In the designer no form is created or placed into the main panel, so clicking items
            // while editing the menu does nothing.
            if (this.DesignMode) return;
            // The check below compares full type names as text. If FrmTally is renamed or moved to
            // another namespace without updating this constant, the check fails, and every click
            // builds a new form instead of reusing the hosted one.
            const string FrmName = "Selvetix.Tally.WinUI.Tally.FrmTally";
            // Every item that subscribes to this handler is a ToolStripMenuItem with a string Tag
            // set before its handler is wired, so the cast and ToString give that tag.
            string tp = ((ToolStripMenuItem)sender).Tag.ToString();
            // When the panel already hosts a FrmTally, that instance is kept and only switched to
            // the new entry kind, so the form stays where it is instead of being rebuilt.
            if (WinUIConfig.InnerForm != null && WinUIConfig.InnerForm.GetType().FullName == FrmName)
            {
                ((FrmTally)WinUIConfig.InnerForm).SetTallyType(tp);
                // Leaves before the code below, so the reused form is neither closed nor replaced
                // in WinUIConfig.InnerForm.
                return;
            }
            // Reached when nothing is hosted or the hosted form is of another type; the tag
            // becomes the new form's initial entry kind.
            FrmTally frm = new FrmTally(tp);
            // Starts at the panel's current size; the Fill docking set below then keeps it matched
            // when the panel is resized.
            frm.Size = WinUIConfig.MainForm.panMain.Size;             //子窗体大小
            // A Form must stop being top-level before it can be given a Parent control, because
            // WinForms refuses to add a top-level form to a control; this line has to precede the
            // Parent assignment.
            frm.TopLevel = false;                    //设置 为非顶级窗体
            frm.Parent = WinUIConfig.MainForm.panMain;   //设置 frmMain为父窗体
            frm.Dock = DockStyle.Fill;                               //子窗体填充整个父窗体
            //子窗体显示
            frm.Show();
            // The previous inner form is closed only after the new one is shown, so the panel is
            // never left empty in between. A null value means the panel was hosting nothing yet.
            if (WinUIConfig.InnerForm != null)
            {
                WinUIConfig.InnerForm.Close();
            }
            // Records the new form so that the next click finds it through the type check above
            // and retargets it instead of creating another.
            WinUIConfig.InnerForm = frm;
        }

        #region 生成相关项目
        /// <summary>
        /// 根据定义初始化菜单
        /// </summary>
        public void SetTallyCms()
        {
            // At design time the account-type cache is not read and every category keeps the
            // visibility set in InitializeComponent.
            if (this.DesignMode) return;
            // Per-group counts of visible categories. cn covers credit card and insurance, iv the
            // seven investment categories, and rc claims, debt and goods; each count decides one
            // separator at the end.
            int cn = 0, iv = 0, rc = 0;
            // Only membership in this list is tested, so its order and any duplicate entries have
            // no effect on the menu.
            IList<emAccType> lst = AccSys.HasAccTypeCache;
            // Reused for every account type: it sets the category's visibility and, when true,
            // triggers the submenu build and the group count.
            bool havedot = false;
            havedot = lst.Contains(emAccType.CreditCard);
            // Visible is written on every call, but a submenu is built only for a type present
            // now. A category absent at first gets its submenu on a later call that finds its
            // type, and a category that disappears keeps its built submenu while hidden.
            tsmiCard.Visible = havedot;
            if (havedot) { InitCmsCard(); cn++; }
            havedot = lst.Contains(emAccType.Stock);
            tsmiStock.Visible = havedot;
            // Stock counts toward iv because its item sits in the investment group after tsp3.
            if (havedot) { InitCmsStock(); iv++; }
            havedot = lst.Contains(emAccType.Fund);
            tsmiFund.Visible = havedot;
            if (havedot) { InitCmsFund(); iv++; }
            havedot = lst.Contains(emAccType.Bonds);
            tsmiBonds.Visible = havedot;
            if (havedot) { InitCmsBond(); iv++; }
            havedot = lst.Contains(emAccType.BankFinancing);
            tsmiBankFinance.Visible = havedot;
            if (havedot) { InitCmsBankFinance(); iv++; }
            havedot = lst.Contains(emAccType.OtherInvest);
            tsmiInvOther.Visible = havedot;
            // OtherInvest maps to tsmiInvOther, the last item in the investment group.
            if (havedot) { InitCmsOtherInv(); iv++; }
            havedot = lst.Contains(emAccType.Claims);
            tsmiClaims.Visible = havedot;
            // Claims and debt count toward rc, the group that follows tsp4.
            if (havedot) { InitCmsClaims(); rc++; }
            havedot = lst.Contains(emAccType.Debt);
            tsmiDebt.Visible = havedot;
            if (havedot) { InitCmsDebt(); rc++; }
            havedot = lst.Contains(emAccType.Insure);
            tsmiInsure.Visible = havedot;
            // Insurance is checked late but counts toward cn with the credit card, because both
            // items sit together between tsp6 and tsp4.
            if (havedot) { InitCmsInsure(); cn++; }
            havedot = lst.Contains(emAccType.GoodsAssets);
            tsmiGoods.Visible = havedot;
            // GoodsAssets maps to tsmiGoods, which closes the group after tsp4, so it adds to rc,
            // not to the investment count.
            if (havedot) { InitCmsGoods(); rc++; }

            // The checking order differs from the display order. Only the three totals matter for
            // the separators, so types can be checked in any order as long as each adds to the
            // counter of the group it is displayed in.
            havedot = lst.Contains(emAccType.ForeignCurrency);
            tsmiForCurr.Visible = havedot;
            if (havedot) { InitCmsForcurr(); iv++; }
            havedot = lst.Contains(emAccType.Gold);
            tsmiGold.Visible = havedot;
            if (havedot) { InitCmsGold(); iv++; }
            havedot = lst.Contains(emAccType.House);
            tsmiHouse.Visible = havedot;
            if (havedot) { InitCmsHouse(); iv++; }
            // Example: with only Stock and Debt in the list, cn is 0 and rc and iv are both 1, so
            // tsp6 is hidden while tsp4 and tsp3 show. With an empty list all three separators are
            // hidden and only the six fixed action items remain.
            tsp6.Visible = cn > 0;
            tsp4.Visible = rc > 0;
            tsp3.Visible = iv > 0;
        }

        /// <summary>
        /// Builds the stock submenu of ten actions under tsmiStock. Every InitCms method follows
        /// the same sequence: return if the submenu already has items, create a strip owned by
        /// components, create the items, suspend layout, attach the strip as DropDown, add the
        /// items in display order, then set each item's Tag, wire it to the shared handler, and
        /// resume layout.
        /// </summary>
        private void InitCmsStock()
        {
            // Makes repeated SetTallyCms calls cheap and stable. Without this guard each call
            // would attach a fresh strip to the item and leave the previous one in the components
            // container until the menu is disposed.
            if (tsmiStock.DropDown.Items.Count > 0) return;
            ToolStripMenuItem tsmiStockIn;
            ToolStripMenuItem tsmiStockOut;
            ToolStripMenuItem tsmiStockReg;
            ToolStripMenuItem tsmiStockExe;
            ToolStripMenuItem tsmiStockGiveup;
            ToolStripMenuItem tsmiStockZJZC;
            ToolStripMenuItem tsmiStockSend;
            ToolStripMenuItem tsmiStockCash;
            ToolStripMenuItem tsmiStockChange;
            ToolStripMenuItem tsmiInOutCard;
            // Passing components registers the strip for disposal with this menu, so it needs no
            // separate cleanup.
            ContextMenuStrip cmsCard = new ContextMenuStrip(this.components);

            tsmiStockIn = new ToolStripMenuItem();
            tsmiStockOut = new ToolStripMenuItem();
            tsmiStockReg = new ToolStripMenuItem();
            tsmiStockExe = new ToolStripMenuItem();
            tsmiStockGiveup = new ToolStripMenuItem();
            tsmiStockZJZC = new ToolStripMenuItem();
            tsmiStockSend = new ToolStripMenuItem();
            tsmiStockCash = new ToolStripMenuItem();
            tsmiStockChange = new ToolStripMenuItem();
            tsmiInOutCard = new ToolStripMenuItem();

            // Layout is suspended while the strip is attached and its items are added and
            // configured, and it is resumed at the end without forcing an immediate layout pass.
            cmsCard.SuspendLayout();
            // From here on, the Items.Count guard at the top of this method sees this strip on
            // later calls.
            this.tsmiStock.DropDown = cmsCard;
            // 
            // cmsCard
            // 
            cmsCard.Items.AddRange(new ToolStripItem[] {
                tsmiStockIn,
                tsmiStockOut,
                tsmiStockReg,
                tsmiStockExe,
                tsmiStockGiveup,
                tsmiStockZJZC,
                tsmiStockSend,
                tsmiStockCash,
                tsmiStockChange,
                tsmiInOutCard});
            // The same Name is used for the credit-card strip in InitCmsCard. Nothing in this
            // class looks strips up by name, so the two do not collide.
            cmsCard.Name = "cmsCard";
            // Links the strip back to the category item it drops down from.
            cmsCard.OwnerItem = this.tsmiStock;
            // The height of 224 equals ten rows of 22 pixels plus 4.
            cmsCard.Size = new System.Drawing.Size(143, 224);
            // 
            // tsmiStockIn
            // 
            tsmiStockIn.Name = "toolStripMenuItem4";
            // Item widths of 142 sit one pixel inside the strip's width of 143.
            tsmiStockIn.Size = new System.Drawing.Size(142, 22);
            // The Name values in this submenu are only identifiers and are never read; Tag is what
            // reaches FrmTally through the handler, and Text is what the user sees.
            tsmiStockIn.Tag = "StockIn";
            tsmiStockIn.Text = "买入";
            tsmiStockIn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockOut
            // 
            tsmiStockOut.Name = "toolStripMenuItem5";
            tsmiStockOut.Size = new System.Drawing.Size(142, 22);
            tsmiStockOut.Tag = "StockOut";
            tsmiStockOut.Text = "卖出";
            tsmiStockOut.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockReg
            // 
            tsmiStockReg.Name = "认购新股ToolStripMenuItem";
            tsmiStockReg.Size = new System.Drawing.Size(142, 22);
            // The tag StockNewBuy, not the field name tsmiStockReg, is what decides the entry
            // kind.
            tsmiStockReg.Tag = "StockNewBuy";
            tsmiStockReg.Text = "认购新股";
            tsmiStockReg.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockExe
            // 
            tsmiStockExe.Name = "权证行权ToolStripMenuItem";
            tsmiStockExe.Size = new System.Drawing.Size(142, 22);
            // RightDo and RightAbandon lack the Stock prefix that most tags in this submenu carry;
            // they are passed exactly as written.
            tsmiStockExe.Tag = "RightDo";
            tsmiStockExe.Text = "权证行权";
            tsmiStockExe.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockGiveup
            // 
            tsmiStockGiveup.Name = "放弃行权ToolStripMenuItem";
            tsmiStockGiveup.Size = new System.Drawing.Size(142, 22);
            tsmiStockGiveup.Tag = "RightAbandon";
            tsmiStockGiveup.Text = "放弃行权";
            tsmiStockGiveup.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockZJZC
            // 
            tsmiStockZJZC.Name = "配股配债ToolStripMenuItem";
            tsmiStockZJZC.Size = new System.Drawing.Size(142, 22);
            // tsmiStockZJZC sends StockAllot; the handler never sees the field name.
            tsmiStockZJZC.Tag = "StockAllot";
            tsmiStockZJZC.Text = "配股配债";
            tsmiStockZJZC.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockSend
            // 
            tsmiStockSend.Name = "送股ToolStripMenuItem";
            tsmiStockSend.Size = new System.Drawing.Size(142, 22);
            tsmiStockSend.Tag = "StockGift";
            tsmiStockSend.Text = "送股";
            tsmiStockSend.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockCash
            // 
            tsmiStockCash.Name = "现金红利ToolStripMenuItem";
            tsmiStockCash.Size = new System.Drawing.Size(142, 22);
            // MoneyBonus is the stock dividend tag; the fund submenu uses the separate tag
            // FundMoneyBonus for its dividend item.
            tsmiStockCash.Tag = "MoneyBonus";
            tsmiStockCash.Text = "现金红利";
            tsmiStockCash.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiStockChange
            // 
            tsmiStockChange.Name = "持仓调整ToolStripMenuItem";
            tsmiStockChange.Size = new System.Drawing.Size(142, 22);
            // HeldAdjust has no prefix, while the fund, bond, bank-financing and gold submenus
            // each use their own prefixed holding-adjust tag.
            tsmiStockChange.Tag = "HeldAdjust";
            tsmiStockChange.Text = "持仓调整";
            tsmiStockChange.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiInOutCard
            // 
            tsmiInOutCard.Name = "证卷划入划出ToolStripMenuItem";
            tsmiInOutCard.Size = new System.Drawing.Size(142, 22);
            // Despite its name, tsmiInOutCard belongs to the stock submenu and sends StockInOut.
            tsmiInOutCard.Tag = "StockInOut";
            tsmiInOutCard.Text = "证券划入划出";
            tsmiInOutCard.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            // Ends the layout suspension begun above; false skips an immediate layout pass.
            cmsCard.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the three-action credit-card submenu under tsmiCard. SetTallyCms calls it only
        /// when CreditCard is among the cached account types.
        /// </summary>
        private void InitCmsCard()
        {
            // Same guard as in InitCmsStock: if the submenu already has items, it is left as it
            // is.
            if (tsmiCard.DropDown.Items.Count > 0) return;
            // A separate strip object from the stock one, even though the local variable and the
            // strip Name are the same.
            ContextMenuStrip cmsCard = new ContextMenuStrip(this.components);
            ToolStripMenuItem tsmiCreate;
            ToolStripMenuItem tsmiPayment;
            ToolStripMenuItem tsmiWithdrawal;
            tsmiCreate = new ToolStripMenuItem();
            tsmiPayment = new ToolStripMenuItem();
            tsmiWithdrawal = new ToolStripMenuItem();
            cmsCard.SuspendLayout();

            // DropDown is assigned before the items are added, the same order as every other
            // InitCms method; the guard above only needs the items to exist when the method
            // returns.
            tsmiCard.DropDown = cmsCard;
            // 
            // cmsCard
            // 
            cmsCard.Items.AddRange(new ToolStripItem[] {
                tsmiCreate,
                tsmiPayment,
                tsmiWithdrawal});
            cmsCard.OwnerItem = this.tsmiCard;
            cmsCard.Name = "cmsCard";
            // The height of 70 equals three rows of 22 pixels plus 4.
            cmsCard.Size = new System.Drawing.Size(131, 70);
            // 
            // tsmiCreate
            // 
            tsmiCreate.Name = "添加信用卡ToolStripMenuItem";
            tsmiCreate.Size = new System.Drawing.Size(130, 22);
            // CardCreate and the two tags below are this submenu's only link to FrmTally.
            tsmiCreate.Tag = "CardCreate";
            tsmiCreate.Text = "添加信用卡";
            tsmiCreate.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiPayment
            // 
            tsmiPayment.Name = "toolStripMenuItem1";
            // A Name such as toolStripMenuItem1 has no effect on behaviour; only Tag and Text are
            // used.
            tsmiPayment.Size = new System.Drawing.Size(130, 22);
            tsmiPayment.Tag = "CreditCardRepay";
            tsmiPayment.Text = "还款";
            tsmiPayment.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiWithdrawal
            // 
            tsmiWithdrawal.Name = "tsmCard1";
            tsmiWithdrawal.Size = new System.Drawing.Size(130, 22);
            tsmiWithdrawal.Tag = "CreditCardGetMoney";
            tsmiWithdrawal.Text = "取现";
            tsmiWithdrawal.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsCard.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the four-action insurance submenu under tsmiInsure. Its strip is named cmsLend
        /// like the claims and debt strips; each is a separate object, and nothing looks strips up
        /// by name.
        /// </summary>
        private void InitCmsInsure()
        {
            // Returns at once when the insurance submenu was built on an earlier call.
            if (tsmiInsure.DropDown.Items.Count > 0) return;
            ContextMenuStrip cmsLend = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem tsmiCreate;
            ToolStripMenuItem tsmiPayment;
            ToolStripMenuItem tsmiReturn;
            ToolStripMenuItem tsmiBack;

            tsmiCreate = new ToolStripMenuItem();
            tsmiPayment = new ToolStripMenuItem();
            tsmiReturn = new ToolStripMenuItem();
            tsmiBack = new ToolStripMenuItem();
            cmsLend.SuspendLayout();
            tsmiInsure.DropDown = cmsLend;
            // 
            // cmsLend
            // 
            cmsLend.Items.AddRange(new ToolStripItem[] {
                tsmiCreate,
                tsmiPayment,
                tsmiReturn,
                tsmiBack});
            cmsLend.Name = "cmsLend";
            cmsLend.OwnerItem = tsmiInsure;
            // The height of 92 equals four rows of 22 pixels plus 4.
            cmsLend.Size = new System.Drawing.Size(185, 92);
            // 
            // tsmiCreate
            // 
            tsmiCreate.Name = "新建保险ToolStripMenuItem";
            tsmiCreate.Size = new System.Drawing.Size(184, 22);
            // All four tags in this submenu start with Insure, so a search for that prefix finds
            // every insurance entry kind this menu can send.
            tsmiCreate.Tag = "InsureCreate";
            tsmiCreate.Text = "新建保险";
            tsmiCreate.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiPayment
            // 
            tsmiPayment.Name = "toolStripMenuItem22";
            tsmiPayment.Size = new System.Drawing.Size(184, 22);
            tsmiPayment.Tag = "InsurePay";
            tsmiPayment.Text = "保险缴费";
            tsmiPayment.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiReturn
            // 
            tsmiReturn.Name = "toolStripMenuItem23";
            tsmiReturn.Size = new System.Drawing.Size(184, 22);
            tsmiReturn.Tag = "InsureReturn";
            tsmiReturn.Text = "保险:理赔/返还/分红";
            tsmiReturn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiBack
            // 
            tsmiBack.Name = "toolStripMenuItem24";
            tsmiBack.Size = new System.Drawing.Size(184, 22);
            tsmiBack.Tag = "InsureBack";
            tsmiBack.Text = "保险退保";
            tsmiBack.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsLend.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the five-action claims submenu under tsmiClaims. Its last two items send the same
        /// tags as the last two items of the debt submenu.
        /// </summary>
        private void InitCmsClaims()
        {
            // Returns when the claims submenu already exists.
            if (tsmiClaims.DropDown.Items.Count > 0) return;
            ContextMenuStrip cmsLend = new ContextMenuStrip(this.components);
            ToolStripMenuItem tsmiNewLend;
            ToolStripMenuItem tsmiLend;
            ToolStripMenuItem tsmiLendIn;
            ToolStripMenuItem tsmiLendBad;
            ToolStripMenuItem tsmiLendRateAdj;

            tsmiNewLend = new ToolStripMenuItem();
            tsmiLend = new ToolStripMenuItem();
            tsmiLendIn = new ToolStripMenuItem();
            tsmiLendBad = new ToolStripMenuItem();
            tsmiLendRateAdj = new ToolStripMenuItem();
            cmsLend.SuspendLayout();
            tsmiClaims.DropDown = cmsLend;
            // 
            // cmsLend
            // 
            cmsLend.Items.AddRange(new ToolStripItem[] {
                tsmiNewLend,
                tsmiLend,
                tsmiLendIn,
                tsmiLendBad,
                tsmiLendRateAdj});
            cmsLend.Name = "cmsLend";
            cmsLend.OwnerItem = tsmiClaims;
            cmsLend.Size = new System.Drawing.Size(143, 114);
            // 
            // tsmiNewLend
            // 
            tsmiNewLend.Name = "新建借出债权ToolStripMenuItem";
            tsmiNewLend.Size = new System.Drawing.Size(142, 22);
            // ClaimsCreate, ClaimsAdd and ClaimsIn are specific to claims, while the two tags
            // after them are not.
            tsmiNewLend.Tag = "ClaimsCreate";
            tsmiNewLend.Text = "新建借出债权";
            tsmiNewLend.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiLend
            // 
            tsmiLend.Name = "债权追加ToolStripMenuItem";
            tsmiLend.Size = new System.Drawing.Size(142, 22);
            tsmiLend.Tag = "ClaimsAdd";
            tsmiLend.Text = "债权追加";
            tsmiLend.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiLendIn
            // 
            tsmiLendIn.Name = "债权收回ToolStripMenuItem";
            tsmiLendIn.Size = new System.Drawing.Size(142, 22);
            tsmiLendIn.Tag = "ClaimsIn";
            tsmiLendIn.Text = "债权收款";
            tsmiLendIn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiLendBad
            // 
            tsmiLendBad.Name = "债权坏账ToolStripMenuItem";
            tsmiLendBad.Size = new System.Drawing.Size(142, 22);
            // Sends DebtBad, the same string as the bad-debt item in InitCmsDebt, so FrmTally
            // receives identical input from either submenu.
            tsmiLendBad.Tag = "DebtBad";
            tsmiLendBad.Text = "债权坏账";
            tsmiLendBad.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiLendRateAdj
            // 
            tsmiLendRateAdj.Name = "调整利息ToolStripMenuItem";
            tsmiLendRateAdj.Size = new System.Drawing.Size(142, 22);
            // DebtRateAdj is likewise shared with the debt submenu's rate-adjust item.
            tsmiLendRateAdj.Tag = "DebtRateAdj";
            tsmiLendRateAdj.Text = "调整利率";
            tsmiLendRateAdj.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsLend.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the five-action debt submenu under tsmiDebt, mirroring the claims submenu item
        /// for item.
        /// </summary>
        private void InitCmsDebt()
        {
            // Returns when the debt submenu already exists.
            if (tsmiDebt.DropDown.Items.Count > 0) return;
            ContextMenuStrip cmsLend = new ContextMenuStrip(this.components);
            ToolStripMenuItem tsmiNew;
            ToolStripMenuItem tsmiAdd;
            ToolStripMenuItem tsmiLendIn;
            ToolStripMenuItem tsmiLendBad;
            ToolStripMenuItem tsmiLendRateAdj;

            tsmiNew = new ToolStripMenuItem();
            tsmiAdd = new ToolStripMenuItem();
            tsmiLendIn = new ToolStripMenuItem();
            tsmiLendBad = new ToolStripMenuItem();
            tsmiLendRateAdj = new ToolStripMenuItem();
            cmsLend.SuspendLayout();
            tsmiDebt.DropDown = cmsLend;
            // 
            // cmsLend
            // 
            cmsLend.Items.AddRange(new ToolStripItem[] {
                tsmiNew,
                tsmiAdd,
                tsmiLendIn,
                tsmiLendBad,
                tsmiLendRateAdj});
            cmsLend.Name = "cmsLend";
            cmsLend.OwnerItem = tsmiDebt;
            cmsLend.Size = new System.Drawing.Size(143, 114);
            // 
            // tsmiNew
            // 
            tsmiNew.Name = "toolStripMenuItem17";
            tsmiNew.Size = new System.Drawing.Size(142, 22);
            // DebtCreate, DebtAdd and DebtRepay have no counterpart in the claims submenu, whose
            // first three tags start with Claims.
            tsmiNew.Tag = "DebtCreate";
            tsmiNew.Text = "新建借入债务";
            tsmiNew.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiAdd
            // 
            tsmiAdd.Name = "toolStripMenuItem18";
            tsmiAdd.Size = new System.Drawing.Size(142, 22);
            tsmiAdd.Tag = "DebtAdd";
            tsmiAdd.Text = "债务追加";
            tsmiAdd.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiLendIn
            // 
            tsmiLendIn.Name = "toolStripMenuItem19";
            tsmiLendIn.Size = new System.Drawing.Size(142, 22);
            // The field is called tsmiLendIn, but this item sends DebtRepay; only the tag matters.
            tsmiLendIn.Tag = "DebtRepay";
            tsmiLendIn.Text = "债务还款";
            tsmiLendIn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiLendBad
            // 
            tsmiLendBad.Name = "toolStripMenuItem20";
            tsmiLendBad.Size = new System.Drawing.Size(142, 22);
            // Same string as the claims submenu's bad-debt tag.
            tsmiLendBad.Tag = "DebtBad";
            tsmiLendBad.Text = "债务坏账";
            tsmiLendBad.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiLendRateAdj
            // 
            tsmiLendRateAdj.Name = "toolStripMenuItem21";
            tsmiLendRateAdj.Size = new System.Drawing.Size(142, 22);
            tsmiLendRateAdj.Tag = "DebtRateAdj";
            tsmiLendRateAdj.Text = "调整利率";
            tsmiLendRateAdj.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsLend.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the fund submenu under tsmiFund: ten actions split into three groups by two
        /// separators.
        /// </summary>
        private void InitCmsFund()
        {
            // Returns when the fund submenu already exists.
            if (tsmiFund.DropDown.Items.Count > 0) return;
            ToolStripMenuItem tsmiFundBuy;
            ToolStripMenuItem tsmiFundSale;
            ToolStripMenuItem tsmiFundNBuy;
            ToolStripMenuItem tsmiFundBonus;
            ToolStripMenuItem tsmiFundRe;
            ToolStripMenuItem tsmiFundChange;
            ToolStripMenuItem tsmiFundTran;
            ToolStripSeparator toolStripSeparator1;
            ToolStripMenuItem tsmiFundZJZC;
            ToolStripMenuItem tsmiFundAdj;
            ToolStripSeparator toolStripSeparator2;
            ToolStripMenuItem tsmiNewFundPlan;
            ContextMenuStrip cmsFund = new System.Windows.Forms.ContextMenuStrip(this.components);

            tsmiFundBuy = new ToolStripMenuItem();
            tsmiFundSale = new ToolStripMenuItem();
            tsmiFundNBuy = new ToolStripMenuItem();
            tsmiFundBonus = new ToolStripMenuItem();
            tsmiFundRe = new ToolStripMenuItem();
            tsmiFundChange = new ToolStripMenuItem();
            tsmiFundTran = new ToolStripMenuItem();
            // Separators inside submenus are locals and always visible, unlike the three top-level
            // separators that SetTallyCms toggles.
            toolStripSeparator1 = new ToolStripSeparator();
            tsmiFundZJZC = new ToolStripMenuItem();
            tsmiFundAdj = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            tsmiNewFundPlan = new ToolStripMenuItem();

            cmsFund.SuspendLayout();
            tsmiFund.DropDown = cmsFund;
            // 
            // cmsFund
            // 
            cmsFund.Items.AddRange(new ToolStripItem[] {
                tsmiFundBuy,
                tsmiFundSale,
                tsmiFundNBuy,
                tsmiFundBonus,
                tsmiFundRe,
                tsmiFundChange,
                tsmiFundTran,
                toolStripSeparator1,
                tsmiFundZJZC,
                tsmiFundAdj,
                toolStripSeparator2,
                tsmiNewFundPlan});
            cmsFund.Name = "cmsFund";
            cmsFund.OwnerItem = tsmiFund;
            // The height of 236 equals ten rows of 22 pixels, two 6-pixel separators and 4 more.
            cmsFund.Size = new System.Drawing.Size(155, 236);
            // 
            // tsmiFundBuy
            // 
            tsmiFundBuy.Name = "基金申购ToolStripMenuItem";
            tsmiFundBuy.Size = new System.Drawing.Size(154, 22);
            // FundPurchase, FundRedeem and FundSubscription each carry the Fund prefix, keeping
            // them apart from the stock and bond buy and sell tags.
            tsmiFundBuy.Tag = "FundPurchase";
            tsmiFundBuy.Text = "开放式基金申购";
            tsmiFundBuy.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFundSale
            // 
            tsmiFundSale.Name = "开放式基金赎回ToolStripMenuItem";
            tsmiFundSale.Size = new System.Drawing.Size(154, 22);
            tsmiFundSale.Tag = "FundRedeem";
            tsmiFundSale.Text = "开放式基金赎回";
            tsmiFundSale.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFundNBuy
            // 
            tsmiFundNBuy.Name = "新基金认购ToolStripMenuItem";
            tsmiFundNBuy.Size = new System.Drawing.Size(154, 22);
            tsmiFundNBuy.Tag = "FundSubscription";
            tsmiFundNBuy.Text = "新基金认购";
            tsmiFundNBuy.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFundBonus
            // 
            tsmiFundBonus.Name = "现金红利ToolStripMenuItem1";
            tsmiFundBonus.Size = new System.Drawing.Size(154, 22);
            tsmiFundBonus.Tag = "FundMoneyBonus";
            tsmiFundBonus.Text = "现金红利";
            tsmiFundBonus.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFundRe
            // 
            tsmiFundRe.Name = "分红再投资ToolStripMenuItem";
            tsmiFundRe.Size = new System.Drawing.Size(154, 22);
            tsmiFundRe.Tag = "FundBonusInv";
            tsmiFundRe.Text = "分红再投资";
            tsmiFundRe.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFundChange
            // 
            tsmiFundChange.Name = "基金拆分ToolStripMenuItem";
            tsmiFundChange.Size = new System.Drawing.Size(154, 22);
            tsmiFundChange.Tag = "FundSplit";
            tsmiFundChange.Text = "基金拆分";
            tsmiFundChange.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFundTran
            // 
            tsmiFundTran.Name = "基金转换ToolStripMenuItem";
            tsmiFundTran.Size = new System.Drawing.Size(154, 22);
            tsmiFundTran.Tag = "FundConver";
            tsmiFundTran.Text = "基金转换";
            tsmiFundTran.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            // Separator width is three pixels less than the item width, the same 169 against 172
            // offset used at the top level.
            toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // tsmiFundZJZC
            // 
            tsmiFundZJZC.Name = "基金划入划出ToolStripMenuItem";
            tsmiFundZJZC.Size = new System.Drawing.Size(154, 22);
            // FundInOut plays the same role here as StockInOut does in the stock submenu.
            tsmiFundZJZC.Tag = "FundInOut";
            tsmiFundZJZC.Text = "基金划入/划出";
            tsmiFundZJZC.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFundAdj
            // 
            tsmiFundAdj.Name = "调整持仓ToolStripMenuItem";
            tsmiFundAdj.Size = new System.Drawing.Size(154, 22);
            tsmiFundAdj.Tag = "FundHeldAdjust";
            tsmiFundAdj.Text = "调整持仓";
            tsmiFundAdj.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // tsmiNewFundPlan
            // 
            tsmiNewFundPlan.Name = "新添加基金定投计划ToolStripMenuItem";
            tsmiNewFundPlan.Size = new System.Drawing.Size(154, 22);
            // The last group holds only this item, sending FundRegularIn.
            tsmiNewFundPlan.Tag = "FundRegularIn";
            tsmiNewFundPlan.Text = "基金定投";
            tsmiNewFundPlan.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsFund.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the four-action bond submenu under tsmiBonds.
        /// </summary>
        private void InitCmsBond()
        {
            // Returns when the bond submenu already exists.
            if (tsmiBonds.DropDown.Items.Count > 0) return;
            ToolStripMenuItem tsmiBuy;
            ToolStripMenuItem tsmiSale;
            ToolStripMenuItem tsmiGetMoney;
            ToolStripMenuItem tsmiAdjEdit;
            ContextMenuStrip cmsBonds = new System.Windows.Forms.ContextMenuStrip(this.components);

            tsmiBuy = new ToolStripMenuItem();
            tsmiSale = new ToolStripMenuItem();
            tsmiGetMoney = new ToolStripMenuItem();
            tsmiAdjEdit = new ToolStripMenuItem();

            cmsBonds.SuspendLayout();
            tsmiBonds.DropDown = cmsBonds;
            // 
            // cmsBonds
            // 
            cmsBonds.Items.AddRange(new ToolStripItem[] {
                tsmiBuy,
                tsmiSale,
                tsmiGetMoney,
                tsmiAdjEdit});
            cmsBonds.Name = "cmsBonds";
            cmsBonds.OwnerItem = tsmiBonds;
            // The height of 92 equals four rows of 22 pixels plus 4.
            cmsBonds.Size = new System.Drawing.Size(119, 92);
            // 
            // tsmiBuy
            // 
            tsmiBuy.Name = "买入ToolStripMenuItem";
            tsmiBuy.Size = new System.Drawing.Size(118, 22);
            // Every bond tag starts with Bonds, including BondsHeldAdjust at the end of this
            // submenu.
            tsmiBuy.Tag = "BondsIn";
            tsmiBuy.Text = "债券买入";
            tsmiBuy.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiSale
            // 
            tsmiSale.Name = "卖出ToolStripMenuItem";
            tsmiSale.Size = new System.Drawing.Size(118, 22);
            tsmiSale.Tag = "BondsOut";
            tsmiSale.Text = "债券卖出";
            tsmiSale.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiGetMoney
            // 
            tsmiGetMoney.Name = "取息ToolStripMenuItem";
            tsmiGetMoney.Size = new System.Drawing.Size(118, 22);
            tsmiGetMoney.Tag = "BondsBonus";
            tsmiGetMoney.Text = "债券利息";
            tsmiGetMoney.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiAdjEdit
            // 
            tsmiAdjEdit.Name = "调整持仓ToolStripMenuItem2";
            tsmiAdjEdit.Size = new System.Drawing.Size(118, 22);
            tsmiAdjEdit.Tag = "BondsHeldAdjust";
            tsmiAdjEdit.Text = "调整持仓";
            tsmiAdjEdit.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsBonds.ResumeLayout(false);
        }


        /// <summary>
        /// Builds the four-action bank-financing submenu under tsmiBankFinance. Its tags are
        /// spelled BankFinanc without a final e and must be kept that way wherever they are
        /// matched.
        /// </summary>
        private void InitCmsBankFinance()
        {
            // Returns when the bank-financing submenu already exists.
            if (tsmiBankFinance.DropDown.Items.Count > 0) return;
            ToolStripMenuItem tsmiBuy;
            ToolStripMenuItem tsmiSale;
            ToolStripMenuItem tsmiGetMoney;
            ToolStripMenuItem tsmiAdjEdit;
            ContextMenuStrip cmsBankFinance = new System.Windows.Forms.ContextMenuStrip(this.components);

            tsmiBuy = new ToolStripMenuItem();
            tsmiSale = new ToolStripMenuItem();
            tsmiGetMoney = new ToolStripMenuItem();
            tsmiAdjEdit = new ToolStripMenuItem();

            cmsBankFinance.SuspendLayout();
            tsmiBankFinance.DropDown = cmsBankFinance;
            // 
            // cmsBankFinance
            // 
            cmsBankFinance.Items.AddRange(new ToolStripItem[] {
                tsmiBuy,
                tsmiSale,
                tsmiGetMoney,
                tsmiAdjEdit});
            cmsBankFinance.Name = "cmsBankFinance";
            cmsBankFinance.OwnerItem = tsmiBankFinance;
            // Wider than the bond strip because of the longer item texts; the item width of 166
            // stays one pixel inside the strip's 167.
            cmsBankFinance.Size = new System.Drawing.Size(167, 92);
            // 
            // tsmiBuy
            // 
            tsmiBuy.Name = "银行理财产品申购ToolStripMenuItem";
            tsmiBuy.Size = new System.Drawing.Size(166, 22);
            tsmiBuy.Tag = "BankFinancIn";
            tsmiBuy.Text = "银行理财产品购入";
            tsmiBuy.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiSale
            // 
            tsmiSale.Name = "银行理财产品赎回ToolStripMenuItem";
            tsmiSale.Size = new System.Drawing.Size(166, 22);
            tsmiSale.Tag = "BankFinancOut";
            tsmiSale.Text = "银行理财产品赎回";
            tsmiSale.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiGetMoney
            // 
            tsmiGetMoney.Name = "银行理财产品红利ToolStripMenuItem";
            tsmiGetMoney.Size = new System.Drawing.Size(166, 22);
            tsmiGetMoney.Tag = "BankFinancBonus";
            tsmiGetMoney.Text = "银行理财产品红利";
            tsmiGetMoney.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiAdjEdit
            // 
            tsmiAdjEdit.Name = "调整持仓ToolStripMenuItem1";
            tsmiAdjEdit.Size = new System.Drawing.Size(166, 22);
            tsmiAdjEdit.Tag = "BankFinancHeldAdjust";
            tsmiAdjEdit.Text = "调整持仓";
            tsmiAdjEdit.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsBankFinance.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the house submenu under tsmiHouse: eight actions with one separator. Its last
        /// item sends GoodsSetDeprec, the same tag the goods submenu uses for depreciation.
        /// </summary>
        private void InitCmsHouse()
        {
            // Returns when the house submenu already exists.
            if (tsmiHouse.DropDown.Items.Count > 0) return;
            ToolStripMenuItem tsmiRent;
            ToolStripMenuItem tsmiRentIn;
            ToolStripMenuItem tsmiRentOut;
            ToolStripMenuItem tsmiRentOut2;
            ToolStripMenuItem tsmiRentCost;
            ToolStripSeparator toolStripSeparator8;
            ToolStripMenuItem tsmiRentValue;
            ToolStripMenuItem tsmiRentIncome;
            ToolStripMenuItem tsmiRentDep;
            // Although the local and its Name say cmsOtherInv, this strip is attached to tsmiHouse
            // just below.
            ContextMenuStrip cmsOtherInv = new System.Windows.Forms.ContextMenuStrip(this.components);

            tsmiRent = new ToolStripMenuItem();
            tsmiRentIn = new ToolStripMenuItem();
            tsmiRentOut = new ToolStripMenuItem();
            tsmiRentOut2 = new ToolStripMenuItem();
            tsmiRentCost = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            tsmiRentValue = new ToolStripMenuItem();
            tsmiRentIncome = new ToolStripMenuItem();
            tsmiRentDep = new ToolStripMenuItem();

            cmsOtherInv.SuspendLayout();
            tsmiHouse.DropDown = cmsOtherInv;
            // 
            // cmsOtherInv
            // 
            cmsOtherInv.Items.AddRange(new ToolStripItem[] {
                tsmiRent,
                tsmiRentIn,
                tsmiRentOut,
                tsmiRentOut2,
                tsmiRentCost,
                toolStripSeparator8,
                tsmiRentValue,
                tsmiRentIncome,
                tsmiRentDep});
            cmsOtherInv.Name = "cmsOtherInv";
            cmsOtherInv.OwnerItem = tsmiHouse;
            // The height of 186 equals eight rows of 22 pixels, one 6-pixel separator and 4 more.
            cmsOtherInv.Size = new System.Drawing.Size(119, 186);
            // 
            // tsmiRent
            // 
            tsmiRent.Name = "出租ToolStripMenuItem";
            tsmiRent.Size = new System.Drawing.Size(118, 22);
            // House tags carry no comma suffix, unlike the goods and other-investment tags.
            tsmiRent.Tag = "HouseRentPlan";
            tsmiRent.Text = "出租";
            tsmiRent.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiRentIn
            // 
            tsmiRentIn.Name = "toolStripMenuItem40";
            tsmiRentIn.Size = new System.Drawing.Size(118, 22);
            tsmiRentIn.Tag = "HouseRent";
            tsmiRentIn.Text = "收租收益";
            tsmiRentIn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiRentOut
            // 
            tsmiRentOut.Name = "toolStripMenuItem41";
            tsmiRentOut.Size = new System.Drawing.Size(118, 22);
            tsmiRentOut.Tag = "HouseFees";
            tsmiRentOut.Text = "费用";
            tsmiRentOut.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiRentOut2
            // 
            tsmiRentOut2.Name = "付款ToolStripMenuItem";
            tsmiRentOut2.Size = new System.Drawing.Size(118, 22);
            tsmiRentOut2.Tag = "HousePay";
            tsmiRentOut2.Text = "付款";
            tsmiRentOut2.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiRentCost
            // 
            tsmiRentCost.Name = "转让ToolStripMenuItem";
            tsmiRentCost.Size = new System.Drawing.Size(118, 22);
            tsmiRentCost.Tag = "HouseOut";
            tsmiRentCost.Text = "转让";
            tsmiRentCost.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmiRentValue
            // 
            tsmiRentValue.Name = "toolStripMenuItem38";
            tsmiRentValue.Size = new System.Drawing.Size(118, 22);
            tsmiRentValue.Tag = "HouseValuation";
            tsmiRentValue.Text = "调整估值";
            tsmiRentValue.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiRentIncome
            // 
            tsmiRentIncome.Name = "toolStripMenuItem39";
            tsmiRentIncome.Size = new System.Drawing.Size(118, 22);
            tsmiRentIncome.Tag = "HouseCost";
            tsmiRentIncome.Text = "调整成本";
            tsmiRentIncome.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            // 
            // tsmiRentDep
            // 
            tsmiRentDep.Name = "设置折旧ToolStripMenuItem";
            tsmiRentDep.Size = new System.Drawing.Size(118, 22);
            // A Goods tag inside the house submenu; without a suffix, FrmTally cannot tell from
            // the tag alone which submenu it came from.
            tsmiRentDep.Tag = "GoodsSetDeprec";
            tsmiRentDep.Text = "设置折旧";
            tsmiRentDep.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            
            // Ends the layout suspension for the house strip.
            cmsOtherInv.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the other-investment submenu under tsmiInvOther: seven actions and one separator.
        /// Every tag ends with ",inv".
        /// </summary>
        private void InitCmsOtherInv()
        {
            // Returns when the other-investment submenu already exists.
            if (tsmiInvOther.DropDown.Items.Count > 0) return;
            ToolStripMenuItem tsmiIncrease;
            ToolStripMenuItem tsmiDecrease;
            ToolStripMenuItem tsmiAdjustValue;
            ToolStripMenuItem tsmiAdjustCost;
            ToolStripMenuItem tsmiIncome;
            ToolStripMenuItem tsmiFees;
            ToolStripSeparator toolStripSeparator7;
            ToolStripMenuItem tsmiDel;
            ContextMenuStrip cmsOtherInv = new System.Windows.Forms.ContextMenuStrip(this.components);

            tsmiIncrease = new ToolStripMenuItem();
            tsmiDecrease = new ToolStripMenuItem();
            tsmiAdjustValue = new ToolStripMenuItem();
            tsmiAdjustCost = new ToolStripMenuItem();
            tsmiIncome = new ToolStripMenuItem();
            tsmiFees = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            tsmiDel = new ToolStripMenuItem();

            cmsOtherInv.SuspendLayout();
            tsmiInvOther.DropDown = cmsOtherInv;
            // 
            // cmsOtherInv
            // 
            cmsOtherInv.Items.AddRange(new ToolStripItem[] {
                tsmiIncrease,
                tsmiDecrease,
                tsmiAdjustValue,
                tsmiAdjustCost,
                tsmiIncome,
                tsmiFees,
                toolStripSeparator7,
                tsmiDel});
            cmsOtherInv.Name = "cmsOtherInv";
            cmsOtherInv.OwnerItem = tsmiInvOther;
            // The height of 164 equals seven rows of 22 pixels, one 6-pixel separator and 4 more.
            cmsOtherInv.Size = new System.Drawing.Size(143, 164);
            // 
            // tsmiIncrease
            // 
            tsmiIncrease.Name = "toolStripMenuItem25";
            tsmiIncrease.Size = new System.Drawing.Size(142, 22);
            // The part after the comma travels inside the tag string. The goods submenu sends the
            // same action names with ",goods", so only the suffix separates the two sources.
            tsmiIncrease.Tag = "GoodsAdd,inv";
            tsmiIncrease.Text = "增加";
            tsmiIncrease.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiDecrease
            // 
            tsmiDecrease.Name = "toolStripMenuItem26";
            tsmiDecrease.Size = new System.Drawing.Size(142, 22);
            tsmiDecrease.Tag = "GoodsCut,inv";
            tsmiDecrease.Text = "减少";
            tsmiDecrease.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiAdjustValue
            // 
            tsmiAdjustValue.Name = "toolStripMenuItem27";
            tsmiAdjustValue.Size = new System.Drawing.Size(142, 22);
            tsmiAdjustValue.Tag = "GoodsValuation,inv";
            tsmiAdjustValue.Text = "调整估值";
            tsmiAdjustValue.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiAdjustCost
            // 
            tsmiAdjustCost.Name = "toolStripMenuItem28";
            tsmiAdjustCost.Size = new System.Drawing.Size(142, 22);
            tsmiAdjustCost.Tag = "GoodsCost,inv";
            tsmiAdjustCost.Text = "调整成本";
            tsmiAdjustCost.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

        
            // 
            // tsmiIncome
            // 
            tsmiIncome.Name = "toolStripMenuItem29";
            tsmiIncome.Size = new System.Drawing.Size(142, 22);
            tsmiIncome.Tag = "GoodsIncome,inv";
            tsmiIncome.Text = "收益";
            tsmiIncome.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFees
            // 
            tsmiFees.Name = "toolStripMenuItem30";
            tsmiFees.Size = new System.Drawing.Size(142, 22);
            tsmiFees.Tag = "GoodsFees,inv";
            tsmiFees.Text = "费用";
            tsmiFees.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(139, 6);
            // 
            // tsmiDel
            // 
            tsmiDel.Name = "toolStripMenuItem31";
            tsmiDel.Size = new System.Drawing.Size(142, 22);
            // Placed after the separator, apart from the value and cost actions above.
            tsmiDel.Tag = "GoodsDel,inv";
            tsmiDel.Text = "编辑删除项目";
            tsmiDel.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsOtherInv.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the goods submenu under tsmiGoods: eight actions and one separator. Every tag
        /// except the last ends with ",goods".
        /// </summary>
        void InitCmsGoods()
        {
            // Returns when the goods submenu already exists.
            if (tsmiGoods.DropDown.Items.Count > 0) return;
            ToolStripMenuItem tsmiIncrease;
            ToolStripMenuItem tsmiDecrease;
            ToolStripMenuItem tsmiAdjust;
            ToolStripMenuItem tsmiAdjustCost;
            ToolStripMenuItem tsmiIncome;
            ToolStripMenuItem tsmiFees;
            ToolStripSeparator toolStripSeparator7;
            ToolStripMenuItem tsmiDel;
            ToolStripMenuItem tsmiDep;

            ContextMenuStrip cmsOtherInv = new System.Windows.Forms.ContextMenuStrip(this.components);

            tsmiIncrease = new ToolStripMenuItem();
            tsmiDecrease = new ToolStripMenuItem();
            tsmiAdjust = new ToolStripMenuItem();
            tsmiAdjustCost = new ToolStripMenuItem();
            tsmiIncome = new ToolStripMenuItem();
            tsmiFees = new ToolStripMenuItem();
            tsmiDel = new ToolStripMenuItem();
            // Created after tsmiDel, but the AddRange array puts the separator above tsmiDel in
            // the display.
            toolStripSeparator7 = new ToolStripSeparator();
            tsmiDep = new ToolStripMenuItem();

            cmsOtherInv.SuspendLayout();
            // Attached to tsmiGoods, even though the local shares its name with the
            // other-investment strip.
            tsmiGoods.DropDown = cmsOtherInv;

            // 
            // cmsOtherInv
            // 
            cmsOtherInv.Items.AddRange(new ToolStripItem[] {
                tsmiIncrease,
                tsmiDecrease,
                tsmiAdjust,
                tsmiAdjustCost,
                tsmiIncome,
                tsmiFees,
                toolStripSeparator7,
                tsmiDel,
                tsmiDep});
            cmsOtherInv.Name = "cmsOtherInv";
            cmsOtherInv.OwnerItem = this.tsmiGoods;
            cmsOtherInv.Size = new System.Drawing.Size(153, 208);
            // 
            // tsmiIncrease
            // 
            tsmiIncrease.Name = "增加ToolStripMenuItem";
            tsmiIncrease.Size = new System.Drawing.Size(152, 22);
            // Matches the other-investment tag GoodsAdd,inv apart from the suffix; the same
            // pairing holds for the next five tags and for GoodsDel.
            tsmiIncrease.Tag = "GoodsAdd,goods";
            tsmiIncrease.Text = "增加";
            tsmiIncrease.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiDecrease
            // 
            tsmiDecrease.Name = "减少ToolStripMenuItem";
            tsmiDecrease.Size = new System.Drawing.Size(152, 22);
            tsmiDecrease.Tag = "GoodsCut,goods";
            tsmiDecrease.Text = "减少";
            tsmiDecrease.Click += new System.EventHandler(      this.ToolStripMenuItem_Click);
            // 
            // tsmiAdjust
            // 
            tsmiAdjust.Name = "估值ToolStripMenuItem";
            tsmiAdjust.Size = new System.Drawing.Size(152, 22);
            tsmiAdjust.Tag = "GoodsValuation,goods";
            tsmiAdjust.Text = "调整估值";
            tsmiAdjust.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiAdjustCost
            // 
            tsmiAdjustCost.Name = "追加投资ToolStripMenuItem";
            tsmiAdjustCost.Size = new System.Drawing.Size(152, 22);
            // The field is called tsmiAdjustCost and its Name mentions additional investment, but
            // it sends GoodsCost,goods; only the tag matters.
            tsmiAdjustCost.Tag = "GoodsCost,goods";
            tsmiAdjustCost.Text = "调整成本";
            tsmiAdjustCost.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiIncome
            // 
            tsmiIncome.Name = "收益ToolStripMenuItem";
            tsmiIncome.Size = new System.Drawing.Size(152, 22);
            tsmiIncome.Tag = "GoodsIncome,goods";
            tsmiIncome.Text = "收益";
            tsmiIncome.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiFees
            // 
            tsmiFees.Name = "费用ToolStripMenuItem";
            tsmiFees.Size = new System.Drawing.Size(152, 22);
            tsmiFees.Tag = "GoodsFees,goods";
            tsmiFees.Text = "费用";
            tsmiFees.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator5";
            toolStripSeparator7.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmiDel
            // 
            tsmiDel.Name = "删除ToolStripMenuItem1";
            tsmiDel.Size = new System.Drawing.Size(152, 22);
            tsmiDel.Tag = "GoodsDel,goods";
            tsmiDel.Text = "编辑删除物品";
            tsmiDel.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            //
            // tsmiDep
            //
            tsmiDep.Name = "设置物品折旧ToolStripMenuItem";
            tsmiDep.Size = new System.Drawing.Size(152, 22);
            // Has no suffix, so it is the same string the house submenu sends.
            tsmiDep.Tag = "GoodsSetDeprec";
            tsmiDep.Text = "设置物品折旧";
            tsmiDep.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsOtherInv.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the four-action foreign-currency submenu under tsmiForCurr.
        /// </summary>
        private void InitCmsForcurr()
        {
            // Returns when the foreign-currency submenu already exists.
            if (tsmiForCurr.DropDown.Items.Count > 0) return;
            ContextMenuStrip cmsForCurr = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem tsmiTrade;
            ToolStripMenuItem tsmiInterest;
            ToolStripMenuItem tsmiIn;
            ToolStripMenuItem tsmiOut;
            tsmiTrade = new ToolStripMenuItem();
            tsmiInterest = new ToolStripMenuItem();
            tsmiIn = new ToolStripMenuItem();
            tsmiOut = new ToolStripMenuItem();
            cmsForCurr.SuspendLayout();
            // 
            // cmsForCurr
            // 
            tsmiForCurr.DropDown = cmsForCurr;
            cmsForCurr.Items.AddRange(new ToolStripItem[] {
                tsmiTrade,
                tsmiInterest,
                tsmiIn,
                tsmiOut});
            cmsForCurr.Name = "cmsForCurr";
            cmsForCurr.OwnerItem = tsmiForCurr;
            cmsForCurr.Size = new System.Drawing.Size(119, 92);
            // 
            // tsmiTrade
            // 
            tsmiTrade.Name = "外汇买卖ToolStripMenuItem";
            tsmiTrade.Size = new System.Drawing.Size(118, 22);
            // All four tags start with ForCurr, covering trade, interest, transfer in and transfer
            // out.
            tsmiTrade.Tag = "ForCurrSale";
            tsmiTrade.Text = "外汇买卖";
            tsmiTrade.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiInterest
            // 
            tsmiInterest.Name = "外汇利息ToolStripMenuItem";
            tsmiInterest.Size = new System.Drawing.Size(118, 22);
            tsmiInterest.Tag = "ForCurrInterest";
            tsmiInterest.Text = "外汇利息";
            tsmiInterest.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiIn
            // 
            tsmiIn.Name = "外汇转入ToolStripMenuItem";
            tsmiIn.Size = new System.Drawing.Size(118, 22);
            tsmiIn.Tag = "ForCurrIn";
            tsmiIn.Text = "外汇转入";
            tsmiIn.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiOut
            // 
            tsmiOut.Name = "外汇转出ToolStripMenuItem";
            tsmiOut.Size = new System.Drawing.Size(118, 22);
            tsmiOut.Tag = "ForCurrOut";
            tsmiOut.Text = "外汇转出";
            tsmiOut.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            cmsForCurr.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the four-action precious-metal submenu under tsmiGold.
        /// </summary>
        private void InitCmsGold()
        {
            // Returns when the precious-metal submenu already exists.
            if (tsmiGold.DropDown.Items.Count > 0) return;
            // The local and the strip Name both say cmsForCurr, but this strip belongs to
            // tsmiGold, separate from the foreign-currency one.
            ContextMenuStrip cmsForCurr = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem tsmiBuy;
            ToolStripMenuItem tsmiSale;
            ToolStripMenuItem tsmiInOut;
            ToolStripMenuItem tsmiChange;


            tsmiBuy = new ToolStripMenuItem();
            tsmiSale = new ToolStripMenuItem();
            tsmiInOut = new ToolStripMenuItem();
            tsmiChange = new ToolStripMenuItem();
            cmsForCurr.SuspendLayout();
            tsmiGold.DropDown = cmsForCurr;
            // 
            // cmsForCurr
            // 
            cmsForCurr.Items.AddRange(new ToolStripItem[] {
                tsmiBuy,
                tsmiSale,
                tsmiInOut,
                tsmiChange});
            cmsForCurr.Name = "cmsForCurr";
            cmsForCurr.OwnerItem = this.tsmiGold;
            cmsForCurr.Size = new System.Drawing.Size(149, 92);
            // 
            // tsmiBuy
            // 
            tsmiBuy.Name = "toolStripMenuItem32";
            tsmiBuy.Size = new System.Drawing.Size(148, 22);
            // GoldBuyIn and GoldBuyOut name the buy and sell actions; both are passed exactly as
            // written.
            tsmiBuy.Tag = "GoldBuyIn";
            tsmiBuy.Text = "贵金属买入";
            tsmiBuy.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiSale
            // 
            tsmiSale.Name = "toolStripMenuItem33";
            tsmiSale.Size = new System.Drawing.Size(148, 22);
            tsmiSale.Tag = "GoldBuyOut";
            tsmiSale.Text = "贵金属卖出";
            tsmiSale.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiInOut
            // 
            tsmiInOut.Name = "toolStripMenuItem34";
            tsmiInOut.Size = new System.Drawing.Size(148, 22);
            tsmiInOut.Tag = "GoldInOut";
            tsmiInOut.Text = "贵金属转入转出";
            tsmiInOut.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tsmiChange
            // 
            tsmiChange.Name = "toolStripMenuItem35";
            tsmiChange.Size = new System.Drawing.Size(148, 22);
            tsmiChange.Tag = "GoldHeldAdjust";
            tsmiChange.Text = "贵金属调整持仓 ";
            tsmiChange.Click += new System.EventHandler(this.ToolStripMenuItem_Click);

            // Ends the layout suspension for the precious-metal strip.
            cmsForCurr.ResumeLayout(false);
        }
        #endregion
    }
}

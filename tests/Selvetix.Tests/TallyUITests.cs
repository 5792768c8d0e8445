/*
 * Drives the tally screen's entry forms from start to finish on a new account book. The
 * constructor sets the configuration FrmMain reads, adds a cash account of 500 and a bank card of
 * 1000, shows FrmMain and takes the FrmTally it opens inside panMain. Each test opens a form by
 * its toolbar tag through Open and fills its controls much as a person would, through account
 * popups, combo boxes and CalcEdit boxes. It then presses OK through Ok and checks the title
 * message, the balances or the stored records through the business classes. Private fields and
 * protected click handlers are reached by reflection, and modal dialogs are answered by WinForms
 * timers that tick inside their message loops.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally;
using Selvetix.Tally.WinUI.Tally.Stock;
using Xunit;
using static Selvetix.Tests.BusinessTests;

namespace Selvetix.Tests
{
    /// <summary>
    /// Entries made through the tally screen's own entry forms, with FrmTally opened inside the main
    /// window as FrmMain does when it is shown, on a new account book (BusinessTests' setup).
    /// </summary>
    [Collection("WinForms")]
    public class TallyUITests : IDisposable
    {
        /// <summary>
        /// One flag set for every reflection lookup here: it finds instance and static members,
        /// public or not, so the same constant serves the static _tallyStatModuleConfig field (read
        /// with a null target) and the forms' private control fields.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Created by a field initializer, so it runs before the constructor body; the new account
        /// book therefore exists before AddAcc and FrmMain use it, and it is released last in
        /// Dispose.
        /// </summary>
        readonly BusinessTests _db = new BusinessTests();
        readonly FrmMain _main;
        readonly FrmTally _tally;
        /// <summary>
        /// Opened ten days back with 500 and 1000; most assertions count from these two starting
        /// balances.
        /// </summary>
        readonly AccInfo _cash, _card;

        /// <summary>
        /// Order matters: the configuration is written and the accounts are added before FrmMain is
        /// created and shown, because showing it builds FrmTally and its lists from what is there
        /// at that moment.
        /// </summary>
        public TallyUITests()
        {
            // What InitConfig reads from the program's App.config: the start page and the empty
            // tallyStatModule section; no downloads and no news popup on open.
            WinUIConfig.TallyFrmDef = "Out,Out,";
            // The field is private and static, so it is set by reflection with a null instance; an
            // empty collection stands for the empty section.
            typeof(WinUIConfig).GetField("_tallyStatModuleConfig", Any).SetValue(null, new NameValueCollection());
            WinUIConfig.IsUpdateNaviToolSys = true;
            WinUIConfig.IsDisRssMsg = false;
            // The licence check as the program runs it at start: with no licence file it fails.
            string msg;
            // The out message is not checked; only the return code -3 is asserted.
            Assert.Equal(-3, WinUIComm.Chk(out msg));
            WinUIConfig.WinSize = new System.Drawing.Size(1000, 700);
            // Both accounts start ten days back, so their opening entries fall outside the
            // today-only date ranges that later record queries use.
            _cash = AddAcc("现金", 500, DateTime.Today.AddDays(-10));
            _card = AddAcc("银行卡", 1000, DateTime.Today.AddDays(-10));

            // MainForm is assigned in the same statement that creates the window, so it is set
            // before Show runs FrmMain's start-up code.
            WinUIConfig.MainForm = _main = new FrmMain();
            _main.Show();
            // Pumping messages lets FrmMain's show handling run and place the tally form, which
            // the next two lines then check: it must be a FrmTally held in InnerForm and parented
            // to panMain.
            Application.DoEvents();
            _tally = Assert.IsType<FrmTally>(WinUIConfig.InnerForm);
            Assert.Same(_main.panMain, _tally.Parent);
        }

        /// <summary>
        /// Cleanup runs in the reverse order of setup: the background work is allowed to finish
        /// first, then the window goes, then InnerForm is reset for the next test, and the account
        /// book goes last.
        /// </summary>
        public void Dispose()
        {
            // The screen's statistics run in the background; they finish before the book goes.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(30); }
            _main.Dispose();
            WinUIConfig.InnerForm = null;
            _db.Dispose();
        }

        // Opens the entry form of a toolbar tag in FrmTally, as its buttons and menus do.
        FrmTallyBase Open(string tag)
        {
            // SetTallyType swaps in the entry form for the tag, and DoEvents lets it load; the
            // form is then read from FrmTally's private _frmTally field. Later calls to Open
            // replace the form, so a test that opens twice works on the second one.
            _tally.SetTallyType(tag);
            Application.DoEvents();
            return (FrmTallyBase)typeof(FrmTally).GetField("_frmTally", Any).GetValue(_tally);
        }

        // Chooses the account as a person does: opens the account popup and clicks its link.
        static void Pick(ComboBoxAcc cb, AccInfo acc)
        {
            // The popup is only filled once the drop-down is shown, so ShowDropDown comes before
            // reading _selectAccPopup.
            cb.ShowDropDown();
            Control popup = (Control)typeof(ComboBoxAcc).GetField("_selectAccPopup", Any).GetValue(cb);
            // Single throws unless exactly one link in tableUser carries the account's Id as its
            // Tag. A missing account or a duplicate therefore fails the test at this point rather
            // than at the save.
            LinkLabel link = Ctl<TableLayoutPanel>(popup, "tableUser").Controls.OfType<LinkLabel>().Single(l => (string)l.Tag == acc.Id);
            // OnClick is protected, so it is invoked by reflection; this runs the same handler a
            // mouse click on the link would.
            typeof(Control).GetMethod("OnClick", Any).Invoke(link, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Returns lblTitle's text, which is where the form reports the outcome: either the added
        /// count, such as 添加成功 1 笔, or the refusal message.
        /// </summary>
        static string Ok(FrmTallyBase frm)
        {
            // Unregistered, each saved entry shows the registration screen; it is closed as a person would.
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The registration screen is modal, so PerformClick does not return while it is
                // open. The 50 ms timer keeps ticking inside that modal loop and closes every
                // FrmReg it finds; ToList copies the list first because closing a form changes
                // OpenForms.
                t.Tick += delegate { foreach (Form f in Application.OpenForms.OfType<FrmReg>().ToList()) f.Close(); };
                t.Start();
                // A click takes the focus first, so the amount box being typed in is left.
                Ctl<Button>(frm, "btnOk").Focus();
                // The timer is disposed as soon as the click returns, so it cannot close a
                // registration screen shown by a later click.
                Ctl<Button>(frm, "btnOk").PerformClick();
            }
            // Lets queued messages, such as the title update, be processed before the title is
            // read.
            Application.DoEvents();
            return Ctl<Label>(frm, "lblTitle").Text;
        }

        /// <summary>
        /// Builds an income or expense entry without saving it: the account is chosen through its
        /// popup, the category is set from the category cache, and the amount is typed as text. The
        /// caller decides when to press OK.
        /// </summary>
        FrmTallyBase InOut(string tag, AccInfo acc, string cateId, string money)
        {
            FrmTallyBase frm = Open(tag);
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), acc);
            Ctl<ComboBoxCate>(frm, "cbxCate").SelectedCate = CateSys.GetCateCache(cateId);
            Ctl<CalcEdit>(frm, "ceMoney").NumText = money;
            return frm;
        }

        /// <summary>
        /// Both sides are chosen through the account popups in the same way, so passing the same
        /// account twice reaches the form's own check against identical accounts.
        /// </summary>
        FrmTallyBase Tran(AccInfo from, AccInfo to, string money)
        {
            FrmTallyBase frm = Open("Tran");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAccOut"), from);
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAccIn"), to);
            Ctl<CalcEdit>(frm, "ctxtMoney").NumText = money;
            return frm;
        }

        /// <summary>
        /// The cash account starts at 500: an expense of 30 leaves 470, and an income of 45.5 gives
        /// 545.5. The month link below the form must then read 30.00 or 45.50, shown to two
        /// decimals.
        /// </summary>
        [Theory]
        [InlineData("Out", CateIDSys.其它支出, "30", 470, "lnkBotOut", "30.00")]
        [InlineData("In", CateIDSys.其它收入, "45.5", 545.5, "lnkBotIn", "45.50")]
        public void ExpenseOrIncomeThroughFrmTallyOut(string tag, string cateId, string money, decimal balance, string monthLink, string monthSum)
        {
            FrmTallyBase frm = InOut(tag, _cash, cateId, money);
            // Both the Out and In tags open the same form type, FrmTallyOut.
            Assert.IsType<FrmTallyOut>(frm);
            Assert.Equal("添加成功 1 笔", Ok(frm));
            Assert.Equal(balance, Balance(_cash));
            // The card is asserted at its unchanged 1000 to show that only the chosen account
            // moved.
            Assert.Equal(1000m, Balance(_card));
            // The month's figures below the form follow the new record (worked out in the background).
            LinkLabel sum = Ctl<LinkLabel>(_tally, monthLink);
            // Polls for up to ten seconds, sleeping 20 ms between rounds and pumping messages each
            // round, until the link shows the expected sum. The assertion that follows reports the
            // last text if the deadline passes.
            for (DateTime end = DateTime.Now.AddSeconds(10); sum.Text != monthSum && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
            Assert.Equal(monthSum, sum.Text);
        }

        [Fact]
        public void PersonChosenForAnIncomeIsKeptForTheNextOne()
        {
            PerOrgInfo wang = new PerOrgInfo { Name = "王五", TheType = emPerOrgType.Finance, Contact = "", Web = "", Remark = "" };
            // The person is added before the form opens; the comment below gives the reason.
            Assert.Equal(1, new PerOrgSys().Add(ref wang, null));
            // The income form is opened anew, so its person list holds the new person.
            FrmTallyBase frm = InOut("In", _cash, CateIDSys.其它收入, "30");
            // The person is chosen by Id in the cbxFinance combo of the income form.
            Ctl<Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg>(frm, "cbxFinance").SelectedID = wang.Id;
            Assert.Equal("添加成功 1 笔", Ok(frm));
            // After the first save only the amount is retyped, to 20; the second save must still
            // carry the same person, giving two records on today's date that both name the person.
            Ctl<CalcEdit>(frm, "ceMoney").NumText = "20";
            Assert.Equal("添加成功 2 笔", Ok(frm));
            Assert.Equal(new[] { "王五", "王五" }, new RecSys().GetFlowRecByAcc(new[] { DateTime.Today, DateTime.Today }, CateIDSys.其它收入, "all", _cash.Id, emRecType.General).Select(r => r.OccuPerName));
        }

        [Fact]
        public void DeletingADebtTopUpTakesItsAmountBack()
        {
            PerOrgInfo wang = new PerOrgInfo { Name = "王五", TheType = emPerOrgType.OtherPer, Contact = "", Web = "", Remark = "" };
            new PerOrgSys().Add(ref wang, null);
            // The finance cache is rebuilt after adding the person so that the cached data
            // includes the new entry before the debt refers to it by OrganId.
            PerOrgSys.BuildFinanceCache();
            AccDebtInfo d = new AccDebtInfo { Name = "借款", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-5), DebtType = emDebtType.借款,
                IoMode = emDebtIOMode.不定, OrganId = wang.Id, OwnerId = "", Balance = 1000, PrnpCount = 1000, Remark = "" };
            string msg;
            // The debt opens with a balance of 1000 and a principal count of 1000, five days back.
            Assert.Equal(1, new AccDebtSys().AddDebt(ref d, null, "借款 开户", null, out msg));
            FrmTallyBase frm = Open("DebtAdd");
            // The debt account is set directly through SelectedAcc, using the brief-account cache
            // keyed by the debt's Id.
            Ctl<ComboBoxAcc>(frm, "cbxAccClaims").SelectedAcc = AccSys.AccBriefCache[d.Id];
            Ctl<CalcEdit>(frm, "ctxtMoney").NumText = "300";
            Assert.StartsWith("添加成功", Ok(frm));
            // Opening at 1000 and topping up by 300 gives -1300, since the debt's balance is held
            // as a negative figure.
            Assert.Equal(-1300m, Balance(d));
            // A debt keeps its amounts negative; the record list's 删除 (and FrmEdit's save) take them back.
            RecInfo top = new RecSys().GetOne(new RecSys().GetFlowRecByAcc(new[] { DateTime.Today, DateTime.Today }, "all", "all", d.Id, emRecType.All).Single().Id);
            Assert.True(new RecSys().DelOne(top, out msg));
            // Deleting the 300 top-up brings the balance back from -1300 to -1000.
            Assert.Equal(-1000m, Balance(d));
        }

        [Fact]
        public void TransferThroughFrmTallyTran()
        {
            // A transfer of 200 from the card to cash: the card goes from 1000 to 800, and cash
            // goes from 500 to 700.
            Assert.StartsWith("添加成功", Ok(Tran(_card, _cash, "200")));
            Assert.Equal(800m, Balance(_card));
            Assert.Equal(700m, Balance(_cash));
        }

        [Fact]
        public void SeveralEntriesThroughFrmTallyInOutMore()
        {
            FrmTallyBase frm = Open("InOutMore");
            // The grid is a private field declared on FrmTallyInOutMore itself, so the lookup uses
            // that type and not FrmTallyBase.
            DataGridView dv = (DataGridView)typeof(FrmTallyInOutMore).GetField("dvUser", Any).GetValue(frm);
            // One row typed in cell by cell; its type (常规/偶然) is left as it is.
            dv.CurrentCell = dv.Rows[0].Cells["colAcc"];
            ((ComboBoxAcc)dv.EditingControl).SelectedAcc = AccSys.AccBriefCache[_cash.Id];
            dv.CurrentCell = dv.Rows[0].Cells["colCate"];
            ((ComboBoxCate)dv.EditingControl).SelectedCate = CateSys.GetCateCache(CateIDSys.其它支出);
            // An amount with decimals, typed into the cell that begins its edit with the new-row value.
            dv.CurrentCell = dv.Rows[0].Cells["colMoney"];
            // The new text is written into the editing control, and NotifyCurrentCellDirty marks
            // the cell as changed. Moving to colRemark then ends the edit and commits 25.5 to the
            // row; without that move the typed amount would still be in the editor when OK reads
            // the grid.
            dv.EditingControl.Text = "25.5";
            dv.NotifyCurrentCellDirty(true);
            dv.CurrentCell = dv.Rows[0].Cells["colRemark"];
            Assert.Equal("添加成功 1 笔", Ok(frm));
            // 500 minus 25.5 leaves 474.5, and the single general record of the day holds 25.5 as
            // its Out amount.
            Assert.Equal(474.5m, Balance(_cash));
            Assert.Equal(25.5m, new RecSys().GetFlowRecByAcc(new[] { DateTime.Today, DateTime.Today }, "all", _cash.Id, emRecType.General).Single().Out);
        }

        [Theory]
        [InlineData("ShareOut", CateIDSys.其它支出, 380)]
        [InlineData("ShareIn", CateIDSys.其它收入, 620)]
        public void ShareThroughFrmTallyShareOut(string tag, string cateId, decimal balance)
        {
            // 120 is shared over the twelve months the form starts with, while the account moves
            // by the full amount at once: 500 - 120 = 380 for ShareOut and 500 + 120 = 620 for
            // ShareIn.
            FrmTallyBase frm = InOut(tag, _cash, cateId, "120");
            Assert.IsType<FrmTallyShareOut>(frm);
            Assert.Equal("添加成功 1 笔", Ok(frm));   // monthly, 12 times, as the form opens
            Assert.Equal(balance, Balance(_cash));
            // Assert.Single requires exactly one plan of the matching type; GetOne then reloads it
            // by Id in full.
            PlanInfo plan = new PlanSys().GetOne(Assert.Single(new PlanSys().Get(tag == "ShareOut" ? emPlanType.ShareOut : emPlanType.ShareIn, "all")).Id);
            Assert.Equal(10m, plan.Amount);
            // 120 over 12 months is 10 a month, and the frequency code repeats monthly on today's
            // day of the month, for example M1.15 when the test runs on the 15th.
            Assert.Equal("M1." + DateTime.Today.Day, plan.FreqCode);
        }

        [Fact]
        public void ShareBudgetFollowsTheDateToAnotherMonth()
        {
            // Moving the entry's date back one month makes the budget label name the financial
            // month of that date, followed by 财月 and the category's name.
            FrmTallyBase frm = InOut("ShareOut", _cash, CateIDSys.其它支出, "120");
            DateTime d = DateTime.Today.AddMonths(-1);
            Ctl<DateTimePicker>(frm, "dtpDateCurr").Value = d;
            Assert.Equal(Selvetix.Comm.SysComm.DateTimeExt.GetFinanceYearMonthStr(d) + "财月 " + CateSys.GetCateCache(CateIDSys.其它支出).Name, Ctl<Label>(frm, "lblBudgetName").Text);
        }

        // A stock account paid from _card, and 浦发银行 in the securities and tax database the program
        // ships beside the account book.
        private AccInvInfo AddStockAcc(out FinanceInfo stock)
        {
            // Each stock test sets up the shipped FinanceInfo script first, because the fee
            // settings and the product list come from it.
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            AccInvInfo inv = new AccInvInfo { Name = "证券账户", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-10),
                AccType = emAccType.Stock, InvType = emAccInvType.Stock_A, MoneyAccId = _card.Id };
            string msg;
            Assert.Equal(1, new AccInvSys().Add(ref inv, null, "证券账户 开户", null, out msg));
            stock = new FinanceInfo { Code = "600000", Name = "浦发银行", PyCode = "pfyh", Price = 10, ProType = emFinanceProType.沪A股, ProClass = emFinanceProClass.Stock };
            // Add fills ProId on the object passed by ref; the tests later look the stock up by
            // that ProId.
            Assert.Equal(1, new FinanceInfoSys().Add(ref stock));
            return inv;
        }

        [Fact]
        public void StockPurchaseThroughFrmTallyStockIn()
        {
            FinanceInfo stock;
            AccInvInfo inv = AddStockAcc(out stock);

            FrmTallyBase frm = Open("StockIn");
            Assert.IsType<FrmTallyStockIn>(frm);
            // Picking the stock account fills cbxAccMoney with its money account, which the next
            // assertion checks.
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), inv);
            // The stock account brings its money account.
            Assert.Equal(_card.Id, Ctl<ComboBoxAcc>(frm, "cbxAccMoney").SelectedAcc.Id);
            Ctl<ComboBoxStock>(frm, "cbxStock").SelectFinance = FinanceInfoSys.GetStackFormCache(stock.ProId);
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "10";
            Ctl<CalcEdit>(frm, "ctxtNum").NumText = "50";
            // The commission, stamp and other fees are read from the form before OK, since they
            // are whatever the form worked out from the shipped fee settings.
            decimal fees = new[] { "ctxtCms", "ctxtStamp", "ctxtOtherFee" }.Sum(n => Ctl<CalcEdit>(frm, n).Value);
            Assert.StartsWith("添加成功", Ok(frm));
            Assert.Equal(50m, StatSys.GetInvProStat(inv.Id, stock.ProId).Quantity);
            // 50 at 10 plus the fees from the account's tax settings are paid from its money account.
            Assert.Equal(1000m - 500m - fees, Balance(_card));
        }

        [Fact]
        public void SavedStockAllotmentLeavesItsQuantityAndRemarkEmpty()
        {
            FinanceInfo stock;
            AccInvInfo inv = AddStockAcc(out stock);
            FrmTallyBase frm = Open("StockIn");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), inv);
            Ctl<ComboBoxStock>(frm, "cbxStock").SelectFinance = FinanceInfoSys.GetStackFormCache(stock.ProId);
            // The allotment needs a holding, so 100 shares are first bought at 1.
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "1";
            Ctl<CalcEdit>(frm, "ctxtNum").NumText = "100";
            Assert.StartsWith("添加成功", Ok(frm));

            // 3 per ten on the 100 held gives 30 at 5; after the save the form is ready for the next one.
            frm = Open("StockAllot");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), inv);
            ComboBoxStock cb = Ctl<ComboBoxStock>(frm, "cbxStock");
            cb.ShowDropDown();
            // SetSelect takes the popup's current row, which is the only stock added.
            F<UcStockPopup>(cb, "_ucStock").SetSelect();
            // Picking the stock puts the cursor in the ratio box; its value counts once the box is left.
            Ctl<CalcEdit>(frm, "ctxtRatio").NumText = "3";
            // Moving the focus to the price box makes the ratio box count: 3 per ten on the 100
            // held gives 30 new shares, shown in ctxtNum.
            Ctl<CalcEdit>(frm, "ctxtPrice").Focus();
            Assert.Equal("30", Ctl<CalcEdit>(frm, "ctxtNum").NumText);
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "5";
            Assert.StartsWith("添加成功", Ok(frm));
            // 100 held plus 30 allotted gives 130. The three lines after it check that the stock,
            // the quantity and the remark were all cleared for the next entry.
            Assert.Equal(130m, StatSys.GetInvProStat(inv.Id, stock.ProId).Quantity);
            Assert.Null(cb.SelectFinance);
            Assert.Equal("", Ctl<CalcEdit>(frm, "ctxtNum").NumText);
            Assert.Equal("", Ctl<UcTxtRemark>(frm, "txtRemark").TextRemark);
        }

        [Fact]
        public void StockWithoutFeeSettingsAfterOneWithThemIsBoughtWithoutFees()
        {
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            AccInvInfo inv = new AccInvInfo { Name = "证券账户", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-10),
                AccType = emAccType.Stock, InvType = emAccInvType.Stock_A, MoneyAccId = _card.Id };
            string msg;
            Assert.Equal(1, new AccInvSys().Add(ref inv, null, "证券账户 开户", null, out msg));
            // The shipped fee settings cover 沪A股 but not 沪B股.
            FinanceInfo a = new FinanceInfo { Code = "600000", Name = "浦发银行", PyCode = "pfyh", Price = 10, ProType = emFinanceProType.沪A股, ProClass = emFinanceProClass.Stock };
            FinanceInfo b = new FinanceInfo { Code = "900901", Name = "云赛B股", PyCode = "ysbg", Price = 10, ProType = emFinanceProType.沪B股, ProClass = emFinanceProClass.Stock };
            new FinanceInfoSys().Add(ref a);
            new FinanceInfoSys().Add(ref b);
            FrmTallyBase frm = Open("StockIn");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), inv);
            // Choosing the A share first loads its fees; choosing the B share next, which has no
            // fee settings, must reset them. Buying 50 at 10 then takes exactly 500 from the card,
            // leaving 500.
            Ctl<ComboBoxStock>(frm, "cbxStock").SelectFinance = FinanceInfoSys.GetStackFormCache(a.ProId);
            Ctl<ComboBoxStock>(frm, "cbxStock").SelectFinance = FinanceInfoSys.GetStackFormCache(b.ProId);
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "10";
            Ctl<CalcEdit>(frm, "ctxtNum").NumText = "50";
            Assert.StartsWith("添加成功", Ok(frm));
            Assert.Equal(500m, Balance(_card));
        }

        [Fact]
        public void FundPlanOffersFundsNotStocks()
        {
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            FinanceInfo stock = new FinanceInfo { Code = "600000", Name = "浦发银行", PyCode = "pfyh", Price = 10, ProType = emFinanceProType.沪A股, ProClass = emFinanceProClass.Stock };
            FinanceInfo fund = new FinanceInfo { Code = "110011", Name = "易方达", PyCode = "yfd", Price = 1.5m, ProType = emFinanceProType.开放基金, ProClass = emFinanceProClass.Fund };
            new FinanceInfoSys().Add(ref stock);
            new FinanceInfoSys().Add(ref fund);
            // PlanType is set in the initializer, before Show, because the form sets itself up for
            // that plan type when it is shown.
            using (var f = new Selvetix.Tally.WinUI.Plan.FrmAddFundRegularIn { PlanType = emPlanType.FundRegularIn })
            {
                f.Show();
                Application.DoEvents();
                var cb = (ComboBoxStock)f.GetType().GetField("cbxFinance", Any).GetValue(f);
                cb.ShowDropDown();
                Control pop = (Control)typeof(ComboBoxStock).GetField("_ucStock", Any).GetValue(cb);
                // Column 0 of the popup's grid holds the product code; only the fund's code may be
                // listed, with the stock left out.
                Assert.Equal(new object[] { "110011" }, Ctl<DataGridView>(pop, "dvUser").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // Closes the drop-down before the form is disposed.
                cb.Close();
            }
        }

        [Fact]
        public void BondBoughtThroughTheTallyScreenIsInTheHeldInvestmentList()
        {
            AccInvInfo acc = new AccInvInfo { Name = "债券账户", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-10), AccType = emAccType.Bonds, InvType = emAccInvType.Bonds, MoneyAccId = _card.Id };
            string msg;
            Assert.Equal(1, new AccInvSys().Add(ref acc, null, "债券账户 开户", null, out msg));
            FinanceBondsInfo bonds = new FinanceBondsInfo { ProName = "国债2026", ProType = emFinanceProType.债卷, MoneyName = "人民币", BeginDate = DateTime.Today, EndDate = DateTime.Today.AddYears(1), Period = 1, Rates = 3 };
            Assert.True(new FinanceBondsInfoSys().Add(ref bonds));
            FrmTallyBase frm = Open("BondsIn");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), acc);
            ((ComboBoxBonds)frm.GetType().GetField("cbxFinance", Any).GetValue(frm)).SelectFinance = bonds;
            Ctl<CalcEdit>(frm, "ctxtMoney").NumText = "10000";
            // Leaving the face value fills in the amount spent, which is then typed over.
            Ctl<CalcEdit>(frm, "ctxtOut").Focus();
            Ctl<CalcEdit>(frm, "ctxtOut").NumText = "9900";
            Assert.StartsWith("添加成功", Ok(frm));
            // FrmInvLook is shown as a non-top-level child of a throwaway host form, and both
            // forms are disposed by the using blocks.
            using (Form host = new Form())
            using (Selvetix.Tally.WinUI.Stat.FrmInvLook look = new Selvetix.Tally.WinUI.Stat.FrmInvLook { TopLevel = false, Parent = host })
            {
                host.Show();
                look.Show();
                Application.DoEvents();
                // The name cell holds the bond's name with two leading spaces, exactly as matched
                // here.
                DataGridViewRow row = Ctl<DataGridView>(look, "dvUser").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "  国债2026");
                // Cells 1 to 3 must read 10000, 9900 and 10000, which are the face value and the
                // amount spent typed in above.
                Assert.Equal(new object[] { 10000m, 9900m, 10000m }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value });
            }
        }

        /// <summary>
        /// Reads a field by name from the object's runtime type with the Any flags, and casts it to
        /// T.
        /// </summary>
        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        // Runs what opens a modal add dialog; the dialog is filled in and its 确定 pressed as a person would.
        static void Answer<T>(Action open, Action<T> fill) where T : Form
        {
            // The open action usually shows the dialog modally, so this timer ticks inside the
            // dialog's message loop every 100 ms until a visible T appears.
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (d == null) return;
                    // The timer stops before filling the dialog, so a second tick cannot fill or
                    // click it again.
                    t.Stop();
                    fill(d);
                    ((Button)d.AcceptButton).PerformClick();
                    // If the accept button leaves the dialog open, for example because its input
                    // was refused, it is closed so that open can return.
                    if (d.Visible) d.Close();
                };
                t.Start();
                open();
            }
            // Lets the calling form process what the dialog's save posted back, such as selecting
            // the new item.
            Application.DoEvents();
        }

        static void ClickAdd(Control popup)
        {
            LinkLabel l = Ctl<LinkLabel>(popup, "lnkAdd");
            // OnLinkClicked is protected; invoking it with the label's first link raises the same
            // LinkClicked event a click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
        }

        // A foreign-currency account holding USD 500 and EUR 720, brought in from outside.
        static AccInvInfo ForCurrAcc()
        {
            string msg;
            // Two currencies with rates 700 and 780 are added first, so the account can hold them.
            foreach (MoneyInfo m in new[] { new MoneyInfo("美元", "USD", 700, false, 0, DateTime.Now), new MoneyInfo("欧元", "EUR", 780, false, 0, DateTime.Now) })
            {
                // A foreach variable is read-only and cannot be passed by ref, so it is copied to
                // a local first.
                MoneyInfo add = m;
                new MoneySys().Add(ref add);
            }
            // The account has no MoneyAccId; its holdings are booked straight in below.
            AccInvInfo acc = new AccInvInfo { Name = "外汇账户", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-10), AccType = emAccType.ForeignCurrency, InvType = emAccInvType.ForeignCurrency };
            Assert.Equal(1, new AccInvSys().Add(ref acc, null, "外汇账户 开户", null, out msg));
            // Each ForCurrIn books one holding dated today, 500 in the first currency and 720 in
            // the second; msg becomes the assertion message if a booking fails.
            foreach (var h in new[] { Tuple.Create("美元", 500m), Tuple.Create("欧元", 720m) })
                Assert.True(new ForCurrSys().ForCurrIn(null, new RecForCurrInfo { AccId = acc.Id, OccuDate = DateTime.Today, Remark = "", OccuPerId = "", OccuPerName = "", In = h.Item2, InMoney = h.Item1 }, null, out msg), msg);
            return acc;
        }

        [Fact]
        public void AddCurrencyInForeignExchangeOpensTheAddDialog()
        {
            AccInvInfo acc = ForCurrAcc();
            FrmTallyBase frm = Open("ForCurrSale");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), acc);
            // The outgoing currency is set first, so the rate check at the end is measured against
            // it.
            Ctl<ComboBox>(frm, "cbxMoneyOut").SelectedItem = "美元";
            ComboBox moneyIn = Ctl<ComboBox>(frm, "cbxMoneyIn");
            // Selecting the 添加货币 item opens the add dialog. Answer names the new currency and
            // gives it a rate of 7, and the combo must then show the new currency.
            Answer<Selvetix.Tally.WinUI.Admin.Money.FrmAdd>(() => moneyIn.SelectedItem = "添加货币", d =>
            {
                Ctl<TextBox>(d, "txtName").Text = "日元";
                Ctl<CalcEdit>(d, "ctxtRate").NumText = "7";
            });
            Assert.Equal("日元", moneyIn.Text);
            // The asserted rate of 100 matches the dollar's 700 over the new currency's 7.
            Assert.Equal(100m, Ctl<CalcEdit>(frm, "ctxtRate").Value);
        }

        [Fact]
        public void ForeignCurrencyAccountInfoListsItsHeldCurrencies()
        {
            AccInvInfo acc = ForCurrAcc();
            using (Form host = new Form())
            using (FrmAccInfoForCurr info = new FrmAccInfoForCurr { Acc = AccSys.AccBriefCache[acc.Id], TopLevel = false, Parent = host })
            {
                host.Show();
                info.Show();
                Application.DoEvents();
                // Both held currencies are listed, in the asserted order.
                Assert.Equal(new object[] { "欧元", "美元" }, Ctl<DataGridView>(info, "dvPro").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            }
        }

        [Fact]
        public void GoodsAccountInfoListsItsGoods()
        {
            AccInfo acc = new AccInfo { Name = "家具", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-10) };
            string msg;
            // A goods-assets account is added through AccMoneySys with the account type passed in.
            Assert.Equal(1, new AccMoneySys().Add(ref acc, null, "家具 开户", null, emAccType.GoodsAssets, out msg));
            // As FrmTallyGoodsAdd saves a new item bought with no paying account.
            GoodsInfo g = new GoodsInfo { AccId = acc.Id, ProId = "", Name = "沙发", Classify = "", Unit = "件", Sum = 1, Cost = 3000, Valuation = 3000, Remark = "" };
            // A null paying account books the purchase without moving any money account; the
            // sofa's cost and valuation are both 3000.
            Assert.True(new GoodsSys().Add(null, g, new RecGoodsInfo { RecType = emRecType.General, OccuDate = DateTime.Today, OccuPerId = "", OccuPerName = "", AddCutType = "购入" }, null, out msg), msg);
            using (Form host = new Form())
            using (FrmAccInfoGoods info = new FrmAccInfoGoods { Acc = AccSys.AccBriefCache[acc.Id], TopLevel = false, Parent = host })
            {
                host.Show();
                info.Show();
                Application.DoEvents();
                Assert.Equal(new object[] { "沙发" }, Ctl<DataGridView>(info, "dvPro").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            }
        }

        [Fact]
        public void GoldSaleOffersTheHeldGoldWithItsQuantity()
        {
            // Gold products are added on top of the shipped FinanceInfo data.
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            AccInvInfo acc = new AccInvInfo { Name = "黄金账户", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-10), AccType = emAccType.Gold, InvType = emAccInvType.Gold, MoneyAccId = _card.Id };
            string msg;
            Assert.Equal(1, new AccInvSys().Add(ref acc, null, "黄金账户 开户", null, out msg));
            FinanceInfo au = new FinanceInfo { Code = "AU9999", Name = "黄金", PyCode = "hj", Price = 30, ProType = emFinanceProType.贵金属, ProClass = emFinanceProClass.Gold };
            FinanceInfo ag = new FinanceInfo { Code = "AG9999", Name = "白银", PyCode = "by", Price = 5, ProType = emFinanceProType.贵金属, ProClass = emFinanceProClass.Gold };
            new FinanceInfoSys().Add(ref au);
            new FinanceInfoSys().Add(ref ag);
            FrmTallyBase frm = Open("GoldBuyIn");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), acc);
            // 10 units of the first product are bought, while the second product is never bought.
            Ctl<ComboBoxStock>(frm, "cbxStock").SelectFinance = FinanceInfoSys.GetGoldFormCache(au.ProId);
            Ctl<CalcEdit>(frm, "ctxtNum").NumText = "10";
            Assert.StartsWith("添加成功", Ok(frm));

            frm = Open("GoldBuyOut");
            Pick(Ctl<ComboBoxAcc>(frm, "cbxAcc"), acc);
            ComboBoxStock cb = Ctl<ComboBoxStock>(frm, "cbxStock");
            cb.ShowDropDown();
            UcStockPopup pop = F<UcStockPopup>(cb, "_ucStock");
            DataGridView dv = Ctl<DataGridView>(pop, "dvUser");
            // The sale popup lists only the product the account holds, by its code.
            Assert.Equal(new object[] { "AU9999" }, dv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            pop.SetSelect();
            // Selecting the held product fills the quantity with the 10 held.
            Assert.Equal(10m, Ctl<CalcEdit>(frm, "ctxtNum").Value);
        }

        [Fact]
        public void StockAddedFromTheListIsListedForTheNextEntry()
        {
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            FrmTallyBase frm = Open("StockIn");
            ComboBoxStock cb = Ctl<ComboBoxStock>(frm, "cbxStock");
            cb.ShowDropDown();
            UcStockPopup pop = F<UcStockPopup>(cb, "_ucStock");
            // The popup's add link opens the product dialog, which is filled with a code, a name
            // and a price of 12. After its save, the combo shows the new product as code | name.
            Answer<Selvetix.Tally.WinUI.Admin.Finance.FrmInfoAdd>(() => ClickAdd(pop), d =>
            {
                F<TextBox>(d, "txtCode").Text = "000001";
                F<TextBox>(d, "txtName").Text = "平安银行";
                F<CalcEdit>(d, "ctxtPrice").NumText = "12";
            });
            Assert.Equal("000001 | 平安银行", cb.Text);
            // Clearing the selection before reopening shows whether the new product is still
            // listed when nothing is chosen.
            cb.SelectFinance = null;   // as the saved entry's ClearInput leaves it
            cb.ShowDropDown();
            Assert.Equal(new object[] { "000001" }, Ctl<DataGridView>(pop, "dvUser").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            cb.Close();
        }

        [Fact]
        public void BondAddedFromTheListIsListed()
        {
            FrmTallyBase frm = Open("BondsIn");
            ComboBoxBonds cb = F<ComboBoxBonds>(frm, "cbxFinance");
            cb.ShowDropDown();
            Control pop = F<Control>(cb, "_ucBonds");
            // Same flow as the stock test, for a bond: the dialog only needs a name and a rate of
            // 3.
            Answer<Selvetix.Tally.WinUI.Admin.Finance.FrmBondsAdd>(() => ClickAdd(pop), d =>
            {
                F<TextBox>(d, "txtName").Text = "国债2027";
                F<CalcEdit>(d, "ctxtRates").NumText = "3";
            });
            Assert.Equal("国债2027", cb.Text);
            // The bonds popup's grid lists the new bond in column 0.
            Assert.Equal(new object[] { "国债2027" }, Ctl<DataGridView>(pop, "dvUser").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void FormsRefuseAnEmptyAmountAndATransferToTheSameAccount()
        {
            // An empty amount is passed, so Ok's save is refused and its title text is not
            // checked.
            FrmTallyBase frm = InOut("Out", _cash, CateIDSys.其它支出, "");
            Ok(frm);
            // The empty amount box is shown to the user: focused, with its calculator open.
            CalcEdit money = Ctl<CalcEdit>(frm, "ceMoney");
            Assert.True(money.Focused);
            // _numBar is the CalcEdit's private calculator drop-down; its being visible shows the
            // calculator popped open on the empty box.
            Assert.True(((ToolStripDropDown)typeof(CalcEdit).GetField("_numBar", Any).GetValue(money)).Visible);
            // The same account on both sides is refused with this title message, and neither
            // balance moves from its start of 500 and 1000.
            Assert.Equal("转账账户不能相同，请重新选择！", Ok(Tran(_cash, _cash, "10")));
            Assert.Equal(500m, Balance(_cash));
            Assert.Equal(1000m, Balance(_card));
        }

        [Fact]
        public void EditingACardRepaymentKeepsItsInterestAndRemark()
        {
            AccCreditCardInfo card = new AccCreditCardInfo { Name = "信用卡", MoneyName = "人民币", Balance = -500, BeginDate = DateTime.Today.AddDays(-10) };
            string msg;
            Assert.Equal(1, new AccCreditCardSys().Add(ref card, "信用卡 开户", null, out msg));
            // The card starts at -500. A repayment of 300 with interest of 15 from _card, with the
            // remark 还款备注, gives one record on the card today.
            Assert.True(new TallySys().CreditCardRepay(null, AccSys.AccBriefCache[card.Id], AccSys.AccBriefCache[_card.Id], 300, 15, DateTime.Today,
                emRecType.General, "还款备注", "信用卡 还款利息", out msg), msg);
            RecInfo rec = new RecSys().GetOne(new RecSys().GetFlowRecByAcc(new[] { DateTime.Today, DateTime.Today }, "all", "all", card.Id, emRecType.All).Single().Id);
            // The record list's 修改 opens the entry in FrmEdit; it is saved unchanged.
            using (FrmEdit edit = new FrmEdit(_tally, rec))
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                edit.Show();
                Application.DoEvents();
                FrmTallyBase frm = F<FrmTallyBase>(edit, "_frm");
                Assert.Equal("还款备注", Ctl<UcTxtRemark>(frm, "txtRemark").TextRemark);
                Assert.Equal(15m, Ctl<CalcEdit>(frm, "ctxtOther").Value);
                // The timer is started only after the checks, just before the save, and closes any
                // registration screen that the save shows.
                t.Tick += delegate { foreach (Form f in Application.OpenForms.OfType<FrmReg>().ToList()) f.Close(); };
                t.Start();
                Ctl<Button>(frm, "btnOk").PerformClick();
                Application.DoEvents();
            }
            // Saving unchanged must leave one repayment in force: the card moves from -500 to
            // -200, and _card from 1000 to 1000 - 300 - 15 = 685.
            Assert.Equal(-200m, Balance(card));
            Assert.Equal(685m, Balance(_card));
        }

        [Fact]
        public void ZeroNetValueLeavesTheFundReinvestmentSharesAtZero()
        {
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            FrmTallyBase frm = Open("FundBonusInv");
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "0";
            Ctl<CalcEdit>(frm, "ctxtMoney").NumText = "100";
            // With a net value of 0, an amount of 100 gives a share count of 0 rather than a
            // division by zero.
            Assert.Equal("0", Ctl<CalcEdit>(frm, "ctxtNum").NumText);
        }

        [Fact]
        public void ZeroNetValueOnAFundConversionLeavesTheOtherSharesAlone()
        {
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            FrmTallyBase frm = Open("FundConver");
            Ctl<CalcEdit>(frm, "ctxtNumOut").NumText = "1000";
            Ctl<CalcEdit>(frm, "ctxtPriceIn").NumText = "0";
            Ctl<CalcEdit>(frm, "ctxtPriceOut").NumText = "1.2";
            // While the incoming net value is 0, the incoming shares stay empty; 1000 shares out
            // at 1.2 are 1200, which at 1.5 buys 800 shares in.
            Assert.Equal("", Ctl<CalcEdit>(frm, "ctxtNumIn").NumText);
            Ctl<CalcEdit>(frm, "ctxtPriceIn").NumText = "1.5";
            Assert.Equal(800m, Ctl<CalcEdit>(frm, "ctxtNumIn").Value);
            Ctl<CalcEdit>(frm, "ctxtPriceOut").NumText = "0";
            // Setting the outgoing net value to 0 brings the incoming shares to 0.
            Assert.Equal(0m, Ctl<CalcEdit>(frm, "ctxtNumIn").Value);
        }

        [Fact]
        public void ClearingTheNetValueOfAFundPurchaseSetsNoShares()
        {
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            FrmTallyBase frm = Open("FundPurchase");
            Ctl<CalcEdit>(frm, "ctxtMoney").NumText = "1000";
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "2";
            // 1000 at a net value of 2 buys 500 shares.
            Assert.Equal(500m, Ctl<CalcEdit>(frm, "ctxtNum").Value);
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "";
            // Clearing the net value sets the shares to 0, and so does a 0 net value with a new
            // amount of 800.
            Assert.Equal("0", Ctl<CalcEdit>(frm, "ctxtNum").NumText);
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "0";
            Ctl<CalcEdit>(frm, "ctxtMoney").NumText = "800";
            Assert.Equal("0", Ctl<CalcEdit>(frm, "ctxtNum").NumText);
        }

        [Fact]
        public void TypedRedemptionProceedsStay()
        {
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            FrmTallyBase frm = Open("FundRedeem");
            Ctl<CalcEdit>(frm, "ctxtNum").NumText = "1000";
            Ctl<CalcEdit>(frm, "ctxtPrice").NumText = "1";
            Ctl<CalcEdit>(frm, "ctxtFeeLv").NumText = "0.5";
            // 1000 shares at 1 are 1000; a fee rate of 0.5 percent costs 5, leaving proceeds of
            // 995.
            Assert.Equal(995m, Ctl<CalcEdit>(frm, "ctxtMoney").Value);
            // The proceeds typed in give the net value; the fee stays as it is.
            Ctl<CalcEdit>(frm, "ctxtMoney").NumText = "1228.33";
            Assert.Equal(1228.33m, Ctl<CalcEdit>(frm, "ctxtMoney").Value);
            // Typing proceeds of 1228.33 works the net value backwards: (1228.33 + 5) / 1000 =
            // 1.2333, while the fee stays at 5.
            Assert.Equal(1.2333m, Ctl<CalcEdit>(frm, "ctxtPrice").Value);
            Assert.Equal(5m, Ctl<CalcEdit>(frm, "ctxtFees").Value);
        }

        [Theory]
        [InlineData("HousePay")]
        [InlineData("HouseRent")]
        [InlineData("HouseFees")]
        [InlineData("HouseOut")]
        [InlineData("HouseCost")]
        [InlineData("HouseValuation")]
        public void HouseFormsRefuseAnAccountWithNoItem(string tag)
        {
            AccInvInfo acc = new AccInvInfo { Name = "住房", MoneyName = "人民币", BeginDate = DateTime.Today.AddDays(-10), Remark = "", AccNO = "" };
            GoodsInfo g = new GoodsInfo { ProId = "", Classify = "", Cost = 0, Valuation = 0 };
            string msg;
            // HouseAccAdd creates the house account together with one goods item, whose ProId is
            // filled in on g.
            Assert.Equal(1, new AccInvSys().HouseAccAdd(ref acc, g, null, out msg));
            // Its only item deleted, as the account's goods list does.
            Assert.True(new GoodsSys().GoodsDel(acc.Id, g.ProId));
            FrmTallyBase frm = Open(tag);
            // The account is set through SelectedAcc on cbxAccGoods, which every house tag listed
            // above is expected to have.
            Ctl<ComboBoxAcc>(frm, "cbxAccGoods").SelectedAcc = AccSys.AccBriefCache[acc.Id];
            Assert.Equal("资产/项目不能为空，请添加！", Ok(frm));
        }
    }
}

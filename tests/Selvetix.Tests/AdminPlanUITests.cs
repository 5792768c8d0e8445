/*
 * Drives the plan, budget, note, category, person, user, currency, rate, backup, import and
 * network screens through their own controls on a new book made by BusinessTests, then reads the
 * stored result back through the business classes. Each test builds a form, shows it, finds
 * controls by name through Ctl, sets them and presses buttons with PerformClick, which runs the
 * click handler at once on the test's thread. Where a screen shows a modal dialog, a WinForms
 * Timer is started first: its Tick runs inside the dialog's message loop, finds the visible dialog
 * in Application.OpenForms and presses its button. Where a screen works in the background, the
 * test pumps messages with Application.DoEvents or Wait. Tests that need files under the program
 * folder create them and delete them again in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Stubs.NetHosts;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using Selvetix.Tally.WinUI;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Admin.Sys;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Net;
using Selvetix.Tally.WinUI.Note;
using Selvetix.Tally.WinUI.Plan;
using Selvetix.Tally.WinUI.Properties;
using Xunit;
using static Selvetix.Tests.BusinessTests;

namespace Selvetix.Tests
{
    /// <summary>
    /// The jobs of the plan, note, settings, info and registration screens, driven through the
    /// forms' own controls on a new account book (BusinessTests' setup).
    /// </summary>
    [Collection("WinForms")]
    public class AdminPlanUITests : IDisposable
    {
        /// <summary>
        /// A new book per test: xUnit makes a new instance of the class for every test, and Dispose
        /// passes the book on to BusinessTests.Dispose.
        /// </summary>
        readonly BusinessTests _db = new BusinessTests();

        /// <summary>
        /// WinUIConfig's fields are static, so every test sets them again; the WinForms collection
        /// keeps these tests from running in parallel with the others in that collection, which
        /// share this state.
        /// </summary>
        public AdminPlanUITests()
        {
            // The forms write to the main form's status bar and log under the user's name.
            WinUIConfig.MainForm = new FrmMain();
            // No test checks this value; the forms only need a user name to log under.
            WinUIConfig.UserName = "张三";
        }

        /// <summary>
        /// Only the book is released here; forms are disposed by each test's using blocks.
        /// </summary>
        public void Dispose() { _db.Dispose(); }

        // What the plan list and ComboBoxCate are to the add forms: the one told of the saved item.
        class Owner : IPlanAddOrEdit, ICateAddOrEdit, IPerOrgAddOrEdit, IThingReBind
        {
            /// <summary>
            /// Each field stays null until a form calls the matching ReBind method on save, so a
            /// null field is how the tests see that a form refused to save.
            /// </summary>
            public PlanInfo Plan;
            public CateInfo Cate;
            public PerOrgInfo Per;
            public void ReBindPlan(PlanInfo p) { Plan = p; }
            public void ReBindCate(CateInfo c) { Cate = c; }
            public void ReBindPerOrg(PerOrgInfo p) { Per = p; }
            /// <summary>
            /// Things are not kept; the thing screen only needs an owner to be opened with.
            /// </summary>
            public void ReBindThing(string t) { }
        }

        // Pumps the message loop until the condition holds (the screens load in the background).
        static bool Wait(Func<bool> done)
        {
            // Gives up after 15 seconds; with a 50 ms sleep each round that is about 300 rounds,
            // and false tells the caller's Assert.True that the condition never held.
            for (DateTime end = DateTime.Now.AddSeconds(15); DateTime.Now < end; Thread.Sleep(50))
            {
                // Messages are pumped before each check, so handlers queued by background work
                // have run before the condition is read.
                Application.DoEvents();
                if (done()) return true;
            }
            return false;
        }

        // Adds a spending plan through FrmAddIn as the plan screen's add menu opens it; returns the
        // message the form shows.
        static string AddOutPlan(Owner owner, string name, string money)
        {
            // Every call adds a cash account holding 100, which the run test relies on: posting a
            // plan of 30 leaves 70.
            AccInfo acc = AddAcc("现金", 100, DateTime.Today);
            // AdminFrm is where the form reports the saved plan through ReBindPlan.
            using (FrmAddIn f = new FrmAddIn { AdminFrm = owner, PlanType = emPlanType.OutPlan })
            {
                // Show creates the handles and runs the form's load code, so the combo boxes have
                // their lists before a value is picked.
                f.Show();
                // The label is read after the click but inside the using block, before the form is
                // disposed.
                LabelMsg lblMsg = Ctl<LabelMsg>(f, "lblMsg");
                // AccBriefCache is keyed by account id; the cached entry is what the combo box
                // takes.
                Ctl<Selvetix.Tally.WinUI.Acc.ComboBoxAcc>(f, "cbxAcc").SelectedAcc = AccSys.AccBriefCache[acc.Id];
                Ctl<ComboBoxCate>(f, "cbxCate").SelectedCate = CateSys.GetCateCache(CateIDSys.其它支出);
                Ctl<TextBox>(f, "txtName").Text = name;
                // NumText takes the text as typed, so a non-number such as "abc" reaches the
                // form's own check instead of being refused here.
                Ctl<CalcEdit>(f, "ctxtMoney").NumText = money;
                // The save handler runs to its end before PerformClick returns, so the message
                // label is already set.
                Ctl<Button>(f, "btnSave").PerformClick();
                return lblMsg.Text;
            }
        }

        [Fact]
        public void PlanAddFormSavesThePlanThatThePlanListShows()
        {
            Owner owner = new Owner();
            AddOutPlan(owner, "房租", "1500");

            // Single proves that exactly one spending plan was stored, and the Id check ties it to
            // the plan the form passed to its owner.
            PlanInfo p = Assert.Single(new PlanSys().Get(emPlanType.OutPlan, "all"));
            Assert.Equal(owner.Plan.Id, p.Id);
            // GetOne reads the stored plan again, so the checks below cover what was saved rather
            // than the list entry.
            p = new PlanSys().GetOne(p.Id);
            Assert.Equal("房租", p.Name);
            Assert.Equal(1500m, p.Amount);
            Assert.Equal(CateIDSys.其它支出, p.CateId);
        }

        /// <summary>
        /// A null message means the test does not pin the shown text for a money value that is no
        /// number; it only checks that nothing was saved.
        /// </summary>
        [Theory]
        [InlineData("", "1500", "请填写计划名称！")]
        [InlineData("房租", "abc", null)]
        public void PlanAddFormRefusesWhatItChecks(string name, string money, string msg)
        {
            Owner owner = new Owner();
            string shown = AddOutPlan(owner, name, money);

            // Whatever the message, no plan may reach the owner or the store.
            if (msg != null) Assert.Equal(msg, shown);
            Assert.Null(owner.Plan);
            Assert.Empty(new PlanSys().Get(emPlanType.OutPlan, "all"));
        }

        // A category picked after the name was cut shorter than the account's name goes at its end.
        [Fact]
        public void PlanAddFormTakesACategoryAfterTheNameWasShortened()
        {
            // A three-character account name against a two-character plan name sets up the case
            // the comment above describes.
            AccInfo acc = AddAcc("工资卡", 100, DateTime.Today);
            using (FrmAddIn f = new FrmAddIn { AdminFrm = new Owner(), PlanType = emPlanType.OutPlan })
            {
                f.Show();
                Ctl<Selvetix.Tally.WinUI.Acc.ComboBoxAcc>(f, "cbxAcc").SelectedAcc = AccSys.AccBriefCache[acc.Id];
                TextBox name = Ctl<TextBox>(f, "txtName");
                // The name is typed before the category is picked, so the category text is joined
                // to what was typed.
                name.Text = "房租";
                Ctl<ComboBoxCate>(f, "cbxCate").SelectedCate = CateSys.GetCateCache(CateIDSys.其它支出);
                // Worked through: "房租" plus the category name in brackets gives "房租(其它支出)".
                Assert.Equal("房租(其它支出)", name.Text);
            }
        }

        // A rent plan moved to another property in its edit form is saved on that property.
        [Fact]
        public void RentPlanEditedOntoAnotherPropertyIsSavedOnIt()
        {
            string msg;
            // AccInvSys.Add returns 1 on success and fills the account's Id through ref, which the
            // plan and the form need.
            AccInvInfo[] houses = new[] { "房产A", "房产B" }.Select(n =>
            {
                AccInvInfo h = new AccInvInfo { Name = n, MoneyName = "人民币", BeginDate = DateTime.Today, AccType = emAccType.House, InvType = emAccInvType.House };
                Assert.Equal(1, new AccInvSys().Add(ref h, null, n + " 开户", null, out msg));
                return h;
            }).ToArray();
            AccInfo card = AddAcc("工资卡", 100, DateTime.Today);
            // The plan's name embeds the first house's name, and the test expects the form to
            // rename it after the house is changed; FreqCode uses today's day of the month.
            PlanInfo p = new PlanInfo { Name = "房产A出租计划", Remark = "", AccMainId = houses[0].Id, AccOutId = card.Id, OccuPerId = "", CateId = "-204", PlanType = emPlanType.HouseRent, Amount = 2000, FreqCode = "M1." + DateTime.Today.Day };
            // The date code joins today and a date one year later with "|E|"; SetInfoByDateCode
            // fills the plan's date fields from it before Add.
            new PlanSys().SetInfoByDateCode(DateTime.Today.ToString("yyyy-MM-dd") + "|E|" + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd"), ref p);
            Assert.True(new PlanSys().Add(ref p));
            // The constructor taking a plan id opens the form on that stored plan to edit it.
            using (FrmAddHouseRent f = new FrmAddHouseRent(p.Id) { AdminFrm = new Owner(), PlanType = emPlanType.HouseRent })
            {
                f.Show();
                // The house is changed to the second house while the income account stays the same
                // card.
                Ctl<Selvetix.Tally.WinUI.Acc.ComboBoxAcc>(f, "cbxAccHouse").SelectedAcc = AccSys.AccBriefCache[houses[1].Id];
                Ctl<Selvetix.Tally.WinUI.Acc.ComboBoxAcc>(f, "cbxAccIn").SelectedAcc = AccSys.AccBriefCache[card.Id];
                Ctl<Button>(f, "btnSave").PerformClick();
            }
            // Read again from the store, so both the new name and the new main account are checked
            // as saved.
            p = new PlanSys().GetOne(p.Id);
            Assert.Equal("房产B出租计划", p.Name);
            Assert.Equal(houses[1].Id, p.AccMainId);
        }

        // A depreciation plan's years taken down to the periods already run leave nothing per period.
        [Fact]
        public void DeprecEditFormTakesTheYearsDownToThePeriodsRun()
        {
            // The account begins two years back so the purchase dated two years back falls inside
            // it.
            AccInfo acc = new AccInfo { Name = "家具", MoneyName = "人民币", BeginDate = DateTime.Today.AddYears(-2) };
            string msg;
            // AccMoneySys.Add with GoodsAssets makes the account that holds goods.
            Assert.Equal(1, new AccMoneySys().Add(ref acc, null, "家具 开户", null, emAccType.GoodsAssets, out msg));
            GoodsInfo g = new GoodsInfo { AccId = acc.Id, ProId = "", Name = "沙发", Classify = "", Unit = "件", Sum = 1, Cost = 3000, Valuation = 3000, Remark = "" };
            // msg is passed as the failure text, so a refused purchase shows why.
            Assert.True(new GoodsSys().Add(null, g, new RecGoodsInfo { RecType = emRecType.General, OccuDate = DateTime.Today.AddYears(-2), OccuPerId = "", OccuPerName = "", AddCutType = "购入" }, null, out msg), msg);
            // The depreciation plan keeps the goods' product id in CateId; 25 per period times 120
            // periods matches the cost of 3000.
            PlanInfo p = new PlanInfo { Name = "沙发 折旧计划", Remark = "", AccMainId = acc.Id, OccuPerId = "", CateId = g.ProId, PlanType = emPlanType.GoodsSetDeprec, Amount = 25, FreqCode = "M1.1" };
            // The plan starts on the first of the month one year back.
            new PlanSys().SetInfoByDateCode(DateTime.Today.AddYears(-1).ToString("yyyy-MM-01") + "|C|120", ref p);
            Assert.True(new PlanSys().Add(ref p));
            // Twelve monthly periods have run.
            p.BuildSum = 12;
            // Edit stores the run count so the form reads 12 when it opens.
            Assert.True(new PlanSys().Edit(p, false));
            using (FrmAddGoodsSetDeprec f = new FrmAddGoodsSetDeprec(p.Id) { AdminFrm = new Owner(), PlanType = emPlanType.GoodsSetDeprec })
            {
                f.Show();
                // Worked through: one year at the monthly frequency is 12 periods, all 12 already
                // run, so nothing is left per period and the label shows 0.00.
                Ctl<Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy>(f, "numYear").Value = 1;
                Assert.Equal("0.00", Ctl<Label>(f, "lblEveryOne").Text);
            }
        }

        // Opens a plan item in FrmDo as the plan screen's item list does (UcPlanOne, canStop false).
        static FrmDo OpenDo(PlanItemInfo item)
        {
            // GetOne and GetItmeOne read the plan and the item fresh from the store, so a second
            // call sees the item after it was run.
            FrmDo f = new FrmDo(new PlanSys().GetOne(item.PlanId), new PlanSys().GetItmeOne(item.ItemId), false);
            f.Show();
            return f;
        }

        [Fact]
        public void RunFormPostsTheDuePlanItemOnce()
        {
            Owner owner = new Owner();
            // The 30 is taken from the 100 that AddOutPlan put in the cash account.
            AddOutPlan(owner, "房租", "30");
            PlanSys ps = new PlanSys();
            // The main form makes the due items when it opens.
            Assert.True(ps.BuildDuePlanItem());
            PlanItemInfo item = Assert.Single(ps.GetItem(owner.Plan.Id));
            // The new item is not yet run, so the form below opens with its run button on.
            Assert.False(item.IsDo);
            AccInfo acc = new AccSys().GetOne(owner.Plan.AccMainId);

            using (FrmDo f = OpenDo(item))
            {
                // With canStop false the form offers no delete.
                Assert.False(Ctl<Button>(f, "btnDel").Enabled);
                Ctl<Button>(f, "btnDo").PerformClick();
                // A completed run closes the form with OK.
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // Worked through: 100 in cash minus the 30 of the plan leaves 70.
            Assert.Equal(70m, Balance(acc));
            // The range is today to today, and Single picks the one record of 30 out, apart from
            // the account's opening record.
            RecInfoExt rec = new RecSys().GetFlowRecByAcc(new[] { DateTime.Today, DateTime.Today }, "all", "all", acc.Id, emRecType.All).Single(r => r.Out == 30m);
            Assert.Equal(CateSys.GetCateCache(CateIDSys.其它支出).Name, rec.CateName);
            // The posted record's remark is "Do: " followed by the plan's name.
            Assert.Equal("Do: 房租", rec.Remark);
            Assert.True(ps.GetItmeOne(item.ItemId).IsDo);
            // The plan's last run date takes the item's due date; only the date part is compared.
            Assert.Equal(item.DoDate.Date, ps.GetOne(owner.Plan.Id).LastDoDate.Value.Date);
            // The run item leaves the list of items not yet run.
            Assert.DoesNotContain(ps.GetPlanItemNoDo(), i => i.ItemId == item.ItemId);

            // The done item opens with its run button off, so it is not posted twice.
            using (FrmDo f = OpenDo(item))
                Assert.False(Ctl<Button>(f, "btnDo").Enabled);
            // The balance is still 70 after the second open, so nothing was posted again.
            Assert.Equal(70m, Balance(acc));
        }

        // The month grid's row of the category on the budget screen as the main menu opens it.
        static DataGridViewRow BudgetRow(FrmBudgetAdmin f, string cateId)
        {
            // One DoEvents after Show lets the screen fill its grid before the row is looked up.
            f.Show();
            Application.DoEvents();
            // Rows are matched by the category id in colID; Single fails if the category has no
            // row or more than one.
            return Ctl<DataGridView>(f, "dgvUser").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colID"].Value == cateId);
        }

        /// <summary>
        /// Worked through: in "12a.5." the screen refuses "a" and the second dot, leaving "12.5";
        /// in "abc" every key is refused, so the cell stays empty and nothing is stored.
        /// </summary>
        [Theory]
        [InlineData("1500", 1500.0)]
        [InlineData("12a.5.", 12.5)]
        [InlineData("abc", null)]
        public void BudgetScreenStoresTheTypedMonthAndShowsItAgain(string typed, double? stored)
        {
            // Decimals can't be attribute arguments in C#, so the expected value comes in as a
            // double and is converted here.
            decimal? want = (decimal?)stored;
            using (FrmBudgetAdmin f = new FrmBudgetAdmin())
            {
                DataGridViewRow row = BudgetRow(f, CateIDSys.其它支出);
                DataGridView dgv = row.DataGridView;
                // Types into March's cell key by key (the screen lets only digits and one dot
                // through), then leaves the row, which saves it.
                dgv.CurrentCell = row.Cells["colM3"];
                // BeginEdit(true) creates the cell's TextBox editor that the keys go to.
                dgv.BeginEdit(true);
                TextBox ed = (TextBox)dgv.EditingControl;
                // OnKeyPress is protected, so it is called by reflection; it raises KeyPress for
                // the grid's key filter.
                MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (char c in typed)
                {
                    KeyPressEventArgs k = new KeyPressEventArgs(c);
                    press.Invoke(ed, new object[] { k });
                    // Calling OnKeyPress inserts no text, so a key the filter let through is
                    // appended here, as typing it would.
                    if (!k.Handled) ed.AppendText(c.ToString());
                }
                // Moves to another month cell in a different row: to row 2 when the edited row is
                // row 1, otherwise to row 1, since leaving the row saves it.
                dgv.CurrentCell = dgv.Rows[row.Index == 1 ? 2 : 1].Cells["colM3"];
                Application.DoEvents();
                // The 支出(合计) row on top adds up the stored month at once.
                Assert.Equal(want ?? 0, (decimal)dgv.Rows[0].Cells["colM3"].Value);
            }
            // Stored for the year on the screen (a non-number leaves the month unset), and shown
            // again when the screen is reopened.
            BudgetInfo b = BudgetSys.GetByYear(DateTime.Now.Year).Single(x => x.BCateId == CateIDSys.其它支出);
            // The stored March matches the value left after the key filter, and is null when
            // nothing got through.
            Assert.Equal(want, b.M3);
            // April stays null, so only the edited month was written.
            Assert.Null(b.M4);
            using (FrmBudgetAdmin f = new FrmBudgetAdmin())
                Assert.Equal(want, (decimal?)BudgetRow(f, CateIDSys.其它支出).Cells["colM3"].Value);
        }

        [Fact]
        public void PlanItemMenuRunsAgainAfterAFundPlanWasShown()
        {
            Owner owner = new Owner();
            AddOutPlan(owner, "房租", "30");
            PlanSys ps = new PlanSys();
            // BuildAwake makes a plan of one period from today; its type is then changed to a fund
            // plan before Add.
            PlanInfo fund = ps.BuildAwake("定投", "", "M1.1", DateTime.Today.ToString("yyyy-MM-dd") + "|C|1", "", false);
            fund.PlanType = emPlanType.FundRegularIn;
            Assert.True(ps.Add(ref fund));
            // Items are built for both plans, so the spending plan has an item for the menu to
            // run.
            ps.BuildDuePlanItem();
            using (Form f = new Form())
            {
                // UcPlanOne is hosted in a plain form so it gets handles and can be shown.
                UcPlanOne one = new UcPlanOne();
                f.Controls.Add(one);
                f.Show();
                DataGridView items = Ctl<DataGridView>(one, "dgvItem");
                ToolStripItem run = items.ContextMenuStrip.Items["tmiDo"];
                one.PlanId = fund.Id; one.BindData();
                // With the fund plan bound, the context menu's run item is off.
                Assert.False(run.Enabled);
                one.PlanId = owner.Plan.Id; one.BindData();
                // The first column is the item's check box; checking it marks the row the run acts
                // on.
                items.Rows[0].Cells[0].Value = true;
                // Binding the spending plan after the fund plan must turn the run item back on for
                // this click to run.
                run.PerformClick();
                // The third column shows the item's state after the run.
                Assert.Equal("已执行", items.Rows[0].Cells[2].Value);
            }
            // The store agrees: the plan's only item is marked run.
            Assert.True(ps.GetItem(owner.Plan.Id).Single().IsDo);
        }

        [Fact]
        public void FundPlanDescriptionNamesItsFund()
        {
            // Creates the fund product tables in the book before a product is added.
            DBAccessTests.ShipScript(SysConfigInfo.AppPath, "FinanceInfo.sql");
            FinanceInfo fund = new FinanceInfo { Code = "110011", Name = "易方达", PyCode = "yfd", Price = 1.5m, ProType = emFinanceProType.开放基金, ProClass = emFinanceProClass.Fund };
            // Add returns 1 on success and fills ProId, which the plan then uses.
            Assert.Equal(1, new FinanceInfoSys().Add(ref fund));
            PlanSys ps = new PlanSys();
            PlanInfo plan = ps.BuildAwake("定投", "", "M1.1", DateTime.Today.ToString("yyyy-MM-dd") + "|C|1", "", false);
            // FrmAddFundRegularIn keeps the fund it buys in CateId.
            plan.PlanType = emPlanType.FundRegularIn;
            plan.CateId = fund.ProId;
            Assert.True(ps.Add(ref plan));
            using (Form f = new Form())
            {
                UcPlanOne one = new UcPlanOne { PlanId = plan.Id };
                f.Controls.Add(one);
                f.Show();
                one.BindData();
                // The first control in panDesc holds the description's parts; one of their texts
                // must be the fund's name.
                Assert.Contains("易方达", Ctl<Panel>(one, "panDesc").Controls[0].Controls.Cast<Control>().Select(c => c.Text));
            }
        }

        [Fact]
        public void BudgetClearRowEmptiesTheMonthBeingEdited()
        {
            int year = DateTime.Now.Year;
            // Both March and April are stored beforehand, so the clear can be seen on each of
            // them.
            Assert.True(BudgetSys.Save(new BudgetInfo(CateIDSys.其它支出) { BYear = year, M3 = 300, M4 = 400, UpdateTime = DateTime.Now }));
            using (FrmBudgetAdmin f = new FrmBudgetAdmin())
            {
                DataGridViewRow row = BudgetRow(f, CateIDSys.其它支出);
                DataGridView dgv = row.DataGridView;
                // March is the current cell, the month being edited when the clear button is
                // pressed.
                dgv.CurrentCell = row.Cells["colM3"];
                Ctl<ToolStrip>(f, "toolStrip2").Items["tsbtnClear"].PerformClick();
                // Leaving the row saves it, as in the typing test.
                dgv.CurrentCell = dgv.Rows[row.Index == 1 ? 2 : 1].Cells["colM3"];
                Application.DoEvents();
            }
            BudgetInfo b = BudgetSys.GetByYear(year).Single(x => x.BCateId == CateIDSys.其它支出);
            // Both months read back null, so the clear empties April as well as the current March.
            Assert.Null(b.M3);
            Assert.Null(b.M4);
        }

        [Fact]
        public void StatusFromAnUpdateThreadIsWrittenOnTheUIThread()
        {
            // The updates started on open report through WinUIComm.SetStatus from worker threads.
            FrmMain main = WinUIConfig.MainForm;
            // Reading Handle creates the window, so work from another thread can be marshalled to
            // it.
            Assert.NotEqual(IntPtr.Zero, main.Handle);
            string before = main.lblStatusMsg.Text;
            // SetStatus is called on a new thread, as the update work calls it from worker
            // threads.
            Thread t = new Thread(() => WinUIComm.SetStatus("更新利率及周末证券收盘价..."));
            t.Start();
            t.Join();
            // The label is unchanged right after the thread ends, so the write was queued to the
            // UI thread and not done from the worker.
            Assert.Equal(before, main.lblStatusMsg.Text);
            // Pumping messages runs the queued write, and the text appears within Wait's 15
            // seconds.
            Assert.True(Wait(() => main.lblStatusMsg.Text == "更新利率及周末证券收盘价..."));
            // The main form made in the constructor is disposed here; each test makes its own.
            main.Dispose();
        }

        [Fact]
        public void MainFormRemindsOfTheDuePlanItemsAndNotes()
        {
            Owner owner = new Owner();
            AddOutPlan(owner, "房租", "30");
            // Builds the plan's due item, the first of the two reminders.
            new PlanSys().BuildDuePlanItem();
            using (FrmNote f = new FrmNote())
            {
                f.Show();
                Application.DoEvents();
                // chkAwoke marks the note as a reminder for today, the second of the two.
                Ctl<RichTextBoxMy>(f, "rtxtMain").Text = "交电费";
                Ctl<CheckBox>(f, "chkAwoke").Checked = true;
                // Save is called directly rather than through a button.
                f.Save();
            }
            // Each reminder opens as a dialog; the answer presses its run or 知道了 button.
            var shown = new System.Collections.Generic.List<string>();
            // ShowDue blocks while each reminder is shown modally, so the answers come from this
            // timer, whose Tick runs inside the dialogs' message loops.
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    // Both reminders are shown as FrmDo; the first visible one is answered, and
                    // the next tick finds the next one.
                    FrmDo d = Application.OpenForms.OfType<FrmDo>().FirstOrDefault(x => x.Visible);
                    if (d == null) return;
                    shown.Add(d.Text);
                    Ctl<Button>(d, "btnDo").PerformClick();
                };
                answer.Start();
                WinUIConfig.MainForm.ShowDue();
            }
            // Exactly two reminders were shown: the plan item first, then the note.
            Assert.Equal(2, shown.Count);
            // The note reminder's title is "记事提醒 " followed by today in the short date format.
            Assert.Equal("记事提醒 " + DateTime.Today.ToString("d"), shown[1]);
            // Both reminders were dealt with: no plan item is left unrun and no note reminder is
            // left for today.
            Assert.Empty(new PlanSys().GetPlanItemNoDo());
            Assert.Empty(NoteSys.GetAwokeByDate(DateTime.Now));
        }

        [Theory]
        [InlineData("买菜 35 元", true)]
        [InlineData("", false)]
        public void NoteScreenSavesTheDaysNoteAndReadsItBack(string text, bool stored)
        {
            using (FrmNote f = new FrmNote())
            {
                f.Show();
                // One DoEvents lets the screen load today's note before the text is set.
                Application.DoEvents();
                Ctl<RichTextBoxMy>(f, "rtxtMain").Text = text;
                f.Save();
            }
            NoteInfo n = NoteSys.GetOne(DateTime.Today);
            // An empty text stores no note for the day, so GetOne returns null.
            Assert.Equal(stored, n != null);
            if (!stored) return;
            // The text is compared without surrounding white space, as it is stored.
            Assert.Equal(text, n.Text.Trim());
            using (FrmNote f = new FrmNote())
            {
                f.Show();
                Application.DoEvents();
                // A new screen shows the stored note again.
                Assert.Equal(text, Ctl<RichTextBoxMy>(f, "rtxtMain").Text.Trim());
            }
        }

        // The delete image of a note row in the month list deletes that row's note, whatever other
        // rows are selected.
        [Fact]
        public void NoteListDeletesTheNoteWhoseImageIsClicked()
        {
            DateTime[] days = { new DateTime(2024, 3, 5), new DateTime(2024, 3, 6), new DateTime(2024, 3, 7) };
            // Three notes on three days in a row of the same month.
            foreach (DateTime d in days) NoteSys.Save(d, "记事", "记事", false);
            using (FrmNote f = new FrmNote())
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                f.Show();
                Application.DoEvents();
                // BindNotesByMonth is private, so it is called by reflection with the first day to
                // fill the list with that month's notes.
                typeof(FrmNote).GetMethod("BindNotesByMonth", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { days[0] });
                DataGridView dv = Ctl<DataGridView>(f, "dvUser");
                // The row of the third day is the one whose delete image is clicked.
                int row = dv.Rows.Cast<DataGridViewRow>().Single(r => (DateTime)r.Cells[0].Value == days[2]).Index;
                // The current cell is moved to that row.
                dv.CurrentCell = dv.Rows[row].Cells[1];
                dv.ClearSelection();
                // Another row is selected, so the selection and the clicked row differ.
                dv.Rows.Cast<DataGridViewRow>().First(r => r.Index != row).Selected = true;
                // The question is answered with its 确 定 button.
                answer.Tick += (s, e) =>
                {
                    Form q = Application.OpenForms.OfType<Selvetix.Comm.WinControlComm.FrmMessage>().FirstOrDefault(x => x.Visible);
                    if (q == null) return;
                    // Stopped before answering, so the question is answered once.
                    answer.Stop();
                    ((Button)q.AcceptButton).PerformClick();
                };
                answer.Start();
                // OnCellContentClick is protected; column 3 of the chosen row is the delete image.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dv, new object[] { new DataGridViewCellEventArgs(3, row) });
            }
            // Only the clicked row's note is gone; the other two, including the selected row,
            // remain.
            Assert.Null(NoteSys.GetOne(days[2]));
            Assert.NotNull(NoteSys.GetOne(days[0]));
            Assert.NotNull(NoteSys.GetOne(days[1]));
        }

        // Types a name into the category add form (CateInOut.FrmAdd) and presses 确定; returns
        // the message the form shows, or null when 确定 can't be pressed.
        static string AddCate(Owner owner, string name)
        {
            // Opened as an add form for a new spending category.
            using (Selvetix.Tally.WinUI.Admin.CateInOut.FrmAdd f = new Selvetix.Tally.WinUI.Admin.CateInOut.FrmAdd(owner, emCateType.Out, false))
            {
                f.Show();
                LabelMsg lblMsg = Ctl<LabelMsg>(f, "lblMsg");
                Button ok = Ctl<Button>(f, "btnOk");
                Ctl<TextBox>(f, "txtName").Text = name;
                // For a name of white space only, 确定 stays off and null is returned without a
                // click.
                if (!ok.Enabled) return null;
                ok.PerformClick();
                return lblMsg.Text;
            }
        }

        [Theory]
        [InlineData("宠物", "")]
        [InlineData("其它支出", "已有此名称分类，请更换！")]
        [InlineData(" ", null)]
        public void CategoryAddFormAddsAnExpenseCategoryUnderANewName(string name, string msg)
        {
            Owner owner = new Owner();
            string shown = AddCate(owner, name);

            // Only a name accepted with an empty message reaches the owner; for the white-space
            // name the expected message is null, which matches the null that AddCate returns.
            Assert.Equal(msg == "", owner.Cate != null);
            if (msg != "")
            {
                Assert.Equal(msg, shown);
                return;
            }
            // The new category is found in the category cache by its name.
            CateCache c = CateSys.Cate.Nodes.Values.Single(x => x.Name == "宠物");
            Assert.Equal(owner.Cate.Id, c.Id);
            // It was added as a spending category, as the form was opened for.
            Assert.Equal(emCateType.Out, c.CateType);
        }

        // Editing a subcategory whose category is hidden (so not in the parent list) keeps it there.
        [Fact]
        public void CategoryEditFormKeepsASubcategoryUnderItsHiddenCategory()
        {
            CateInfo car = new CateInfo { Name = "汽车", ParentId = "0", CateType = emCateType.Out, Level = 1, Remark = "" };
            Assert.Equal(1, new CateSys().Add(ref car));
            CateInfo fuel = new CateInfo { Name = "油费", ParentId = car.Id, CateType = emCateType.Out, Level = 2, Remark = "" };
            Assert.Equal(1, new CateSys().Add(ref fuel));
            // Hiding the parent keeps it out of the form's list of parents.
            Assert.True(new CateSys().SetUserHide(car.Id, true));
            // The constructor taking a category id opens the form to edit that subcategory.
            using (Selvetix.Tally.WinUI.Admin.CateInOut.FrmAdd f = new Selvetix.Tally.WinUI.Admin.CateInOut.FrmAdd(new Owner(), fuel.Id))
            {
                f.Show();
                // Saving without changing anything must keep the parent the subcategory already
                // has.
                Ctl<Button>(f, "btnOk").PerformClick();
            }
            Assert.Equal(car.Id, CateSys.GetCateCache(fuel.Id).ParentId);
        }

        [Theory]
        [InlineData("李四", null)]
        [InlineData("王五", "已有此名称人员或单位，请更换！")]
        public void PersonAddFormAddsAPersonWithABirthdayReminder(string name, string msg)
        {
            // An existing person whose name the second case repeats.
            PerOrgInfo wang = new PerOrgInfo { Name = "王五", TheType = emPerOrgType.OtherPer, Contact = "", Web = "", Remark = "" };
            Assert.Equal(1, new PerOrgSys().Add(ref wang, null));
            Owner owner = new Owner();
            using (Selvetix.Tally.WinUI.Admin.PerOrg.FrmAdd f = new Selvetix.Tally.WinUI.Admin.PerOrg.FrmAdd(owner, emPerOrgType.OtherPer, emPerOrgSelectType.All))
            {
                f.Show();
                Ctl<TextBox>(f, "txtName").Text = name;
                // Checking the birthday box asks for a birthday reminder plan with the new person.
                Ctl<CheckBox>(f, "chkBir").Checked = true;
                Ctl<DateTimePicker>(f, "dtpBirthday").Value = new DateTime(1990, 5, 20);
                Ctl<Button>(f, "btnOk").PerformClick();
                // The refusal is read while the form is still open.
                if (msg != null) Assert.Equal(msg, Ctl<LabelMsg>(f, "lblMsg").Text);
            }
            // Birthday reminder plans are read once for both cases.
            IList<PlanInfo> awake = new PlanSys().Get(emPlanType.AwakeBirth, "all");
            // Only an added person reaches the owner.
            Assert.Equal(msg == null, owner.Per != null);
            if (msg != null)
            {
                // A refused person gets no reminder either.
                Assert.Empty(awake);
                return;
            }
            PerOrgInfo p = new PerOrgSys().GetOne(owner.Per.Id);
            Assert.Equal(new DateTime(1990, 5, 20), p.Birthday.Value.Date);
            PlanInfo plan = new PlanSys().GetOne(Assert.Single(awake).Id);
            // The reminder plan keeps the person's id in AccMainId.
            Assert.Equal(p.Id, plan.AccMainId);
            // The form derives the plan's yearly frequency code from the picked birthday; the test
            // pins the exact string.
            Assert.Equal("Y1.5.17", plan.FreqCode);
        }

        // 用户管理's add form (User.FrmAdd) refuses a log-on name in use in another case: Jet
        // compares text without case.
        [Fact]
        public void UserAddFormRefusesALogonNameInUseInAnotherCase()
        {
            // Two people of the Finance type, whom the user form lists; the second has no user
            // yet.
            string[] ids = new[] { "安娜", "李四" }.Select(n => { PerOrgInfo p = new PerOrgInfo { Name = n, TheType = emPerOrgType.Finance,
                Contact = "", Web = "", Remark = "" }; new PerOrgSys().Add(ref p, null); return p.Id; }).ToArray();
            // A user with a lower-case log-on name exists before the form opens.
            Assert.Equal(1, new UserSys().Add(new UserInfo { PerId = ids[0], LogonName = "anna", Pw = "pw" }, AdminHelper.CryptKey));
            // Opens the form to add a new user.
            using (Selvetix.Tally.WinUI.Admin.User.FrmAdd f = new Selvetix.Tally.WinUI.Admin.User.FrmAdd("", true))
            {
                f.Show();
                // The second person is picked, so only the log-on name clashes.
                Ctl<ComboBoxPerOrg>(f, "cbxFinance").SelectedID = ids[1];
                // The same log-on name in upper case.
                Ctl<TextBox>(f, "txtLogName").Text = "ANNA";
                Ctl<TextBox>(f, "txtPw1").Text = Ctl<TextBox>(f, "txtPw2").Text = "pw";
                Ctl<Button>(f, "btnSave").PerformClick();
                // Nothing was stored for the second person.
                Assert.Null(new UserSys().GetOne(ids[1], AdminHelper.CryptKey));
                Assert.Equal("此登录名已使用,请更换", Ctl<LabelMsg>(f, "lblMsg").Text);
            }
        }

        // Backup and restore (FrmDataBak) read and write the database in the program folder
        // (Application.StartupPath, here the test host's), so the book is made there; returns its
        // data folder. Backups go to bakDir, made new.
        static string AppBook(string bakDir)
        {
            string app = Application.StartupPath, data = Path.Combine(app, "data");
            // An old data folder is removed first, so the book is made fresh.
            if (Directory.Exists(data)) Directory.Delete(data, true);
            Directory.CreateDirectory(bakDir);
            // Writes the book's database into the program folder from the script.
            DBAccessTests.ShipScript(app, "PearlBase.sql");
            // The config, the data layer and the account cache are pointed at the new book in this
            // order.
            SysConfigInfo.InitConfigInfo(app);
            new DALHelper().InitDAL();
            AccSys.BuildAccBriefCache();
            // Backups and the import's backup are written to the folder passed in.
            WinUIConfig.BakPath = bakDir;
            return data;
        }

        // The restore asks for the password of an encrypted backup (FrmBakPw): pw is typed there.
        [Theory]
        [InlineData("bak-pw", true)]
        [InlineData("wrong", false)]
        public void EncryptedBackupRestoresOnlyWithItsPassword(string pw, bool restored)
        {
            // The restore needs a temp folder under the program folder; it is removed at the end
            // only if this test made it.
            string temp = Path.Combine(Application.StartupPath, "temp");
            // A new folder per run, so backups from other runs can't be found.
            string bakDir = Path.Combine(Path.GetTempPath(), "bak" + Guid.NewGuid().ToString("N")), bak = Path.Combine(bakDir, "Finance.bak");
            bool madeTemp = !Directory.Exists(temp);
            Directory.CreateDirectory(temp);
            string data = AppBook(bakDir);
            string said = null;
            try
            {
                AddAcc("现金", 100, DateTime.Today);
                using (FrmDataBak f = new FrmDataBak())
                using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    f.Show();
                    LabelMsg lblMsg = Ctl<LabelMsg>(f, "lblMsg");
                    // Checking the box and typing a password makes an encrypted backup.
                    Ctl<CheckBox>(f, "chkBakPw").Checked = true;
                    Ctl<TextBox>(f, "txtBakPw").Text = "bak-pw";
                    Ctl<TextBox>(f, "txtBakPath").Text = bak;
                    Ctl<Button>(f, "btnBak").PerformClick();
                    Assert.Equal("备份成功！", lblMsg.Text);
                    // An encrypted backup has a password read from it.
                    Assert.NotEqual("", new AdminHelper().GetBakFilePw(bak));

                    // Added after the backup, so a restore shows by this account being gone.
                    AddAcc("工资卡", 50, DateTime.Today);
                    answer.Tick += (s, e) =>
                    {
                        FrmBakPw p = Application.OpenForms.OfType<FrmBakPw>().FirstOrDefault(x => x.Visible);
                        if (p == null) return;
                        answer.Stop();
                        // FrmBakPw has one TextBox, which takes the password of this case.
                        p.Controls.OfType<TextBox>().Single().Text = pw;
                        ((Button)p.AcceptButton).PerformClick();
                        // The message is read right after the answer, while the form is still
                        // there.
                        said = p.Controls.OfType<LabelMsg>().Single().Text;
                        // A wrong password leaves the dialog open, so it is cancelled to end the
                        // restore.
                        if (p.Visible) ((Button)p.CancelButton).PerformClick();
                    };
                    answer.Start();
                    Ctl<TextBox>(f, "txtRePath").Text = bak;
                    Ctl<Button>(f, "btnRe").PerformClick();
                    // The success message is only checked when the restore should happen.
                    if (restored) Assert.Equal("恢复数据成功！", lblMsg.Text);
                }
                // An empty message means the right password; a wrong one shows "密码错误！".
                Assert.Equal(restored ? "" : "密码错误！", said);
                // The account from before the backup is there either way.
                Assert.True(new AccSys().HaveName("现金"));
                // The account added after the backup remains only when the restore was refused.
                Assert.Equal(!restored, new AccSys().HaveName("工资卡"));
            }
            finally
            {
                Directory.Delete(data, true);
                if (madeTemp) Directory.Delete(temp, true);
                Directory.Delete(bakDir, true);
            }
        }

        // 导入2.0以前版本数据 (FrmUpdata2_0) of an old-version file (no tbAccInvExt table), made by the
        // Jet stand-in from a script: an account in each currency, a record and an opening balance,
        // with dates. The book is backed up first; a file without its log table fails the import,
        // which the form says.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OldVersionImportBacksUpTheBookAndItsDatesReadBack(bool withLog)
        {
            // The import file and the backups share one new folder, so the backup can be found
            // there afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "old" + Guid.NewGuid().ToString("N")), old = Path.Combine(dir, "old.mdb");
            // The same timestamp literal fills every date column of the old file.
            string data = AppBook(dir), t = "'2009-03-05 09:00:00'";
            // Sets how many backups are kept, which the import's backup reads.
            WinUIConfig.BakSaveSum = 10; // as the program's config has it
            // Added before the import, so the backup made first can be checked for it.
            AddAcc("工资卡", 50, DateTime.Today);
            // The statements are joined by ";\n"; the final empty string ends the script with one,
            // and in the case without the log table its empty entry leaves an empty statement.
            File.WriteAllText(Path.Combine(dir, "old.sql"), string.Join(";\n",
                "create table tbCateInOut (cateId text, cateName text, parentId text, cateType byte, cateLevel byte, remark memo, sortNO int, isHide bit, isSys bit)",
                "insert into tbCateInOut values ('c1','工资','0',1,1,'',1,0,0)",
                "create table tbPerOrg (perOrgId text, perOrgName text, perOrgType byte, sortNO int, remark memo)",
                "create table tbMoneyType (moneyName text, rate money, updateTime datetime, isDef bit, sortNO int, ab text)",
                "insert into tbMoneyType values ('美元',700," + t + ",0,1,'USD')",
                "create table tbAccount (accId text, accName text, accType byte, accNO text, ownerID text, organID text, moneyName text,"
                    + " remark memo, balance money, beginDate datetime, accFlag byte, sortNO int, createTime datetime, updateTime datetime)",
                "insert into tbAccount values ('a1','现金',0,'','','','人民币','',100," + t + ",0,1," + t + "," + t + ")",
                "insert into tbAccount values ('a2','美元卡',11,'','','','美元','',10," + t + ",0,2," + t + "," + t + ")",
                "create table tbRecord (recordId text, accId text, cateId text, recIn money, recOut money, recInDef money, recOutDef money, occuDate datetime,"
                    + " occuPerID text, remark memo, accBalance money, doType byte, doID text, isMain bit, recType byte, createTime datetime, updateTime datetime)",
                "insert into tbRecord values ('r1','a1','c1',100,null,100,null,'2009-03-05','','工资',100,11,'',1,0," + t + "," + t + ")",
                "insert into tbRecord values ('r0','a2','71ea8370-6eee-4bb9-b49d-1c4104794637',10,null,70,null,'2009-03-05','','',10,5,'',1,0," + t + "," + t + ")",
                "create table tbPlan (planId text, lastBuildTime datetime)",
                "create table tbNote (noteDate datetime, body memo, awoke bit, noteText text)",
                "create table tbBudget (bCateId text)",
                withLog ? "create table tbLog (logID text, content memo, doTime datetime, userName text)" : "",
                "create table tbCommWord (commWord text, wordID text, createTime datetime)", ""));
            // A first query on the old file runs before the form opens it.
            new DAHelperOther("Data Source=" + old, DAHelperOther.emDBType.Access).ExecScalar("select 1");
            int asked = 0;
            try
            {
                using (FrmUpdata2_0 f = new FrmUpdata2_0(false))
                using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // The confirmation, then the message of the outcome.
                    answer.Tick += (s, e) =>
                    {
                        // Every visible modal form is answered with OK, and the count tells how
                        // many were shown.
                        foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList()) { asked++; d.DialogResult = DialogResult.OK; }
                    };
                    answer.Start();
                    // The form's controls have no names: its fields are read.
                    Func<string, object> c = n => typeof(FrmUpdata2_0).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.Show();
                    ((TextBox)c("txtPath")).Text = old;
                    ((Button)c("btnOk")).PerformClick();
                    // Two dialogs: the confirmation and the message of the outcome.
                    Assert.Equal(2, asked);
                    // The form closes with OK only when the import succeeds.
                    Assert.Equal(withLog, f.DialogResult == DialogResult.OK);
                    // On failure the button stays on and the message box says the import failed.
                    Assert.Equal(!withLog, ((Button)c("btnOk")).Enabled && ((TextBox)c("txtMsg")).Text.Contains("导入失败！"));
                }
                // Exactly one backup file in the folder, made before the import.
                string bak = Assert.Single(Directory.GetFiles(dir, "Finance*.bak"));
                // The backup holds the account that was in the book before the import.
                Assert.Equal(1, Convert.ToInt32(new DAHelperOther("Data Source=" + bak, DAHelperOther.emDBType.Access)
                    .ExecScalar("select count(*) from tbAccount where AccName='工资卡'")));
                if (!withLog) return;
                using (Selvetix.Tally.WinUI.Acc.FrmAdmin a = new Selvetix.Tally.WinUI.Acc.FrmAdmin())
                {
                    a.Show();
                    // 170 matches the 100 in 现金 plus the 70 that r0 records in the default
                    // currency for the dollar card's 10.
                    Assert.Equal("余额合计：170.00", Ctl<Label>(a, "lblBalan").Text);
                }
                // The one record of a1 in that month, with its date and amount read back.
                RecInfoExt r = Assert.Single(new RecSys().GetFlowRecByAcc(new[] { new DateTime(2009, 3, 5), new DateTime(2009, 3, 31) }, "all", "all", "a1", emRecType.All));
                Assert.Equal(100m, r.In);
                // The old opening balance (初始化余额) is filed as the program's own 开户, not as 利息收入.
                Assert.Equal(CateIDSys.开户, new RecSys().GetOne("r0").CateId);
            }
            finally
            {
                Directory.Delete(data, true);
                Directory.Delete(dir, true);
            }
        }

        [Theory]
        [InlineData("美元", "6.5", null)]
        [InlineData("人民币", "1", "此货币名称已存在！")]
        [InlineData("欧元", "0", "汇率须大于0")]
        public void CurrencyAddFormAddsACurrencyWithItsRate(string name, string rate, string msg)
        {
            // The form without an argument adds a new currency.
            using (Selvetix.Tally.WinUI.Admin.Money.FrmAdd f = new Selvetix.Tally.WinUI.Admin.Money.FrmAdd())
            {
                f.Show();
                LabelMsg lblMsg = Ctl<LabelMsg>(f, "lblMsg");
                Ctl<TextBox>(f, "txtName").Text = name;
                Ctl<CalcEdit>(f, "ctxtRate").NumText = rate;
                Ctl<Button>(f, "btnOk").PerformClick();
                // A refused currency leaves DialogResult at None, so the form stays open.
                Assert.Equal(msg == null ? DialogResult.OK : DialogResult.None, f.DialogResult);
                if (msg != null) Assert.Equal(msg, lblMsg.Text);
            }
            // The added currency is stored with the typed rate.
            if (msg == null) Assert.Equal(6.5m, new MoneySys().Get("美元").Rate);
        }

        [Fact]
        public void ThingScreenListsEveryItemByName()
        {
            new ThingSys().Add("旅行");
            new ThingSys().Add("装修");
            using (Selvetix.Tally.WinUI.Admin.Thing.FrmThingAdmin f = new Selvetix.Tally.WinUI.Admin.Thing.FrmThingAdmin(new Owner()))
            {
                f.Show();
                Application.DoEvents();
                // Both things are listed by name, in this order.
                Assert.Equal(new[] { "旅行", "装修" }, Ctl<DataGridView>(f, "dgThing").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            }
        }

        [Fact]
        public void CurrencyRenamedInItsEditFormStaysOnItsAccounts()
        {
            // A non-default currency that an account then uses.
            MoneyInfo m = new MoneyInfo("美元", "USD", 6.5m, false, 0, DateTime.Now);
            Assert.Equal(1, new MoneySys().Add(ref m));
            AccInfo acc = AddAcc("美元卡", 100, DateTime.Today, "美元");
            // The constructor taking a name opens that currency to edit.
            using (Selvetix.Tally.WinUI.Admin.Money.FrmAdd f = new Selvetix.Tally.WinUI.Admin.Money.FrmAdd("美元"))
            {
                f.Show();
                Ctl<TextBox>(f, "txtName").Text = "USD";
                Ctl<Button>(f, "btnOk").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The account's currency follows the new name.
            Assert.Equal("USD", new AccSys().GetOne(acc.Id).MoneyName);
        }

        [Fact]
        public void RateUpdateWithNothingNewerShowsTheServersWordAndNoSuccess()
        {
            // The rate page reads rate\Rate.xml and the update its client config under the program
            // folder (here the test host's); the stand-in's Rate.xml is older than the last update.
            string app = Application.StartupPath, dir = Path.Combine(Path.GetTempPath(), "rateup" + Guid.NewGuid().ToString("N"));
            string conf = Path.Combine(app, "config"), rate = Path.Combine(app, "rate"), bin = AppDomain.CurrentDomain.BaseDirectory;
            // Folders are removed at the end only if this test made them.
            bool madeConf = !Directory.Exists(conf), madeRate = !Directory.Exists(rate);
            Directory.CreateDirectory(conf);
            Directory.CreateDirectory(rate);
            Directory.CreateDirectory(Path.Combine(dir, "update"));
            // The page's own rate file, overwritten with the build's copy.
            File.Copy(Path.Combine(bin, "rate", "Rate.xml"), Path.Combine(rate, "Rate.xml"), true);
            // The same file is served for the update.
            File.Copy(Path.Combine(bin, "rate", "Rate.xml"), Path.Combine(dir, "update", "Rate.xml"));
            // The served copy is dated a day back.
            File.SetLastWriteTime(Path.Combine(dir, "update", "Rate.xml"), DateTime.Now.AddDays(-1));
            // The client config is aimed at port 18902 instead of 18702 and its last update time
            // set to now, so the served file is older than the last update.
            File.WriteAllText(Path.Combine(conf, "RateUpdateClientConfig.xml"), File.ReadAllText(Path.Combine(bin, "config", "RateUpdateClientConfig.xml"))
                .Replace(":18702/", ":18902/").Replace("2000-01-01 00:00:00", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            string said = null;
            try
            {
                // Serves the folder from port 18900 on until disposed.
                using (NetHosts.Start(dir, 18900))
                using (Selvetix.Tally.WinUI.Admin.Rate.FrmAdmin f = new Selvetix.Tally.WinUI.Admin.Rate.FrmAdmin())
                using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    f.Show();
                    // The update dialog is closed with its 关闭 button once it has its answer.
                    answer.Tick += (s, e) =>
                    {
                        FrmUpdateOneFile u = Application.OpenForms.OfType<FrmUpdateOneFile>().FirstOrDefault(x => x.Visible);
                        // The dialog's only button turns on once the answer has come, so the label
                        // is read only then.
                        if (u == null || !u.Controls.OfType<Button>().Single().Enabled) return;
                        answer.Stop();
                        // The dialog has a single Label holding the answer.
                        said = u.Controls.OfType<Label>().Single().Text;
                        u.Controls.OfType<Button>().Single().PerformClick();
                    };
                    answer.Start();
                    LinkLabel lnk = Ctl<LinkLabel>(f, "lnkUpdate");
                    // OnLinkClicked is protected, so it is called by reflection with the label's
                    // first link.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lnk, new object[] { new LinkLabelLinkClickedEventArgs(lnk.Links[0]) });
                    Assert.Equal("存贷款利率目前无需更新。", said);
                    // Nothing newer means no success is reported on the page.
                    Assert.NotEqual("更新成功", Ctl<LabelMsg>(f, "lblMsg").Text);
                }
            }
            finally
            {
                // The copied files are deleted, then the folders if this test made them.
                File.Delete(Path.Combine(conf, "RateUpdateClientConfig.xml"));
                File.Delete(Path.Combine(rate, "Rate.xml"));
                if (madeConf) Directory.Delete(conf);
                if (madeRate) Directory.Delete(rate);
                Directory.Delete(dir, true);
            }
        }

        // A rate typed as no number is refused on the rate page: the cell and Rate.xml keep the old rate.
        [Fact]
        public void RatePageRefusesARateThatIsNoNumber()
        {
            string rate = Path.Combine(Application.StartupPath, "rate"), file = Path.Combine(rate, "Rate.xml");
            bool madeRate = !Directory.Exists(rate);
            Directory.CreateDirectory(rate);
            // The build's Rate.xml is copied in fresh, and its text kept for the end check.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rate", "Rate.xml"), file, true);
            string before = File.ReadAllText(file);
            try
            {
                using (Selvetix.Tally.WinUI.Admin.Rate.FrmAdmin f = new Selvetix.Tally.WinUI.Admin.Rate.FrmAdmin())
                {
                    f.Show();
                    DataGridView dv = Ctl<DataGridView>(f, "dvUser");
                    // Row 0, column 3 is the rate cell that is typed into.
                    DataGridViewCell cell = dv.Rows[0].Cells[3];
                    object old = cell.Value;
                    dv.CurrentCell = cell;
                    dv.BeginEdit(true);
                    // The text is set on the editor directly, as typed.
                    dv.EditingControl.Text = "abc";
                    dv.EndEdit();
                    // The cell keeps the old rate.
                    Assert.Equal(old, cell.Value);
                }
                // The file on disk is unchanged too.
                Assert.Equal(before, File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
                if (madeRate) Directory.Delete(rate);
            }
        }

        [Fact]
        public void NetworkScreensShowTheStandInsAnswers()
        {
            string dir = Path.Combine(Path.GetTempPath(), "adminplan" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "feeds"));
            // A feed with one item, served from the folder's feeds directory.
            File.WriteAllText(Path.Combine(dir, "feeds", "f.xml"), "<rss><channel><item><title>央行公布存贷款利率</title><link>http://x/1</link>"
                + "<description>d</description><pubDate>Fri, 08 Mar 2024 09:00:00 +0800</pubDate></item></channel></rss>");
            // FrmInfo reads the navigation outline from the program folder (here the test host's).
            string conf = Path.Combine(Application.StartupPath, "config"), opml = Path.Combine(conf, "InfoNaviSysOpml.xml");
            bool madeDir = !Directory.Exists(conf), made = !File.Exists(opml);
            Directory.CreateDirectory(conf);
            // A minimal outline is written only when none exists, and deleted only then.
            if (made) File.WriteAllText(opml, "<opml><body><outline id=\"zh\" text=\"综合\" /></body></opml>");
            // The service address is kept so the finally block puts it back.
            string url = Settings.Default.Selvetix_Tally_WinUI_SysWebVerify_FnUpdateVerify;
            string page = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "htm", "rss.htm");
            // An old page is removed, so waiting for the file sees one written by this screen.
            File.Delete(page);
            try
            {
                using (NetHosts.Start(dir, 18900))
                {
                    // The registration screen asks the licence service when the licence file can't
                    // be read (there is none here), and shows its refusal.
                    Settings.Default["Selvetix_Tally_WinUI_SysWebVerify_FnUpdateVerify"] = "http://127.0.0.1:18904/FnUpdateVerify.asmx";
                    string msg;
                    // With no licence file the check gives -3.
                    Assert.Equal(-3, WinUIComm.Chk(out msg));
                    using (FrmReg f = new FrmReg())
                    {
                        f.Show();
                        Label lbl = Ctl<Label>(f, "lblRegStr");
                        // The answer comes in the background, so messages are pumped until the
                        // label has text.
                        Assert.True(Wait(() => lbl.Text != ""));
                        Assert.Contains("在线验证被拒绝", lbl.Text);
                    }
                    // The info screen lists the items of the feed it is opened on.
                    NaviInfo feed = new NaviInfo { Id = "zh01", Name = "财经要闻", Url = "http://127.0.0.1:18903/f.xml", IsRss = true };
                    using (FrmInfo f = new FrmInfo(feed))
                    {
                        f.Show();
                        // The screen writes its page in the background.
                        Assert.True(Wait(() => File.Exists(page)));
                        // The page holds the title HTML-encoded, so the encoded form is looked
                        // for.
                        Assert.Contains(System.Net.WebUtility.HtmlEncode("央行公布存贷款利率"), File.ReadAllText(page));
                    }
                }
            }
            finally
            {
                // The address setting is restored whatever happened above.
                Settings.Default["Selvetix_Tally_WinUI_SysWebVerify_FnUpdateVerify"] = url;
                if (made) File.Delete(opml);
                if (madeDir) Directory.Delete(conf);
                File.Delete(page);
                Directory.Delete(dir, true);
            }
        }
    }
}

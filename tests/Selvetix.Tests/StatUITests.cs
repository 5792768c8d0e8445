/*
 * Drives the statistics forms and user controls against a fresh account book and checks what their
 * grids, labels and charts show. Each test first posts data through the business classes such as
 * TallySys, CateSys, AccInvSys and BudgetSys. It then builds a form or control and calls its
 * binding method or shows it. Finally it reads the grid, either by control name through
 * Controls.Find and BusinessTests.Ctl or through a private field by reflection. The constructor
 * adds one account and sets WinUIConfig.MainForm before any screen exists. The WinForms collection
 * keeps these tests from running in parallel with other tests in that collection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdvancedDataGridView;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Tally;
using Xunit;

namespace Selvetix.Tests
{
    /// <summary>The statistics screens on a new account book (BusinessTests' setup).</summary>
    [Collection("WinForms")]
    public class StatUITests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the book BusinessTests sets up is
        /// in place when AddAcc is called; Dispose releases it.
        /// </summary>
        readonly BusinessTests _db = new BusinessTests();
        readonly AccInfo _acc;
        /// <summary>
        /// ToDayEnd moves the upper bound to the end of the 31st, so records on the last day fall
        /// inside the range.
        /// </summary>
        static readonly DateTime[] March = { new DateTime(2024, 3, 1), new DateTime(2024, 3, 31).ToDayEnd() };

        public StatUITests()
        {
            // Every record posted below goes to this account, which opens with 1000 at the start
            // of the year.
            _acc = BusinessTests.AddAcc("工资卡", 1000, new DateTime(2024, 1, 1));
            // The screens write to the main form's status and progress bars.
            WinUIConfig.MainForm = new FrmMain();
        }

        public void Dispose() { _db.Dispose(); }

        /// <summary>
        /// Posts through TallySys.In or Out according to isIn and fails with the returned message
        /// if posting is refused.
        /// </summary>
        void Rec(string cateId, decimal money, bool isIn, DateTime date)
        {
            string msg;
            RecInfo r = BusinessTests.Rec(_acc, cateId, money, isIn, date);
            Assert.True(isIn ? TallySys.In(r, out msg) : TallySys.Out(r, out msg), msg);
        }

        // 日常收支表 as the statistics menu opens it for March: totals, level-1 categories, subcategories.
        static TreeGridView InOut()
        {
            // BindData fills the tree grid, which is then found by name among nested controls;
            // Single fails unless exactly one dvUser grid exists.
            FrmInOut f = new FrmInOut(March, emDateRange.Customize, "all", emRecType.All, false, false);
            f.BindData();
            return f.Controls.Find("dvUser", true).OfType<TreeGridView>().Single();
        }

        [Fact]
        public void InOutByCategoryForAMonth()
        {
            // Add fills food.Id through ref, and the subcategory needs that id as its ParentId.
            CateInfo food = new CateInfo { Name = "餐饮", ParentId = "0", CateType = emCateType.Out, Level = 1, Remark = "" };
            Assert.Equal(1, new CateSys().Add(ref food));
            CateInfo breakfast = new CateInfo { Name = "早餐", ParentId = food.Id, CateType = emCateType.Out, Level = 2, Remark = "" };
            Assert.Equal(1, new CateSys().Add(ref breakfast));
            // Expected totals: income 300, spending 40 + 15 + 5 = 60, and a difference of 300 − 60
            // = 240.
            Rec(CateIDSys.其它收入, 300, true, new DateTime(2024, 3, 5));
            Rec(CateIDSys.其它支出, 40, false, new DateTime(2024, 3, 6));
            Rec(breakfast.Id, 15, false, new DateTime(2024, 3, 7));
            Rec(breakfast.Id, 5, false, new DateTime(2024, 3, 20));

            TreeGridView dv = InOut();
            // Pairs columns 0 and 1 of each top-level node in order; amounts are decimals, while
            // the difference row holds the text 240.00, and 餐饮 sums both breakfasts, 15 + 5 = 20.
            Assert.Equal(new object[] { "收入(合计)", 300m, "  其它收入(合计)", 300m, "支出(合计)", 60m, "  其它支出(合计)", 40m, "  餐饮(合计)", 20m, "收支差额(合计)", "240.00" },
                dv.Nodes.SelectMany(n => new[] { n.Cells[0].Value, n.Cells[1].Value }).ToArray());
            // Index 4 is the 餐饮 node, the fifth pair in the list above.
            TreeGridNode foodRow = dv.Nodes[4];
            Assert.Equal("   - 早餐", foodRow.Nodes.Single().Cells[0].Value);
            Assert.Equal(20m, foodRow.Nodes.Single().Cells[1].Value);
            // Column 2 holds the share of total spending, here 20 / 60.
            Assert.Equal(20m / 60m, foodRow.Cells[2].Value);
            // Subcategories show under their category only while it is expanded.
            Assert.Equal(6, dv.Rows.Count);
            foodRow.Expand();
            Assert.Equal("   - 早餐", dv.Rows[5].Cells[0].Value);
        }

        [Theory]
        [InlineData("2024-03-01 00:00", true)]
        [InlineData("2024-03-31 00:00", true)]
        [InlineData("2024-02-29 00:00", false)]
        [InlineData("2024-04-01 00:00", false)]
        public void RecordCountsWhenItsDayIsInTheRange(string occuDate, bool counted)
        {
            // The rows place the record on the first and last day of March and on the day either
            // side; node 0 then totals 10 only inside the range.
            Rec(CateIDSys.其它收入, 10, true, DateTime.Parse(occuDate));
            Assert.Equal(counted ? 10m : 0m, InOut().Nodes[0].Cells[1].Value);
        }

        // 项目收支 list as FrmThingInOut fills it for March: only the records of that project.
        [Fact]
        public void ThingListShowsOnlyThatProjectsRecords()
        {
            string msg;
            // Posted directly because the Rec helper has no project parameter; the 15 record added
            // through Rec is the one that must stay off the list.
            Assert.True(TallySys.Out(new RecInfo { AccId = _acc.Id, CateId = CateIDSys.其它支出, Out = 40, OccuDate = new DateTime(2024, 3, 6), RecType = emRecType.General, Remark = "", Thing = "装修" }, out msg), msg);
            Rec(CateIDSys.其它支出, 15, false, new DateTime(2024, 3, 7));

            UcStatThingRecList uc = new UcStatThingRecList { Thing = "装修", SelectDate = March };
            uc.BindList();
            DataGridView dv = uc.Controls.Find("dvUser", true).OfType<DataGridView>().Single();
            // Only the 40 record is listed, and the label shows its total with two decimals.
            Assert.Equal(new object[] { 40m }, dv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colOut"].Value).ToArray());
            Assert.Equal("支出：40.00", uc.Controls.Find("lblOut", true).Single().Text);
        }

        // The account title of the flow chart links to the account only while it shows one.
        [Fact]
        public void AccountTitleIsNoLinkOnceTheAccountIsCleared()
        {
            // The control takes the brief account record cached under the new account's id.
            UcAccFlowStatLineFrame uc = new UcAccFlowStatLineFrame { Acc = AccSys.AccBriefCache[_acc.Id] };
            uc.BindData();
            LinkLabel title = (LinkLabel)uc.Controls.Find("lnkAccTitle", true).Single();
            // A non-zero LinkArea length means part of the title is clickable; after Acc is
            // cleared and bound again, the title reads 账户 and has no link.
            Assert.NotEqual(0, title.LinkArea.Length);
            uc.Acc = null;
            uc.BindData();
            Assert.Equal("账户", title.Text);
            Assert.Equal(0, title.LinkArea.Length);
        }

        // 投资统计 (Net.FrmFinance) shows a foreign-currency account's cost on the account's row.
        [Fact]
        public void InvestStatShowsAForeignCurrencyAccountsCost()
        {
            string msg;
            // Registers the currency at the rate 700 from which the cost in column 2 is derived:
            // 500 × 700 / 100 = 3500.
            MoneyInfo usd = new MoneyInfo("美元", "USD", 700, false, 0, DateTime.Now);
            new MoneySys().Add(ref usd);
            AccInvInfo acc = new AccInvInfo { Name = "外汇账户", MoneyName = "人民币", BeginDate = new DateTime(2024, 1, 1), AccType = emAccType.ForeignCurrency, InvType = emAccInvType.ForeignCurrency };
            // Add returns 1 on success and sets acc.Id, which the deposit below refers to.
            Assert.Equal(1, new AccInvSys().Add(ref acc, null, "外汇账户 开户", null, out msg));
            Assert.True(new ForCurrSys().ForCurrIn(null, new RecForCurrInfo { AccId = acc.Id, OccuDate = new DateTime(2024, 3, 5), Remark = "", OccuPerId = "", OccuPerName = "", In = 500, InMoney = "美元" }, null, out msg), msg);
            using (Selvetix.Tally.WinUI.Net.FrmFinance f = new Selvetix.Tally.WinUI.Net.FrmFinance())
            {
                f.Show();
                f.BindStat("all");
                DataGridView dv = f.Controls.Find("dvUser", true).OfType<DataGridView>().Single();
                // The account's row is picked by a first cell that starts with its name and an
                // opening parenthesis; Single fails on none or several.
                DataGridViewRow row = dv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value is string && ((string)r.Cells[0].Value).StartsWith("外汇账户("));
                // USD 500 bought at 700 per 100.
                Assert.Equal(3500m, row.Cells[2].Value);
            }
        }
        // A form's own control, where a list it holds has one of the same name.
        static T Field<T>(Form f, string name) { return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

        // 收支明细表's 删除 takes the record out and lists the rest (its log line reads the category column).
        [Fact]
        public void InOutListDeletesTheSelectedRecord()
        {
            // Both records are dated today so that the list, opened without arguments, shows two
            // rows.
            Rec(CateIDSys.其它支出, 40, false, DateTime.Today);
            Rec(CateIDSys.其它支出, 15, false, DateTime.Today);
            using (FrmInOutList f = new FrmInOutList())
            using (Timer answer = new Timer { Interval = 100 })
            {
                // Each tick sets DialogResult.OK on every visible modal form, which answers any
                // dialog raised during the delete; ToList takes a snapshot so the loop does not
                // iterate OpenForms while those forms are closing.
                answer.Tick += delegate { foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList()) d.DialogResult = DialogResult.OK; };
                f.Show();
                DataGridView dv = BusinessTests.Ctl<DataGridView>(f, "dvUser");
                Assert.Equal(2, dv.Rows.Count);
                dv.Rows[0].Selected = true;
                // The timer starts only after the row is selected; a modal dialog runs its own
                // message loop, which lets the timer tick while PerformClick is still blocked.
                answer.Start();
                // The delete command is reached through the context menu of panMain and clicked in
                // code.
                BusinessTests.Ctl<Panel>(f, "panMain").ContextMenuStrip.Items["删除ToolStripMenuItem"].PerformClick();
                Assert.Equal(1, dv.Rows.Count);
            }
        }

        // An investment account's flow chart counts its inflows, as it does its outflows.
        [Fact]
        public void InvestmentAccountFlowChartCountsItsInflows()
        {
            // Opens a gold account with balance 500 in March, linked to the test account through
            // MoneyAccId; the chart must count that 500 as an inflow.
            AccInvInfo gold = new AccInvInfo { Name = "黄金账户", MoneyName = "人民币", Balance = 500, BeginDate = new DateTime(2024, 3, 5), AccType = emAccType.Gold, InvType = emAccInvType.Gold, MoneyAccId = _acc.Id };
            string msg;
            Assert.Equal(1, new AccInvSys().Add(ref gold, null, "黄金账户 开户", null, out msg));
            UcAccFlowStatLine uc = new UcAccFlowStatLine { Acc = AccSys.AccBriefCache[gold.Id], StatDate = March };
            uc.BindData();
            // The chart's type is not referenced here: its series are read by reflection.
            object chart = typeof(UcAccFlowStatLine).GetProperty("StatChart").GetValue(uc);
            object series = chart.GetType().GetProperty("Series").GetValue(chart);
            // The Series collection is indexed through its int indexer, named Item; series 0 is
            // the inflow series, whose legend carries the total.
            object serIn = series.GetType().GetProperty("Item", new[] { typeof(int) }).GetValue(series, new object[] { 0 });
            Assert.Equal("流入：500.00", serIn.GetType().GetProperty("LegendText").GetValue(serIn));
        }

        // Unticking the selected project takes its row out of 项目收支.
        [Fact]
        public void ThingUntickedOnTheSelectedEntryLeavesTheTable()
        {
            // Registers 装修 as a project before a record is posted against it.
            Assert.Equal(1, new ThingSys().Add("装修"));
            string msg;
            Assert.True(TallySys.Out(new RecInfo { AccId = _acc.Id, CateId = CateIDSys.其它支出, Out = 40, OccuDate = DateTime.Today, RecType = emRecType.General, Remark = "", Thing = "装修" }, out msg), msg);
            using (FrmThingInOut f = new FrmThingInOut())
            {
                f.Show();
                // DoEvents runs the messages queued by Show before the list and grid are read, and
                // again after unticking so the grid's update is processed.
                Application.DoEvents();
                // Read through the field rather than Ctl, so that the form's own dvUser is taken
                // and not a same-named grid held inside it.
                DataGridView dv = Field<DataGridView>(f, "dvUser");
                CheckedListBox things = BusinessTests.Ctl<CheckedListBox>(f, "chkLsThing");
                int i = things.Items.IndexOf("装修");
                // The entry is selected first, and one row shows for it before it is unticked.
                things.SelectedIndex = i;
                Assert.Equal(1, dv.Rows.Count);
                things.SetItemChecked(i, false);
                Application.DoEvents();
                Assert.Equal(0, dv.Rows.Count);
            }
        }

        // 资产负债表 leaves out an off-sheet foreign-currency account while 表外 is unticked.
        [Fact]
        public void BalanceSheetLeavesOutAnOffSheetForeignCurrencyAccount()
        {
            AccInvInfo fx = new AccInvInfo { Name = "外汇账户", MoneyName = "人民币", BeginDate = new DateTime(2024, 1, 1), AccType = emAccType.ForeignCurrency, InvType = emAccInvType.ForeignCurrency };
            string msg;
            Assert.Equal(1, new AccInvSys().Add(ref fx, null, "外汇账户 开户", null, out msg));
            // StatOut marks the account as outside the sheet, and the form is then shown without
            // further settings.
            Assert.True(new AccSys().SetStat(fx.Id, emAccStat.StatOut));
            using (FrmBalanceStat f = new FrmBalanceStat())
            {
                f.Show();
                DataGridView dv = BusinessTests.Ctl<DataGridView>(f, "dvUser");
                // Account rows sit under a four-space indent in column 0, so the indented name
                // must be absent.
                Assert.DoesNotContain("    外汇账户", dv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            }
        }

        // 收支预算对比表 over November to February takes January's and February's budgets from the later year.
        [Fact]
        public void BudgetComparisonAcrossNewYearTakesEachMonthsOwnYear()
        {
            // The 2024 budget sets 100 for November and December and 1000 for January and
            // February; the 2025 budget sets 300 for January and February.
            Assert.True(BudgetSys.Save(new BudgetInfo(CateIDSys.其它支出) { BYear = 2024, M1 = 1000, M2 = 1000, M11 = 100, M12 = 100 }));
            Assert.True(BudgetSys.Save(new BudgetInfo(CateIDSys.其它支出) { BYear = 2025, M1 = 300, M2 = 300 }));
            using (FrmBudgetInOut f = new FrmBudgetInOut())
            {
                f.Show();
                // Calls the date menu's callback directly, as if November 1 to the end of February
                // 28 had been picked.
                Field<ContextMenuStripDate>(f, "cmsDate").SelectDateCallBack(new[] { new DateTime(2024, 11, 1), new DateTime(2025, 2, 28).ToDayEnd() });
                TreeGridView dv = Field<TreeGridView>(f, "dvUser");
                // The expected spending budget is 100 + 100 + 300 + 300 = 800; taking January and
                // February from 2024 would give 2200.
                Assert.Equal(800m, dv.Nodes.Single(n => (string)n.Cells[0].Value == "支出(合计)").Cells[2].Value);
            }
        }

        // 月收支对比表's 后退一个月 moves its six financial months back by one month.
        [Fact]
        public void MonthComparisonStepsBackOneMonth()
        {
            using (FrmInOutMonthComp f = new FrmInOutMonthComp(new DateTime(2024, 6, 15), "all", emRecType.All, false, false))
            {
                // The toolbar handler is private, so it is invoked by reflection with a null
                // sender.
                f.GetType().GetMethod("tsbtnLeft_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                // Stepping back from a window ending in June must give December 1 to the end of
                // May 31, still six months.
                Assert.Equal(new[] { new DateTime(2023, 12, 1), new DateTime(2024, 5, 31).ToDayEnd() }, Field<DateTime[]>(f, "_selectDate"));
            }
        }
    }
}

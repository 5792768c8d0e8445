/*
 * Tests the business classes that the screens call, each test on a new account book. The field
 * initializer builds a DBAccessTests, which makes the temp folder, copies the schema script and
 * sets up the DAL. The constructor body then rebuilds the static caches from that book. xUnit
 * makes a new instance for each test and calls Dispose afterwards, so every test starts from the
 * shipped data and leaves nothing behind. The internal static helpers create accounts and records,
 * read balances back from the store and find controls, and other test classes reuse them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Xunit;

namespace Selvetix.Tests
{
    // The business jobs that the screens call, each on a new account book made from the shipped
    // data\PearlBase.sql (DBAccessTests' setup). The screen tests run on this book and share its
    // helpers.
    public class BusinessTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the book exists and the DAL is
        /// set up before the caches below read from it.
        /// </summary>
        readonly DBAccessTests _db = new DBAccessTests();

        /// <summary>
        /// The caches are static, so they outlive a test instance; rebuilding them here keeps a
        /// test from seeing accounts or rates cached from an earlier test's book.
        /// </summary>
        public BusinessTests()
        {
            // The caches the program reloads when it opens another data file (FrmDataBakUpdate).
            AccSys.BuildAccBriefCache();
            CateSys.BuildCateCache();
            PerOrgSys.BuildFinanceCache();
            MoneySys.BuildRateDic();
        }

        /// <summary>
        /// Deletes the temp folder and the book in it after each test.
        /// </summary>
        public void Dispose() { _db.Dispose(); }

        /// <summary>
        /// Every test date falls in 2024; D(3, 1) is 1 March 2024.
        /// </summary>
        static DateTime D(int month, int day) { return new DateTime(2024, month, day); }

        // A current account with its opening record, as FrmAddDepositCurr saves it.
        internal static AccInfo AddAcc(string name, decimal balance, DateTime begin, string money = "人民币")
        {
            // Balance becomes the opening amount, which the Add call records as an opening income.
            AccInfo acc = new AccInfo { Name = name, MoneyName = money, Balance = balance, BeginDate = begin };
            string msg;
            // acc is passed by ref, so after a result of 1 it carries the Id the store gave it,
            // which the caller needs for later lookups.
            Assert.Equal(1, new AccDepositCurrSys().Add(ref acc, null, name + " 开户", null, out msg));
            return acc;
        }

        /// <summary>
        /// Reads the account again from the store rather than from the caller's AccInfo, so records
        /// posted after creation are counted.
        /// </summary>
        internal static decimal Balance(AccInfo acc) { return new AccSys().GetOne(acc.Id).Balance; }

        /// <summary>
        /// Controls.Find with true searches nested children as well; Single throws if the name
        /// matches no control or more than one, so a renamed or duplicated control fails the test.
        /// </summary>
        internal static T Ctl<T>(Control f, string name) where T : Control { return (T)f.Controls.Find(name, true).Single(); }

        internal static RecInfo Rec(AccInfo acc, string cateId, decimal? money, bool isIn, DateTime date)
        {
            // Only one side is filled: Rec(a, cate, 30, true, d) gives In = 30 and Out = null, and
            // with isIn false it gives Out = 30 and In = null.
            return new RecInfo { AccId = acc.Id, CateId = cateId, In = isIn ? money : null, Out = isIn ? null : money, OccuDate = date, RecType = emRecType.General };
        }

        [Fact]
        public void AddedAccountHoldsItsOpeningBalance()
        {
            AccInfo acc = AddAcc("工资卡", 100, D(3, 1));
            Assert.Equal(100m, Balance(acc));
            AccBrief brief = AccSys.AccBriefCache[acc.Id];
            Assert.Equal(emAccType.DepositCurr, brief.AccType);
            Assert.True(new AccSys().HaveName("工资卡"));
            // The name is already taken, so GetValidName appends a number, giving 工资卡1.
            Assert.Equal("工资卡1", new AccSys().GetValidName("工资卡"));
            // The March range holds only the opening record, so Single also proves the Add wrote
            // exactly one record.
            RecInfoExt open = Assert.Single(new RecSys().GetFlowRecByAcc(new[] { D(3, 1), D(3, 31) }, "all", "all", acc.Id, emRecType.All));
            Assert.Equal("开户", open.CateName);
            Assert.Equal(100m, open.In);
        }

        [Fact]
        public void TallyAndTransfersChangeTheBalances()
        {
            AccInfo a = AddAcc("现金", 100, D(3, 1)), b = AddAcc("银行卡", 50, D(3, 1));
            string msg;
            // a goes from 100 to 130.
            Assert.True(TallySys.In(Rec(a, CateIDSys.其它收入, 30, true, D(3, 2)), out msg), msg);
            // b goes from 50 to 30.
            Assert.True(TallySys.Out(Rec(b, CateIDSys.其它支出, 20, false, D(3, 3)), out msg), msg);
            // The first brief receives and the second pays, at rate 100 for the same currency: b
            // goes from 30 to 70 and a from 130 to 90.
            Assert.True(TallySys.Trans(null, AccSys.AccBriefCache[b.Id], AccSys.AccBriefCache[a.Id], 40, 100, D(3, 4), emRecType.General, "", out msg), msg);
            Assert.Equal(90m, Balance(a));
            Assert.Equal(70m, Balance(b));
            // The edit forms take the first record of a transfer as its main one (Jet sorts True first).
            RecInfoExt tran = new RecSys().GetFlowRecByAcc(new[] { D(3, 4), D(3, 4) }, "all", "all", a.Id, emRecType.All).Single();
            // Returns both sides of the transfer, the main one first.
            System.Collections.Generic.IList<RecInfo> about = new RecSys().GetAboutByID(tran.Id);
            Assert.Equal(2, about.Count);
            Assert.True(about[0].IsMain);

            // Between currencies the paying side gives money * rate / 100 of its own currency.
            MoneyInfo usd = new MoneyInfo("美元", "USD", 700, false, 0, DateTime.Now);
            Assert.Equal(1, new MoneySys().Add(ref usd));
            AccInfo u = AddAcc("美元卡", 0, D(3, 1), "美元");
            // u receives 10 and a pays 10 * 700 / 100 = 70, so a falls from 90 to 20.
            Assert.True(TallySys.Trans(null, AccSys.AccBriefCache[u.Id], AccSys.AccBriefCache[a.Id], 10, 700, D(3, 5), emRecType.General, "", out msg), msg);
            Assert.Equal(10m, Balance(u));
            Assert.Equal(20m, Balance(a));
            // The same rate applied through the currency table: 10 * 700 / 100 = 70.
            Assert.Equal(70m, MoneySys.GetDefConvert("美元", 10));
        }

        [Fact]
        public void RepeatingPlanPostsItsDueRecords()
        {
            AccInfo acc = AddAcc("现金", 100, D(3, 1));
            PlanSys ps = new PlanSys();
            // The dates are relative to today, so every item of the plan is already due when
            // BuildDuePlanItem runs.
            DateTime begin = DateTime.Today.AddDays(-10);
            PlanInfo p = new PlanInfo { Name = "房租", PlanType = emPlanType.OutPlan, FreqCode = "D1", AutoDo = true, Amount = 10,
                CateId = CateIDSys.其它支出, AccMainId = acc.Id, RecType = emRecType.General, LastBuildTime = begin.AddDays(-1) };
            // The assertions below expect this date code to give exactly three daily items,
            // starting on begin.
            ps.SetInfoByDateCode(begin.ToString("yyyy-MM-dd") + "|C|3", ref p);
            Assert.True(ps.Add(ref p));

            // Posts all three items, each paying 10 from the account, so the balance is 100 - 3 *
            // 10 = 70.
            Assert.True(ps.BuildDuePlanItem());
            Assert.Equal(new[] { begin, begin.AddDays(1), begin.AddDays(2) }, ps.GetItem(p.Id).Select(i => i.DoDate.Date).OrderBy(d => d));
            Assert.True(ps.GetItem(p.Id).All(i => i.IsDo));
            Assert.Equal(70m, Balance(acc));

            // Run again, the plan has made its three items and is over.
            Assert.True(ps.BuildDuePlanItem());
            // A second run adds no items beyond the three already made.
            Assert.Equal(3, ps.GetItem(p.Id).Count);
            Assert.Equal(emPlanState.End, ps.GetOne(p.Id).State);
        }

        // A 债务 repaid 一次性 with 自动记账 (FrmAddDebt.GetPlan), due date passed: the next start
        // pays principal plus interest from the paying account and clears the debt.
        [Fact]
        public void DueLumpSumDebtIsRepaidByItsAutoTallyPlan()
        {
            AccInfo cash = AddAcc("现金", 10000, D(1, 1));
            AccDebtInfo debt = new AccDebtInfo { Name = "借款", MoneyName = "人民币", Balance = 6000, PrnpCount = 6000, Rates = 5,
                BeginDate = D(1, 1), FirstDate = DateTime.Today.AddDays(-1), IoMode = emDebtIOMode.一次性, PeriodTotle = 1, OwnerId = "", OrganId = "" };
            PlanInfo p = new PlanInfo { Name = "借款到期还款自动记账", AccOutId = cash.Id, PlanType = emPlanType.DebtTally, AutoDo = true,
                FreqCode = "Acc", IsSys = true, BeginDate = D(1, 1) };
            string msg;
            Assert.Equal(1, new AccDebtSys().AddDebt(ref debt, null, "借款 开户", new System.Collections.Generic.List<PlanInfo> { p }, out msg));

            // Pays the whole debt from cash: 6000 principal plus 6000 * 5% = 300 interest, so cash
            // goes from 10000 to 3700 and the debt to 0.
            Assert.True(new PlanSys().BuildDuePlanItem());
            Assert.Equal(0m, Balance(debt));
            Assert.Equal(3700m, Balance(cash));
        }

        // A 等额本息 loan with its first instalment repaid (FrmTallyDebtRepay) at other amounts than
        // the schedule's, then a rate adjustment (FrmTallyDebtRateAdj): the repayment row stays as
        // paid, with its record, and the unpaid rows go on from what is left.
        [Fact]
        public void RateAdjustmentKeepsTheRepaidInstalments()
        {
            AccDebtInfo debt = new AccDebtInfo { Name = "房贷", MoneyName = "人民币", Balance = 12000, PrnpCount = 12000, Rates = 12,
                BeginDate = D(1, 1), FirstDate = D(2, 1), IoMode = emDebtIOMode.等额本息, IoCycle = 1, IoCycleType = emPeriodType.Month,
                PeriodTotle = 12, OwnerId = "", OrganId = "" };
            string msg;
            Assert.Equal(1, new AccDebtSys().AddDebt(ref debt, null, "", null, out msg));
            DebtSys ds = new DebtSys();
            // The schedule's first instalment differs from these amounts; principal 2000 leaves
            // 12000 - 2000 = 10000 owed.
            RecDebtInfo repay = new RecDebtInfo { Out = 2000, Interest = 100, OccuDate = D(2, 3), RecType = emRecType.General, Remark = "" };
            Assert.True(ds.DebtRepay(null, new AccDebtSys().GetOne(debt.Id), null, repay, false, out msg), msg);

            // Moves the rate from 12 to 6, effective from 1 March.
            Assert.True(ds.RateAdj(new AccDebtSys().GetOne(debt.Id), 6, D(3, 1), out msg), msg);
            System.Collections.Generic.IList<DebtInOutInfo> rows = DebtSys.GetDebtInOut(debt.Id);
            DebtInOutInfo paid = Assert.Single(rows, r => r.RecId == repay.Id);
            Assert.True(paid.AlreadyInOut);
            // The paid row keeps the amounts actually paid and the 10000 left, not the scheduled
            // figures.
            Assert.Equal(new[] { 2000m, 100m, 10000m }, new[] { paid.Principal, paid.Interest, paid.Balance });
            Assert.Equal(D(2, 3), paid.IoDate);
            // Two rows count as already paid, one of them the repayment row.
            Assert.Equal(2, rows.Count(r => r.AlreadyInOut));
            DebtInOutInfo next = rows.First(r => !r.AlreadyInOut);
            // 10000 * 6% / 12 = 50, so the unpaid rows use the new rate on what is left.
            Assert.Equal(50m, next.Interest); // 10000 at 6% for a month
        }

        // 回购保持值调整 to fewer bonds than held lowers the holding.
        [Fact]
        public void BondHeldAdjustDownLowersTheHolding()
        {
            AccInfo card = AddAcc("银行卡", 20000, D(3, 1));
            AccInvInfo acc = new AccInvInfo { Name = "债券账户", MoneyName = "人民币", BeginDate = D(3, 1), AccType = emAccType.Bonds, InvType = emAccInvType.Bonds, MoneyAccId = card.Id };
            string msg;
            Assert.Equal(1, new AccInvSys().Add(ref acc, null, "债券账户 开户", null, out msg));
            FinanceBondsInfo bonds = new FinanceBondsInfo { ProName = "国债2026", ProType = emFinanceProType.债卷, MoneyName = "人民币", BeginDate = D(3, 1), EndDate = D(12, 31), Period = 1, Rates = 3 };
            Assert.True(new FinanceBondsInfoSys().Add(ref bonds));
            InvSys inv = new InvSys();
            // Buys 100 bonds, paid from card through the account's MoneyAccId.
            RecInvInfo buy = new RecInvInfo { AccId = acc.Id, ProId = bonds.ProId, Quantity = 100, Ratio = 100, OccuDate = D(3, 2), OccuPerId = "", Remark = "" };
            Assert.True(inv.BondsIn(null, buy, AccSys.AccBriefCache[card.Id], bonds, out msg), msg);

            // Adjusts the held quantity from 100 down to 60.
            Assert.True(inv.BondsHeldAdjust(AccSys.AccBriefCache[acc.Id], inv.GetBondsOne(acc.Id, bonds.ProId), 60, "", out msg), msg);
            Assert.Equal(60m, inv.GetBondsOne(acc.Id, bonds.ProId).Quantity);
        }

        [Fact]
        public void MonthlyStatSumsInAndOutPerMonth()
        {
            AccInfo acc = AddAcc("现金", 100, D(3, 1));
            string msg;
            TallySys.Out(Rec(acc, CateIDSys.其它支出, 20, false, D(3, 10)), out msg);
            TallySys.Out(Rec(acc, CateIDSys.其它支出, 5, false, D(3, 20)), out msg);
            TallySys.In(Rec(acc, CateIDSys.其它收入, 30, true, D(4, 2)), out msg);

            // Results come back one per month; sorting by Text keeps the assertions independent of
            // the order returned.
            var ls = new StatSys().AccMonthCompStat(acc.Id, new[] { D(3, 1), D(4, 30) }).OrderBy(s => s.Text).ToList();
            Assert.Equal(new[] { "2024_03", "2024_04" }, ls.Select(s => s.Text));
            // March income is the 100 opening record; April income is the 30 posted on 2 April.
            Assert.Equal(new[] { 100m, 30m }, ls.Select(s => s.InDeci));
            // March spending is 20 + 5 = 25; April has none.
            Assert.Equal(new[] { 25m, 0m }, ls.Select(s => s.OutDeci));
        }

        [Fact]
        public void JobsRefuseWhatTheirChecksForbid()
        {
            AccInfo acc = AddAcc("现金", 100, D(3, 1));
            string msg;
            TallySys.Out(Rec(acc, CateIDSys.其它支出, 20, false, D(3, 10)), out msg);

            CateSys cs = new CateSys();
            // The record posted just above uses this category, so deletion is refused with -2.
            Assert.Equal(-2, cs.Del(CateIDSys.其它支出)); // a category that records use
            Assert.Equal(-1, cs.Del(CateIDSys.投资支出)); // a category with sub-categories
            // Both refused deletions leave the category in the cache.
            Assert.NotNull(CateSys.GetCateCache(CateSys.Cate, CateIDSys.其它支出));

            AccInfo again = new AccInfo { Name = "现金", MoneyName = "人民币", BeginDate = D(3, 1) };
            // -2 means the name is already taken; 现金 was created above.
            Assert.Equal(-2, new AccDepositCurrSys().Add(ref again, null, "", null, out msg)); // a name in use

            MoneyInfo cny = new MoneyInfo("人民币", "CNY", 100, false, 0, DateTime.Now);
            // The shipped data already holds this currency, so adding it again also returns -2.
            Assert.Equal(-2, new MoneySys().Add(ref cny));

            // Accounts of other currencies are not merged.
            AccBrief from = AccSys.AccBriefCache[acc.Id];
            // An AccBrief built only in memory, in another currency and never stored; Unite
            // refuses the merge before anything is moved.
            AccBrief usd = new AccBrief("usd", "美元卡", "", "美元", "", emAccState.Normol, from.AccType, false, emAccStat.Normol);
            Assert.False(new AccSys().Unite(from, usd, out msg));
            // 100 - 20 = 80, so the refused merge moved no money.
            Assert.Equal(80m, Balance(acc));
        }

        // FrmUpdata2_0 given a file that is no data file: the import is refused and the book keeps
        // its data.
        [Fact]
        public void RefusedOldDataImportLeavesTheBookAsItWas()
        {
            AccInfo acc = AddAcc("现金", 100, D(3, 1));
            // A real file that holds plain text in place of a database, so opening it as data
            // fails.
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "no data file");
            string msg;
            // finally deletes the temp file even when the assertion throws.
            try { Assert.False(new AdminSys().Update(null, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";", 1, out msg)); }
            finally { System.IO.File.Delete(file); }
            Assert.Contains("数据文件异常", msg);
            // ?. turns a missing account into null, so a lost account fails this equality instead
            // of throwing.
            Assert.Equal(100m, new AccSys().GetOne(acc.Id)?.Balance);
        }

        // FrmAddDepositCurr edits a current account to the name of another one: refused, and the
        // account's balance reminder stays.
        [Fact]
        public void EditRefusedForANameInUseKeepsTheAccountPlans()
        {
            AddAcc("现金", 100, D(3, 1));
            PlanSys ps = new PlanSys();
            AccInfo acc = new AccInfo { Name = "工资卡", MoneyName = "人民币", Balance = 100, BeginDate = D(3, 1) };
            string msg;
            // The account is created with one minimum-balance reminder plan.
            Assert.Equal(1, new AccDepositCurrSys().Add(ref acc, null, "", new System.Collections.Generic.List<PlanInfo> {
                ps.BuildAccBalanInfo("工资卡余额低于：10 提醒", "", 10, emPlanType.AccMinBalaAwake, "", true) }, out msg));
            System.Collections.Generic.IList<PlanInfo> old = ps.GetAccPlan(acc.Id, true);
            Assert.Single(old);

            acc.Name = "现金";
            // -2 refuses the new name; the old plan list is passed so the edit could replace it.
            Assert.Equal(-2, new AccDepositCurrSys().Edit(ref acc, new System.Collections.Generic.List<PlanInfo> {
                ps.BuildAccBalanInfo("现金余额低于：10 提醒", "", 10, emPlanType.AccMinBalaAwake, "", true) }, old, "工资卡"));
            // The plan kept is the original one, with the same Id, not the new plan passed to
            // Edit.
            Assert.Equal(old[0].Id, Assert.Single(ps.GetAccPlan(acc.Id, true)).Id);
        }

        // The other account kinds' edits, refused for a name in use, keep their plans too.
        [Fact]
        public void OtherAccountEditsRefusedForANameInUseKeepThePlans()
        {
            AddAcc("现金", 100, D(3, 1));
            PlanSys ps = new PlanSys();
            // A factory, so each account and each Edit call gets its own new plan objects rather
            // than sharing one instance.
            System.Func<System.Collections.Generic.List<PlanInfo>> plans = () => new System.Collections.Generic.List<PlanInfo> {
                ps.BuildAccBalanInfo("余额低于：10 提醒", "", 10, emPlanType.AccMinBalaAwake, "", true) };
            string msg;
            AccInfo funds = new AccInfo { Name = "公积金", MoneyName = "人民币", Balance = 100, BeginDate = D(3, 1) };
            Assert.Equal(1, new AccMoneySys().Add(ref funds, null, "", plans(), emAccType.OtherFunds, out msg));
            AccCreditCardInfo card = new AccCreditCardInfo { Name = "信用卡", MoneyName = "人民币", BeginDate = D(3, 1), OwnerId = "", OrganId = "", AccDeopsitId = "" };
            Assert.Equal(1, new AccCreditCardSys().Add(ref card, "", plans(), out msg));
            AccDebtInfo debt = new AccDebtInfo { Name = "借款", MoneyName = "人民币", Balance = 600, PrnpCount = 600, BeginDate = D(3, 1), FirstDate = D(4, 1),
                IoMode = emDebtIOMode.一次性, PeriodTotle = 1, OwnerId = "", OrganId = "" };
            Assert.Equal(1, new AccDebtSys().AddDebt(ref debt, null, "", plans(), out msg));

            // Gives all three accounts the name of the existing current account, so each Edit
            // below must refuse.
            funds.Name = card.Name = debt.Name = "现金";
            Assert.Equal(-2, new AccMoneySys().Edit(ref funds, plans(), ps.GetAccPlan(funds.Id, true), "公积金"));
            Assert.Equal(-2, new AccCreditCardSys().Edit(card, plans(), "信用卡"));
            Assert.Equal(-2, new AccDebtSys().Edit(debt, "借款", plans(), out msg));
            // Each account still has exactly one plan after its refused edit.
            Assert.Single(ps.GetAccPlan(funds.Id, true));
            Assert.Single(ps.GetAccPlan(card.Id, true));
            Assert.Single(ps.GetAccPlan(debt.Id, true));
        }

        // FrmUnite merges a house account into another, and a bond account into another: each of
        // them has its own TBAccInvExt row; the target keeps its own.
        [Fact]
        public void HouseAndInvestmentAccountsMergeIntoTheirKind()
        {
            string msg;
            AccInvInfo a = new AccInvInfo { Name = "房一", MoneyName = "人民币", BeginDate = D(3, 1), AccNO = "", Remark = "", OwnerId = "", OrganId = "", MoneyAccId = "" };
            AccInvInfo b = new AccInvInfo { Name = "房二", MoneyName = "人民币", BeginDate = D(3, 1), AccNO = "", Remark = "", OwnerId = "", OrganId = "", MoneyAccId = "" };
            // Each house account is created with one goods entry.
            Assert.Equal(1, new AccInvSys().HouseAccAdd(ref a, new GoodsInfo { Classify = "" }, null, out msg));
            Assert.Equal(1, new AccInvSys().HouseAccAdd(ref b, new GoodsInfo { Classify = "" }, null, out msg));
            Assert.True(new AccSys().Unite(AccSys.AccBriefCache[a.Id], AccSys.AccBriefCache[b.Id], out msg));
            // After the merge, b holds its own goods entry and the one moved from a.
            Assert.Equal(2, new GoodsSys().GetGoodsByAcc(b.Id).Count);
            // The source account is removed from the cache after a merge.
            Assert.False(AccSys.AccBriefCache.ContainsKey(a.Id));

            AccInvInfo c = new AccInvInfo { Name = "债券一", MoneyName = "人民币", BeginDate = D(3, 1), AccType = emAccType.Bonds, InvType = emAccInvType.Bonds, MoneyAccId = "" };
            AccInvInfo d = new AccInvInfo { Name = "债券二", MoneyName = "人民币", BeginDate = D(3, 1), AccType = emAccType.Bonds, InvType = emAccInvType.Bonds, MoneyAccId = "" };
            Assert.Equal(1, new AccInvSys().Add(ref c, null, "", null, out msg));
            Assert.Equal(1, new AccInvSys().Add(ref d, null, "", null, out msg));
            Assert.True(new AccSys().Unite(AccSys.AccBriefCache[c.Id], AccSys.AccBriefCache[d.Id], out msg));
            Assert.False(AccSys.AccBriefCache.ContainsKey(c.Id));
        }
    }
}

/*
 * Tests the DAL classes directly, each on a new account book in a unique temp folder. The
 * constructor copies the shipped schema script into the folder, points the config at it, sets up
 * the DAL and clears a cached static database helper through reflection. Records are built by hand
 * with every text field set, as the business layer would build them. Several tests force an insert
 * to fail with a duplicate record id and then check that nothing of the transaction remains.
 * Dispose deletes the folder, and BusinessTests reuses this class to get its book.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using Xunit;

namespace Selvetix.Tests
{
    // Each test runs the DAL on a new account book made by the Jet stand-in from the shipped
    // data\PearlBase.sql in a temp folder.
    public class DBAccessTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance, in the "N" format of 32 hex digits without hyphens, keeps
        /// tests from sharing files.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "dbaccess-" + Guid.NewGuid().ToString("N"));

        public DBAccessTests()
        {
            // The script must be in place before the config and DAL are set up, because the
            // database is made from it when first opened.
            ShipScript(_dir, "PearlBase.sql");
            SysConfigInfo.InitConfigInfo(_dir);
            new DALHelper().InitDAL();
            // The securities database is opened lazily, beside this book.
            typeof(DALHelper).GetField("_daHelpOther", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// Deletes recursively, including the database made from the script.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        // Puts the schema script of a blank database, as the program ships it, in dir\data; the
        // stand-in makes the database from it when it is first opened.
        internal static void ShipScript(string dir, string name)
        {
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            // Reads the script from the data folder in the test output directory; File.Copy throws
            // if the file already exists, so each dir is new.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), Path.Combine(dir, "data", name));
        }

        static DateTime D(int month, int day) { return new DateTime(2024, month, day); }

        // As AccMoneySys.Add and AccSys.SetRecInOutOfAdd build them: the account and its opening income.
        static int AddAccount(string name, string openRecId, out AccInfo acc, out string msg)
        {
            acc = new AccInfo { Name = name, AccType = emAccType.Money, MoneyName = "人民币", OwnerId = "", OrganId = "",
                ParentId = "", AccNO = "", Remark = "", Balance = 100, BeginDate = D(3, 1), State = emAccState.Normol, StatBit = emAccStat.Normol };
            RecInfo open = new RecInfo { Id = openRecId, CateId = CateIDSys.开户, In = 100, InDef = 100, OccuDate = acc.BeginDate,
                OccuPerId = "", OccuPerName = "", Remark = "", RecType = emRecType.General, IsMain = true, DoType = emTallyType.CreateAcc };
            return new AccDAL().Add(ref acc, open, null, null, out msg);
        }

        [Fact]
        public void AddedAccountAndRecordReadBackByDateRange()
        {
            AccInfo acc;
            string msg;
            Assert.Equal(1, AddAccount("现金", null, out acc, out msg));
            RecInfo rec = new RecInfo { AccId = acc.Id, CateId = CateIDSys.利息收入, In = 20, InDef = 20, OccuDate = D(3, 15),
                OccuPerId = "", OccuPerName = "", Remark = "利息", RecType = emRecType.General, IsMain = true, DoType = emTallyType.In };
            Assert.True(TallyDAL.In(rec, out msg), msg);

            // The range starts on 10 March, so the opening record of 1 March is left out and only
            // the interest record is found.
            IList<RecInfoExt> ls = new RecDAL().GetFlowRecByAcc(new[] { D(3, 10), D(3, 31) }, "all", acc.Id, emRecType.All);
            RecInfoExt r = Assert.Single(ls);
            Assert.Equal(rec.Id, r.Id);
            Assert.Equal("利息收入", r.CateName);
            Assert.Equal(20m, r.In);
            Assert.Equal(D(3, 15), r.OccuDate);
            // The record stores the running balance after it: 100 + 20 = 120.
            Assert.Equal(120m, r.AccBalance);
            Assert.Equal(120m, new AccDAL().GetOne(acc.Id).Balance);
        }

        [Fact]
        public void FailingStatementRollsBackTheWholeTransaction()
        {
            AccInfo first, second;
            string msg;
            AddAccount("现金", null, out first, out msg);
            // The only record on 1 March is the opening record, so index 0 is its id.
            string usedRecId = new RecDAL().GetFlowRecByAcc(new[] { D(3, 1), D(3, 1) }, "all", first.Id, emRecType.All)[0].Id;

            // The opening record of the second account takes an id already stored: its insert fails
            // after the account row went in.
            Assert.Equal(-1, AddAccount("银行卡", usedRecId, out second, out msg));
            Assert.Contains("RecordID", msg);
            // The account row went in before the failing insert; its absence shows that it was
            // rolled back.
            Assert.False(new AccDAL().HaveName("银行卡"));
        }

        [Fact]
        public void CreditCardListReadsTheOwner()
        {
            AccCreditCardInfo card = new AccCreditCardInfo { Name = "信用卡", AccType = emAccType.CreditCard, MoneyName = "人民币", OwnerId = "per1",
                OrganId = "", ParentId = "", AccNO = "", Remark = "", BeginDate = D(3, 1), State = emAccState.Normol, StatBit = emAccStat.Normol,
                BillDate = 5, PaymentDate = 25, LimitMoney = 5000, AccDeopsitId = "" };
            RecInfo open = new RecInfo { CateId = "-11", In = 0, InDef = 0, OccuDate = card.BeginDate, OccuPerId = "per1", OccuPerName = "",
                Remark = "", RecType = emRecType.General, IsMain = true, DoType = emTallyType.CreateAcc };
            string msg;
            Assert.Equal(1, new AccCreditCardDAL().Add(ref card, open, null, out msg));

            // Filters by owner; "per1" matches the card created above.
            AccCreditCardInfo read = Assert.Single(new AccCreditCardDAL().GetList("per1", "using"));
            Assert.Equal(card.Id, read.Id);
            Assert.Equal("per1", read.OwnerId); // FrmMoneyStat shows its holder by it
        }

        // As TallySys.CreditCardRepay builds them: the card's repayment, the withdrawal from the
        // other account and, a tick later, the interest paid from that account.
        static RecInfo RepayRec(string accId, string cateId, decimal money, bool isIn, DateTime createTime)
        {
            // Sets In and InDef for income, or Out and OutDef for spending; only the income side,
            // the card's, is the main record.
            return new RecInfo { AccId = accId, CateId = cateId, In = isIn ? money : (decimal?)null, InDef = isIn ? money : (decimal?)null,
                Out = isIn ? (decimal?)null : money, OutDef = isIn ? (decimal?)null : money, OccuDate = D(3, 10), CreateTime = createTime,
                OccuPerId = "", OccuPerName = "", Remark = "", RecType = emRecType.General, IsMain = isIn, DoType = emTallyType.CreditCardRepay };
        }

        [Fact]
        public void CreditCardRepaymentWithInterestIsOneTransaction()
        {
            AccInfo card, bank;
            string msg;
            AddAccount("信用卡", null, out card, out msg);
            AddAccount("储蓄卡", null, out bank, out msg);
            // The interest record gets a CreateTime one tick later, so it is placed after the
            // repayment in the running balances.
            DateTime now = DateTime.Now;
            RecInfo pay = RepayRec(bank.Id, "-53", 30, false, now), interest = RepayRec(bank.Id, "-51", 2, false, now.AddTicks(1));
            Assert.True(new TallyDAL().CreditCardRepayGetMoney(RepayRec(card.Id, "-53", 30, true, now), pay, interest, out msg), msg);
            IList<RecInfoExt> ls = new RecDAL().GetFlowRecByAcc(new[] { D(3, 10), D(3, 10) }, "all", bank.Id, emRecType.All);
            // The bank pays 30: 100 - 30 = 70.
            Assert.Equal(70m, Assert.Single(ls, r => r.Id == pay.Id).AccBalance);
            // Then 2 of interest: 70 - 2 = 68.
            Assert.Equal(68m, Assert.Single(ls, r => r.Id == interest.Id).AccBalance);
            Assert.Equal(68m, new AccDAL().GetOne(bank.Id).Balance);

            // The interest record takes an id already stored: nothing of the repayment stays.
            RecInfo failing = RepayRec(bank.Id, "-51", 2, false, now.AddTicks(1));
            // Reusing a stored id makes the last insert of the transaction fail.
            failing.Id = interest.Id;
            Assert.False(new TallyDAL().CreditCardRepayGetMoney(RepayRec(card.Id, "-53", 30, true, now), RepayRec(bank.Id, "-53", 30, false, now), failing, out msg));
            // 130 is the 100 opening plus the 30 from the first, successful repayment; the failed
            // one added nothing.
            Assert.Equal(130m, new AccDAL().GetOne(card.Id).Balance);
            Assert.Equal(68m, new AccDAL().GetOne(bank.Id).Balance);
        }

        [Fact]
        public void InsurancePaymentWithCentsUnderACommaCulture()
        {
            AccInsureInfo acc = new AccInsureInfo { Name = "保险", AccType = emAccType.Insure, MoneyName = "人民币", OwnerId = "", OrganId = "",
                ParentId = "", AccNO = "", Remark = "", Balance = 100, BeginDate = D(3, 1), State = emAccState.Normol, StatBit = emAccStat.Normol,
                IseType = emInsureType.人身保险, StartDate = D(3, 1), PaidMoney = 100 };
            RecInsureInfo open = new RecInsureInfo { CateId = CateIDSys.开户, In = 100, InDef = 100, OccuDate = acc.BeginDate, OccuPerId = "",
                OccuPerName = "", Remark = "", RecType = emRecType.General, IsMain = true, DoType = emTallyType.CreateAcc };
            string msg;
            Assert.Equal(1, new AccInsureDAL().Add(ref acc, open, null, null, out msg));

            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, as in 112,5; the test checks that amounts with
            // cents are still stored correctly under it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // 112.5 is the 100 opening plus the 12.5 payment below.
                acc.Balance = acc.PaidMoney = 112.5m;
                RecInsureInfo pay = new RecInsureInfo { AccId = acc.Id, CateId = "-161", In = 12.5m, InDef = 12.5m, OrgIn = 5.25m, PerIn = 7.25m,
                    OccuDate = D(3, 15), OccuPerId = "", OccuPerName = "", Remark = "", RecType = emRecType.General, IsMain = true, DoType = emTallyType.InsurePay };
                // The pay record splits 12.5 into 5.25 and 7.25.
                Assert.True(new InsureDAL().InsurePay(acc, pay, null, out msg), msg);
                Assert.Equal(112.5m, new AccDAL().GetOne(acc.Id).Balance);
                Assert.Equal(5.25m, new InsureDAL().GetRecOne(pay.Id).OrgIn);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void JetDialectOfTheDal()
        {
            AccInfo acc;
            string msg;
            AddAccount("现金", null, out acc, out msg);
            Assert.True(new AccDAL().SetStat(acc.Id, emAccStat.StatOut)); // UpdateTime=Now()
            // The new UpdateTime must fall within the last minute.
            Assert.InRange(new AccDAL().GetOne(acc.Id).UpdateTime, DateTime.Now.AddMinutes(-1), DateTime.Now);

            // The single account began in 2024, so there is one group with a count of 1.
            StringInt year = Assert.Single(new AccDAL().GetAccGroup(emAccState.Normol)); // cstr(year(BeginDate)), count(*)
            Assert.Equal("2024", year.TheString);
            Assert.Equal(1, year.TheInt);

            NoteDAL.Save(D(3, 5), "{\\rtf1 a}", "三月", false);
            NoteDAL.Save(D(4, 2), "{\\rtf1 b}", "四月", false);
            // With two months of notes and a limit of 1, the expected group is the later month,
            // April.
            StringInt month = Assert.Single(new NoteDAL().GetGroupMonth(1)); // top 1, CLng(format(NoteDate,'yyyymm'))
            Assert.Equal("202404", month.TheString);
        }

        // A data file of an old version whose record uses -35, one of the debt categories its 1.5
        // upgrade (DataSet1_5) marks and CateSysSet does not list: the record is imported with it.
        [Fact]
        public void OldRecordOfAnUnlistedSystemCategoryIsImported()
        {
            string old = Path.Combine(_dir, "old.dbk");
            // Writes the script beside the data source: ChangeExtension turns old.dbk into
            // old.sql, and the database is made from it when old.dbk is first opened.
            File.WriteAllText(Path.ChangeExtension(old, ".sql"),
                "create table tbCateInOut (cateId varchar(50) primary key, cateName varchar(50), parentId varchar(50), cateType byte, cateLevel byte, sortNO int, remark memo);\n"
                + "insert into tbCateInOut values ('-35', '债权借出', '0', 200, 1, -35, '系统分类');\n"
                + "create table tbPerOrg (perOrgId varchar(50), perOrgName varchar(50));\n"
                + "create table tbAccount (accId varchar(50), accType byte);\n"
                + "create table tbRecord (recordId varchar(50), accId varchar(50), cateId varchar(50), recIn money, recOut money, recInDef money, recOutDef money,"
                + " occuDate datetime, createTime datetime, updateTime datetime, occuPerId varchar(50), remark memo, accBalance money, doType byte, doId varchar(50), isMain bit, recType byte);\n"
                + "insert into tbRecord values ('r1', 'a1', '-35', null, 50, null, 50, '2011-03-05', '2011-03-05 10:00:00', '2011-03-05 10:00:00', '', '', 50, 18, 'd1', 1, 21);\n");
            Update2_0DAL up = new Update2_0DAL("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + old + ";", 1);
            string msg;
            // Categories, people and organisations, accounts, then records: the record refers to
            // the category copied first.
            Assert.True(up.CateSet(out msg), msg);
            Assert.True(up.PerOrgSet(out msg), msg);
            Assert.True(up.AccSet(out msg), msg);
            Assert.True(up.RecSet(out msg), msg);
            // The record is imported with category -35 unchanged.
            Assert.Equal("-35", new RecDAL().GetOne("r1").CateId);
        }
    }
}

/*
 * Tests for the data classes: the year-month grouping of a record by the configured first day of
 * the month, record cloning, month budgets set from text, how bonds become stock entries, and the
 * investment and goods flags of an account brief. Each test builds objects directly and checks
 * their properties. The one test that changes the shared first-day setting puts it back to 1 even
 * when an assertion fails.
 */
using System;
using System.Globalization;
using Selvetix.Tally.DataInfo;
using Xunit;

namespace Selvetix.Tests
{
    public class DataInfoTests
    {
        [Theory]
        [InlineData(1, "2020-03-01", "2020_03")]
        [InlineData(10, "2020-03-05", "2020_02")]
        [InlineData(10, "2020-03-10", "2020_03")]
        [InlineData(10, "2020-01-09", "2019_12")]
        public void GroupYmPutsDaysBeforeFirstDayInPreviousMonth(int firstDay, string date, string ym)
        {
            // The first day is a static setting read by every record, so the finally block
            // restores the default of 1 for the tests that run after this one.
            SysConfigInfo.SetFirstDay(firstDay);
            try
            {
                RecInfo r = new RecInfo();
                r.OccuDate = DateTime.Parse(date, CultureInfo.InvariantCulture);
                // With first day 10, 2020-03-05 falls before the 10th and groups as 2020_02, while
                // 2020-01-09 rolls back across the year to 2019_12.
                Assert.Equal(ym, r.Group_ym);
            }
            finally { SysConfigInfo.SetFirstDay(1); }
        }

        [Fact]
        public void CloneKeepsRecordTypeAndIsIndependent()
        {
            RecInvInfo r = new RecInvInfo();
            r.Id = "a";
            r.Quantity = 2;
            // Clone is typed as RecInfo but must return the RecInvInfo it was called on, Quantity
            // included; renaming the copy must leave the source's Id as "a".
            RecInfo c = r.Clone();
            c.Id = "b";
            Assert.Equal(2, Assert.IsType<RecInvInfo>(c).Quantity);
            Assert.Equal("a", r.Id);
        }

        [Fact]
        public void MonthBudgetGoesToItsMonth()
        {
            BudgetInfo b = new BudgetInfo("c");
            // The month budget arrives as text; month 3 is set, month 4 was never set and reads
            // null, and month 13 is outside 1 to 12 and throws.
            b.SetMonthBud("1200", 3);
            Assert.Equal(1200m, b.M3);
            Assert.Equal(1200m, b.GetMonthBud(3));
            Assert.Null(b.GetMonthBud(4));
            Assert.Throws<ArgumentOutOfRangeException>(() => b.GetMonthBud(13));
        }

        [Theory]
        [InlineData("")]
        [InlineData(".")]
        public void MonthBudgetWithoutNumberIsUnset(string text)
        {
            BudgetInfo b = new BudgetInfo("c");
            b.M5 = 7;
            // Text with no digits clears a value that was set earlier (7 here) to null rather than
            // keeping it or storing zero.
            b.SetMonthBud(text, 5);
            Assert.Null(b.M5);
        }

        [Fact]
        public void BondsGoIntoStockAtUnitPriceWithoutCode()
        {
            FinanceBondsInfo bonds = new FinanceBondsInfo();
            bonds.ProId = "p";
            bonds.ProName = "国债";
            bonds.ProType = emFinanceProType.债卷;
            FinanceInfo f = bonds.GetFinanceInfo();
            // A bond entry has no code, an empty string, and a price of 1, so its holding is
            // valued at face units.
            Assert.Equal(new object[] { "p", "国债", "", 1m, emFinanceProType.债卷 },
                new object[] { f.ProId, f.Name, f.Code, f.Price, f.ProType });
        }

        [Theory]
        [InlineData(emAccType.Money, false, false)]
        [InlineData(emAccType.Stock, true, false)]
        [InlineData(emAccType.Gold, true, false)]
        [InlineData(emAccType.GoodsAssets, false, true)]
        [InlineData(emAccType.House, false, true)]
        [InlineData(emAccType.Insure, false, false)]
        public void AccBriefTellsInvestAndGoodsAccounts(emAccType t, bool isInv, bool isGoods)
        {
            // Only the account type changes between cases: Stock and Gold count as investments,
            // GoodsAssets and House as goods, and Money and Insure as neither.
            AccBrief a = new AccBrief("1", "n", "", "人民币", "p", emAccState.Normol, t, false, emAccStat.Normol);
            Assert.Equal(isInv, a.IsInv);
            Assert.Equal(isGoods, a.IsGoods);
        }
    }
}

/*
 * Checks the shared SysComm helpers, each by feeding literal inputs to a fresh or static helper
 * and comparing the output. PlanRegular generates recurring dates and PlanRegularHelp describes a
 * plan in text. DateTimeExt computes finance-period ranges that depend on the static first day of
 * month. Encryption provides the Rij and RSA functions, StringExt compares strings, and Rss reads
 * a feed file. The date tests change DateTimeExt.FirstDayMonth and set it back to 1 right after
 * each call. The file tests work in unique temp paths and delete them.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.SysComm.Security;
using Xunit;

namespace Selvetix.Tests
{
    /// <summary>
    /// The range column reads start|kind|limit, where N has no limit, C gives a run count and E an
    /// end date.
    /// </summary>
    public class SysCommPlanTests
    {
        /// <summary>
        /// Parses with the invariant culture, so the rows read the same whatever the machine's
        /// culture.
        /// </summary>
        static DateTime D(string s) { return DateTime.Parse(s, CultureInfo.InvariantCulture); }

        /// <summary>
        /// The D3 row runs on from a build on the 4th, giving the 7th, 10th and 13th, with the 16th
        /// past buildTo. W1.135 lists Mondays, Wednesdays and Fridays. M1.31 and M1e fall back to
        /// each month's last day, the 29th for February 2024. Y2.3.15 from a 2023 build jumps to
        /// 2025 and 2027. D10f counts from the last done, 5th + 10 = 15th, and M1f with none gives
        /// only the day after the build.
        /// </summary>
        [Theory]
        // freq, time range, last done, last build, built so far, build to, plan changed at, result, dates
        [InlineData("D3", "2024-01-01|N|", null, "2024-01-04", 0, "2024-01-15", null, 1, "2024-01-07,2024-01-10,2024-01-13")]
        [InlineData("W1.135", "2024-01-01|N|", null, "2023-12-31", 0, "2024-01-10", null, 1, "2024-01-01,2024-01-03,2024-01-05,2024-01-08,2024-01-10")]
        [InlineData("M1.15", "2024-01-01|N|", null, "2024-01-20", 0, "2024-04-30", null, 1, "2024-02-15,2024-03-15,2024-04-15")]
        [InlineData("M2.15", "2024-01-01|N|", null, "2024-03-20", 0, "2024-07-31", null, 1, "2024-05-15,2024-07-15")]
        [InlineData("M1e", "2024-01-01|N|", null, "2024-01-10", 0, "2024-03-31", null, 1, "2024-01-31,2024-02-29,2024-03-31")]
        [InlineData("M1.31", "2024-01-01|N|", null, "2023-12-31", 0, "2024-05-31", null, 1, "2024-01-31,2024-02-29,2024-03-31,2024-04-30,2024-05-31")]
        [InlineData("M1.31", "2024-01-01|N|", null, "2024-02-10", 0, "2024-03-05", null, 1, "2024-02-29")]
        [InlineData("Y1.3.15", "2023-01-01|N|", null, "2024-03-20", 0, "2026-03-15", null, 1, "2025-03-15,2026-03-15")]
        [InlineData("Y2.3.15", "2023-01-01|N|", null, "2023-03-20", 0, "2027-12-31", null, 1, "2025-03-15,2027-03-15")]
        [InlineData("Y1e", "2023-06-01|N|", null, "2023-06-01", 0, "2025-01-01", null, 1, "2023-12-31,2024-12-31")]
        [InlineData("D10f", "2024-01-01|N|", "2024-01-05", "2024-01-10", 0, "2024-01-20", null, 1, "2024-01-15")]
        [InlineData("M1f", "2024-01-01|N|", null, "2024-01-10", 0, "2024-03-20", null, 1, "2024-01-11")]
        [InlineData("D1", "2024-01-01|C|5", null, "2024-01-03", 3, "2024-01-10", null, 1, "2024-01-04,2024-01-05")]
        [InlineData("D1", "2024-01-01|E|2024-01-06", null, "2024-01-03", 3, "2024-01-10", null, 1, "2024-01-04,2024-01-05,2024-01-06")]
        [InlineData("C1", "2024-01-05|N|", null, "2024-01-01", 0, "2024-01-10", null, 1, "2024-01-05")]
        [InlineData("D1", "2024-01-01|N|", null, "2024-01-10 10:00", 0, "2024-01-10", "2024-01-10 11:00", 1, "2024-01-10")]
        [InlineData("D1", "2024-01-01|N|", null, "2024-01-10 10:00", 0, "2024-01-10", "2024-01-10 09:00", 0, "")]
        [InlineData("D1", "2024-01-01|N|", null, "2024-01-10", 0, "2024-01-05", null, -2, "")]
        [InlineData("D1", "2024-01-01|C|5", null, "2024-01-05", 5, "2024-01-10", null, -1, "")]
        [InlineData("D1", "2024-01-01|E|2024-01-06", null, "2024-01-06", 6, "2024-01-10", null, -1, "")]
        [InlineData("C1", "2024-01-05|N|", null, "2024-01-05", 1, "2024-01-10", null, -1, "")]
        [InlineData("D1", "2024-02-01|N|", null, "2024-01-01", 0, "2024-01-10", null, 2, "")]
        public void BuildPlanGivesNextDates(string freq, string range, string lastDo, string lastBuild, int built,
            string buildTo, string updated, int result, string dates)
        {
            // The plan's state is rebuilt from the row: code, range, optional last-done time, last
            // build time and number of items built so far.
            var p = new PlanRegular(freq, range, lastDo == null ? (DateTime?)null : D(lastDo), D(lastBuild), built);
            // Result 1 means dates were produced. A change at 11:00 after a 10:00 build rebuilds
            // the 10th, but a change at 09:00 gives 0 and no dates. buildTo before the last build
            // gives -2. An exhausted count, end date or single C1 run gives -1. A range starting
            // after buildTo gives 2. With C limit 5 and 3 built, only two dates remain.
            Assert.Equal(result, p.BuildPlan(D(buildTo), updated == null ? DateTime.MinValue : D(updated)));
            // Items are joined as yyyy-MM-dd, so only dates are compared and an empty string means
            // no items.
            Assert.Equal(dates, string.Join(",", p.Items.Select(d => d.ToString("yyyy-MM-dd"))));
        }

        [Theory]
        [InlineData("", "2024-01-01|N|", "周期编码错误！")]
        [InlineData("Acc", "", "按账户设置自动计算")]
        [InlineData("C1", "2024-01-05|N|", "2024-01-05 执行一次")]
        [InlineData("D3f", "2024-01-01|N|", "2024-01-01开始  永不结束\n每当任务执行后 3 天重新生成新任务")]
        [InlineData("W1.135", "2024-01-01|E|2024-06-30", "2024-01-01开始  2024-06-30结束\n每 1 周的  星期一 星期三 星期五  执行")]
        [InlineData("M2e", "2024-01-01|C|12", "2024-01-01开始  执行 12次结束\n每 2 个月月底最后一天执行")]
        [InlineData("M1.15", "2024-01-01", "\n每 1 个月的 15 日执行一次")]
        [InlineData("Y1.3.15", "2024-01-01|N|", "2024-01-01开始  永不结束\n每 1年的 3 月的 15 日执行一次")]
        public void RemarkDescribesPlan(string freq, string range, string text)
        {
            // Rows write \n, which is swapped for Environment.NewLine between the remark's two
            // lines; a range lacking the |kind| part leaves the first line empty.
            Assert.Equal(text.Replace("\n", Environment.NewLine), new PlanRegularHelp().GetRemarke(freq, range));
        }
    }

    /// <summary>
    /// Shares the FirstDayMonth collection because these tests change the static first day.
    /// </summary>
    [Collection("FirstDayMonth")]
    public class SysCommDateTests
    {
        static DateTime D(string s) { return DateTime.Parse(s, CultureInfo.InvariantCulture); }

        /// <summary>
        /// With first day 25, a finance month runs from the 25th to the 24th of the next month, and
        /// first day 40 behaves like a calendar month. Quarters start in January, April, July or
        /// October, so the 10th of March falls in 25 Jan–24 Apr. Finance years start on 25 January.
        /// Weeks run Monday to Sunday. OneMonth ends on now and starts the day after the same date
        /// a month before.
        /// </summary>
        [Theory]
        [InlineData(25, emDateRange.ThisFnMonth, "2024-03-10", "2024-02-25", "2024-03-24")]
        [InlineData(25, emDateRange.ThisFnMonth, "2024-03-27", "2024-03-25", "2024-04-24")]
        [InlineData(28, emDateRange.ThisFnMonth, "2024-03-01", "2024-02-28", "2024-03-27")]
        [InlineData(40, emDateRange.ThisFnMonth, "2024-03-10", "2024-03-01", "2024-03-31")]
        [InlineData(25, emDateRange.LastFnMonth, "2024-03-10", "2024-01-25", "2024-02-24")]
        [InlineData(25, emDateRange.ThisFnQuarter, "2024-03-10", "2024-01-25", "2024-04-24")]
        [InlineData(25, emDateRange.ThisFnQuarter, "2024-04-27", "2024-04-25", "2024-07-24")]
        [InlineData(25, emDateRange.LastFnQuarter, "2024-03-10", "2023-10-25", "2024-01-24")]
        [InlineData(1, emDateRange.ThisFnQuarter, "2024-05-20", "2024-04-01", "2024-06-30")]
        [InlineData(25, emDateRange.SemiFnYear, "2024-03-10", "2023-09-25", "2024-03-24")]
        [InlineData(25, emDateRange.ThisFnYear, "2024-01-10", "2023-01-25", "2024-01-24")]
        [InlineData(25, emDateRange.ThisFnYear, "2024-01-26", "2024-01-25", "2025-01-24")]
        [InlineData(25, emDateRange.LastFnYear, "2024-06-01", "2023-01-25", "2024-01-24")]
        [InlineData(1, emDateRange.ThisWeek, "2024-03-13", "2024-03-11", "2024-03-17")]
        [InlineData(1, emDateRange.ThisWeek, "2024-03-17", "2024-03-11", "2024-03-17")]
        [InlineData(1, emDateRange.LastWeek, "2024-03-17", "2024-03-04", "2024-03-10")]
        [InlineData(1, emDateRange.OneMonth, "2024-03-10", "2024-02-11", "2024-03-10")]
        public void RangeFollowsFirstDay(int firstDay, emDateRange r, string now, string start, string end)
        {
            // Restored to 1 before the asserts run, so a failing assert cannot leave the static
            // changed for later tests.
            DateTimeExt.FirstDayMonth = firstDay;
            var d = DateTimeExt.GetStart_End(r, D(now));
            DateTimeExt.FirstDayMonth = 1;
            Assert.Equal(D(start), d[0]);
            Assert.Equal(D(end).ToDayEnd(), d[1]);
        }

        /// <summary>
        /// The label names the month the finance month started in: with first day 25, the 10th of
        /// March gives 2024-02 and the 25th gives 2024-03.
        /// </summary>
        [Theory]
        [InlineData(25, "2024-03-10", "2024-02")]
        [InlineData(25, "2024-03-25", "2024-03")]
        [InlineData(1, "2024-03-10", "2024-03")]
        public void FinanceMonthIsMonthOfItsFirstDay(int firstDay, string now, string month)
        {
            DateTimeExt.FirstDayMonth = firstDay;
            var s = DateTimeExt.GetFinanceYearMonthStr(D(now));
            DateTimeExt.FirstDayMonth = 1;
            Assert.Equal(month, s);
        }

        /// <summary>
        /// The range moves by its own kind: a finance month starting 25 Feb goes back to 25 Jan–24
        /// Feb, while one starting on 31 Jan goes forward to 29 Feb–28 Mar. ThisDay at 0001-01-01
        /// stays there, the earliest DateTime.
        /// </summary>
        [Theory]
        [InlineData(emDateRange.ThisFnMonth, "2024-02-25", true, "2024-01-25", "2024-02-24")]
        [InlineData(emDateRange.ThisFnMonth, "2024-01-31", false, "2024-02-29", "2024-03-28")]
        [InlineData(emDateRange.ThisDay, "2024-03-01", true, "2024-02-29", "2024-02-29")]
        [InlineData(emDateRange.ThisDay, "0001-01-01", true, "0001-01-01", "0001-01-01")]
        [InlineData(emDateRange.ThisWeek, "2024-03-04", true, "2024-02-26", "2024-03-03")]
        [InlineData(emDateRange.ThisFnQuarter, "2024-01-01", true, "2023-10-01", "2023-12-31")]
        [InlineData(emDateRange.SixMonths, "2024-01-01", false, "2024-07-01", "2024-12-31")]
        [InlineData(emDateRange.ThisFnYear, "2024-01-01", true, "2023-01-01", "2023-12-31")]
        public void BackForwardMovesRange(emDateRange r, string start, bool back, string nstart, string nend)
        {
            // A one-day range is passed in, so how far it moves comes from the range kind and not
            // from the width of the bounds.
            var d = DateTimeExt.GetBackForward(r, new[] { D(start), D(start).ToDayEnd() }, back);
            Assert.Equal(D(nstart), d[0]);
            Assert.Equal(D(nend).ToDayEnd(), d[1]);
        }

        [Theory]
        [InlineData("2024-02-10", 31, "2024-03-02", "2024-02-29")]
        [InlineData("2023-02-28", 1, "2023-02-01", "2023-02-28")]
        public void DayHelpers(string day, int setDay, string set, string last)
        {
            // A day past the month's length rolls over: day 31 in February 2024 gives the 2nd of
            // March, two days past the 29th.
            Assert.Equal(D(set), D(day).SetDay(setDay));
            Assert.Equal(D(last), D(day).GetMonthLastDay());
            Assert.Equal(D(day) == D(last), D(day).IsMonthLastDay());
        }
    }

    public class SysCommSecurityTests
    {
        [Theory]
        [InlineData("记账 Tally 123", "k")]
        [InlineData("x", "0123456789abcdef")]
        [InlineData("a longer text that spans several cipher blocks ....", "0123456789abcdefXYZ")]
        public void RijRoundTrips(string text, string key)
        {
            string enc = Encryption.StringEncryptRij(text, key);
            // The rows cover a one-character key, a 16-character key and a text longer than one
            // block; the same text and key always encrypt alike, which the Base64 comparison below
            // relies on.
            Assert.NotEqual(text, enc);
            Assert.Equal(text, Encryption.StringDecryptRij(enc, key));
            var bytes = System.Text.Encoding.UTF8.GetBytes(text);
            Assert.Equal(bytes, Encryption.ByteDecryptRij(Encryption.ByteEncryptRij(bytes, key), key));
            // The string form must equal the Base64 of the byte form, so both paths produce the
            // same ciphertext.
            Assert.Equal(enc, Convert.ToBase64String(Encryption.ByteEncryptRij(bytes, key)));
        }

        [Theory]
        [InlineData("abc", "abcjjjjjjjjjjjjj", true)]
        [InlineData("0123456789abcdef", "0123456789abcdefZZ", true)]
        [InlineData("abc", "abd", false)]
        public void RijKeyIsPaddedOrCutTo16(string key1, string key2, bool same)
        {
            // Short keys behave as if padded with j up to 16 characters, and characters past the
            // 16th are ignored.
            Assert.Equal(same, Encryption.StringEncryptRij("text", key1) == Encryption.StringEncryptRij("text", key2));
            // Empty text encrypts to an empty string whatever the key.
            Assert.Equal("", Encryption.StringEncryptRij("", key1));
        }

        [Fact]
        public void FileRijRoundTripsAndFailsOnMissingFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Files a, b and c hold the plain, encrypted and decrypted bytes.
            string src = Path.Combine(dir, "a"), enc = Path.Combine(dir, "b"), dec = Path.Combine(dir, "c");
            // 1000 bytes cycling through 0–255, longer than one block.
            var data = Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(src, data);
            Assert.True(Encryption.FileEncryptRij(src, enc, "filekey"));
            Assert.NotEqual(data, File.ReadAllBytes(enc));
            Assert.True(Encryption.FileDecryptRij(enc, dec, "filekey"));
            Assert.Equal(data, File.ReadAllBytes(dec));
            // A missing source makes the call return false rather than throw.
            Assert.False(Encryption.FileEncryptRij(Path.Combine(dir, "none"), enc, "filekey"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RsaEncryptsAndSigns()
        {
            string pri, pub;
            // A fresh 1024-bit key pair, exported as XML with the private part (true) and without
            // it (false).
            using (var rsa = new RSACryptoServiceProvider(1024)) { pri = rsa.ToXmlString(true); pub = rsa.ToXmlString(false); }
            Assert.Equal("注册 reg", Encryption.StringDecryptRSA(pri, Encryption.StringEncryptRSA(pub, "注册 reg")));
            string sig = Encryption.StringSignaRSA(pri, "user@example.com");
            // The signature verifies only for the text it was made from; VerifySignaRSA accepts
            // the GetHashOfStr hash in place of the text.
            Assert.True(Encryption.StringVerifySignaRSA(pub, "user@example.com", sig));
            Assert.False(Encryption.StringVerifySignaRSA(pub, "other@example.com", sig));
            Assert.True(Encryption.VerifySignaRSA(pub, Encryption.GetHashOfStr("user@example.com"), sig));
            // GetHashOfStr returns Base64 text, and this fixed value pins its output for abc.
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", Encryption.GetHashOfStr("abc"));
        }
    }

    public class SysCommTextTests
    {
        /// <summary>
        /// In these rows SameCount and LCS agree: aab and abc give 2, abcd and xbcy share bc, and
        /// an empty side gives 0.
        /// </summary>
        [Theory]
        [InlineData("aab", "abc", 2, 2)]
        [InlineData("abcd", "xbcy", 2, 2)]
        [InlineData("abc", "abc", 3, 3)]
        [InlineData("abc", "", 0, 0)]
        public void SameCountAndLcs(string a, string b, int same, int lcs)
        {
            Assert.Equal(same, StringExt.SameCount(a, b));
            Assert.Equal(lcs, StringExt.LCS(a, b));
        }

        [Fact]
        public void RssReadsItemsOrReportsError()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // A two-item RSS 2.0 feed in which the second item has an author but no description or
            // date.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>c</title>"
                + "<item><title>一</title><link>http://a/1</link><description>d1</description><pubDate>Mon, 04 Mar 2024 08:00:00 GMT</pubDate></item>"
                + "<item><title>二</title><link>http://a/2</link><author>w</author></item></channel></rss>");
            string msg;
            var ls = new Rss().GetItem(path, out msg);
            // The file is deleted before the asserts, so the second GetItem reads a missing path
            // and must return null with an err: message.
            File.Delete(path);
            Assert.Equal("ok", msg);
            Assert.Equal(new[] { "一", "二" }, ls.Select(i => i.Title));
            Assert.Equal("http://a/2", ls[1].Link);
            Assert.Equal("d1", ls[0].Description);
            // pubDate is given in GMT, so its UTC date is the 4th whatever the local time zone.
            Assert.Equal(new DateTime(2024, 3, 4), ls[0].PubDate.ToUniversalTime().Date);
            Assert.Null(new Rss().GetItem(path, out msg));
            Assert.StartsWith("err:", msg);
        }
    }
}

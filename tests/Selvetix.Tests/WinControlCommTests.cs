/*
 * Exercises the WinControlComm controls through their public members. Where focus or message
 * handling matters, the controls are hosted on a shown Form and Application.DoEvents is pumped.
 * The calculator box and grid columns are checked for how typed sums become values, the message
 * label for timed clearing, the wizard for page moves and redirects, and the plan controls for
 * their codes. The date dialog is checked for its default range and the feed reader for merging.
 * The date test changes the static DateTimeExt.FirstDayMonth and puts it back to 1 in a finally
 * block, so later tests see the usual value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Net;
using Selvetix.Comm.WinControlComm.Plan;
using Selvetix.Comm.WinControlComm.Wizard;
using Xunit;

namespace Selvetix.Tests
{
    // Windows Forms under Mono is not safe to drive from several threads at once, so the classes
    // that create controls share one collection and run one after another.
    [Collection("WinForms")]
    public class WinControlCommCalcEditTests
    {
        /// <summary>
        /// Each row gives an entry and its expected result, with null meaning the entry cannot be
        /// evaluated. Commas are read as thousands separators, so "1,000+234.56" gives 1234.56.
        /// </summary>
        [Theory]
        [InlineData("12+3*2", "18")]
        [InlineData("(1+2)*3-4/8", "8.5")]
        [InlineData("-5+2", "-3")]
        [InlineData("1,000+234.56", "1234.56")]
        [InlineData("10/3", "3.3333333333")]
        [InlineData("", null)]
        [InlineData("12+", null)]
        [InlineData("1/0", null)]
        [InlineData("(2+3", null)]
        public void EntryIsEvaluatedIntoValueAndText(string entry, string result)
        {
            var c = new CalcEdit { NumText = entry };
            int changed = 0;
            c.ValueChanged += delegate { changed++; };
            // Value is read before CalcText, so it is evaluated straight from the typed entry, and
            // a broken entry reads as 0. Rounding to 10 places lets 10/3 match its ten-digit
            // expectation.
            Assert.Equal(result == null ? 0m : decimal.Parse(result), Math.Round(c.Value, 10));
            c.CalcText();
            // A sum becomes its result and raises ValueChanged once; an empty or broken entry stays
            // as typed and is not a valid number.
            Assert.Equal(result ?? entry, c.NumText);
            Assert.Equal(result != null, c.ValidNumText());
            // The counter shows that only a successful evaluation raises the event.
            Assert.Equal(result != null ? 1 : 0, changed);
        }

        /// <summary>
        /// Focus only moves on a shown form, so the box and a second control are placed on one.
        /// </summary>
        [Fact]
        public void TypedValueIsReportedWhenTheBoxIsLeft()
        {
            using (var f = new Form())
            {
                var c = new CalcEdit();
                var other = new TextBox();
                f.Controls.Add(c);
                f.Controls.Add(other);
                f.Show();
                int changed = 0;
                c.ValueChanged += delegate { changed++; };
                c.Focus();
                // Handlers that rewrite other boxes (FrmTallyFundRedeem) don't run while it is typed.
                c.NumText = "1.6";
                Assert.Equal(0, changed);
                // Moving focus away and pumping messages lets the Leave handling run, which
                // reports the typed value once.
                other.Focus();
                Application.DoEvents();
                Assert.Equal(1, changed);
                Assert.Equal(1.6m, c.Value);
            }
        }

        /// <summary>
        /// NullSet0 makes an emptied box show "0" instead of staying empty.
        /// </summary>
        [Fact]
        public void EnterAndLeaveEvaluateAndEmptyBecomesZeroWithNullSet0()
        {
            using (var f = new Form())
            {
                var c = new CalcEdit { NullSet0 = true };
                var other = new TextBox();
                f.Controls.Add(c);
                f.Controls.Add(other);
                f.Show();
                c.Focus();
                c.NumText = "7*6";
                other.Focus();
                Application.DoEvents();
                // On leaving, "7*6" is replaced by its result.
                Assert.Equal("42", c.NumText);
                c.Focus();
                c.NumText = "";
                other.Focus();
                Application.DoEvents();
                Assert.Equal("0", c.NumText);
            }
        }

        /// <summary>
        /// One column keeps a plain calculator value, and the other keeps an empty cell as null.
        /// </summary>
        [Fact]
        public void GridCalcColumnStoresEvaluatedSumAndNullColumnKeepsEmpty()
        {
            using (var f = new Form())
            {
                var dv = new DataGridView { Dock = DockStyle.Fill };
                dv.Columns.Add(new DataGridViewCalcColumn { Name = "m" });
                dv.Columns.Add(new DataGridViewCalcColumnNull { Name = "n" });
                f.Controls.Add(dv);
                f.Show();
                dv.Rows.Add(1m, null);
                // Row 1 is the grid's new-row placeholder, because AllowUserToAddRows is on by
                // default. Its cell in the null column holds null rather than a zero.
                Assert.Null(dv.Rows[1].Cells[1].Value);
                dv.CurrentCell = dv.Rows[0].Cells[0];
                dv.BeginEdit(true);
                ((DataGridViewCalcEditingControl)dv.EditingControl).NumText = "2*3+1";
                // EndEdit commits the sum from the editing control, and the cell then holds the
                // decimal 7 rather than the text.
                Assert.True(dv.EndEdit());
                Assert.Equal(7m, dv.Rows[0].Cells[0].Value);
            }
        }

        /// <summary>
        /// Rows.Add() with no values leaves the cell null, and the editor must still open with
        /// empty text.
        /// </summary>
        [Fact]
        public void GridCalcCellWithNullValueCanBeEdited()
        {
            using (var f = new Form())
            {
                var dv = new DataGridView { Dock = DockStyle.Fill };
                dv.Columns.Add(new DataGridViewCalcColumn { Name = "m" });
                f.Controls.Add(dv);
                f.Show();
                dv.Rows.Add();
                dv.CurrentCell = dv.Rows[0].Cells[0];
                Assert.True(dv.BeginEdit(true));
                Assert.Equal("", ((DataGridViewCalcEditingControl)dv.EditingControl).NumText);
            }
        }
    }

    [Collection("WinForms")]
    public class WinControlCommLabelMsgTests
    {
        [Fact]
        public void MessageIsClearedOnTheLabelsThreadAfterItsSeconds()
        {
            using (Form f = new Form())
            {
                LabelMsg lbl = new LabelMsg { DisSec = 1 };
                f.Controls.Add(lbl);
                f.Show();
                // With DisSec at 1, the message should vanish after about one second.
                lbl.DisMsg("保存成功");
                Assert.True(lbl.Visible);
                // Nothing touches the label while its thread is busy; its message loop then clears it.
                System.Threading.Thread.Sleep(1500);
                // The sleep blocks the test thread, which is also the label's thread, so after 1.5
                // seconds the text is still shown.
                Assert.Equal("保存成功", lbl.Text);
                // Messages are pumped for up to 5 seconds until the label hides. This bounds the
                // wait if clearing never happens.
                for (DateTime end = DateTime.Now.AddSeconds(5); lbl.Visible && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
                Assert.Equal("", lbl.Text);
                Assert.False(lbl.Visible);
            }
        }
    }

    [Collection("WinForms")]
    public class WinControlCommWizardTests
    {
        [Fact]
        public void NextAndBackFollowPagesAndHandlersHoldBackOrRedirect()
        {
            var w = new Wizard();
            var p1 = new WizardPage();
            var p2 = new WizardPage();
            var p3 = new WizardPage();
            var p4 = new WizardPage { IsFinishPage = true };
            w.Pages.AddRange(new[] { p1, p2, p3, p4 });
            var shown = new List<string>();
            bool valid = false;
            int finished = 0;
            // This handler holds the wizard on p1 until valid is set, by pointing the target page
            // back at p1.
            p1.CloseFromNext += (s, e) => { if (!valid) e.Page = p1; };
            // p2 skips p3 by sending Next straight to p4, and p4 sends Back to p2.
            p2.CloseFromNext += (s, e) => e.Page = p4;
            p4.CloseFromBack += (s, e) => e.Page = p2;
            p2.ShowFromNext += delegate { shown.Add("2>"); };
            p4.ShowFromNext += delegate { shown.Add("4>"); };
            p2.ShowFromBack += delegate { shown.Add("<2"); };
            w.Finish += delegate { finished++; };

            // While valid is false, the p1 handler keeps the wizard on p1.
            w.Next();
            Assert.Same(p1, w.ActivePage);
            valid = true;
            w.Next();
            Assert.Same(p2, w.ActivePage);
            Assert.True(w.BackEnabled);
            w.Next();
            // p4 is a finish page, but reaching it does not raise Finish. Only a further Next from
            // it does.
            Assert.Same(p4, w.ActivePage);
            Assert.Equal(0, finished);
            w.Back();
            Assert.Same(p2, w.ActivePage);
            // NextTo moves to p4 and raises its ShowFromNext, which adds the second "4>".
            w.NextTo(p4);
            w.Next();
            Assert.Equal(1, finished);
            // p3 is never shown, and p1 recorded nothing because it has no show handlers.
            Assert.Equal(new[] { "2>", "4>", "<2", "4>" }, shown);
            Assert.False(p1.Visible || p2.Visible || p3.Visible);
        }
    }

    [Collection("WinForms")]
    public class WinControlCommPlanTests
    {
        /// <summary>
        /// Each case checks that a frequency code and a range code read in come back unchanged. In
        /// the last case, a range with only a start date comes back with "|N|" appended.
        /// </summary>
        [Theory]
        [InlineData("C1", "2024-03-05|C|1", "2024-03-05|C|1")]
        [InlineData("D3", "2024-01-01|N|", "2024-01-01|N|")]
        [InlineData("D2f", "2024-01-01|C|12", "2024-01-01|C|12")]
        [InlineData("W2.135", "2024-01-01|E|2024-12-31", "2024-01-01|E|2024-12-31")]
        [InlineData("M1.15", "2024-01-01|N|", "2024-01-01|N|")]
        [InlineData("M3e", "2024-01-01|C|4", "2024-01-01|C|4")]
        [InlineData("Y1.5.15", "2024-01-01|E|2030-01-01", "2024-01-01|E|2030-01-01")]
        [InlineData("Y1e", "2024-01-01|N|", "2024-01-01|N|")]
        [InlineData("M6f", "2024-01-01", "2024-01-01|N|")]
        public void PlanCodesSurviveEditing(string freq, string range, string rangeBack)
        {
            var u = new UcPlanFreq();
            u.SetCycleByCode(freq, range);
            Assert.Equal(freq, u.FreqCode);
            Assert.Equal(rangeBack, u.TimeRangeCode);
        }

        [Fact]
        public void WeeklyPlanWithoutDaysUsesStartWeekday()
        {
            var u = new UcPlanFreq();
            // The weekly code lists no day, so the start date is used. 2024-05-15 is a Wednesday,
            // DayOfWeek 3, which gives "W1.3".
            u.SetCycleByCode("W1.", "2024-05-15|N|");
            Assert.Equal("W1.3", u.FreqCode);
        }

        [Theory]
        [InlineData("每四天", "D4")]
        [InlineData("每两周", "W2.3")]
        [InlineData("每季度", "M3.15")]
        [InlineData("每年", "Y1.5.15")]
        public void FrequencyComboGivesCodeFromStartDate(string item, string code)
        {
            var c = new ComboBoxFreq();
            c.Items.AddRange(new object[] { "每四天", "每两周", "每季度", "每年" });
            c.SelectedItem = item;
            // The start date fills the day parts of the code. From 2024-05-15, a two-week choice
            // takes weekday 3, a quarterly one takes day 15, and a yearly one takes month 5, day
            // 15.
            Assert.Equal(code, c.GetFreq(new DateTime(2024, 5, 15)));
        }
    }

    [Collection("WinForms")]
    public class WinControlCommDateSelectTests : ICustomizeDate
    {
        DateTime[] _got;
        public void SelectDateCallBack(DateTime[] t) { _got = t; }

        [Fact]
        public void DefaultRangeIsTheWholeFinancialMonth()
        {
            // A first day that puts neither end of the financial month on today.
            DateTimeExt.FirstDayMonth = DateTime.Now.Day < 15 ? 20 : 5;
            try
            {
                // The expected range is computed before the dialog opens, with the same changed
                // first day.
                var want = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
                using (var f = new FrmDateSelect(this))
                {
                    f.Show();
                    ((Button)f.Controls.Find("btnOk", true)[0]).PerformClick();
                }
                Assert.Equal(want, _got);
            }
            finally
            {
                DateTimeExt.FirstDayMonth = 1;
            }
        }
    }

    [Collection("WinForms")]
    public class WinControlCommRssTests
    {
        [Fact]
        public void FeedsAreMergedNewestFirstWithoutNearDuplicates()
        {
            // A fresh directory name from a Guid keeps runs apart, and the finally block deletes
            // it along with its files.
            string dir = Path.Combine(Path.GetTempPath(), "rss" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string rss = Path.Combine(dir, "a.xml"), atom = Path.Combine(dir, "b.xml");
                File.WriteAllText(rss, "<rss><channel>" +
                    "<item><title>央行宣布降息</title><link>http://a/1</link><pubDate>Mon, 01 Jan 2024 10:00:00 +0800</pubDate></item>" +
                    "<item><title>股市收盘上涨</title><link>http://a/2</link><pubDate>Tue, 02 Jan 2024 10:00:00 +0800</pubDate></item>" +
                    "</channel></rss>");
                File.WriteAllText(atom, "<feed xmlns='http://www.w3.org/2005/Atom'>" +
                    "<entry><title>央行宣布降息了</title><link href='http://b/1'/><updated>2024-01-03T10:00:00+08:00</updated></entry>" +
                    "<entry><title>基金净值公布</title><link href='http://b/2'/><updated>2023-12-30T10:00:00+08:00</updated></entry>" +
                    "</feed>");
                // Similarity 2 treats the two interest-rate titles, which differ by one appended
                // character, as near duplicates. MaxItemCount caps the merged list at 3 items.
                var b = new RssWebBrowser { Similarity = 2, MaxItemCount = 3 };
                // The third address names a file that is never written. The expected result shows
                // it adds nothing and does not stop the other feeds.
                var items = b.ReadItems(new[] { new Uri(rss).AbsoluteUri, new Uri(atom).AbsoluteUri, new Uri(Path.Combine(dir, "none.xml")).AbsoluteUri });
                // Sorted by date, the order is b/1 (Jan 3), a/2 (Jan 2), a/1 (Jan 1), then b/2
                // (Dec 30). a/1 is dropped as a near duplicate of the newer b/1, and that leaves
                // room for b/2 within the cap of three.
                Assert.Equal(new[] { "http://b/1", "http://a/2", "http://b/2" }, items.Select(i => i.Link));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}

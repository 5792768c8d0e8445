/*
 * Tests WinUIComm's licence check, the period-type combo box and WinUIConfig's per-module date
 * ranges. The licence test points the static fnPath at a temp file and restores it afterwards. The
 * date-range test writes a configuration file and starts an AppDomain that uses it. It then runs
 * StatModuleRunner inside that domain through a proxy, so ConfigurationManager reads and saves
 * that file rather than the test host's own.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.SysComm.Security;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Xunit;

namespace Selvetix.Tests
{
    public class WinUICommTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("not a licence\r\nline two")]
        [InlineData("other key")]
        public void ChkEndsAsBadFileForMissingOrForeignLicence(string content)
        {
            // Each case gets a fresh name. With null content nothing is written, which covers the
            // missing file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".fnk");
            if (content == "other key")
                // a trial licence sealed with some other program's key
                content = Encryption.StringEncryptRij("tryUser", "another program") + "\r\n"
                    + Encryption.StringEncryptRij("2024-01-01|2024-01-01", "another program");
            if (content != null) File.WriteAllText(path, content);
            string old = WinUIComm.fnPath;
            WinUIComm.fnPath = path;
            try
            {
                string msg;
                // Each of the three inputs (missing, malformed, or sealed with another key) must
                // give -3, and IsOk must be left holding the same value.
                Assert.Equal(-3, WinUIComm.Chk(out msg));
                Assert.Equal(-3, WinUIComm.IsOk);
                Assert.False(WinUIComm.IsRegOrTryUser());
                Assert.False(WinUIComm.ValidRegFile(path));
            }
            finally
            {
                // fnPath is static, so it is restored even when an assertion fails.
                WinUIComm.fnPath = old;
                File.Delete(path);
            }
        }

        // A period type set before the box is shown, as FrmAddDebt's designer and edit set it, stays set.
        [Fact]
        public void PeriodTypeSetBeforeTheBoxIsShownStays()
        {
            using (Form f = new Form())
            {
                ComboBoxPeriodType c = new ComboBoxPeriodType();
                c.SelectPerType = emPeriodType.Year;
                f.Controls.Add(c);
                f.Show();
                Assert.Equal(emPeriodType.Year, c.SelectPerType);
                Assert.Equal("年", c.Text);
            }
        }

        /// <summary>Runs WinUIConfig against a configuration file of its own, in a domain of its own.</summary>
        public class StatModuleRunner : MarshalByRefObject
        {
            /// <summary>
            /// Loads the section into the private static field, reads three ranges, saves two and
            /// reads those back, then returns all five joined by spaces.
            /// </summary>
            public string Run()
            {
                // InitConfig loads the section this way
                typeof(WinUIConfig).GetField("_tallyStatModuleConfig", BindingFlags.NonPublic | BindingFlags.Static)
                    .SetValue(null, (NameValueCollection)ConfigurationManager.GetSection("tallyStatModule"));
                Func<string, string, emDateRange> get = WinUIConfig.GetTallyStatMoudleDateRange;
                // FrmB's stored 1 reads as ThisDay. FrmC has no entry and 财务 has no key, so both
                // read UnSet.
                string r = get("收支", "FrmB") + " " + get("收支", "FrmC") + " " + get("财务", "FrmA");
                new WinUIConfig().SetTallyStatMoudleDateRange("收支", "FrmA", emDateRange.LastWeek);
                new WinUIConfig().SetTallyStatMoudleDateRange("财务", "FrmX", emDateRange.ThisDay);
                return r + " " + get("收支", "FrmA") + " " + get("财务", "FrmX");
            }
        }

        [Fact]
        public void StatModuleDateRangeReadsAndSavesItsSection()
        {
            string cfg = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(cfg, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<section name=\"tallyStatModule\" type=\"System.Configuration.NameValueSectionHandler\"/></configSections>"
                + "<tallyStatModule><add key=\"收支\" value=\"FrmA,21|FrmB,1\"/></tallyStatModule></configuration>");
            // ApplicationBase matches the current domain so the test assembly can load there, and
            // ConfigurationFile makes this domain read cfg.
            AppDomain dom = AppDomain.CreateDomain("statModule", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = cfg });
            try
            {
                var runner = (StatModuleRunner)dom.CreateInstanceAndUnwrap(typeof(StatModuleRunner).Assembly.FullName, typeof(StatModuleRunner).FullName);
                Assert.Equal("ThisDay UnSet UnSet LastWeek ThisDay", runner.Run());
                string saved = File.ReadAllText(cfg);
                // The saved file must show LastWeek stored as 12 in place of FrmA's entry, with
                // FrmB kept. It must also have a new 财务 key holding FrmX with ThisDay's 1.
                Assert.Contains("value=\"FrmA,12|FrmB,1\"", saved);
                Assert.Contains("key=\"财务\" value=\"FrmX,1\"", saved);
            }
            finally
            {
                // The domain is unloaded before the file it read is deleted.
                AppDomain.Unload(dom);
                File.Delete(cfg);
            }
        }
    }
}

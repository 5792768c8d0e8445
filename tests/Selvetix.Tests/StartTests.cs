/*
 * Sets up a program folder from the shipped database script, runs the first-run setup and checks
 * log-on against the user that setup creates, including after a password change on the settings
 * page. Each test instance gets its own temp folder. Dispose resets the first day of the month to
 * 1 because SysInit stores 5.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Admin.User;
using Selvetix.Tally.WinUI.Comm;
using Xunit;
using static Selvetix.Tests.BusinessTests;

namespace Selvetix.Tests
{
    /// <summary>The start: FrmInit's first-run setup (AdminHelper.SysInit) on a fresh database, then the log-on.</summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so tests never share a database.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "start" + Guid.NewGuid().ToString("N"));

        public StartTests()
        {
            // A fresh program folder: the stand-in makes data\PearlBase.dbk from the shipped script.
            DBAccessTests.ShipScript(_dir, "PearlBase.sql");
            new ConfigSys().InitConfig(_dir);
        }

        public void Dispose()
        {
            // Both settings are static, so a 5 left here would carry into later tests.
            SysConfigInfo.SetFirstDay(1);
            DateTimeExt.FirstDayMonth = 1;
            Directory.Delete(_dir, true);
        }

        [Theory]
        [InlineData("pw1234", true)]
        [InlineData("pw4321", false)]
        public void FirstRunSetupThenLogon(string pw, bool ok)
        {
            string msg;
            UserInfo u = new UserInfo { PerName = "张三", LogonName = "zs", Pw = "pw1234" };
            Assert.True(new AdminHelper().SysInit(u, _dir, 5, "人民币", 100m, out msg), msg);
            Assert.Equal("5", new ConfigSys().GetAllSysSet()["FirstDay"]);

            // Cleared first, so a name left by an earlier log-on cannot satisfy the check below.
            WinUIConfig.UserName = "";
            // The right password returns true and sets the user's person name; the wrong one
            // returns false.
            Assert.Equal(ok, new AdminHelper().Logon("zs", pw, false));
            Assert.Equal(ok ? "张三" : "", WinUIConfig.UserName);
        }

        // The settings screen's page 修改密码 (User.FrmRePw) shows the first user's password and saves a new one
        // that the log-on takes.
        [Fact]
        public void PasswordChangedOnTheSettingsPageLogsOn()
        {
            string msg;
            UserInfo u = new UserInfo { PerName = "张三", LogonName = "zs", Pw = "pw1234" };
            Assert.True(new AdminHelper().SysInit(u, _dir, 5, "人民币", 100m, out msg), msg);
            WinUIConfig.MainForm = new FrmMain();
            using (FrmSet set = new FrmSet())
            {
                set.Show();
                // OnClick is protected, so it is invoked through reflection to act as a click on
                // linkPoint7. That click puts a FrmRePw into panMain.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ctl<LinkPoint>(set, "linkPoint7"), new object[] { EventArgs.Empty });
                FrmRePw f = Ctl<Panel>(set, "panMain").Controls.OfType<FrmRePw>().Single();
                Assert.Equal("pw1234", Ctl<TextBox>(f, "txtPw1").Text);
                Ctl<TextBox>(f, "txtPw1").Text = Ctl<TextBox>(f, "txtPw2").Text = "new-pw";
                Ctl<Button>(f, "btnSave").PerformClick();
                Assert.Equal("修改成功", Ctl<LabelMsg>(f, "lblMsg").Text);
            }
            // Checked after the settings form is disposed: the old password is now refused.
            Assert.False(new AdminHelper().Logon("zs", "pw1234", false));
            Assert.True(new AdminHelper().Logon("zs", "new-pw", false));
        }
    }
}

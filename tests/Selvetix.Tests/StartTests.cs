using System;
using System.IO;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Xunit;

namespace Selvetix.Tests
{
    /// <summary>The start: FrmInit's first-run setup (AdminHelper.SysInit) on a fresh database, then the log-on.</summary>
    public class StartTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "start" + Guid.NewGuid().ToString("N"));

        public StartTests()
        {
            // A fresh program folder: the stand-in makes data\PearlBase.dbk from the shipped script.
            DBAccessTests.ShipScript(_dir, "PearlBase.sql");
            new ConfigSys().InitConfig(_dir);
        }

        public void Dispose()
        {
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

            WinUIConfig.UserName = "";
            Assert.Equal(ok, new AdminHelper().Logon("zs", pw, false));
            Assert.Equal(ok ? "张三" : "", WinUIConfig.UserName);
        }
    }
}

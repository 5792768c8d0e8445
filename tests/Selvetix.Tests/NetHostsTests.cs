using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Selvetix.Stubs.NetHosts;
using Selvetix.Tally.TallyNet;
using Selvetix.Tally.WinUI.Comm;
using Xunit;
using AutoUpdate = Selvetix.Tally.AutoUpdateTally.Program;

namespace Selvetix.Tests
{
    /// <summary>The network jobs against the stand-ins of stubs/NetHosts, started here on base port 18800.</summary>
    public class NetHostsTests : IDisposable
    {
        /// <summary>
        /// The Guid gives each test instance its own folder, so leftovers from another run cannot
        /// be served by mistake.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "nethosts" + Guid.NewGuid().ToString("N"));
        readonly IDisposable _hosts;

        public NetHostsTests()
        {
            // The subfolders must exist before the hosts start, because the tests write into them
            // later.
            Directory.CreateDirectory(Path.Combine(_dir, "quotes"));
            Directory.CreateDirectory(Path.Combine(_dir, "update"));
            Directory.CreateDirectory(Path.Combine(_dir, "feeds"));
            _hosts = NetHosts.Start(_dir, 18800);
        }

        public void Dispose()
        {
            // The hosts are stopped before the folder is deleted, so they no longer read files
            // from it during the delete.
            _hosts.Dispose();
            Directory.Delete(_dir, true);
        }

        // type, code, the code with its market head as the quote server knows it
        static readonly string[][] Kinds = {
            new[] { "深A股", "0000", "sz" }, new[] { "沪A股", "6000", "sh" }, new[] { "开放基金", "1100", "of" },
            new[] { "深沪债卷", "1000", "sz" }, new[] { "深沪权证", "5800", "sh" } };

        [Fact]
        public void PricesOf25CodesComeBackInOrder()
        {
            var codes = new NameValueCollection();
            var lines = new System.Collections.Generic.List<string>();
            for (int i = 0; i < 25; i++)
            {
                var k = Kinds[i % 5];
                // The code is the kind's prefix plus the index in two digits. For i = 7 the kind
                // index is 2, giving "110007" with head "of", and its served price is "8.25".
                string code = k[1] + i.ToString("00");
                // The key joins the code and an account with "&", and the value is the security
                // type. The results are still expected in the order the keys were added.
                codes.Add(code + "&acc" + i, k[0]);
                if (i < 24) // the last code is unknown to the server
                    lines.Add(k[2] + code + ",名" + i + "," + (i + 1) + "." + (i % 5) + "5," + (i + 1) + ".00");
            }
            File.WriteAllLines(Path.Combine(_dir, "quotes", "prices.txt"), lines);

            var prices = new RealTimePrice().GetNowPrice(codes);

            // Every known code returns its third field as the price string. The unknown last code,
            // "580024", returns an empty string rather than being dropped, which keeps the later
            // indexes aligned.
            Assert.Equal(Enumerable.Range(0, 24).Select(i => (i + 1) + "." + (i % 5) + "5").Concat(new[] { "" }),
                Enumerable.Range(0, 25).Select(i => prices[i]));
        }

        [Fact]
        public void UpdateOneFileFetchesAndReplacesFile()
        {
            // UpdateOneFile works under Application.StartupPath (here the test host's folder) and
            // downloads into its temp folder; the files made there are removed at the end.
            string start = Application.StartupPath, rel = "\\temp\\nethostsClient.xml", target = "\\temp\\nethostsRate.xml";
            string temp = Path.Combine(start, "temp");
            bool made = !Directory.Exists(temp);
            Directory.CreateDirectory(temp);
            try
            {
                File.WriteAllText(start + target, "<Rate>old</Rate>");
                File.WriteAllText(Path.Combine(_dir, "update", "Rate.xml"), "<Rate>新的利率</Rate>");
                // The client's description list names None.xml, which is not written to the update
                // folder, ahead of Rate.xml, so only the Rate.xml entry can supply the file.
                WriteClient(start + rel, "http://127.0.0.1:18802/desc/None.xml,http://127.0.0.1:18802/desc/Rate.xml", target);
                var up = new Selvetix.Comm.UpdateOneFile.UpdateOneFile();
                string msg;

                Assert.True(up.UpdateFile(rel, out msg));
                Assert.Equal("利率下载成功", msg);
                Assert.Equal("<Rate>新的利率</Rate>", File.ReadAllText(start + target));
                // A second run right after the download finds nothing newer and reports that no
                // update is needed. It still returns true.
                Assert.True(up.UpdateFile(rel, out msg));
                Assert.Equal("利率目前无需更新。", msg);

                WriteClient(start + rel, "http://127.0.0.1:18802/desc/None.xml", target);
                // With only the description that has no served file, the call returns false and
                // leaves the target file as it was.
                Assert.False(up.UpdateFile(rel, out msg));
                Assert.Equal("<Rate>新的利率</Rate>", File.ReadAllText(start + target));
            }
            finally
            {
                // A temp folder that existed before the test is kept, and only this test's three
                // files are removed from it.
                if (made)
                    Directory.Delete(temp, true);
                else
                    foreach (var f in new[] { "nethostsClient.xml", "nethostsRate.xml", "updateFileOne.tmp" })
                        File.Delete(Path.Combine(temp, f));
            }
        }

        [Fact]
        public void AsyncUpdateWithoutClientConfigReportsFailure()
        {
            var up = new Selvetix.Comm.UpdateOneFile.UpdateOneFile();
            var done = new ManualResetEvent(false);
            Selvetix.Comm.UpdateOneFile.UpdateFileAges got = null;
            up.OnUpdateFileAsyncComp += (s, e) => { got = e; done.Set(); };
            // The random name points to a client config that does not exist. The completion event
            // must still fire, and it reports failure.
            up.BeginUpdateFile("\\temp\\nethostsNone" + Guid.NewGuid().ToString("N") + ".xml");
            // The 10-second limit stops the test from hanging if the event never fires.
            Assert.True(done.WaitOne(10000));
            Assert.False(got.IsOk);
        }

        [Fact]
        public void AutoUpdateTallyReplacesTheProgramFileOnlyWithANewerOne()
        {
            InUpdaterFolder((start, served) =>
            {
                string program = Path.Combine(start, AutoUpdate.ProgramFile);
                var said = new System.Collections.Generic.List<string>();
                File.WriteAllText(program, "old");
                File.WriteAllText(served, "new");
                // The user closes the program when asked; closed on a Sunday, it empties temp first.
                AutoUpdate.Update(false, m => { said.Add(m); if (m.StartsWith("已下载")) typeof(AdminHelper).GetMethod(
                    "DelTempFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new AdminHelper(), null); });
                Assert.Equal("new", File.ReadAllText(program));
                Assert.Equal("更新成功，请重新启动记账程序。", said.Last());

                // A file no newer than the last update changes nothing, and is told of only when asked.
                File.WriteAllText(served, "other");
                // The new content is dated a day back, older than the update just made, so it must
                // not replace the program file.
                File.SetLastWriteTime(served, DateTime.Now.AddDays(-1));
                said.Clear();
                AutoUpdate.Update(false, said.Add);
                AutoUpdate.Update(true, said.Add);
                Assert.Equal("new", File.ReadAllText(program));
                // The silent call adds no message and the asked-for call adds exactly one, so the
                // list holds a single entry.
                Assert.Equal(new[] { "系统程序目前无需更新。" }, said);
            });
        }

        [Fact]
        public void SysUpdateStartsTheUpdaterBesideTheProgram()
        {
            // 现在更新 and the check on open start AutoUpdateTally.exe beside the program, copied here with the
            // UpdateOneFile it loads; it downloads the newer program file, then waits for the user and is stopped.
            var before = Process.GetProcesses().Select(p => p.Id).ToList();
            InUpdaterFolder((start, served) =>
            {
                string down = Path.Combine(start, AutoUpdate.ProgramFile + ".new");
                string[] files = { "AutoUpdateTally.exe", "Selvetix.Comm.UpdateOneFile.dll" };
                try
                {
                    foreach (var f in files)
                        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(start, f), true);
                    File.WriteAllText(served, "new");
                    new UpdateSys().RunAutoUpdata(false);
                    // This polls for up to 60 seconds (600 × 100 ms) until the downloaded file
                    // holds the three bytes of "new".
                    for (int i = 0; i < 600 && !(File.Exists(down) && new FileInfo(down).Length == 3); i++)
                        Thread.Sleep(100);
                    Assert.Equal("new", File.ReadAllText(down));
                }
                finally
                {
                    foreach (var p in Process.GetProcesses())
                        if (!before.Contains(p.Id) && (p.ProcessName.StartsWith("mono") || p.ProcessName == "AutoUpdateTally"))
                            p.Kill();
                    // The pause lets the killed processes release the copied files before they are
                    // deleted.
                    Thread.Sleep(500);
                    foreach (var f in files)
                        File.Delete(Path.Combine(start, f));
                }
            });
        }

        // The updater works beside the program (Application.StartupPath, here the test host's folder) with
        // the shipped client config, asking the stand-in; the files made there are removed at the end.
        void InUpdaterFolder(Action<string, string> test)
        {
            string start = Application.StartupPath, conf = Path.Combine(start, "config"), temp = Path.Combine(start, "temp");
            bool madeConf = !Directory.Exists(conf), madeTemp = !Directory.Exists(temp);
            Directory.CreateDirectory(conf);
            Directory.CreateDirectory(temp);
            try
            {
                File.WriteAllText(Path.Combine(conf, "SysUpdateClientConfig.xml"), File.ReadAllText(Path.Combine(
                    AppDomain.CurrentDomain.BaseDirectory, "config", "SysUpdateClientConfig.xml")).Replace(":18702/", ":18802/"));
                test(start, Path.Combine(_dir, "update", AutoUpdate.ProgramFile));
            }
            finally
            {
                // These deletes run even when the test fails, so a stale program file or config
                // cannot affect the next test.
                foreach (var f in new[] { AutoUpdate.ProgramFile, AutoUpdate.ProgramFile + ".new", "config/SysUpdateClientConfig.xml" })
                    File.Delete(Path.Combine(start, f));
                if (madeConf) Directory.Delete(conf);
                if (madeTemp)
                    Directory.Delete(temp, true);
                else
                    File.Delete(Path.Combine(temp, "updateFileOne.tmp"));
            }
        }

        static void WriteClient(string path, string serverConfigUrl, string clientFile)
        {
            var doc = new XmlDocument();
            // The last update time of 2000-01-01 makes any served file count as newer on the first
            // run.
            doc.LoadXml("<UpdateClientConfig><Name>利率</Name><ServerConfigUrl /><ClintLastUpdateTime>2000-01-01 00:00:00</ClintLastUpdateTime><ClientFilePath /></UpdateClientConfig>");
            doc.SelectSingleNode("//ServerConfigUrl").InnerText = serverConfigUrl;
            doc.SelectSingleNode("//ClientFilePath").InnerText = clientFile;
            doc.Save(path);
        }
    }
}

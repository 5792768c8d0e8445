/*
 * When called at window load, this code starts up to four background update jobs. It launches an
 * external updater program and refreshes prices of held securities. It downloads rate and finance
 * data files, and it fetches navigation, tool and ad files. Each job checks a config flag or a
 * last-run timestamp, then queues its work on the thread pool with a startup delay, and reports
 * through status text and log entries. Rate and finance files can also be updated on demand,
 * either synchronously or asynchronously, and both paths end in the same post-update step, which
 * rebuilds finance caches on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;

using System.Threading;

using Selvetix.Comm.UpdateOneFile;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.SysWebVerify;
using Selvetix.Tally.TallyNet;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Comm
{
    /// <summary>
    /// 系统更新
    /// </summary>
    internal sealed class UpdateSys
    {
        #region 系统、参数、更多功能工具更新
        /// <summary>
        /// 通过窗体载入时调用
        /// </summary>
        public void UpdateOnOpen()
        {
            // Each call returns at once and the real work runs on pool threads, so the sleeps
            // inside the workers (4s for prices, 8s for rate and finance, 10s for navigation) set
            // the actual order.
            BeginUpdateSys();
            BeginUpdateRealTimePrice();
            BeginUpdateRateFinance();
            BeginUpdateInfoNaviAdv_Tool();
        }

        #region 系统程序功能更新

        /// <summary>
        /// 系统自动更新、检查更新 
        /// </summary>
        private void BeginUpdateSys()
        {
            if (!WinUIConfig.IsSysAutoUpdate)
                return;

            // The check runs on a ten-day interval: a last run on day 1 triggers again on day 11
            // or later. The timestamp is written right after queuing, so a failed updater launch
            // still postpones the next check by ten days.
            if (WinUIConfig.SysUpLastDate.AddDays(10) <= DateTime.Now)
            {
                WinUIComm.SetStatus("检测系统更新升级...");
                ThreadPool.QueueUserWorkItem(ValidAndRunAutoUpdate);
                WinUIConfig.SysUpLastDate = DateTime.Now;
            }
        }

        /// <summary>
        /// 验证并重启自动更新程序
        /// </summary>
        /// <param name="state"></param>
        private void ValidAndRunAutoUpdate(Object state)
        {
          // This runs on a pool thread, where an unhandled exception would end the process, so
          // launch errors such as a missing executable are swallowed.
          try
          {
              RunAutoUpdata(false);
          }
          catch 
          { }            
        }

        /// <summary>
        /// 开启更新，
        /// </summary>
        /// <param name="isDisNoUpMsg">如果没有更新，是否提示</param>
        public void RunAutoUpdata(Boolean isDisNoUpMsg)
        {
            // The flag is passed as the text "True" or "False" through Boolean.ToString.
            Process.Start(Path.Combine(Application.StartupPath, "AutoUpdateTally.exe"),isDisNoUpMsg.ToString());
        }
        #endregion


        #region 更新存贷款利率，证券，基金，外汇信息
        /// <summary>
        /// 利率、证券、两周收盘价等更新
        /// </summary>
        private void BeginUpdateRateFinance()
        {
            if (!WinUIConfig.IsInfoAutoUpdate)
                return;
            // This uses the same timestamp pattern with a seven-day interval, and the timestamp is
            // updated before the download finishes.
            if (WinUIConfig.InfoUpLastTime.AddDays(7) <= DateTime.Now)
            {
                WinUIComm.SetStatus("更新利率及周末证券收盘价...");
                ThreadPool.QueueUserWorkItem(UpdateRateFinance);
                WinUIConfig.InfoUpLastTime = DateTime.Now;
            }
        }

        private void UpdateRateFinance(object obj)
        {
            Thread.Sleep(8000);
            string msg;
            // The message is discarded; failures are still logged by UpdateFileOneAfterDo. Rate is
            // updated before Finance.
            UpdateOneFile(emUpdateType.Rate, out msg);
            UpdateOneFile(emUpdateType.Finance, out msg);
        }
        #endregion
      
        /// <summary>
        /// 开始更新一项
        /// </summary>
        /// <param name="upType">更新类型</param>
        /// <param name="msg">消息</param>
        /// <returns></returns>
        public Boolean UpdateOneFile(emUpdateType upType, out string msg)
        {
            // For Finance, the cache is built before the file download, and the after-step calls
            // ReAddUserAdd on success.
            if (upType == emUpdateType.Finance)
            {
                FinanceInfoSys.BuildUserAddCache();//建立信息缓存
            }
            bool fn;
            try
            {
                // Any exception, including the one GetClientConfigPath throws for an unknown type,
                // becomes a false result with the exception text as the message.
                fn = new UpdateOneFile().UpdateFile(GetClientConfigPath(upType), out msg);
            }
            catch (Exception ex)
            {
                fn = false;
                msg = ex.Message;
            }
            UpdateFileOneAfterDo(upType, fn);
            return fn;
        }


        /// <summary>
        /// 异步更新一项的事件
        /// </summary>
        public event UpdateOneFile.UpdateFileHandler OnUpdateOneFileAsyncComp;

        /// <summary>
        /// This field holds the type from the most recent BeginUpdateOneFile call, and the
        /// completion handler reads it. Overlapping async updates therefore all use whichever type
        /// was set last.
        /// </summary>
        private emUpdateType _AsyncUpdateOneFileType;
        /// <summary>
        /// 开始更新一项
        /// </summary>
        /// <param name="upType">更新类型</param>
        public void BeginUpdateOneFile(emUpdateType upType)
        {
            _AsyncUpdateOneFileType = upType;
            UpdateOneFile one = new UpdateOneFile();
            // Each call creates a new UpdateOneFile, and the handler is attached before the update
            // starts so completion cannot be missed.
            one.OnUpdateFileAsyncComp += new UpdateOneFile.UpdateFileHandler(one_OnUpdateFileAsyncComp);
            one.BeginUpdateFile(GetClientConfigPath(upType));
        }
        void one_OnUpdateFileAsyncComp(object sender, UpdateFileAges e)
        {
            // The post-update step runs first, then the same sender and args are forwarded to this
            // class's subscribers.
            UpdateFileOneAfterDo(_AsyncUpdateOneFileType, e.IsOk);
            if (OnUpdateOneFileAsyncComp != null)
                OnUpdateOneFileAsyncComp(sender, e);
        }

        private string GetClientConfigPath(emUpdateType t)
        {
            // Only Finance and Rate map to client config files; these are relative paths beginning
            // with a backslash. Any other type throws.
            switch (t)
            {
                case emUpdateType.Finance:
                    return "\\config\\FinanceUpdateClientConfig.xml";
                case emUpdateType.Rate:
                    return "\\config\\RateUpdateClientConfig.xml";
                default:
                    throw new Exception("not exist the update type!");
            }
        }

        /// <summary>
        /// 每项更新后，需要执行的动作
        /// </summary>
        /// <param name="t"></param>
        /// <param name="isOk"></param>
        private void UpdateFileOneAfterDo(emUpdateType t, Boolean isOk)
        {
            // On failure, the code logs the type name and resets the status to "就绪", skipping the
            // cache refresh.
            if (!isOk)
            {
                LogSys.Add("更新" + GetUpdateTypeName(t) +"失败！", "system");
                WinUIComm.SetStatus("就绪");
                return;
            }
            // After a Finance success, user-added entries are re-added and the stock, fund and
            // gold caches are reset.
            if (t == emUpdateType.Finance)
            {
                new FinanceInfoSys().ReAddUserAdd();//重新添加用户的新证券
                FinanceInfoSys.ReSetStockCache(emFinanceProClass.Stock);
                FinanceInfoSys.ReSetStockCache(emFinanceProClass.Fund);
                FinanceInfoSys.ReSetStockCache(emFinanceProClass.Gold);
            }
            WinUIComm.SetStatus("更新" + GetUpdateTypeName(t) + "完毕");
            LogSys.Add("更新" + GetUpdateTypeName(t), "system");
        }

        public string GetUpdateTypeName(emUpdateType t)
        {
            switch (t)
            {
                case emUpdateType.Finance:
                    return "证券、基金代码.周末收盘价";
                case emUpdateType.Rate:
                    return "存贷款利率";
                default:
                    throw new Exception("not exist the update type!");
            }
        }
        #endregion



        #region 更新已交易持有证券现价
        public event AsyncCompletedEventHandler OnUpdateRealTimePriceComp;

        public void BeginUpdateRealTimePrice()
        {
            // This job shares the info auto-update flag with rate and finance, but it has no
            // interval, so it runs on every call.
            if (!WinUIConfig.IsInfoAutoUpdate)
                return;
            ThreadPool.QueueUserWorkItem(UpdateRealTimePrice);
        }
        private void UpdateRealTimePrice(object obj)
        {
            Thread.Sleep(4000);
            //获取现有
            IList<InvProInfo> bnList = new InvSys().GetHoldStcokAll();
            // When there are no holdings, the status is reset and no completion event is raised.
            if (bnList.Count < 1)
            {
                //没有需要修改的数据
                WinUIComm.SetStatus("就绪");
                return;
            }
            NameValueCollection tpList = new NameValueCollection();
            foreach (InvProInfo inv in bnList)
            {
                // Each key joins the code and account id with "&", and each value is the product
                // type text.
                tpList.Add(inv.Code + "&" + inv.AccId, inv.ProType.ToString());
            }

            NameValueCollection priceList;
            try
            {
                priceList = new RealTimePrice().GetNowPrice(tpList);
                if (priceList == null)
                {
                    DoUpdateRealTimePriceComp(false,"下载数据失败！");
                    return;
                }
                // The price at position i is applied to bnList[i], so results rely on the same
                // order as the holdings. Empty entries keep the old price, and unparsable text
                // throws into the catch below.
                for (int i = 0; i < priceList.Count; i++)
                {
                    if (priceList[i] == string.Empty)
                        continue;
                    bnList[i].Price = decimal.Parse(priceList[i]);
                }
                //数据赋值，保存，修改统计表
                if (new InvSys().SetHoldStockPrice(bnList))
                {
                    // Statistics are updated only after the prices are saved.
                    new InvSys().UpdateInvProStatHoldAll(bnList);
                    DoUpdateRealTimePriceComp(true,"更新成功。");
                }
                else
                    DoUpdateRealTimePriceComp(false,"下载成功，保存失败！");
            }
            catch (Exception ex)
            {
                DoUpdateRealTimePriceComp(false,"下载失败！" + ex.Message);
            }            
        }

        private void DoUpdateRealTimePriceComp(Boolean isOk, string msg)
        {
            WinUIComm.SetStatus("已交易证券现价:" + msg);

            LogSys.Add("更新已交易证券现价：" + msg, "system");
            if (OnUpdateRealTimePriceComp == null)
                return;

            // On failure, Error holds Exception(msg) and Cancelled is true. On success, Error is
            // null and Cancelled is false. UserState is always msg.
            AsyncCompletedEventArgs e = new AsyncCompletedEventArgs(isOk ? null : new Exception(msg), !isOk, msg);
            OnUpdateRealTimePriceComp(this, e);
        }        
       
        #endregion

        #region 更新导航栏，网站更新（2011-5-9）
        /// <summary>
        /// 更新导航栏数据
        /// </summary>
        private void BeginUpdateInfoNaviAdv_Tool()
        {
            // The flag is set only after all four downloads succeed, so a failed run is retried on
            // a later call.
            if (WinUIConfig.IsUpdateNaviToolSys)//已经更新或更新中……
                return;

            ThreadPool.QueueUserWorkItem(UpdateInfoNaviAdv_Tool);
        }
        private void UpdateInfoNaviAdv_Tool(object obj)
        {
            Thread.Sleep(10000);
            //10秒后执行
            //用户验证
            WinUIConfig.AppUsed++;
            FnUpdateVerify v;
            string isOk;
            try
            {
                v = new FnUpdateVerify();
                // The email, product version, OS version and usage count are joined with "&". Any
                // reply other than "True" is shown in a message box, and verification errors are
                // ignored.
                isOk = v.VerifySysUpdate(WinUIComm._regUserEmail + "&" + Application.ProductVersion + "&" + Environment.OSVersion.ToString() + "&" + WinUIConfig.AppUsed.ToString());
                if (isOk != "True")
                    MessageBox.Show(isOk);
            }
            catch { }//验证信息发生错误

            string aStr = Application.StartupPath;
            WebClient client = new WebClient();
            try
            {
                // An exception from any download stops the remaining ones and skips both the
                // reload and the flag.
                DownloadFile(client, Settings.Default.NaviInfoUrl, aStr+"\\config\\InfoNaviSysOpml.xml", "</opml>");
                DownloadFile(client, Settings.Default.ToolHtmUrl + "tool.htm", aStr+"\\htm\\tool.htm", "valvatorTool");
                DownloadFile(client, Settings.Default.ToolHtmUrl + "toolNav.htm", aStr + "\\htm\\toolNav.htm", "valvatorTool");
                DownloadFile(client, Settings.Default.ToolHtmUrl + "Adv.xml", aStr + "\\config\\adv.xml", "</Adv>");

                //重新载入 
                Adv.SetAll();

                //更新完每次启动只更新一次
                WinUIConfig.IsUpdateNaviToolSys = true;
            }
            catch { }
        }

        private void DownloadFile(WebClient web, string url, string path, string validStr)
        {
            // All downloads share this fixed temp file. A target is replaced only when the
            // downloaded text contains the marker string, so content without the marker leaves the
            // existing file untouched.
            string tp = Application.StartupPath + "\\temp\\navitoolt.tmp";
            web.DownloadFile(url, tp);
            if (!File.Exists(tp))
                return;
            if (File.ReadAllText(tp).Contains(validStr))
            {
                File.Copy(tp, path, true);
            }
        }
        #endregion
    }
}

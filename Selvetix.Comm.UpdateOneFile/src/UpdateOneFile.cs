/*
 * Replaces one local file with a newer server copy, either synchronously through UpdateFile or on
 * a worker thread through BeginUpdateFile, whose callback raises OnUpdateFileAsyncComp. UpdateFile
 * reads the client XML config, tries each listed server config, and compares timestamps. When the
 * server is newer, UpdateFileDo downloads to a temp file, checks its size and copies it over the
 * local file, then SetLastTime stamps the client config.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml;

namespace Selvetix.Comm.UpdateOneFile
{
    /// <summary>
    /// 更新文件
    /// </summary>
    public sealed class UpdateOneFile
    {
        /// <summary>
        /// 服务端没有更新的文件时，消息以此结尾（未替换文件）
        /// </summary>
        public const string NoUpdateMsg = "目前无需更新。";

        /// <summary>
        /// 更新文件事件代
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void UpdateFileHandler(object sender, UpdateFileAges e);

        /// <summary>
        /// 异步更新文件事件
        /// </summary>
        public event UpdateFileHandler OnUpdateFileAsyncComp;
        /// <summary>
        /// 异步更新文件
        /// </summary>
        /// <param name="clientConfigPath">客户端配置文件相对路径</param>
        public void BeginUpdateFile(string clientConfigPath)
        {
            // BeginInvoke runs UpdateFile on a thread pool thread; the delegate is passed as state
            // so the callback can call EndInvoke.
            UpdateAsyncDg obj = new UpdateAsyncDg(UpdateFile);
            string msg;
            obj.BeginInvoke(clientConfigPath, out msg, new AsyncCallback(CallbackUpdateFileAsync), obj);
 
        }
        /// <summary>
        /// 更新文件异步回掉
        /// </summary>
        /// <param name="ar">异步参数</param>
        private void CallbackUpdateFileAsync(IAsyncResult ar)
        {
            UpdateAsyncDg obj = ((UpdateAsyncDg)ar.AsyncState);
            string msg;
            bool isOk;
            try
            {
                // EndInvoke rethrows whatever UpdateFile threw, such as a missing config file or
                // node, and this becomes a failed result.
                isOk = obj.EndInvoke(out msg, ar);
            }
            catch (Exception ex)
            {
                isOk = false;
                msg = ex.Message;
            }
            // Handlers run on the worker thread, not the UI thread, and receive the delegate as
            // sender rather than this instance.
            if (OnUpdateFileAsyncComp != null)
                OnUpdateFileAsyncComp(obj, new UpdateFileAges(isOk, msg));
        }

        delegate bool UpdateAsyncDg(string clientConfigPath, out string msg);

        /// <summary>
        /// 更新文件
        /// </summary>
        /// <param name="clientConfigPath">客户端配置文件相对路径</param>
        /// <param name="msg">消息</param>
        /// <returns></returns>
        public bool UpdateFile(string clientConfigPath, out string msg)
        {

            msg = "";
            string path = Application.StartupPath;
            XmlDocument docCLientCon = new XmlDocument();
            // Paths are joined by plain concatenation, so clientConfigPath must start with a
            // separator, e.g. \client.xml; ClientFilePath likewise.
            docCLientCon.Load(path + clientConfigPath);
            string name = docCLientCon.SelectSingleNode("//Name").InnerText;
            string serConfig = docCLientCon.SelectSingleNode("//ServerConfigUrl").InnerText;
            // ServerConfigUrl holds a comma-separated list of server config locations, tried in
            // order until one yields an answer.
            string[] serConfigPaths = serConfig.Split(',');
            DateTime lastUpdate = DateTime.Parse(docCLientCon.SelectSingleNode("//ClintLastUpdateTime").InnerText);

            string cenPath = docCLientCon.SelectSingleNode("//ClientFilePath").InnerText;

            XmlDocument docserCon = new XmlDocument();
            foreach (string serCon in serConfigPaths)
            {
                try
                {
                    docserCon.Load(serCon);
                    DateTime lastUpdateSer = DateTime.Parse(docserCon.SelectSingleNode("//ServerLastUpdateTime").InnerText);
                    // Equal timestamps count as up to date, and this success result stops the loop
                    // without touching any file.
                    if (lastUpdateSer <= lastUpdate)
                    {
                        msg = name + NoUpdateMsg;
                        return true;
                    }
                    int fileSize =int.Parse(docserCon.SelectSingleNode("//FileSize").InnerText);
                    string serUrl = docserCon.SelectSingleNode("//ServerFileUrl").InnerText;

                    // If the download or copy fails, msg keeps that error and the loop moves on to
                    // the next server.
                    if (UpdateFileDo(serUrl, path + cenPath, fileSize, out msg))
                    {
                        msg = name + msg;
                        // The stored time is the client's own clock at this moment, not the
                        // server's timestamp.
                        SetLastTime(clientConfigPath);//更新最后更新时间
                        return true;
                    }
                }catch(XmlException)
                {
                    // A server config that is not valid XML ends the whole update at once; other
                    // exceptions fall through to the next server.
                    msg = "未能取得网络文件，请检查网络是否正常，或稍后再试";
                    return false;
                }
                catch(Exception ex)
                {
                    msg = ex.Message;
                }
            }

            return false;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="serUrl">服务端Url</param>
        /// <param name="cenPath">客户端Path</param>
        /// <param name="fileSize">文件Size</param>
        /// <param name="msg">消息</param>
        /// <returns>是否更新成功</returns>
        private bool UpdateFileDo(string serUrl, string cenPath, int fileSize, out string msg)
        {
            // Every download goes to this one fixed file; if the temp folder is missing,
            // DownloadFile throws and failure is returned.
            string tempPath = Application.StartupPath+@"\temp\updateFileOne.tmp";
            try
            {
                WebClient client = new WebClient();
                client.DownloadFile(serUrl, tempPath);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
            FileInfo info = new FileInfo(tempPath);
            // A missing file or a length different from FileSize triggers exactly one more
            // download before giving up.
            if (!info.Exists || info.Length != fileSize)
            {
                try
                {
                    WebClient client = new WebClient();
                    client.DownloadFile(serUrl, tempPath);
                    info = new FileInfo(tempPath);
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                    return false;
                }
            }


            if (!info.Exists || info.Length != fileSize)
            {
                msg = "文件下载失败！";
                return false;
            }
            try
            {
                // The target is overwritten only after the size check has passed.
                File.Copy(tempPath, cenPath, true);
                msg = "下载成功";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }

        }
        /// <summary>
        /// 更新本地最后更新时间
        /// </summary>
        /// <param name="clientConfigPath">客户端配置文件相对路径</param>
        private void SetLastTime(string clientConfigPath)
        {
            string path = Application.StartupPath;
            XmlDocument docCLientCon = new XmlDocument();
            docCLientCon.Load(path + clientConfigPath);
            // This format is what DateTime.Parse in UpdateFile reads back on the next run.
            docCLientCon.SelectSingleNode("//ClintLastUpdateTime").InnerText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            docCLientCon.Save(path + clientConfigPath);
        }
    }
}

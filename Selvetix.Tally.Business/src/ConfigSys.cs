/*
 * Loads and updates application settings. InitConfig prepares the config info and the data layer,
 * then copies the stored FirstDay setting into SysConfigInfo and DateTimeExt. SaveAppConfig
 * rewrites appSettings entries in the executable's config file under a shared lock. SetFirstDay
 * writes the database setting before it updates the in-memory copies.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using System.Configuration;
using Selvetix.Comm.SysComm;
using DateTimeExt = Selvetix.Comm.SysComm.DateTimeExt;
using System.Collections.Specialized;

namespace Selvetix.Tally.Business
{
    public sealed class ConfigSys
    {
        // 路径配置
        public const string RATE_PATH = "\\rate";
        /// <summary>
        /// Both SaveAppConfig overloads share this lock, so only one thread at a time opens, edits
        /// and saves the config file.
        /// </summary>
        private static object lockConfig = new object();

        private const string FirstDayKey = "FirstDay"; // 首营业日
        public void InitConfig(string appPath)
        {
            // Order matters: config info is loaded first, then the data layer, and only then
            // FirstDay is read, since that read goes through the data layer. int.Parse throws if
            // the stored value is missing or not an integer.
            SysConfigInfo.InitConfigInfo(appPath);
            new DALHelper().InitDAL();
            SysConfigInfo.SetFirstDay(int.Parse(GetAllSysSet()[FirstDayKey]));
            // DateTimeExt keeps its own copy of the first day, so it is set here as well as in
            // SysConfigInfo.
            DateTimeExt.FirstDayMonth = SysConfigInfo.FirstDay;
        }

        // 保存配置信息。占时没加入到缓存中
        public static void SaveAppConfig(string key, string value)
        {
            lock(lockConfig)
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Removing an existing key before Add leaves a single entry that holds only the
                // new value.
                if (config.AppSettings.Settings[key] != null)
                    config.AppSettings.Settings.Remove(key);
                config.AppSettings.Settings.Add(key, value);
                config.Save(ConfigurationSaveMode.Modified);
                // Without the refresh, later AppSettings reads would keep returning the cached
                // section.
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
        
        // 保存配置信息。占时没加入到缓存中
        public static void SaveAppConfig(NameValueCollection v)
        { 
            lock(lockConfig)
            { 
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Every key is applied to one loaded Configuration, which is saved once after the
                // loop.
                foreach (string key in v.AllKeys)
                {
                    if (config.AppSettings.Settings[key] != null)
                        config.AppSettings.Settings.Remove(key);
                    config.AppSettings.Settings.Add(key, v[key]);
                }

                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        // 获取系统设置信息
        public NameValueCollection GetAllSysSet()
        {
            return new SysSetDAL().GetAll();
        }

        public bool SetFirstDay(int firstDay)
        {
            // The database write comes first; if it fails, the in-memory values stay unchanged, so
            // memory never moves ahead of storage.
            if (!EditSysSet(FirstDayKey, firstDay.ToString()))
                return false;

            SysConfigInfo.SetFirstDay(firstDay);
            DateTimeExt.FirstDayMonth = firstDay;
            return true;
        }

        private bool EditSysSet(string key, string value)
        {
            return new SysSetDAL().Edit(key, value);
        }
    }
}

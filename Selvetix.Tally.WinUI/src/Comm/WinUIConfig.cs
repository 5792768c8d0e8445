/*
 * Holds the WinForms client's user settings in static fields. InitConfig loads them once from the
 * application's appSettings, and most setters write the new value back through
 * ConfigSys.SaveAppConfig before or after updating the field. Report date ranges live in a
 * separate tallyStatModule section: GetTallyStatMoudleDateRange reads it, and
 * SetTallyStatMoudleDateRange rewrites the XML file and refreshes an in-memory copy. Backup
 * settings are persisted together by SaveBakSet, and window geometry is persisted by
 * SaveSizeLocation and SaveWinMax. Two static events tell listeners when the bottom-statistics
 * record type or the debt display flag changes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.SysComm.Security;

namespace Selvetix.Tally.WinUI.Comm
{
    /// <summary>
    /// All state is static, but SetTallyStatMoudleDateRange, SaveSizeLocation, SaveWinMax and
    /// InitConfig are instance methods, so callers create an instance to reach them. InitConfig
    /// must run before the getters are read, or they return defaults or nulls.
    /// </summary>
    public sealed class WinUIConfig
    {
        /// <summary>
        /// Key passed to Encryption.StringEncryptRij and StringDecryptRij for the backup password
        /// stored under the BakSet setting.
        /// </summary>
        public const string RJ_KEY = "RIJ_KEY_PLACEHOLDER";
        public const string NaviInfoXmlPath = @"\config\InfoNaviSysOpml.xml";
        public const string AdvXmlPath = @"\config\adv.xml";
        public const string ToolHtmPath = @"\htm\";

        private static string _appFlag;

        /// <summary>
        /// 程序注册标识
        /// </summary>
        public static string AppFlag
        {
            get { return _appFlag; }
            set
            {
                // The file is saved before the field is assigned, so if SaveAppConfig throws, the
                // in-memory value stays as it was.
                ConfigSys.SaveAppConfig("AppFlag", value.ToString());
                _appFlag = value;
            }
        }

        private static bool _disBaseUse;

        /// <summary>
        /// 是否禁用基础资料
        /// </summary>
        public static bool DisBaseUse
        {
            get { return _disBaseUse; }
            set
            {
                ConfigSys.SaveAppConfig("DisBaseUse", value.ToString());
                _disBaseUse = value;
            }
        }

        private static int _appUsed;

        /// <summary>
        /// 程序使用状态
        /// </summary>
        public static int AppUsed
        {
            get { return _appUsed; }
            set
            {
                ConfigSys.SaveAppConfig("AppUsed", value.ToString());
                _appUsed = value;
            }
        }        
        
        /// <summary>
        /// Kept in memory only: it is neither saved nor loaded by InitConfig, so it resets to false
        /// on every start.
        /// </summary>
        private static bool _isUpdateNaviToolSys = false;
        public static bool IsUpdateNaviToolSys
        {
            get { return WinUIConfig._isUpdateNaviToolSys; }
            set { WinUIConfig._isUpdateNaviToolSys = value; }
        }        
        /// <summary>
        /// 资讯信息弹出窗口
        /// </summary>
        internal static Form FrmRssMsg
        {
            get { return _frmRssMsg; }
            set { _frmRssMsg = value; }
        }
        private static Form _frmRssMsg = null;

        /// <summary>
        /// True only until InitConfig replaces it with the IsDisRssMsg setting.
        /// </summary>
        private static bool _isDisRssMsg = true;

        /// <summary>
        /// 是否显示资讯滚动条
        /// </summary>
        public static bool IsDisRssMsg
        {
            get { return _isDisRssMsg; }
            set
            {
                // Unlike most setters here, the field is assigned before saving, so a failed save
                // leaves memory and file out of step.
                _isDisRssMsg = value;
                ConfigSys.SaveAppConfig( "IsDisRssMsg" , value.ToString() );
            }
        }

        /// <summary>
        /// The default holds only until InitConfig runs. If the RssMsgDef key is missing, the
        /// NameValueCollection indexer gives null.
        /// </summary>
        private static string _rssMsgDef = "zh";

        /// <summary>
        /// 资讯信息滚动频道
        /// </summary>
        public static string RssMsgDef
        {
            get { return _rssMsgDef; }
            set
            {
                _rssMsgDef = value;
                ConfigSys.SaveAppConfig( "RssMsgDef" , value );
            }
        }

        private static string _infoDefId = "zh";

        /// <summary>
        /// 软件资讯信息
        /// </summary>
        public static string InfoDefId
        {
            get { return _infoDefId; }
            set
            {
                _infoDefId = value;
                // Saved under the key InfoMsgDef rather than the property name, and InitConfig
                // reads the same key back.
                ConfigSys.SaveAppConfig( "InfoMsgDef" , value );
            }
        }

        private static Size _statWinSize;

        /// <summary>
        /// 统计专题报告显示大小
        /// </summary>
        public static Size StatWinSize
        {
            get { return _statWinSize; }
            set 
            {
                // Stored as "width,height", for example 800 by 600 becomes "800,600", which
                // InitConfig splits on the comma and parses back into a Size.
                ConfigSys.SaveAppConfig( "StatWinSize" , value.Width.ToString()  + "," + value.Height.ToString() );
                _statWinSize = value; 
            }
        }

        //统计窗口模块设置
        private static NameValueCollection _tallyStatModuleConfig;
        /// <summary>
        /// 取统计报告模块配置日期范围
        /// </summary>
        /// <param name="moduleTypeName">模块类型：收支，财务</param>
        /// <param name="frmName">窗体名称</param>
        /// <returns></returns>
        public static emDateRange GetTallyStatMoudleDateRange(string moduleTypeName,string frmName)
        {
            // The section value lists entries separated by '|', each written as
            // "formName,rangeNumber". For "FrmA,3|FrmB,5" and frmName FrmB, the loop reaches
            // "FrmB,5" and returns (emDateRange)5.
            if (_tallyStatModuleConfig[moduleTypeName] == null)
            {
                return emDateRange.UnSet;
            }
            string[] modSet = _tallyStatModuleConfig[moduleTypeName].Split('|');
            foreach (string md in modSet)
            {
                string[] moduleSet = md.Split(',');
                if (moduleSet[0] == frmName)
                {
                    // The number must fit a byte. Text that is not numeric, or a value above 255,
                    // makes byte.Parse throw.
                    return (emDateRange)byte.Parse(moduleSet[1]);
                }
            }
            // The module type exists but has no entry for this form.
            return emDateRange.UnSet;
        }

        /// <summary>
        /// 设置统计报告模块配置日期范围
        /// </summary>
        /// <param name="moduleTypeName">模块类型：收支，财务</param>
        /// <param name="frmName">窗体名称</param>
        public void SetTallyStatMoudleDateRange(string moduleTypeName, string frmName, emDateRange range)
        {            
            string modelSet = "";
            if (_tallyStatModuleConfig[moduleTypeName] == null)
            {
                // The first entry for a module type. ToString("D") writes the enum's numeric
                // value, so a range of 3 gives "FrmA,3", the form the getter parses back.
                modelSet = frmName + "," + range.ToString("D");
            }
            else
            {
                // The string is rebuilt with the entries in their original order; only the entry
                // for frmName is replaced in place.
                string[] moduleTypeSet = _tallyStatModuleConfig[moduleTypeName].Split('|');
                StringBuilder bf = new StringBuilder();

                bool isModelExists = false;
                foreach (string mt in moduleTypeSet)
                {
                    string[] moduleSet = mt.Split(',');
                    if (moduleSet[0] == frmName)
                    {
                        isModelExists = true;
                        // Every segment gets a trailing '|', and the last one is removed after the
                        // loop.
                        bf.Append(frmName + "," + range.ToString("D") + "|");
                    }
                    else
                    {
                        bf.Append(mt + "|");
                    }
                }
                // A form not yet listed is added at the end. For example, setting FrmC to 1 on
                // "FrmA,3|FrmB,5" gives "FrmA,3|FrmB,5|FrmC,1".
                if (!isModelExists)
                {
                    bf.Append(frmName + "," + range.ToString("D") + "|");
                }
                // Removing the final '|' turns "FrmA,3|FrmB,2|" into "FrmA,3|FrmB,2". The loop
                // always appends at least one segment, so Length - 1 is never negative here.
                modelSet = bf.Remove(bf.Length - 1, 1).ToString();
            }
            
            // The file is written first. Mono's RefreshSection keeps the cached section, so GetSection
            // would give the old value back: the new value goes into a copy held in memory instead.
            SaveTallyStatModelSet(moduleTypeName, modelSet);
            _tallyStatModuleConfig = new NameValueCollection(_tallyStatModuleConfig);
            // Assigning through the indexer replaces any existing value for the key instead of
            // adding a second one, so the getter sees exactly one string.
            _tallyStatModuleConfig[moduleTypeName] = modelSet;
        }

        /// <summary>
        /// 保存统计模块配置信息
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private void SaveTallyStatModelSet(string key, string value)
        {
            // Edits the running application's own configuration file as plain XML, because the
            // tallyStatModule section is read through ConfigurationManager.GetSection.
            System.Xml.XmlDocument domDoc = new System.Xml.XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            domDoc.XmlResolver = null;
            domDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Finds the add element whose key attribute equals the module type, under any
            // tallyStatModule element.
            System.Xml.XmlNode xNode = domDoc.SelectSingleNode("//tallyStatModule/add[@key='" + key + "']");
            if (xNode == null)
            {
                System.Xml.XmlElement eModule = domDoc.CreateElement("add");
                eModule.SetAttribute("key", key);
                eModule.SetAttribute("value", value);
                // Requires a tallyStatModule element in the file; if it is absent,
                // SelectSingleNode returns null and AppendChild throws.
                domDoc.SelectSingleNode("//tallyStatModule").AppendChild(eModule);
            }
            else
            {
                // Requires the existing add element to carry a value attribute.
                xNode.Attributes["value"].InnerText = value;
            }
            domDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Asks ConfigurationManager to reread the section from disk on its next GetSection
            // call.
            ConfigurationManager.RefreshSection("tallyStatModule");
        }

        //记账页统计收支类型
        private static emRecType _tallyBotStatRecType = emRecType.All;

        /// <summary>
        /// 记账页统计收支类型变化事件
        /// </summary>
        [System.ComponentModel.Description("记账页统计收支类型变化事件")]
        public static event EventHandler TallyBotStatRecTypeChange;

        /// <summary>
        /// 记账页统计收入或支出
        /// </summary>
        public static emRecType TallyBotStatRecType
        {
            get { return _tallyBotStatRecType; }
            set
            {
                // Saved as its numeric value, matching the byte.Parse in InitConfig.
                ConfigSys.SaveAppConfig("TallyBotStatRecType", value.ToString("D"));
                _tallyBotStatRecType = value;
                // Raised after the field changes, so handlers that read TallyBotStatRecType see
                // the new value. The sender is null because the event is static, and it fires on
                // every assignment, even when the value is the same.
                if (TallyBotStatRecTypeChange != null) TallyBotStatRecTypeChange(null, EventArgs.Empty);
            }
        }

        private static bool _isDisDebt = true;

        /// <summary>
        /// 是否显示资产收入
        /// </summary>
        [System.ComponentModel.Description("是否显示资产收入变换事件")]
        public static event EventHandler IsDisDebtChange;

        /// <summary>
        /// 是否显示资产收入
        /// </summary>
        public static bool IsDisDebt
        {
            get { return _isDisDebt; }
            set
            {
                ConfigSys.SaveAppConfig("IsDisDebt", value.ToString());
                _isDisDebt = value;
                // Same pattern as TallyBotStatRecTypeChange: the value is saved, then the field is
                // set, then listeners are told, with a null sender.
                if (IsDisDebtChange != null) IsDisDebtChange(null, EventArgs.Empty);
            }
        }

        private static string _tallyFrmDef;

        /// <summary>
        /// 界面记账模式
        /// </summary>
        public static string TallyFrmDef
        {
            get { return _tallyFrmDef; }
            set
            {
                ConfigSys.SaveAppConfig("TallyFrmDef", value);
                _tallyFrmDef = value;
            }
        }

        private static bool _isAutoLogon;

        /// <summary>
        /// 是否自动记录登录
        /// </summary>
        public static bool IsAutoLogon
        {
            get { return _isAutoLogon; }
            set
            {
                ConfigSys.SaveAppConfig("IsAutoLogon", value.ToString());
                _isAutoLogon = value;
            }
        }

        private static bool _isSavePw;
        /// <summary>
        /// 是否保存密码
        /// </summary>
        public static bool IsSavePw
        {
            get { return _isSavePw; }
            set
            {
                ConfigSys.SaveAppConfig("IsSavePw", value.ToString());
                _isSavePw = value;
            }
        }

        private static bool _isInfoAutoUpdate;

        /// <summary>
        /// 是否自动获取资讯信息
        /// </summary>
        public static bool IsInfoAutoUpdate
        {
            get { return _isInfoAutoUpdate; }
            set
            {
                // Saved under IsInfoUpdate, the key InitConfig reads back.
                ConfigSys.SaveAppConfig("IsInfoUpdate", value.ToString());
                _isInfoAutoUpdate = value;
            }
        }

        private static DateTime _infoUpLastTime;

        /// <summary>
        /// 资讯信息上次更新时间
        /// </summary>
        public static DateTime InfoUpLastTime
        {
            get { return _infoUpLastTime; }
            set
            {
                // Only the date is saved, so after a restart the time of day is midnight.
                ConfigSys.SaveAppConfig("InfoUpLastDate", value.ToString("yyyy-MM-dd"));
                _infoUpLastTime = value;
            }
        }

        private static DateTime _sysUpLastDate;
        /// <summary>
        /// 产品版本上次更新时间
        /// </summary>
        public static DateTime SysUpLastDate
        {
            get { return WinUIConfig._sysUpLastDate; }
            set
            {
                // Date only, like InfoUpLastTime, and parsed back with DateTime.Parse in
                // InitConfig.
                ConfigSys.SaveAppConfig("SysUpLastDate", value.ToString("yyyy-MM-dd"));
                WinUIConfig._sysUpLastDate = value;
            }
        }

        private static bool _isSysAutoUpdate;
        /// <summary>
        /// 是否自动检测新版本
        /// </summary>
        public static bool IsSysAutoUpdate
        {
            get { return WinUIConfig._isSysAutoUpdate; }
            set
            {
                ConfigSys.SaveAppConfig("IsSysUpdate", value.ToString());
                WinUIConfig._isSysAutoUpdate = value;
            }
        }
        /// <summary>
        /// 备份路径
        /// </summary>
        private static string _bakPath;
        /// <summary>
        /// The setters of BakPath, IsAutoBak, IsEncryBak, BakPw and BakSaveSum change memory only.
        /// These settings reach the file only through SaveBakSet.
        /// </summary>
        public static string BakPath
        {
            get { return WinUIConfig._bakPath; }
            set { WinUIConfig._bakPath = value; }
        }
        private static bool _isAutoBak;
        public static bool IsAutoBak
        {
            get { return WinUIConfig._isAutoBak; }
            set { WinUIConfig._isAutoBak = value; }
        }
        private static string _lastBakTime;
        public static string LastBakTime
        {
            get { return WinUIConfig._lastBakTime; }
            set
            {
                // Assigned before saving, like IsDisRssMsg.
                WinUIConfig._lastBakTime = value;
                ConfigSys.SaveAppConfig("LastBakTime", value);
            }
        }
        private static bool _isEncryBak;
        public static bool IsEncryBak
        {
            get { return WinUIConfig._isEncryBak; }
            set { WinUIConfig._isEncryBak = value; }
        }
        private static string _bakPw;
        public static string BakPw
        {
            get { return WinUIConfig._bakPw; }
            set { WinUIConfig._bakPw = value; }
        }
        private static int _bakSaveSum;
        public static int BakSaveSum
        {
            get { return WinUIConfig._bakSaveSum; }
            set { WinUIConfig._bakSaveSum = value; }
        }
        internal static void SaveBakSet(string bakPath, int bakSaveSum, bool isAutoBak, bool isEntryBak, string bakPw)
        {
            // Writes all five backup keys in one call. The password is stored encrypted under
            // BakSet only when encryption is on; otherwise an empty string is stored, which
            // InitConfig reads as no password.
            ConfigSys.SaveAppConfig(new NameValueCollection()
            {
                { "BakPath", bakPath },
                { "IsAutoBak", isAutoBak.ToString() },
                { "BakSaveSum", bakSaveSum.ToString() },
                { "IsEncryBak", isEntryBak.ToString() },
                { "BakSet", isEntryBak ? Encryption.StringEncryptRij(bakPw, RJ_KEY) : "" }
            });
            _bakPath = bakPath;
            _bakSaveSum = bakSaveSum;
            _isAutoBak = isAutoBak;
            _isEncryBak = isEntryBak;
            // The in-memory password stays in plain text for use at run time, and it is cleared
            // when encryption is turned off.
            _bakPw = isEntryBak ? bakPw : "";
        }
        /// <summary>
        /// Set by the caller; nothing here loads or saves it.
        /// </summary>
        private static FrmMain _mainForm;
        public static FrmMain MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }
        private static Form _innerForm;
        public static Form InnerForm
        {
            get { return _innerForm; }
            set { _innerForm = value; }
        }
        /// <summary>
        /// IsDisMenu, WinLocation and IsWinMax have no setters, and only InitConfig fills their
        /// fields. SaveSizeLocation and SaveWinMax write the file without touching them, so they
        /// keep their startup values for the rest of the run.
        /// </summary>
        private static bool _isDisMenu;
        public static bool IsDisMenu
        {
            get { return _isDisMenu; }
        }
        private static Size _winSize;
        public static Size WinSize
        {
            get { return _winSize; }
            set { _winSize = value; }
        }
        private static System.Drawing.Point _winLocation;
        public static Point WinLocation
        {
            get { return _winLocation; }
        }
        public void SaveSizeLocation(Size size, Point location, bool disMenu)
        {
            // Saving a normal size and location always writes IsWinMax as False. Calling this
            // after SaveWinMax(true) therefore undoes the maximized flag in the file.
            ConfigSys.SaveAppConfig(new NameValueCollection() 
            { 
                {"WinSize" , size.Width.ToString() + "," + size.Height.ToString()} , 
                {"WinLocation" , location.X.ToString() + "," + location.Y.ToString()} , 
                {"DisMenu" , disMenu.ToString()} ,
                {"IsWinMax" , "False"}
            });
        }
        public void SaveWinMax(bool isWinMax)
        {
            // Writes only the maximized flag, leaving the saved size and location as they were.
            ConfigSys.SaveAppConfig(new NameValueCollection() {{"IsWinMax", isWinMax.ToString()}});
        }
        private static bool _isWinMax = false;
        public static bool IsWinMax
        {
            get { return WinUIConfig._isWinMax; }
        }        
        /// <summary>
        /// Defaults to NoInv until InitConfig reads BudgetRecType.
        /// </summary>
        private static Selvetix.Tally.DataInfo.emRecType _budgetRecType = emRecType.NoInv;
        /// <summary>
        /// 预算统计类型
        /// </summary>
        public static Selvetix.Tally.DataInfo.emRecType BudgetStatType
        {
            get { return _budgetRecType; }
            // Saved as a number with "D", and InitConfig reads it back with byte.Parse.
            set { ConfigSys.SaveAppConfig("BudgetRecType", value.ToString("D")); _budgetRecType = value; }
        }
        private static string _userName = "";
        /// <summary>
        /// 系统当前帐户
        /// </summary>
        public static string UserName
        {
            get { return WinUIConfig._userName; }
            // Holds the current account in memory only; it is not persisted.
            set { WinUIConfig._userName = value; }
        }
        private static string _ime = "";
        public static string IME
        {
            get { return WinUIConfig._ime; }
            set { ConfigSys.SaveAppConfig("IME", value.ToString()); WinUIConfig._ime = value; }
        }
        internal void InitConfig()
        {
            // Every key parsed below must be present and well formed. bool.Parse, int.Parse and
            // DateTime.Parse throw on a missing or malformed value, and Split fails on a missing
            // size or location. Plain string keys such as IME or BakPath simply become null.
            NameValueCollection colSet = ConfigurationManager.AppSettings;
            _isDisMenu = bool.Parse(colSet["DisMenu"]);
            _isDisDebt = bool.Parse(colSet["IsDisDebt"]);
            _isWinMax = bool.Parse(colSet["IsWinMax"]);
            string[] size = colSet["WinSize"].Split(',');
            _winSize = new Size(int.Parse(size[0]), int.Parse(size[1]));
            string[] location = colSet["WinLocation"].Split(',');
            _winLocation = new Point(int.Parse(location[0]), int.Parse(location[1]));
            size = colSet["StatWinSize"].Split(',');
            _statWinSize = new Size(int.Parse(size[0]), int.Parse(size[1]));
            _ime = colSet["IME"];
            _budgetRecType = (emRecType)byte.Parse(colSet["BudgetRecType"]);
            _disBaseUse = bool.Parse(colSet["DisBaseUse"]);
            _bakPath = colSet["BakPath"];
            _isAutoBak = bool.Parse(colSet["IsAutoBak"]);
            _bakSaveSum = int.Parse(colSet["BakSaveSum"]);
            _isEncryBak = bool.Parse(colSet["IsEncryBak"]);
            _lastBakTime = colSet["LastBakTime"];
            // An empty or missing BakSet means no backup password; any other value is decrypted
            // with RJ_KEY.
            _bakPw = string.IsNullOrEmpty(colSet["BakSet"]) ? "" : Encryption.StringDecryptRij(colSet["BakSet"], RJ_KEY);
            // DateTime.Parse uses the current culture, which reads the yyyy-MM-dd text written by
            // the setters.
            _sysUpLastDate = DateTime.Parse(colSet["SysUpLastDate"]);
            _isSysAutoUpdate = bool.Parse(colSet["IsSysUpdate"]);
            _infoUpLastTime = DateTime.Parse(colSet["InfoUpLastDate"]);
            _isInfoAutoUpdate = bool.Parse(colSet["IsInfoUpdate"]);
            _tallyFrmDef = colSet["TallyFrmDef"];
            _tallyBotStatRecType = (emRecType)byte.Parse(colSet["TallyBotStatRecType"]);
            _isSavePw = bool.Parse(colSet["IsSavePw"]);
            _isAutoLogon = bool.Parse(colSet["IsAutoLogon"]);
            _appFlag = colSet["AppFlag"];
            _appUsed = int.Parse(colSet["AppUsed"]);
            _isDisRssMsg = bool.Parse( colSet[ "IsDisRssMsg" ] );
            _rssMsgDef = colSet[ "RssMsgDef" ];
            _infoDefId = colSet[ "InfoMsgDef" ];
            // Keeps the collection returned for tallyStatModule, which GetTallyStatMoudleDateRange
            // and SetTallyStatMoudleDateRange use from then on.
            _tallyStatModuleConfig = (NameValueCollection)ConfigurationManager.GetSection("tallyStatModule");
            // After every field has been read, passes the application's startup directory to
            // ConfigSys's own initialization.
            new ConfigSys().InitConfig(Application.StartupPath);
        }
    }
}

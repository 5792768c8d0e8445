/*
 * Administration helpers for the desktop ledger: logon, backup and restore of the data file,
 * automatic backups with pruning, first-run setup and exit-time housekeeping. A password-protected
 * backup is the data file with a 30-byte block inserted after its first 1024 bytes. The block is a
 * six-character ASCII marker followed by the first 24 characters of the encrypted password.
 * BakEntry writes this layout through CreateEntryBakFile, GetBakFilePw reads the block, ValidBakPw
 * checks a password against it, and ReBakDecry strips it again through CreateDecryBakFile.
 * DoAtExit runs the automatic backup first, then on Sundays clears temp files and logs and
 * compacts the database.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Specialized;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.SysComm.Security;

namespace Selvetix.Tally.WinUI.Comm
{
    /// <summary>
    /// 管理用公共类
    /// </summary>
    public sealed class AdminHelper
    {
        /// <summary>
        /// Shared key passed to UserSys for logon, user add and edit, and to the backup password
        /// encryption.
        /// </summary>
        internal const string CryptKey = "<crypt-key>";

        /// <summary>
        /// 压缩access的数据库
        /// </summary>
        public void CompactAccessDB(string connectionString,string tempPath,string mdbFile)
        {
            object[] Par; //下面会用到的参数这里先进行声明  
            // JetEngine is called late-bound through reflection, so CompactDatabase is resolved by
            // name at run time.
            object Engine = new JRO.JetEngine(); //创建JRO组件的实例（Jet 的替身，见 stubs/JetOleDb）  
            // The arguments are the source connection and a destination connection: a Jet 4.0
            // database named tempdb.mdb inside tempPath, with Engine Type=5.
            Par = new object[] { connectionString, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + tempPath + "\\tempdb.mdb;Jet OLEDB:Engine Type=5" };   //connectionString为你现在数据库的链接   
            try
            {
                //InvokeMember 表示调用相应组件的方法  
                Engine.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, Engine, Par);
                // The original file is deleted only after compaction returned, then the compacted
                // copy takes its name; any exception in these steps is swallowed, so callers get
                // no signal of failure.
                File.Delete(mdbFile); //将原数据库删除  
                //将压缩过后的数据库换名为原数据库的名字  
                File.Move(tempPath + "\\tempdb.mdb", mdbFile);
            }
            catch
            {
            }
            Engine = null;  
        }

        /// <summary>
        /// 登录
        /// </summary>
        public bool Logon(string logonName, string pw, bool savePw)
        {
            // GetName returns the display name for matching credentials; a null or empty result
            // rejects the logon before anything is logged or saved.
            string usrName = new Business.UserSys().GetName(logonName, pw, CryptKey);
            if (string.IsNullOrEmpty(usrName))
            {
                return false;
            }

            // The name is kept in WinUIConfig and is used as the user for later log entries, such
            // as those from AutoBak.
            WinUIConfig.UserName = usrName;
            Business.LogSys.Add("登录：" + usrName, usrName);

            //保存
            UserInfo u = new UserInfo();
            // The record with PerId "defLogon" holds the remembered logon name and password; when
            // savePw is false the password is written as an empty string.
            u.PerId = "defLogon";
            u.LogonName = logonName;
            u.Pw = savePw ? pw : "";
            new Business.UserSys().Edit(u, CryptKey);

            return true;
        }

        #region 加解密备份的数据

        /// <summary>
        /// 核对一下密码是否正确
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="pw"></param>
        /// <returns></returns>
        public bool ValidBakPw(string filePath, string pw)
        {
            // An empty result means the file has no marker, so the backup has no password and any
            // pw is accepted.
            string orgPw = GetBakFilePw(filePath);
            if (orgPw == string.Empty)
                return true;
            // Otherwise pw is encrypted the same way BakEntry stored it and compared with the 24
            // characters read from the file.
            return orgPw == StringEncryptRij24(pw);
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="pw"></param>
        /// <returns></returns>
        private string StringEncryptRij24(string pw)
        {
            if (string.IsNullOrEmpty(pw))
                throw new Exception("password not is null!");
            // Only the first 24 characters are kept, to fit the fixed 24-byte slot that
            // GetBakFilePw reads back.
            return Encryption.StringEncryptRij(pw,CryptKey).Substring(0, 24); 
        }

        /// <summary>
        /// Writes a password-marked copy of the live data file to toPath; an unprotected backup is
        /// a plain file copy instead, as AutoBak does.
        /// </summary>
        public bool BakEntry(string toPath, string pw)
        {
           if (string.IsNullOrEmpty(pw))
                throw new Exception("password not is null!");
            string pwOk = StringEncryptRij24(pw);
            string readFile = System.Windows.Forms.Application.StartupPath + "\\data\\PearlBase.dbk";
          
            // The inserted block is the six-character marker plus the 24-character hash, 30 ASCII
            // bytes in all, which CreateDecryBakFile later skips.
            return CreateEntryBakFile(readFile, toPath, "shuidi" + pwOk);
        } 

        /// <summary>
        /// 把备份文件还原到数据文件，如果是密码，则先解密。
        /// </summary>
        public bool ReBakDecry(string fromPath)
        {
            // An unmarked backup is copied straight over the data file; a marked one is rebuilt
            // without its password block.
            if (GetBakFilePw(fromPath) == string.Empty)
            {
                File.Copy(fromPath, System.Windows.Forms.Application.StartupPath + "\\data\\PearlBase.dbk", true);
                return true;
            }
            return CreateDecryBakFile(fromPath,Selvetix.Tally.DataInfo.SysConfigInfo.AppPath + "\\data\\PearlBase.dbk");
        }

        /// <summary>
        /// Builds the protected layout: the first 1024 source bytes, then the pw block, then the
        /// remaining source bytes unchanged.
        /// </summary>
        private bool CreateEntryBakFile(string readFile, string newFile, string pw)
        {
            if (!File.Exists(readFile))
                throw new Exception("file not exist!");

            const int Fil = 1024;
            int rtn = 0;
            byte[] buf = new byte[Fil];

            using (FileStream oldF = new FileStream(readFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            using (FileStream newF = new FileStream(newFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
            {
                //写入文件头后写入密码
                rtn = oldF.Read(buf, 0, Fil);
                // If the source is shorter than 1024 bytes, all of it lands before the block and
                // the loop below copies nothing.
                newF.Write(buf, 0, rtn);
                newF.Write(Encoding.ASCII.GetBytes(pw), 0,Encoding.ASCII.GetByteCount(pw));
                
                // Copying continues in 1024-byte chunks until a read returns fewer bytes. For
                // example, a 2600-byte source gives a 1024-byte header, then 1024, then 552, and
                // stops. If the remainder is an exact multiple of 1024, the last pass reads and
                // writes zero bytes.
                do//新文件写入版本之后进行拷贝
                {
                    rtn = oldF.Read(buf, 0, Fil);
                    newF.Write(buf, 0, rtn);
                }
                while (rtn == Fil);
                newF.Flush();
            }

            return true;
        }

        /// <summary>
        /// Returns the 24-character stored hash, or an empty string when the six bytes at offset
        /// 1024 are not the marker; a missing file throws.
        /// </summary>
        public string GetBakFilePw(string filePath)
        {
            if (!File.Exists(filePath))
                throw new Exception("file not exist!");

            using (FileStream oldF = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {   
                // The block sits directly after the 1024-byte header written by
                // CreateEntryBakFile.
                oldF.Seek(1024,SeekOrigin.Begin);

                byte[] buf =new byte[6];
                oldF.Read(buf, 0,6);
                if (Encoding.ASCII.GetString(buf) != "shuidi")
                    return "";
                
                buf =new byte[24];
                oldF.Read(buf, 0,24);
                return Encoding.ASCII.GetString(buf);
            }
        }

        /// <summary>
        /// Reverses CreateEntryBakFile: it copies the header, skips the 30-byte block and copies
        /// the rest, so the output has the layout of the original data file.
        /// </summary>
        public bool CreateDecryBakFile(string oldFile, string newFile)
        {
            if (!File.Exists(oldFile))
                throw new Exception("file not exist!");

            const int Fil = 1024;//每次读的字节数
            int rtn = 0;
            byte[] buf = new byte[Fil];//每次读的字节

            using (FileStream oldF = new FileStream(oldFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            using (FileStream newF = new FileStream(newFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
            {
                // After this read the stream is at offset 1024, for a file at least that long,
                // which is where the block starts.
                rtn = oldF.Read(buf, 0, Fil);

                //写入版本等信息
                newF.Write(buf, 0, rtn);

                //去掉密码
                oldF.Seek(30, SeekOrigin.Current);

                // Same chunked copy as in CreateEntryBakFile; it stops at the first short read.
                do//新文件写入版本之后进行拷贝
                {
                    rtn = oldF.Read(buf, 0, Fil);
                    newF.Write(buf, 0, rtn);
                }
                while (rtn == Fil);
                newF.Flush();
            }
           
            return true;
        }

        #endregion

        #region 自动备份
        /// <summary>
        /// 自动备份
        /// </summary>
        public void AutoBak()
        {
            // When the configured folder is missing, the setting itself is replaced with DataBak
            // under the startup folder, so pruning below uses the fallback too.
            if (!Directory.Exists(WinUIConfig.BakPath))
            {//备份位置不存在时改用默认位置
                WinUIConfig.BakPath = System.Windows.Forms.Application.StartupPath + "\\DataBak";
                if(!Directory.Exists(WinUIConfig.BakPath))
                    Directory.CreateDirectory(WinUIConfig.BakPath);
            }
            // File names have minute resolution, so a second backup in the same minute overwrites
            // the first. The Finance prefix and .bak extension must match the pattern DataBakDel
            // prunes.
            string path = WinUIConfig.BakPath + "\\Finance" + DateTime.Now.ToString("yyyyMMdd-HHmm") + ".bak";
            try
            {
                // BakEntry throws on an empty BakPw; that exception is caught and logged like any
                // other backup failure.
                if (WinUIConfig.IsEncryBak)
                    BakEntry(path, WinUIConfig.BakPw);
                else
                    File.Copy(Application.StartupPath + "\\data\\PearlBase.dbk", path, true);

                // LastBakTime is updated only after the copy succeeded.
                WinUIConfig.LastBakTime = System.DateTime.Now.ToString();

                Business.LogSys.Add("自动备份数据", WinUIConfig.UserName);
            }
            catch(Exception ex)
            {
                Business.LogSys.Add("自动备份数据失败."+ex.Message, WinUIConfig.UserName);
            }
            // Pruning runs whether the backup succeeded or failed.
            DataBakDel();
        }

        /// <summary>
        /// 检验数据库是否可用
        /// </summary>
        public bool ValidDB()
        {
            try
            {
                // Any query that reaches the database serves as a probe; an exception from it,
                // whatever the cause, is reported as an unusable database.
                new GoodsSys().GetGoodsByAcc("");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 按创建时间保留最新的指定份数的备份文件，其余删除
        /// </summary>
        public void DataBakDel()
        {
            // BakSaveSum is the number of newest backups to keep.
            int days = WinUIConfig.BakSaveSum;
            DirectoryInfo d = new DirectoryInfo(WinUIConfig.BakPath);
            if (!d.Exists)
                return;

            FileInfo[] fs = d.GetFiles("Finance*.bak");
            if (fs.Length <= days)
                return;

            // After sorting newest first, every index from days onward is older than the kept
            // files. For example, with 7 files and days at 5, indices 5 and 6 are deleted.
            Array.Sort<FileInfo>(fs, new FileCompByTimeDesc());

            // A failed delete ends the loop and leaves the remaining older files for a later run.
            try
            {
                for (int i = days; i < fs.Length; i++)
                {
                    fs[i].Delete();
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// 创建系统的初始数据
        /// </summary>
        internal bool SysInit(UserInfo u, string bakPath,int firstDay,string defMoney, decimal nowMoney,out string msg)
        {
            // Steps run in order: default currency, person, user, remembered logon, cash account,
            // then config. A failing step returns false with msg set, and earlier steps are not
            // undone here.
            if (!new MoneySys().EditMoneyDef(defMoney))
            {
                msg = "保存主货币失败！";
                return false;
            }

            PerOrgInfo per = new PerOrgInfo(); 
            per.Name = u.PerName;
            per.TheType = emPerOrgType.Finance;
            per.Remark = "初始设置人员";
            // Add must report exactly one saved row; per.Id, read after it, links the new user and
            // account to this person.
            if (new PerOrgSys().Add(ref per, null) != 1)
            {
                msg = "保存人员失败！";
                return false;
            }

            u.PerId = per.Id;
            // The entered password is captured before Add so the defLogon record below receives it
            // as typed.
            string oPw = u.Pw;
            UserSys us = new UserSys();
            if (us.Add(u, CryptKey) != 1)
            {
                msg = "保存登录用户失败！";
                return false;
            }

            //登录名标志为defLogon,表明是登录用户，密码中备份信息
            u.PerId = "defLogon";
            u.Pw = oPw;
            // The same UserInfo is reused as the remembered-logon record, in the layout Logon also
            // writes.
            us.Edit(u, CryptKey);


            AccInfo acc = new AccInfo();
            acc.MoneyName = defMoney;
            acc.OwnerId = per.Id;
            acc.Remark = "初次登陆设置的账户";
            acc.Balance = nowMoney;
            acc.BeginDate =DateTime.Now;
            acc.Name = u.PerName+" 现金账户";
            
            // AccMoneySys sets msg through out, but on failure it is replaced with a fixed
            // message.
            if (new AccMoneySys().Add(ref acc, null, "初始设置账户", null,emAccType.Money, out msg) != 1)
            {
                msg = "保存初始现金账户失败！";
                return false;
            }

            //备份路径
            ConfigSys.SaveAppConfig(new NameValueCollection()
            {{"BakPath", bakPath},{"AppFlag", "1"}});

            // Keeps the in-memory setting in step with the saved config.
            WinUIConfig.BakPath = bakPath;

            //本地用的属性
            WinUIConfig.UserName = per.Name;
            //账本设置
            new ConfigSys().SetFirstDay(firstDay);

            return true;
        }

        /// <summary>
        /// 在系统退出时做此事
        /// </summary>
        internal void DoAtExit()
        {
            // The backup runs before the weekly compaction, so it captures the data file as it was
            // during the session.
            if (WinUIConfig.IsAutoBak)
                AutoBak();

            DateTime dt = DateTime.Now;
            // Comparing the numeric strings of the two DayOfWeek values amounts to checking for
            // Sunday.
            if (dt.DayOfWeek.ToString("D") == DayOfWeek.Sunday.ToString("D"))
            {//如果是周日则删除临时文件
                // Weekly steps: delete temp files, empty log.txt, drop database log entries older
                // than three months, then compact the data file using temp as the work folder.
                DelTempFile();
                //清空日志文件
                File.WriteAllText(Application.StartupPath + "\\log\\log.txt", "");
                //清空三个月之前的日志
                new LogSys().DelByDate(DateTime.Now.AddMonths(-3));

                try
                {
                    // Compaction errors are ignored so that exit continues.
                    CompactAccessDB(SysConfigInfo.DBConnStr, SysConfigInfo.AppPath + "\\temp", SysConfigInfo.AppPath + "\\data\\PearlBase.dbk");
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 删除未删除的临时文件
        /// </summary>
        private void DelTempFile()
        {
            // GetFiles throws if the temp folder is missing; individual files that fail to delete
            // are skipped.
            string[] fs = Directory.GetFiles(Application.StartupPath + "\\temp");

            foreach (string f in fs)
            {
                try { File.Delete(f); }
                catch { }
            }
        }

        /// <summary>
        /// 按创建时间排序（降序）
        /// </summary>
        private class FileCompByTimeDesc : IComparer<FileInfo>
        {
            #region IComparer<FileInfo> 成员

            int IComparer<FileInfo>.Compare(FileInfo x, FileInfo y)
            {
                // The arguments are swapped so that newer creation times sort first.
                return y.CreationTime.CompareTo(x.CreationTime);
            }

            #endregion
        }
    }
}

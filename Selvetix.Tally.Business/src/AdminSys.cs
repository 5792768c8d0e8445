/*
 * Covers data administration: wiping the database, importing data from an older data file, and
 * running data updates after an operation. Update reads the version of the source file at
 * connStr1_9. It rejects a file that is already 2.0 or that is unreadable, then prepares the file,
 * empties the current data and budgets, and imports each kind of data in a fixed order. Progress
 * is reported through frm. After a full import, the category, account, finance and rate caches are
 * rebuilt. RestDataAfterDo runs a fixed series of SetDB steps and stops at the first one that
 * fails.
 */
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>管理</summary>
    public sealed class AdminSys
    {
        /// <summary>清除数据</summary>
        public bool ClearDB() { return new AdminDAL().ClearDB(); }
        /// <summary>从老版本更新</summary>
        /// <param name="msg">输出错误消息</param>
        public bool Update(IMsgForm frm, string connStr1_9, int firstDay, out string msg)
        {
            Update2_0DAL up = new Update2_0DAL(connStr1_9, firstDay);
            // A result of 0 continues the import. A result of 1 or -1 stops it with a message. Any
            // other value has no case, so it also continues like 0.
            switch (up.OtherDBIs2_0(out msg))
            {
                case 0://非 2.0 数据库
                    break;
                case 1://2.0 版数据库
                    msg = "此数据文件已是 2.0 版数据库。请使用‘备份/恢复'功能直接恢复。";
                    return false;
                case -1:
                    // The message from OtherDBIs2_0 is kept after the prefix, so its detail is
                    // still shown.
                    msg = "数据文件异常，请检查是否是水滴备份/数据文件！\r\n" + msg;
                    return false;
            }
            if (!up.DataSet1_9(out msg)) return false;
            // The database and budgets are emptied only once the source file is checked and
            // brought to the 1.9 layout, so a rejected file leaves the current data as it was.
            new AdminDAL().ClearDB();//清空数据库   
            new BudgetSys().Clear("all");
            frm.AddMsg("正在导入收支分类...");
            // Each step stops the import at its first failure and returns false, with that step's
            // msg.
            if (!up.CateSet(out msg)) return false;
            frm.AddMsg("  收支分类导入成功。\r\n正在导入人员单位...");
            if (!up.PerOrgSet(out msg)) return false;
            frm.AddMsg("  人员单位导入成功。\r\n正在导入货币类型...");
            if (!up.MoneySet(out msg)) return false;
            frm.AddMsg("  货币类型导入成功。\r\n正在导入账户...");
            if (!up.AccSet(out msg)) return false;
            frm.AddMsg("  账户导入成功。\r\n正在导入收支记录...");
            if (!up.RecSet(out msg)) return false;
            frm.AddMsg("  收支记录导入成功。\r\n正在导入计划...");
            if (!up.PlanSet(out msg)) return false;
            frm.AddMsg("  计划成功。\r\n正在导入记事...");
            if (!up.NoteSet(out msg)) return false;
            frm.AddMsg("  记事导入成功。\r\n正在导入系统日志...");
            // Budgets, logs and words are imported without their own progress messages.
            if (!up.BudgetSet(out msg)) return false;
            if (!up.LogSet(out msg)) return false;
            if (!up.WordSet(out msg)) return false;
            // The static caches still hold the data that was there before the import, so each is
            // reloaded from the new data.
            CateSys.BuildCateCache();
            AccSys.BuildAccBriefCache();
            PerOrgSys.BuildFinanceCache();
            MoneySys.BuildRateDic();
            return true;
        }
        /// <summary>操作后，重置数据</summary>
        public bool RestDataAfterDo()
        {
            // The steps run in a fixed order. A false from any step returns false and skips the
            // steps after it.
            AdminDAL admin = new AdminDAL();
            //20111003 设置一对多的转账数据
            if (!admin.SetDB2_0_1()) return false;
            //20110827 重置：信用卡账户余额为负数
            if (!admin.SetDB2_2_0()) return false;
            //20130905 1.5.0 Build 2011/07/08 版数据更新
            if (!admin.SetDB2_3_5()) return false;
            //20121018 1.5.0 Build 2012/10/17 版数据更新
            if (!admin.SetDB2_3_6()) return false;
            //20130118 1.5.0 Build 2012/12/31 版数据更新
            if (!admin.SetDB2_3_7()) return false;

            if (!admin.SetDB2_3_8()) return false;

            return true;
        }
    }
}

/*
 * Manages person and organisation records and keeps a static list of Finance-type people as a
 * cache. Write methods delegate to PerOrgDAL and rebuild that cache after a successful change that
 * involves Finance records; Unite also rebuilds the account brief cache. The cache is built on the
 * first read of FinanceCache. GetFinance, GetFinanceName and GetFinanceId scan it in order and
 * return the first match. Birthday reminders are kept in step through PlanSys.
 */
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    public sealed class PerOrgSys
    {
        /// <summary>
        /// 添加一条人员/机构记录
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public int Add(ref PerOrgInfo p, PlanInfo awakeBirthday)
        {
            // Without a reminder the birthday is cleared, so a birthday is only stored when
            // BirRemind is set.
            if (!p.BirRemind) p.Birthday = null;

            //成功后更新人员缓存
            int i = new PerOrgDAL().Add(ref p);
            //实际持有人更改，需要更新缓存
            if (p.TheType == emPerOrgType.Finance && i == TallyConst.Effect1)
                BuildFinanceCache();

            //生日提醒
            if (p.TheType != emPerOrgType.Org && p.BirRemind)
            {
                // The reminder is set whatever the DAL returned, and it is linked through p.Id as
                // it stands after the by-ref DAL call. awakeBirthday must be non-null for any
                // non-organisation entry with BirRemind set.
                awakeBirthday.AccMainId = p.Id;
                new PlanSys().SetAwakeBirth(awakeBirthday);
            }
            return i;
        }

        /// <summary>
        /// 更新一条人员/机构记录
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public int Edit(ref PerOrgInfo p, PlanInfo awakeBirthday)
        {
            if (!p.BirRemind) p.Birthday = null;

            //改过账户拥有人姓名才需要更新账户缓存
            bool upCache = false;
            // The name check must run before the DAL edit and cache rebuild, while the cache still
            // holds the old name. An id missing from the cache gives an empty name, so it counts
            // as changed unless the new name is empty too.
            if (p.TheType == emPerOrgType.Finance)
                upCache = GetFinanceName(p.Id) != p.Name;

            //成功后更新人员缓存
            int i = new PerOrgDAL().Edit(ref p, upCache);
            if (i == TallyConst.Effect1 && p.TheType == emPerOrgType.Finance)
                BuildFinanceCache();

            //生日提醒
            if (p.TheType != emPerOrgType.Org)
            {
                // Reminders follow BirRemind whatever the DAL returned: when on, the reminder is
                // set from awakeBirthday; when off, this person's birthday reminder is deleted.
                if (p.BirRemind)
                    new PlanSys().SetAwakeBirth(awakeBirthday);
                else
                    new PlanSys().DelAwakeBirth(p.Id);
            }
            return i;
        }

        /// <summary>
        /// 删除一个记录，成功后都更新人员缓存
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int DelOne(string ID)
        {
            int i = new PerOrgDAL().DelOne(ID);
            if (i == TallyConst.Effect1)
                BuildFinanceCache();
            return i;
        }

        /// <summary>
        /// 设置顺序位置值
        /// </summary>
        /// <param name="nowId">要交换位置的ID</param>
        /// <param name="sort1">它的原始值</param>
        /// <param name="otherId">已经锁定的ID</param>
        /// <param name="sort2">它的原始值</param>
        /// <param name="t">顺序类型</param>
        /// <returns></returns>
        public bool SortSet(string nowId, string sort1, string otherId, string sort2, emPerOrgType t)
        {
            //交换两者的顺序位置
            bool r = new PerOrgDAL().SortSet(nowId, sort2, otherId, sort1);
            //交换失败则返回
            if (!r) return false;
            //操作的是人员，则更新账户拥持有人缓存
            if (t == emPerOrgType.Finance)
                BuildFinanceCache();
            // The sort values are passed crosswise, so nowId gets sort2 and otherId gets sort1.
            // Only Finance reorderings touch the cache.
            return true;
        }

        /// <summary>
        /// 归并机构人员
        /// </summary>
        /// <param name="from">归并ID</param>
        /// <param name="to">主要确定被归并者的ID</param>
        /// <param name="t">机构人员类型</param>
        /// <returns></returns>
        public bool Unite(PerOrgInfo from, PerOrgInfo to, emPerOrgType t)
        {
            //操作的是人员且成功，则更新账户持有人缓存和账户缓存
            bool r = new PerOrgDAL().Unite(from, to, t);
            // A successful Finance merge rebuilds both the holder cache and the shared account
            // brief cache; other types rebuild neither.
            if (r && t == emPerOrgType.Finance)
            {
                BuildFinanceCache();
                AccSys.BuildAccBriefCache();
            }
            return r;
        }

        /// <summary>
        /// 获取机构人员列表
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static IList<PerOrgInfo> Get(emPerOrgType t)
        {
            return new PerOrgDAL().Get(t);
        }

        //缓存变量
        static IList<PerOrgInfo> _financeCache;

        /// <summary>
        /// 持有人列表缓存
        /// </summary>
        public static IList<PerOrgInfo> FinanceCache
        {
            get
            {
                // Null means the cache has not been built yet, so the first read loads it. Later
                // reads return the stored list until a rebuild replaces it.
                if (_financeCache == null)
                    BuildFinanceCache();
                return _financeCache;
            }
        }
        //对象锁
        static object lockPer = new object();
        /// <summary>
        /// 创建账户持有人缓存
        /// </summary>
        public static void BuildFinanceCache()
        {
            // Rebuilds are serialised by lockPer, and each one replaces the cached list with the
            // result of Get(emPerOrgType.Finance).
            lock (lockPer)
            {
                _financeCache = Get(emPerOrgType.Finance);
            }
        }

        /// <summary>
        /// 获取某财务人员对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static PerOrgInfo GetFinance(string id)
        {
            // Linear scan of the cache, returning null when no holder has that id.
            foreach (PerOrgInfo p in FinanceCache)
            {
                if (p.Id == id)
                    return p;
            }
            return null;
        }

        /// <summary>
        /// 获取某财务人员名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetFinanceName(string id)
        {
            foreach (PerOrgInfo p in FinanceCache)
            {
                if (p.Id == id)
                    return p.Name;
            }
            // An unknown id gives an empty string rather than null, and the account classes copy
            // that straight into OccuPerName.
            return "";
        }

        /// <summary>
        /// 获取某财务人员ID
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetFinanceId(string name)
        {
            foreach (PerOrgInfo p in FinanceCache)
            {
                // If several holders share a name, the first in cache order wins; an unknown name
                // gives an empty string.
                if (p.Name == name)
                    return p.Id;
            }
            return "";
        }

        /// <summary>
        /// 获取一条记录
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public PerOrgInfo GetOne(string ID)
        {
            // An empty ID returns null without a database call. A null ID does not equal
            // string.Empty, so it goes on to the DAL.
            if (ID == string.Empty)
                return null;
            return new PerOrgDAL().GetOne(ID);
        }

        /// <summary>
        /// 是否被引用
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool IsUsered(string ID)
        {
            return new PerOrgDAL().IsUsered(ID);
        }

        /// <summary>
        /// 查是否有重名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool HaveName(string name)
        {
            return new PerOrgDAL().HaveName(name);
        }

        /// <summary>
        /// 编辑模式下查是否有重名
        /// </summary>
        /// <param name="name"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool HaveName(string name, string ID)
        {
            return new PerOrgDAL().HaveName(name, ID);
        }
    }
}

/*
 * Serves finance product records from FinanceInfoDAL and keeps static lists of stocks, funds and
 * gold. Each list loads on first access and is replaced under one lock whenever an add, edit or
 * delete of that class succeeds. A product id is built from the code and the numeric product type,
 * and Add and Edit refuse a built id that is already taken. BuildUserAddCache takes a snapshot of
 * user-added records, and ReAddUserAdd later writes that snapshot back. AddUserSet writes a
 * caller's list in the same way, skipping any item that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    public sealed class FinanceInfoSys
    {
        /// <summary>
        /// Shared by every reload, so loads of different classes also wait for each other; the
        /// getters check their fields without it.
        /// </summary>
        private static object lockCache = new object();
        private static IList<FinanceInfo> _stockCache;
        private static IList<FinanceInfo> _fundCache;
        private static IList<FinanceInfo> _goldCache;
        /// <summary>
        /// Null until BuildUserAddCache runs, and ReAddUserAdd returns false until then.
        /// </summary>
        private static IList<FinanceInfo> _userAddCache;

        public static void BuildUserAddCache()
        {
            lock (lockCache)
            {
                _userAddCache = new FinanceInfoDAL().GetUserAddAll();
            }
        }

        public static IList<FinanceInfo> StockCache
        {
            get
            {
                // Loads only when still null; later reads return the list from the latest reset.
                if (_stockCache == null) ReSetStockCache(emFinanceProClass.Stock);
                return _stockCache;
            }
        }

        public static IList<FinanceInfo> FundCache
        {
            get
            {
                if (_fundCache == null) ReSetStockCache(emFinanceProClass.Fund);
                return _fundCache;
            }
        }

        //
        // 摘要:
        //     ReSet Stock cache.
        public static void ReSetStockCache(emFinanceProClass proClass)
        {
            lock (lockCache)
            {
                // Reloads the list for the given class: Stock and Fund load every product type,
                // Gold only emFinanceProType.贵金属, and any other class throws before a list is
                // touched.
                switch (proClass)
                {
                    case emFinanceProClass.Fund:
                        _fundCache = Get(emFinanceProType.All, proClass, "");
                        break;
                    case emFinanceProClass.Stock:
                        _stockCache = Get(emFinanceProType.All, proClass, "");
                        break;
                    case emFinanceProClass.Gold:
                        _goldCache = Get(emFinanceProType.贵金属, proClass, "");
                        break;
                    default: throw new Exception("not exists the class.");
                }
            }
        }

        public static IList<FinanceInfo> GoldCache
        {
            get
            {
                if (_goldCache == null) ReSetStockCache(emFinanceProClass.Gold);
                return _goldCache;
            }
        }

        public static FinanceInfo GetCacheOne(string proId)
        {
            // Looks in stocks first, then funds; the gold list is not searched, so a gold-only id
            // returns null here.
            FinanceInfo ret = GetStackFormCache(proId);
            if (ret != null) return ret;
            return GetFundFormCache(proId);
        }

        public static IList<FinanceInfo> Get(emFinanceProType t, emFinanceProClass c, string k)
        {
            return new FinanceInfoDAL().Get(t, c, k);
        }

        //
        // Summary:
        //     从缓存中获取
        //
        // Parameters:
        //   proId:
        //     唯一Id= code_protype
        public static FinanceInfo GetStackFormCache(string proId)
        {
            // First throws when nothing matches; the catch turns that, and any error raised while
            // loading the list, into null.
            try { return StockCache.First(a => a.ProId == proId); }catch { return null; }
        }

        public static FinanceInfo GetFundFormCache(string proId)
        {
            try { return FundCache.First(a => a.ProId == proId); }
            catch { return null; }
        }

        public static FinanceInfo GetGoldFormCache(string proId)
        {
            try { return GoldCache.First(a => a.ProId == proId); }
            catch { return null; }
        }

        public FinanceInfo GetOne(string proId)
        {
            return new FinanceInfoDAL().GetOne(proId);
        }

        //
        // Summary:
        //     获取带后缀编码proId
        public string GetFinanceInfoProId(FinanceInfo i)
        {
            // Code "600001" with a ProType of numeric value 3 gives "600001_3", so one code under
            // different types yields different ids.
            return i.Code + "_" + ((int)i.ProType).ToString("D");
        }

        //
        // Summary://     add finance info .
        //
        // Parameters:
        //   i://           finance info item.
        //
        // Returns:
        //  -1 带后缀编码已存在
        //  0 失败
        //  1 成功
        //
        // Exceptions:
        //   T:System.Exception:
        //     if error.
        public int Add(ref FinanceInfo i)
        {
            // The id is always rebuilt from Code and ProType, overriding what the caller set;
            // through ref the caller also sees IsUser set to true.
            i.ProId = GetFinanceInfoProId(i);
            // if have
            FinanceInfoDAL dal = new FinanceInfoDAL();
            if (dal.IsHaveFinanceInfoProId(i.ProId)) return -1;
            i.IsUser = true;
            bool ret = dal.Add(i);
            // Only the list of the item's own class is reloaded.
            if (ret) ReSetStockCache(i.ProClass);
            return ret ? 1 : 0;
        }

        //
        // Summary:
        //     del a finance info order by proId.
        //
        // Parameters:
        //   proId:
        //     产品唯一Id
        //
        // Returns:
        //     如果删除成功,则ture.
        //
        // Exceptions:
        //   T:System.Exception:
        //     if error.
        public bool Del(string proId, emFinanceProClass proClass)
        {
            bool ret = new FinanceInfoDAL().Del(proId);
            // proClass picks which list is reloaded; if it is not the deleted record's class, the
            // record stays in its own cached list.
            if (ret) ReSetStockCache(proClass);
            return ret;
        }

        //
        // Summary:
        //     重新添加先前remove的财务信息
        //
        // Returns:
        //     重新添加成功与否
        //
        // Exceptions:
        //   T:System.Exception:
        //     if error.
        public bool ReAddUserAdd()
        {
            // Returns false only when no snapshot was taken; otherwise true even if every insert
            // failed, and no cached list is reloaded.
            if (_userAddCache == null) return false;
            FinanceInfoDAL dal = new FinanceInfoDAL();
            foreach (FinanceInfo i in _userAddCache)
            {
                // A failing item is skipped so the rest are still added.
                try { dal.Add(i); }
                catch { }
            }
            return true;
        }

        //
        // Summary:
        //     批量添加
        //
        // Parameters:
        //   ls:
        //     列表
        // Exceptions:
        //   T:System.Exception:
        //     if error.
        public void AddUserSet(IList<FinanceInfo> ls)
        {
            // Items go to the data layer as given: ProId and IsUser are not set here, failing
            // items are skipped and no cached list is reloaded.
            FinanceInfoDAL dal = new FinanceInfoDAL();
            foreach (FinanceInfo i in ls)
            {
                try { dal.Add(i); }
                catch { }
            }
        }

        //
        // Summary:
        //     编辑一条记录
        //
        // Parameters:
        //   i:
        //     财务信息，查询条件为i.ProId
        //
        // Returns:
        //     -1 带后缀编码已存在
        //     0 失败
        // 	   1 成功
        //
        // Exceptions:
        //   T:System.Exception:
        //     except
        public int Edit(FinanceInfo i)
        {
            string newId = GetFinanceInfoProId(i);
            FinanceInfoDAL dal = new FinanceInfoDAL();
            // A changed Code or ProType gives a new id; it is refused only when it differs from
            // the current one and is already taken.
            if (newId != i.ProId && dal.IsHaveFinanceInfoProId(newId)) return -1;
            bool ret = dal.Edit(i, newId);
            if (!ret) return 0;
            // At this point the record is saved and its list reloaded, so a 0 from the inventory
            // update below leaves that edit in place.
            ReSetStockCache(i.ProClass);
            // edit inv
            if (!new InvSys().EditInvProBaseInfo(i, newId)) return 0;
            return 1;
        }
    }
}

using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// Passes straight through to the data layer and keeps no cache.
    /// </summary>
    public sealed class FinanceBondsInfoSys
    {
        //
        // Summary:
        //     根据类型和拼音得到债券列表
        //
        // Parameters:
        // t:
        //     债券类型
        // key:
        //     搜索key
        public IList<FinanceBondsInfo> Get(emFinanceProType t, string key)
        {
            return new FinanceBondsInfoDAL().Get(t, key);
        }

        //
        // Summary:
        //     根据proid得到债券item
        public FinanceBondsInfo GetOne(string proId)
        {
            return new FinanceBondsInfoDAL().GetOne(proId);
        }

        //
        // Summary:
        //     add a FinanceBondsInfo .
        //
        // Parameters:
        //   i:
        //     item.
        //
        public bool Add(ref FinanceBondsInfo i)
        {
            // The DAL takes the item by ref, so its changes to the item reach the caller.
            return new FinanceBondsInfoDAL().Add(ref i);
        }

        //
        // Summary:
        //     del a FinanceBondsInfo. 条件是ProId.
        //
        // Parameters:
        //   proId:
        //     产品唯一Id
        //
        // Returns:
        //      1 成功执行.
        //      0 发生未知错误.
        //     -1 该contractId无记录
        public int Del(string proId)
        {
            // Returns the DAL's 1, 0 or -1 unchanged.
            return new FinanceBondsInfoDAL().Del(proId);
        }

        //
        // Summary:
        //     更新一条记录 条件是i.ProId
        //
        // Exceptions:
        //   System.Exception:
        //     发生错误.
        public bool Edit(FinanceBondsInfo i)
        {
            return new FinanceBondsInfoDAL().Edit(i);
        }
    }
}

/*
 * Budget totals by category for one month or for a whole year, read from the yearly BudgetInfo
 * list. For each level-1 category of the requested type, the category's own month value is used
 * when it is set. When that value is null, the sum of its direct child categories' values for that
 * month is used instead. Saving, copying, clearing and querying budgets are passed straight to
 * BudgetDAL.
 */
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 预算逻辑处理
    /// </summary>
    public sealed class BudgetSys
    {
        /// <summary>
        /// 是否没有设置
        /// </summary>
        public static bool NotSetCate(CateCache c)
        {
            // This returns false for every category, so the skip branches in the callers below are
            // never taken.
            return false;
        }
        /// <summary>
        /// 某月自身所有往下所有配置，某项科目（主类）的总和（只在主类统计）
        /// </summary>
        public static decimal GetCountByCateLeaveOne(IList<BudgetInfo> ls, string cateId, int month)
        {
            // The sum runs over the direct children in c.Nodes only. A child with no BudgetInfo,
            // or with a null value for the month, adds 0. For example, children valued 100 and
            // null give 100.
            decimal re = 0;
            CateCache c = CateSys.GetCateCache(CateSys.Cate, cateId);
            foreach (CateCache a in c.Nodes.Values)
            {
                //非最底层或有下属结构的科目
                if (NotSetCate(a))
                {

                }
                else
                {
                    BudgetInfo info = ls.FirstOrDefault(delegate(BudgetInfo b) { return b.BCateId == a.Id; });
                    if (info != null)
                    {
                        decimal? v = info.GetMonthBud(month);
                        re += (v == null ? 0 : v.Value);
                    }
                }
            }
            return re;
        }
        /// <summary>
        /// 全年按分类预算
        /// </summary>
        public decimal[] GetCountByCateType(emCateType cateType, int year)
        {
            // Index 0 holds January, because month i is stored at i - 1.
            decimal[] re = new decimal[12];
            IList<BudgetInfo> ls = GetByYear(year);
            IEnumerable<CateCache> f = CateSys.Cate.Nodes.Values.Where(a => a.Level == 1 && a.CateType == cateType);
            foreach (CateCache cache in f)
            {
                //非最底层或有下属结构的科目
                if (NotSetCate(cache))
                    continue;

                // A category with no saved record gets a new BudgetInfo for its id, so its month
                // values still decide whether the children's sum is used.
                BudgetInfo info = ls.FirstOrDefault(a => a.BCateId == cache.Id);

                if (info == null)
                    info = new BudgetInfo(cache.Id);

                for (int i = 1; i < 13; i++)
                {
                    decimal? v = info.GetMonthBud(i);
                    // For example, a parent with a null March value and children budgeted 40 and
                    // 60 adds 100 to re[2].
                    re[i - 1] += (v == null ? GetCountByCateLeaveOne(ls, info.BCateId, i) : v.Value);
                }
            }
            return re;
        }
        /// <summary>
        /// 某月分类预算
        /// </summary>
        public static decimal GetCountByCateType(emCateType cateType, int year, int month)
        {
            decimal re = 0;
            // This is the same rule as the yearly overload, applied to a single month.
            IList<BudgetInfo> ls = GetByYear(year);
            IEnumerable<CateCache> q = CateSys.Cate.Nodes.Values.Where(a => a.Level == 1 && a.CateType == cateType);
            foreach (CateCache c in q)
            {
                //非最底层或有下属结构的科目
                if (NotSetCate(c))
                {
                    continue;
                }
                BudgetInfo info = ls.FirstOrDefault(a => a.BCateId == c.Id);
                if (info == null)
                    info = new BudgetInfo(c.Id);
                decimal? v = info.GetMonthBud(month);
                //预算无细分
                re += (v == null ? GetCountByCateLeaveOne(ls, info.BCateId, month) : v.Value);
            }
            return re;
        }

        #region His
        /// <summary>
        /// 保存S23 年度性质或月度预算
        /// </summary>
        public static bool Save(BudgetInfo b)
        {
            return BudgetDAL.Save(b);
        }
        /// <summary>
        /// 复制S23 年度性质或月度预算
        /// </summary>
        public int Copy(string fromYear, string toYear)
        {
            return new BudgetDAL().Copy(fromYear,toYear);
        }
        /// <summary>
        /// 清零某些信息
        /// </summary>
        /// <param name="year">为空(string.Empty)时，为全部</param>
        public bool Clear(string year)
        {
            return new BudgetDAL().Clear(year);
        }
        /// <summary>
        /// 获取有过预算的年列表
        /// </summary>
        public IList<string> GetHasYear()
        {
            return new BudgetDAL().GetHasYear();
        }
        /// <summary>
        /// 获取指定年的所有预算记录
        /// </summary>
        public static IList<BudgetInfo> GetByYear(int year)
        {
            return BudgetDAL.GetByYear(year);
        }
        #endregion



        /// <summary>
        /// 获取预算 特定分类某月份
        /// </summary>
        public static string GetBudgetByCate(string cateId, string year, string month)
        {
            return BudgetDAL.GetBudgetByCate(cateId, year, month);
        }
    }
}

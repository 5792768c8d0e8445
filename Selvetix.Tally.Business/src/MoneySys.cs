/*
 * Keeps the default currency and a cache of exchange rates, and converts amounts between
 * currencies. Each rate is the value of one unit of a currency in the default currency, times 100.
 * The default currency is loaded once when the class is first used and is replaced only by
 * EditMoneyDef. The rate dictionary is built on first use and rebuilt after each successful rate
 * edit, add or currency edit. Rate changes and currency edits also recompute account balances
 * through ForCurrSys.
 */
using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using Selvetix.Comm.SysComm;

namespace Selvetix.Tally.Business
{
    /// <summary>消费币种</summary>
    public sealed class MoneySys
    {
        #region 网站 方法
        #region 汇率使用静态变量

        /// <summary>
        /// This is read from MoneyDAL when the type is first used, so the database must be
        /// reachable by then.
        /// </summary>
        private static MoneyInfo _moneyDef = new MoneyDAL().GetDef();
        private static Dictionary<string, decimal> _rate = null;//汇率
        /// <summary>货币汇率缓存</summary>
        /// <example>默认货币为人民币，1美元等于人民币6.88元，则 RateCache[美元]=688 </example>
        public static Dictionary<string, decimal> RateCache
        {
            get
            {
                // The dictionary is built on first read. After that, BuildRateDic replaces it.
                if (_rate == null) BuildRateDic();
                return _rate;
            }
        }
        private static object lockRate = new object();
        /// <summary>创建收支汇率表缓存</summary>
        public static void BuildRateDic()
        {
            IList<MoneyInfo> ls = new MoneyDAL().GetAll();
            // The list is read before the lock. A fresh dictionary is filled and then swapped in,
            // so readers see either the old table or the new one, never a partly built one.
            lock (lockRate)
            {
                Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
                foreach (MoneyInfo i in ls)
                {
                    // Dictionary.Add throws ArgumentException if two currencies share a Name.
                    dic.Add(i.Name, i.Rate);
                }
                _rate = dic;
            }
        }
        /// <summary>获取币种转化率（返回值是：第一个币种兑换第二个币种的兑换比率）</summary>
        /// <param name="m1">币种1</param>
        /// <param name="m2">币种2</param>
        public static decimal GetRate(string m1, string m2)
        {
            // The same currency gives 100, which is a ratio of 1.
            if (m1 == m2) return 100;
            // m1 is looked up before any default check, so it must be a key in the cache even when
            // it is the default currency. A missing name throws KeyNotFoundException.
            decimal r1 = RateCache[m1];
            if (m2 == MoneySys.MoneyDef.Name) return r1;
            decimal r2 = RateCache[m2];
            // With USD at 688, GetRate(default, USD) = (100/688)*100 ≈ 14.53. A rate of 0 throws
            // DivideByZeroException.
            if (m1 == MoneySys.MoneyDef.Name) return (100 / r2) * 100;
            // Both currencies are foreign here. With USD at 688 and EUR at 800, GetRate(USD, EUR)
            // = 688 * (100/800) = 86.
            return r1 * (100 / r2);
        }
        /// <summary>获取某币种金额折算为默认币种后的金额</summary>
        /// <returns>折算为默认币种后的金额</returns>
        public static decimal GetDefConvert(string name, decimal quantity)
        {
            if (name == _moneyDef.Name) return quantity;
            // With USD at 688, 50 USD becomes 688/100*50 = 344 in the default currency.
            return RateCache[name] / 100 * quantity;
        } 
        /// <summary>从一种币种转化为另一种币种折算后的小写金额（返回值是：第一个币种兑换第二个币种的小写金额）</summary>
        /// <param name="fromName">币种1</param>
        /// <param name="toName">币种2</param>
        public static decimal GetMoneyConvert(string fromName, string toName, decimal quantity)
        {
            // With the rates above, 10 USD to EUR is 86/100*10 = 8.6.
            return GetRate(fromName, toName) / 100 * quantity;
        }
        #endregion
        #endregion

        #region 编辑币种
        /// <summary>修改名称的汇率</summary>
        public bool EditRate(string name, decimal rate)
        {
            bool re = new MoneyDAL().EditRate(name, rate);
            if (re == true)
            {
                MoneySys.BuildRateDic();
                // Balances are recomputed only after the cache holds the new rate.
                new ForCurrSys().SetAllAccBalance();
            }
            return re;
        }
        public bool EditMoneyDef(string defMoney)
        {
            bool re = new MoneyDAL().EditMoneyDef(defMoney);
            // The default is read again from the database after the change; the rate cache is left
            // as it is here.
            if (re == true) _moneyDef = new MoneyDAL().GetDef();
            return re;
        }
        /// <summary>添加币种</summary>
        public int Add(ref MoneyInfo m)
        {
            int re = new MoneyDAL().Add(ref m);
            if (re == 1)
            {
                // UpdateTime is set on the caller's object only after a successful add. It is not
                // written back through MoneyDAL here.
                m.UpdateTime = DateTime.Now;
                MoneySys.BuildRateDic();
            }
            return re;
        }
        /// <summary>编辑币种</summary>
        public int Edit(string oldName, MoneyInfo m)
        {
            int re = new MoneyDAL().Edit(oldName, m);
            if (re == 1)
            {
                m.UpdateTime = DateTime.Now;
                MoneySys.BuildRateDic();
                new ForCurrSys().SetAllAccBalance();
            }
            return re;
        }
        /// <summary>删除币种</summary>
        public int Del(string name) { return new MoneyDAL().Del(name); }
        /// <summary>修改排序</summary>
        public bool SetSort(string m1, string sort1, string m2, string sort2) { return new MoneyDAL().SetSort(m1, sort2, m2, sort1); }
        #endregion

        #region 其他方法
        /// <summary>当前数据库的币种</summary>
        /// <returns>当前数据库的币种</returns>
        public static MoneyInfo MoneyDef { get { return _moneyDef; } }

        /// <summary>获取所有币种</summary>
        public IList<MoneyInfo> GetAll() { return new MoneyDAL().GetAll(); }
        /// <summary>获取一个币种</summary>
        public MoneyInfo Get(string name) { return new MoneyDAL().Get(name); }
        /// <summary>要增加的名在表中是否重名？</summary>
        public bool HaveName(string name) { return new MoneyDAL().HaveName(name); }
        /// <summary>要删除的名在表中是否有被用？</summary>
        public bool IsUsing(string name) { return new MoneyDAL().IsUsing(name); }
        #endregion
    }
}

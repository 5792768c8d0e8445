/*
 * Manages accounts in the business layer, around a static, lazily loaded dictionary of account
 * briefs keyed by id, read from AccDAL. A second cached list holds the distinct types of accounts
 * that are in normal state, and it is rebuilt every time the dictionary is. Lookups for children,
 * names and type presence scan the cached dictionary, while list and detail reads go straight to
 * AccDAL. Most changing operations call AccDAL first and rebuild both caches only when the call
 * succeeds. Recursive helpers walk an AccTypeItem tree, and two methods build income and expense
 * records through MoneySys and PerOrgSys.
 */
using System;
using System.Collections.Generic;
using System.Text; 
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using System.Text.RegularExpressions;

namespace Selvetix.Tally.Business
{
    public class AccSys
    {
        static AccSys()
        {
           
        }
        /// <summary>
        /// Static, so every AccSys instance shares it; null means not loaded yet, and
        /// BuildAccBriefCache replaces the whole dictionary rather than updating entries.
        /// </summary>
        static Dictionary<string, AccBrief> _accBriefCache = null;
        /// <summary>
        /// Distinct AccType values that have at least one account in Normol state; always derived
        /// from _accBriefCache, never loaded on its own.
        /// </summary>
        static IList< emAccType> _hasAccTypeCache;
        /// <summary>
        /// 财务收支账户 类型范围
        /// </summary>
        public static List<emAccType> InOutAccTypeRange
        {
            get
            {
                // A new list is built on each read, so a caller can change the returned list
                // without affecting later reads. This range includes DepositFixed and Money, which
                // InvMoneyAccTypeRange leaves out.
                return new List<emAccType> { emAccType.DepositFixed, 
                    emAccType.Money,
                    emAccType.CreditCard,                    
                    emAccType.DepositCurr,
                    emAccType.OtherFunds,
                    emAccType.Bonds,
                    emAccType.Fund,
                    emAccType.BankFinancing,
                    emAccType.Stock };
            }
        }
        /// <summary>
        /// 投资账户 类型范围
        /// </summary>
        public static List<emAccType> InvMoneyAccTypeRange
        {
            get
            {
                // Same types as InOutAccTypeRange minus DepositFixed and Money, again as a new
                // list per read.
                return new List<emAccType> { 
                    emAccType.CreditCard,                    
                    emAccType.DepositCurr,
                    emAccType.OtherFunds,
                    emAccType.Bonds,
                    emAccType.Fund,
                    emAccType.BankFinancing,
                    emAccType.Stock };
            }
        }
        /// <summary>
        /// 得到所有账户信息
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, AccBrief> AccBriefCache
        {
            get 
            {
                // The first read loads from the database, and the type cache is built along with
                // it.
                if (_accBriefCache == null)  BuildAccBriefCache(); 
                return _accBriefCache; 
            }
        }
        /// <summary>
        /// 更新账户信息
        /// </summary>
        public static void BuildAccBriefCache()
        {
            // The dictionary must be assigned before BuildAccTypeHasCache runs, because that
            // method reads AccBriefCache; in the other order it would read the old dictionary and
            // the type list would be stale.
            _accBriefCache = new AccDAL().GetAllBrief();
            BuildAccTypeHasCache();
        }
        /// <summary>
        /// 得到 用户名账户之下账户
        /// </summary>
        /// <returns></returns>
        public  IList<AccBrief>  GetAllMoreUserCard()
        {
            // Linear scan of the cache keeping only MoreAccCard accounts; the order follows
            // dictionary enumeration.
            List<AccBrief> ls = new List<AccBrief>();
            foreach (AccBrief a in AccBriefCache.Values)          
                if (a.AccType == emAccType.MoreAccCard) ls.Add(a);          
            return ls;
        }

        public static IList< emAccType> HasAccTypeCache
        {
            get { if (_hasAccTypeCache == null) BuildAccTypeHasCache(); return _hasAccTypeCache; }
        }

        private static void BuildAccTypeHasCache()
        {
            _hasAccTypeCache = new List<emAccType>();
            foreach (var item in AccBriefCache.Values)
            {
                // The Contains check keeps the list free of duplicates. Only Normol accounts
                // count, so a type whose accounts are all Logout is absent.
                if (!_hasAccTypeCache.Contains(item.AccType) && item.State == emAccState.Normol)
                    _hasAccTypeCache.Add(item.AccType);
            }
        }

      
        /// <summary>
        /// Checks direct children only, meaning accounts whose PerentId equals accId; grandchildren
        /// are not examined.
        /// </summary>
        public  bool HasChild(string accId)
        {
            foreach (AccBrief item in AccBriefCache.Values)
            {
                if (item.PerentId == accId) return true;
            }
            return false;
        }

        public IList<AccBrief> GetChildAcc(string accId)
        {
            List<AccBrief> ls = new List<AccBrief>();
            foreach (AccBrief item in AccBriefCache.Values)
            {
                if (item.PerentId == accId)
                    ls.Add(item);
            }
            return ls;
        }

        /// <summary>
        /// Joins the direct children's ids, each wrapped in single quotes, e.g. children A and B
        /// give 'A','B'. Returns an empty string when there are none.
        /// </summary>
        public string GetChildAccIdStr(string accId)
        {
            IList<AccBrief> ls = GetChildAcc(accId);
            if (ls.Count < 1) return "";
            StringBuilder strB = new StringBuilder();
            foreach (AccBrief item in ls)
            {
                strB.Append("'" + item.Id + "',");
            }
            // Drops the trailing comma left by the last Append; the empty case has already
            // returned, so Length is at least 1 here.
            return strB.Remove(strB.Length - 1, 1).ToString();
        }

        /// <summary>
        /// Both checks delegate to AccDAL and do not touch the cache; Del uses the same DAL checks
        /// to decide which child accounts to keep.
        /// </summary>
        public bool IsCreditCardTranAcc(string accId, out string createCardAccName)
        {
            return new AccDAL().IsCreditCardTranAcc(accId, out createCardAccName);
        }

        public bool IsInvMoneyAcc(string accId, out string invAccName)
        {
            return new AccDAL().IsInvMoneyAcc(accId, out invAccName);
        }
        
        /// <summary>
        ///是否拥有某账户类型
        /// </summary>
        /// <param name="t"></param>
        /// <param name="stateRange">"using"：使用中的账户 "logout":注销的账户 "all":所有账户</param>
        /// <returns></returns>
        public static bool HasTypeAcc(emAccType t, string stateRange)
        {
            // With "using" only Logout accounts are skipped, with "logout" only Normol accounts
            // are skipped, and any other string such as "all" checks every cached account. The
            // method returns true on the first match.
            foreach (AccBrief item in AccBriefCache.Values)
            {
                if (stateRange == "using" && item.State == emAccState.Logout)
                    continue;
                if (stateRange == "logout" && item.State == emAccState.Normol)
                    continue;
                if (item.AccType == t) return true;
            }
            return false;
        }
    
        /// <summary>
        /// Walks the type tree depth first: directory nodes recurse and leaf nodes test their
        /// AccType through HasTypeAcc. The first hit anywhere returns true, and an empty tree
        /// returns false.
        /// </summary>
        public static bool HasClassTypeAcc(AccTypeItem a, string stateRange)
        {
            foreach (AccTypeItem b in a.Items)
            {
                if (b.IsDir)
                {
                    // A subdirectory without matches does not end the search; the loop moves on to
                    // the following siblings.
                    if (!HasClassTypeAcc(b, stateRange)) continue;
                    return true;
                }
                else
                {
                    if (HasTypeAcc(b.AccType, stateRange))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a name no cached account uses. Trailing digits are stripped first, so the number
        /// in the input is discarded and the base is tried as is. After that, 1, 2 and so on are
        /// appended until a free name is found. Example: for "Card3" with "Card" and "Card1" in
        /// use, the base "Card" is taken, so the result is "Card2". A name made only of digits
        /// yields an empty base.
        /// </summary>
        public string GetValidName(string name)
        {      
            string str = name;
            //分离末尾数字
            string end = Regex.Match(name, @"[^\d]*(\d+)$").Groups[1].Value; 
            if(end != string.Empty)
                str = str.Substring(0, str.Length - end.Length);
            
            if (!HaveName(str))  return str;//原始名称无重复 
            //有重名 则添加数字
            int num = 1;
            while (HaveName(str + num.ToString())) ++num;
            return str + num.ToString();
        }

        /// <summary>
        /// Exact, case-sensitive comparison against every cached name.
        /// </summary>
        public bool HaveName(string name)
        {
            foreach (AccBrief item  in AccBriefCache.Values)
            {
                if (item.Name == name) return true;
            }
            return false;
        }
        /// <summary>
        /// Used for renames: an account matching oldName is not counted. Renaming "Cash" to "Cash"
        /// therefore returns false, while renaming to another existing name returns true.
        /// </summary>
        public bool HaveName(string name, string oldName)
        {
            foreach (AccBrief item in AccBriefCache.Values)
            {
                if (item.Name == name && item.Name != oldName)
                    return true;
            }
            return false;
        }
    
        /// <summary>
        ///  设置账户状态
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="stat"></param>
        /// <returns></returns>
        public bool SetStat(string accId, emAccStat stat)
        {
            // On success the cache is rebuilt so state-based lookups such as HasTypeAcc and
            // HasAccTypeCache see the new state.
            AccDAL dal = new AccDAL();
            bool bl = dal.SetStat(accId, stat);
            if (bl) BuildAccBriefCache();
            return bl;
        }

        public bool SetSort(string id1, string sortNo1, string id2, string sortNo2)
        {
            AccDAL dal = new AccDAL();
            // The database update for both ids happens in a single DAL call, and the cache is
            // refreshed only if that call succeeds.
            bool bl = dal.SetSort(id1, sortNo1, id2, sortNo2);
            if (bl) BuildAccBriefCache();
            return bl;
        }
        
        /// <summary>
        /// 调整余额
        /// </summary>
        /// <param name="acc">账户</param>
        /// <param name="nowBalance">调整后余额</param>
        /// <returns></returns>
        public  bool EditBalance(AccInfo acc, decimal nowBalance, string remark)
        {
            // A zero difference counts as success and writes no record. Otherwise the sign of chg
            // chooses the income or the expense side.
            decimal chg = nowBalance - acc.Balance;
            if (chg == 0)  return true;
            

            RecInfo rec = new RecInfo();
            rec.CateId = "-21";//账户调整余额
            // Amounts are stored as positive values on one side. Example: balance 100 and
            // nowBalance 80 give chg -20, so Out=20 and OutDef is 20 converted from the account's
            // currency to the default currency.
            if (chg > 0)
            {
                rec.In = chg;
                rec.InDef = MoneySys.GetDefConvert(acc.MoneyName, chg);//结存货币换算数
            }
            else
            {
                rec.Out = -chg;
                rec.OutDef = MoneySys.GetDefConvert(acc.MoneyName, -chg);//结存货币换算数
            }
            rec.IsMain = true;
            rec.AccId = acc.Id;
            rec.DoType = emTallyType.EditFalance;
            // The record is dated at the moment of adjustment, not at any date from the account.
            rec.OccuDate = System.DateTime.Now;
            rec.OccuPerId = acc.OwnerId;
            rec.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerId);
            rec.RecType = emRecType.General;
            rec.Remark = remark;
            string msg;
            // The DAL message is discarded, and unlike the other changing methods this one does
            // not rebuild the brief cache.
            return new AccDAL().EditBalance(acc.Id, rec, nowBalance, out msg);              
        }

        public  bool Unite( AccBrief from, AccBrief to, out string msg )
        {
            // Checks run in order: an Insure source fails with a message, a type or currency
            // mismatch fails with an empty msg, and the same id on both sides succeeds without a
            // database call. An Insure account merged into itself still fails.
            msg = "";
            //保险账户 不能合并
            if (from.AccType ==emAccType.Insure)
            {
                msg = "insure acc not can unite";
                return false; 
            }
            //账户类型 货币类型 不同 不可合并
            if (from.AccType != to.AccType ||from.MoneyName != to.MoneyName  )
                return false;

            if (from.Id == to.Id)  return true;

            bool bl = new AccDAL().Unite(from, to);
            if (bl)
            {
                // The cache is rebuilt before the debt recalculation, so it reflects the merge
                // before the recalculation runs.
                BuildAccBriefCache();
                //精算
                if (from.AccType == emAccType.Debt || from.AccType == emAccType.Claims)
                {
                    // For debt and claims accounts, the in and out totals of the surviving target
                    // account are recalculated from its freshly loaded debt record.
                    new DebtSys().ReSetDebtInOut(new AccDebtDAL().GetOne(to.Id));
                }
            }
            return bl; 
        }

        public  bool Open(string Id)
        {
            bool bl = new AccDAL().Open(Id);
            if (bl)  BuildAccBriefCache();
            return bl;
        }

        public bool Close(string Id)
        {
            string msg;
            AccDAL dal = new AccDAL();
            //子账户 全部关闭
            IList<AccBrief> childLs = GetChildAcc(Id);
            foreach (AccBrief item in childLs)
            {
                dal.Close(item.Id, out msg);
            }

            //账户关闭
            bool bl = dal.Close(Id, out msg);
            if (bl) BuildAccBriefCache();
            return bl;
        }
        
        /// <summary>
        /// 删除账户
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public  bool Del(string Id,IList< AccBrief> childLs , out string msg)
        {   
            // AccBriefCache[Id] throws KeyNotFoundException if Id is not in the cache, so the
            // account must already be cached.
            AccDAL dal = new AccDAL();
            //账户删除
            bool bl = dal.Del(AccBriefCache[Id], out msg);
            
            if (bl)
            {               
                //删除 关系账户                              
                string s;
                // Children from the caller's list are deleted only after the parent's delete
                // succeeds. Children that are credit-card transfer or investment money accounts
                // are kept. Each child deletion overwrites msg, but the return value reflects only
                // the parent.
                foreach (AccBrief item in childLs)
                {
                    if(dal.IsCreditCardTranAcc(item.Id,out s))
                        continue;
                    if (dal.IsInvMoneyAcc(item.Id, out s))  
                        continue;
                    dal.Del(item, out msg);
                }

                BuildAccBriefCache();
            }
            return bl; 
        }

        /// <summary>
        ///  得到账户类别
        /// </summary>
        /// <param name="t"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public static AccTypeItem GetAccTypeByClass(emAccTypeClass t, AccTypeItem a)
        {
            // Depth-first search: a node's own TypeClass is checked before its subtree, and the
            // first match in tree order wins. Returns null if no node matches.
            foreach (AccTypeItem item in a.Items)
            {
                if (item.TypeClass == t)
                    return item;

                if (item.IsDir)
                {
                    AccTypeItem itemFind = GetAccTypeByClass(t, item);
                    if (itemFind != null) 
                        return itemFind;
                }
            }
            return null;
        }

        /// <summary>
        ///  得到账户类别能用的账户清单
        /// </summary>
        /// <param name="t"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public static string GetAccTypeStrByClass(emAccTypeClass t, AccTypeItem a)
        {
            AccTypeItem item = GetAccTypeByClass(t, a);
            // An unknown class gives an empty string rather than null.
            if (item == null) return "";
            return GetAccTypeStrOfDir(item);
        }

        /// <summary>
        /// Flattens every leaf under a directory into a comma-separated list of numeric enum values
        /// ("D" format). Example: leaves with values 3 and 5 plus a subdirectory holding 7 give
        /// "3,5,7". Empty subdirectories add nothing.
        /// </summary>
        private static string GetAccTypeStrOfDir(AccTypeItem a)
        {
            StringBuilder strB = new StringBuilder();
            foreach (AccTypeItem child in a.Items)
            {
                if (!child.IsDir) 
                    strB.Append(child.AccType.ToString("D") + ",");
                else
                {
                    string s = GetAccTypeStrOfDir(child);
                    if (s != string.Empty) strB.Append(s + ",");
                }
            }
            // With no leaves the builder is empty, so an empty string is returned; otherwise the
            // trailing comma is removed.
            if (strB.Length <= 1) return "";
            return strB.Remove(strB.Length - 1, 1).ToString();
        }

        /// <summary>
        /// Like GetAccTypeByClass, but only leaf nodes can match, and the first leaf with the type
        /// in depth-first order is returned; otherwise null.
        /// </summary>
        public static AccTypeItem GetAccTypeByType(emAccType t, AccTypeItem a)
        {
            foreach (AccTypeItem item in a.Items)
            {
                if (item.IsDir == false && item.AccType == t)
                    return item;

                if (item.IsDir == true)
                {
                    AccTypeItem itemFind = GetAccTypeByType(t, item);
                    if (itemFind != null) return itemFind;
                }
            }
            return null;
        }

        public static bool IsGoods(emAccType t)
        {
            return t == emAccType.GoodsAssets || t == emAccType.House ||
               t == emAccType.OtherInvest;
        }

        /// <summary>
        /// 得到 新建账户时收入支部处理
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="tranAcc"></param>
        /// <param name="inRec"></param>
        /// <param name="outRec"></param>
        protected  void SetRecInOutOfAdd(AccInfo acc, AccBrief tranAcc, ref RecInfo inRec, ref RecInfo outRec)
        {
            // A null inRec leaves both records untouched. Otherwise inRec becomes the main income
            // record for the full opening balance, dated at the account's BeginDate.
            if (inRec == null) return;
            //收入
            decimal defBalance = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
            inRec.In = acc.Balance;
            inRec.InDef = defBalance;
            inRec.OccuDate = acc.BeginDate;
            inRec.OccuPerId = acc.OwnerId;
            inRec.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerId);
            inRec.RecType = emRecType.General;
            inRec.IsMain = true;
            inRec.DoType = emTallyType.CreateAcc;
            // Without a funding account the opening balance is a plain account addition and outRec
            // is left as passed in. With one, a new outRec records the money leaving the funding
            // account.
            if (tranAcc == null)//无交易账户
            {
                inRec.CateId = "-11";//账户添加
                return;
            }
            else //有交易账户  则有支部
            {
                inRec.CateId = "-22";//账户间转账
                outRec = new RecInfo();
                outRec.AccId = tranAcc.Id;
                outRec.CateId = "-22";
                //未换算货币
                if (tranAcc.MoneyName == acc.MoneyName)
                {
                    outRec.Out = acc.Balance;
                    outRec.OutDef = defBalance;
                }
                else
                {
                    decimal nowBalance = MoneySys.GetMoneyConvert(acc.MoneyName, tranAcc.MoneyName, acc.Balance);
                    outRec.Out = nowBalance;
                    outRec.OutDef = MoneySys.GetDefConvert(tranAcc.MoneyName, nowBalance);
                }
                
                outRec.OccuPerId = tranAcc.OwnerPerId;
                outRec.OccuPerName = PerOrgSys.GetFinanceName(tranAcc.OwnerPerId);
                outRec.OccuDate = acc.BeginDate;
                outRec.Remark = tranAcc.Name + " --> " + acc.Name;
                outRec.RecType = emRecType.General;
                // The outgoing side is the secondary record; inRec stays the main one.
                outRec.IsMain = false;
                outRec.DoType = emTallyType.CreateAcc;
            }
        }

        /// <summary>
        ///  账户同类交易账户处理（Amortization , LsAccount）
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public  int TranAcc(AccInfo a, 
            IList<PlanInfo> planList,
            string oldName )
        {
            // The DAL returns an int, and only a result of 1 rebuilds the cache; any other value
            // is passed back unchanged.
            int bl = new AccDAL().TranAcc(a, planList, oldName);
            if (bl == 1) 
                BuildAccBriefCache();
            return bl;
            
      }

        /// <summary>
        /// 得到账户类别 总数量
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public IList<StringInt> GetAccGroup(emAccState state)
        {
            // This and the following readers go to AccDAL directly and bypass the brief cache, so
            // they reflect the database even when the cache is stale.
            return new AccDAL().GetAccGroup(state);
        }

        /// <summary>
        /// 得到 类别 + 数量
        /// </summary>
        /// <param name="state"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public IList<StringInt> GetAccGroup(emAccState state, IList<emAccType> t)
        {
            return new AccDAL().GetAccGroup(state, t);
        }

        public  static  IList<AccInfo> GetList(string ownerId, string stateStr)
        {
            return AccDAL.GetList(ownerId, stateStr);
        }

        /// <summary>
        /// 得到账户信息
        /// </summary>
        /// <param name="accType"></param>
        /// <param name="ownerId"></param>
        /// <param name="stateStr"></param>
        /// <returns></returns>
        public IList<AccInfo> GetList(emAccType accType,  string ownerId,string stateStr)
        {
            return new AccDAL().GetList(accType, ownerId, stateStr);
        }

        /// <summary>
        /// 得到账户信息
        /// </summary>
        /// <param name="inAccTypeStr"></param>
        /// <param name="ownerId"></param>
        /// <param name="stateStr"></param>
        /// <returns></returns>
        public IList<AccInfo> GetList(string inAccTypeStr, string ownerId, string stateStr)
        {
            return new AccDAL().GetList(inAccTypeStr, ownerId, stateStr);
        }
      
        


        /// <summary>
        /// 得到 账户
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public AccInfo GetOne(string accId)
        {
            return new AccDAL().GetOne( accId);
        }

    }
}

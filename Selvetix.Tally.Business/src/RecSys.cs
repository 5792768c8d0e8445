/*
 * Handles income and expense records at the business level. EditCreateAccRec rewrites the one or
 * two records behind an account's opening entry: it deletes the old ones and writes new ones, and
 * puts the old ones back if the write fails. Del and DelOne delete records and then bring
 * dependent data up to date: debt totals for debt records, and project statistics or the project
 * itself for investment records. The report, search and statistics methods pass straight to
 * RecDAL. Some of them first turn a category id into its CPath from the category cache, and keep
 * the special values "all", "in" and "out" as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DBAccess;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.Business
{
    /// <summary>收支记录</summary>
    public sealed class RecSys
    {

        #region EditCreateAccRec(IList<RecInfo> oldRecLs, AccBrief outAcc, decimal money, DateTime occuDate, decimal rate,emRecType recType, string remark, out string msg)
        /// <summary>修改账户收支"信用卡"余额、"借入"借出余额、"应收货款"的收支记录
        /// <para>修改前判断账户是否是被删除</para>
        /// </summary>
        /// <param name="oldRecLs">已有的记录列表,包含两条收支记录(收方是作为新生成的记录，支方一条是作为修改源，主要用于修改后回冲用)</param>
        /// <param name="outAcc">支方账户，null表示单边记录</param>
        /// <param name="money">变动记录实际收入金额（即不用按汇率计算）</param>
        /// <param name="rate">变动记录的汇率（币种-->默认币种 的比率）</param>
        /// <param name="occuDate">变动记录发生日期</param>
        /// <param name="recType">变动记录收支状态</param>
        /// <param name="remark">变动记录备注</param>
        /// <param name="msg">输出结果描述</param>
        /// <returns>是否成功？</returns>
        public bool EditCreateAccRec(IList<RecInfo> oldRecLs, AccBrief outAcc, decimal money,
            DateTime occuDate, decimal rate, emRecType recType, string remark, out string msg)
        {
            // oldRecLs must hold at least one record. The first one gives the receiving account,
            // looked up in the account-brief cache.
            AccBrief inAcc = AccSys.AccBriefCache[oldRecLs[0].AccId];

            #region 构造收支记录
            RecInfo inRec = oldRecLs[0].Clone(); //oldRecLs[0]是一个克隆，原记录也有
            // With only one old record, outRec starts as a new RecInfo, and it is dropped below if
            // outAcc is null.
            RecInfo outRec = oldRecLs.Count > 1 ? oldRecLs[1].Clone() : new RecInfo();
            // Both sides start with the same amount. Its default-currency value is based on the
            // receiving account's currency, so 100 in a USD account at rate 688 gives 688.
            inRec.In = outRec.Out = money;
            inRec.InDef = outRec.OutDef = MoneySys.GetDefConvert(inAcc.MoneyName, money);
            inRec.OccuDate = outRec.OccuDate = occuDate;
            inRec.Remark = outRec.Remark = remark;
            inRec.RecType = outRec.RecType = recType;
            // With no paying account, the result is a single-sided record.
            if (outAcc == null)
            {
                outRec = null;
            }
            else
            {
                outRec.DoType = emTallyType.CreateAcc;
                outRec.IsMain = false;
                outRec.AccId = outAcc.Id;
                outRec.CateId = "-22";
                outRec.OccuPerId = outAcc.OwnerPerId;
                // The person's name is taken from the finance cache by the owner id of the paying
                // account.
                outRec.OccuPerName = PerOrgSys.GetFinanceName(outAcc.OwnerPerId);
                if (inAcc.MoneyName != outAcc.MoneyName)
                {
                    // Across currencies, the paying side's amount is money*rate/100. For example,
                    // 100 at rate 688 gives 688 in the paying account's currency. OutDef is then
                    // converted from that currency.
                    outRec.Out = money * rate / 100;
                    outRec.OutDef = MoneySys.GetDefConvert(outAcc.MoneyName, outRec.Out.Value);
                }
            }
            #endregion

            // The old records are deleted before the new ones are written; if writing fails, the
            // old records are written back.
            if (!new RecDAL().Del(oldRecLs, out msg)) return false;

            if (outAcc != null)
            {
                // Trans writes the pair of records, while In writes the single record. On failure,
                // the old records are written back and msg keeps the write error.
                if (!TallyDAL.Trans(inRec, outRec, out msg)) { RestoreOldRecs(oldRecLs); return false; }
            }
            else
            {
                if (!TallyDAL.In(inRec, out msg)) { RestoreOldRecs(oldRecLs); return false; }
            }
            return true;
        } 

        /// <summary>重新写入已删除的原记录</summary>
        private static void RestoreOldRecs(IList<RecInfo> oldRecLs)
        {
            string restoreMsg;
            // This follows the same one-or-two rule as the edit. Any error from writing back is
            // discarded, so the caller sees only the first failure.
            if (oldRecLs.Count > 1) TallyDAL.Trans(oldRecLs[0], oldRecLs[1], out restoreMsg);
            else TallyDAL.In(oldRecLs[0], out restoreMsg);
        }
        #endregion

        #region Del...
        /// <summary>删除收支记录</summary>
        /// <param name="ls">要删除收支记录列表</param>
        /// <param name="msg">输出结果描述</param>
        /// <returns>是否成功？</returns>
        public bool Del(IList<RecInfo> ls, out string msg)
        {
            #region 项目投资，记录处理
            // Investment details are read before the delete, because they are looked up by record
            // id.
            List<RecInvInfo> invProLs = new List<RecInvInfo>();
            foreach (var i in ls)
            {
                if (RecDAL.IsInvProRec(i.CateId)) invProLs.Add(new InvDAL().GetOne(i.Id));
            }
            #endregion

            bool re = new RecDAL().Del(ls, out msg);
            // If the delete fails, neither debt nor investment data is touched.
            if (re == false) return false;
            foreach (RecInfo o in ls)
            {
                #region 借款还款信息回冲
                // The debt totals are reset once per debt record, so several records on the same
                // account reset that account more than once.
                if (RecDAL.IsDebtRec(o.CateId))
                {
                    new DebtSys().ReSetDebtInOut(new AccDebtSys().GetOne(o.AccId));
                }
                #endregion
            }

            if (invProLs.Count < 1) return re;
            foreach (RecInvInfo o in invProLs)
            {
                InvDAL inv = new InvDAL();
                // If the project still has records, its statistics are updated. If it has none
                // left, the project is deleted.
                if (inv.HasInvRec(o.AccId, o.ProId))
                {
                    InvSys.UpdateInvProStat(o.AccId, o.ProId);
                }
                else
                {
                    inv.DelInvPro(o.AccId, o.ProId);
                }
            }

            return re;
        }
        /// <summary>删除一条收支记录</summary>
        /// <param name="i">要删除记录的ID</param>
        /// <param name="msg">输出结果描述</param>
        /// <returns>是否成功？</returns>
        public bool DelOne(RecInfo i, out string msg)
        {
            RecInvInfo info = null;
            // The investment detail is read only for investment-project categories, and before the
            // record is deleted.
            if (RecDAL.IsInvProRec(i.CateId)) info = new InvDAL().GetOne(i.Id);

            bool re = new RecDAL().DelOne(i, out msg);
            if (re == false) return false;

            if (RecDAL.IsDebtRec(i.CateId))
            {
                new DebtSys().ReSetDebtInOut(new AccDebtSys().GetOne(i.AccId));
            }
            // A record that is not an investment record ends here, after any debt reset.
            if (info == null) return re;
            InvDAL db = new InvDAL();
            if (db.HasInvRec(info.AccId, info.ProId))
            {
                InvSys.UpdateInvProStat(info.AccId, info.ProId);
            }
            else
            {
                db.DelInvPro(info.AccId, info.ProId);
            }
            return re;
        }
        #endregion

        #region 余额查询结果
        /// <summary>获取账户截止到某一天时的余额</summary>
        /// <param name="accId">账户ID</param>
        /// <param name="occuDate">发生日期</param>
        /// <param name="utcCretateTime">记录创建时间</param>
        /// <returns>账户截止到某一天时的余额</returns>
        public static decimal GetAccBalanceDateLast(string accId, DateTime occuDate, long utcCretateTime)
        {
            // RecDAL does the whole calculation; occuDate and utcCretateTime are passed through
            // unchanged.
            return RecDAL.GetAccBalanceDateLast(accId, occuDate, utcCretateTime);
        }
        #endregion

        #region 报表 收支报表

        #region 获取某一时间段——收入或支出的、类型收入或支出的各个记录（可限定账户、USERS）
        /// <summary>获取某一时间段——收入或支出的、类型收入或支出的各个记录（可限定账户、USERS）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="accId">账户ID "all":所有账户</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="cateId">类型Id "all":所有类型,"in":所有收入类型 "out":所有支出类型</param>
        /// <param name="incDebt">是否包含"欠款"类型的记录</param>
        /// <param name="incAccOut">是否拆分账户支出</param>
        /// <returns>获取特定类型、账户、人员的收支记录</returns>
        public static IList<RecInfoExt> GetInOutRec(DateTime[] dateRange, string accId, string perId, string cateId, emRecType recType, bool incDebt, bool incAccOut)
        {
            string cPath = cateId;
            // "all", "in" and "out" go to the DAL unchanged. Any other value is treated as a
            // category id and replaced by that category's CPath from the cache.
            if (cPath != emCateCommon.all.ToString() && cPath != emCateRowsType.@in.ToString() && cPath != emCateRowsType.@out.ToString())
            {
                cPath = CateSys.GetCateCache(CateSys.Cate, cateId).CPath;
            }
            return RecDAL.GetInOutRec(dateRange, accId, perId, cPath, recType, incDebt, incAccOut);
        }
        /// <summary>获取某一时间段——收入或支出的、类型收入或支出的各个记录（针对具体事物）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="cateId">类型Id "all":所有类型,"in":所有收入类型 "out":所有支出类型</param>
        /// <param name="recType">收支状态</param>
        /// <param name="thing">具体事物名</param>
        /// <param name="incDebt">是否包含"欠款"类型的记录</param>
        /// <param name="incAccOut">是否拆分账户支出</param>
        /// <returns>获取特定类型、账户、人员的收支记录</returns>
        public IList<RecInfoExt> GetThingInOutRec(string thing, DateTime[] dateRange, string perId, string cateId, emRecType recType, bool incDebt, bool incAccOut)
        {
            return new RecDAL().GetThingInOutRec(thing, dateRange, perId, cateId, recType, incDebt, incAccOut);
        }

        #endregion

        #endregion

        //<summary>获取收支记录</summary>
        //<param name="recId">记录编号</param>
        public RecInfo GetOne(string recId) { return new RecDAL().GetOne(recId); }
        /// <summary>获取相关记录——比如转账需要获取支方记录</summary>
        /// <param name="recId">收入记录的ID</param>
        public IList<RecInfo> GetAboutByID(string recId) { return new RecDAL().GetAboutByID(recId); }
        /// <summary>获取综合搜索的记录列表</summary>
        public IList<RecInfoExt> GetRecSearch(RecSearchSelectInfo sea)
        {
            // Without a category, an empty path is passed, so the search is not limited by
            // category.
            string cPath = sea.Cate == null ? "" : CateSys.GetCateCache(CateSys.Cate, sea.Cate.Id).CPath;
            return new RecDAL().GetRecSearch(sea, cPath);
        }

        #region 统计分析

        #region 获取账户的、某一时间段——收入或支出的、类型收入或支出的各个记录（可限定USERS）（进账支出）
        /// <summary>获取账户的、某一时间段——收入或支出的、类型收入或支出的各个记录（可限定USERS）（进账支出）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        /// <param name="isIn">是否是收入？false:支出记录</param>
        /// <param name="isIncDebt">是否包含"借款"类型的记录</param>
        /// <param name="incAccOut">是否拆分账户支出</param>
        public IList<RecInfoExt> GetInOutDefMoney(DateTime[] dateRange, string perId, emRecType recType,
            bool isIn, bool isIncDebt, bool incAccOut)
        {
            return new RecDAL().GetInOutDefMoney(dateRange, perId, recType, isIn, isIncDebt, incAccOut);
        }

        #endregion

        #region 获取一个账户的、该账户类型的、某一时间段——收入或支出的、类型收入或支出的各个记录（可限定USERS）（账户收支统计）
        /// <summary>获取一个账户的、该账户类型的、某一时间段——收入或支出的、类型收入或支出的各个记录（可限定USERS）（账户收支统计）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        /// <param name="isIn">是否是收入？false:支出记录</param>
        /// <param name="isIncTran">是否包含"转账"类型的记录</param>
        /// <returns>获取特定类型、账户、人员的收支记录</returns>
        public IList<RecInfoExt> GetFlowDefMoney(DateTime[] dateRange, string perId, emRecType recType,
            bool isIn, bool isIncTran)
        {
            return new RecDAL().GetFlowDefMoney(dateRange, perId, recType, isIn, isIncTran);
        }
        #endregion

        #region 获取账户类型，某一时间段的收支记录（可限定USERS）（账户统计）
        /// <summary> 获取账户类型，某一时间段的收支记录（可限定USERS）（账户统计）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="accTypeStr">账户类型</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        public IList<RecInfoExt> GetFlowRecDefMoney(DateTime[] dateRange, string perId, string accTypeStr,
            emRecType recType)
        {
            return new RecDAL().GetFlowRecDefMoney(dateRange, perId, accTypeStr, recType);
        }
        /// <summary> 获取账户类型，某一时间段的收支记录（可限定USERS）（账户统计）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="accType">账户类型</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        public IList<RecInfoExt> GetFlowRecDefMoney(DateTime[] dateRange, string perId, emAccType accType,
            emRecType recType)
        {
            return new RecDAL().GetFlowRecDefMoney(dateRange, perId, accType, recType);
        }


        #endregion

        #region 获取子账户的某一段时间的收支记录（账户统计）
        /// <summary> 获取子账户的某一段时间的收支记录（可限定USERS）（账户统计）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="parentAccId">父亲账户ID</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        public IList<RecInfoExt> GetFlowRecChildAcc(DateTime[] dateRange, string perId, string parentAccId,
            emRecType recType)
        {
            return new RecDAL().GetFlowRecChildAcc(dateRange, perId, parentAccId, recType);
        }
        #endregion


        #region 获取一个账户的、某一时间段的 流水账（可限定类型，USERS）（账户统计）
        /// <summary>获取一个账户的、某一时间段的 流水账（账户统计）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="accId">账户ID "all":所有账户</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        public IList<RecInfoExt> GetFlowRecByAcc(DateTime[] dateRange, string perId, string accId,
            emRecType recType)
        {
            return new RecDAL().GetFlowRecByAcc(dateRange, perId, accId, recType);
        }
        /// <summary>获取一个账户的、某一时间段的 流水账（账户统计）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="cateIdStr">类型Id "all":所有类型,"in":所有收入类型 "out":所有支出类型</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="accId">账户ID "all":所有账户</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        public IList<RecInfoExt> GetFlowRecByAcc(DateTime[] dateRange, string cateIdStr, string perId, string accId,
            emRecType recType)
        {
            // This follows the same rule as GetInOutRec: a real category id becomes its CPath, so
            // the query can match the category and what lies under it by path.
            if (cateIdStr != emCateCommon.all.ToString() && cateIdStr != emCateRowsType.@in.ToString() && cateIdStr != emCateRowsType.@out.ToString())
            {
                cateIdStr = CateSys.GetCateCache(CateSys.Cate, cateIdStr).CPath;
            }
            return new RecDAL().GetFlowRecByAcc(dateRange, cateIdStr, perId, accId, recType);
        }
        #endregion

        #region 获取账户的、某一时间段——收入或支出的、类型收入或支出的各个记录（可限定USERS）（账户统计）
        /// <summary>获取账户的、某一时间段——收入或支出的、类型收入或支出的各个记录（可限定USERS）（账户统计）</summary>
        /// <param name="dateRange">日期范围（1:开始日期,2:结束日期）</param>
        /// <param name="perId">人员ID "all":所有人</param>
        /// <param name="parentAccId">父亲账户ID</param>
        /// <param name="recType">流水账状态 单记账 双记账</param>
        /// <returns>获取特定类型、账户、人员的收支记录</returns>
        public IList<RecInfoExt> GetFlowRecAccMoreDefMoney(DateTime[] dateRange, string perId,
            string parentAccId, emRecType recType)
        {
            // The parent id is expanded into a string of child account ids by AccSys before the
            // query.
            return new RecDAL().GetFlowRecAccMoreDefMoney(dateRange, perId,
                new AccSys().GetChildAccIdStr(parentAccId), recType);
        }
        #endregion

        #endregion

        #region 其它处理
        /// <summary>重新设置，账户的收支记录的余额</summary>
        public bool ReSetAccRecBalance(AccBrief acc)
        {
            // Goods and investment accounts are never reset here and return false.
            if (acc.IsGoods || acc.IsInv) return false;
            return new RecDAL().ReSetAccRecBalance(acc);
        }
        /// <summary>设置收支记录的状态
        /// <para>1：正常状态，非“0：正常”值时，不计入报表、账户余额等</para></summary>
        public bool SetRecFlag(string recId, byte flag) { return new RecDAL().SetRecFlag(recId, flag); }
        #endregion
    }
}

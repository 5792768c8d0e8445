/*
 * Creates and edits insurance accounts, both single policies and social insurance parents with
 * child accounts. Each write method fills derived fields and uses SetRecInfoForAddAcc to build an
 * opening deposit record from an account. It then sets up payment and reminder plans, hands
 * everything to AccInsureDAL, and rebuilds the account brief cache on TallyConst.Effect1. For
 * social insurance, childLs, recLs and planPayLs are matched by index, so entry i in each list
 * belongs to the same child. The Edit methods delete the caller-supplied old plans through PlanSys
 * before the DAL update.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 保险信息业务类
    /// </summary>
    public sealed class AccInsureSys : AccSys
    {
        /// <summary>
        /// 添加一条保险基础信息
        /// </summary>
        /// <param name="acc">账户信息</param>
        /// <param name="inRec">初始化账户存入记录</param>
        /// <param name="planLs">计划列表</param>
        /// <param name="nowPayAcc">账户转出记录</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int Add(ref AccInsureInfo acc, RecInsureInfo inRec, IList<PlanInfo> planLs, AccBrief nowPayAcc, out string msg)
        {
            // Balance must be set from PaidMoney before SetRecInfoForAddAcc runs, because that
            // method copies a.Balance into the record's AccBalance.
            acc.AccType = emAccType.Insure;
            acc.Balance = acc.PaidMoney;
            SetRecInfoForAddAcc(ref inRec, acc);

            // A paying account produces an outgoing transfer record. Out takes acc.Balance, and
            // OutDef reuses the opening record's InDef, which was converted from the same
            // PaidMoney. With no paying account, payrec becomes null and the DAL gets only the
            // opening record.
            RecInfo payrec = new RecInfo();
            if (nowPayAcc != null)
            {
                //账户转入
                payrec.AccId = nowPayAcc.Id;
                payrec.CateId = "-162"; //账户分类:账户转账
                payrec.Out = acc.Balance;
                payrec.OutDef = inRec.InDef;
                payrec.OccuPerId = nowPayAcc.OwnerPerId;
                payrec.OccuPerName = PerOrgSys.GetFinanceName(payrec.OccuPerId);
                payrec.OccuDate = acc.BeginDate;
                payrec.Remark = nowPayAcc.Name + " --> " + acc.Name;
                payrec.RecType = emRecType.General;
                payrec.IsMain = false;
                payrec.DoType = emTallyType.InsurePay;
            }
            else
                payrec = null;
            int i = new AccInsureDAL().Add(ref acc, inRec, payrec, planLs, out msg);
            if (i == TallyConst.Effect1)
                BuildAccBriefCache();
            return i;
        }

        /// <summary>
        /// 更新保险账户信息
        /// </summary>
        /// <param name="acc">待更新账户</param>
        /// <param name="oldName">原账户名</param>
        /// <param name="planList">更新后账户的计划列表</param>
        /// <param name="oldPlanLs">原始账户计划列表</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int Edit(IList<PlanInfo> oldPlanLs, AccInsureInfo acc, string oldName, IList<PlanInfo> planList, out string msg)
        {
            // msg is assigned first because the -2 path returns before the DAL call would set it.
            msg = "";
            // A name clash returns -2 before the old plans are deleted.
            if (HaveName(acc.Name, oldName))
                return -2;
            //直接删除以前的计划，然后重新插入
            PlanSys ps = new PlanSys();
            // The plans to delete come from the caller instead of a lookup by account id, so only
            // what oldPlanLs holds is removed.
            foreach (PlanInfo plan in oldPlanLs)
                ps.Del(plan.Id);
            //更新账户基础信息
            int i = new AccInsureDAL().Edit(acc, oldName, planList, out msg);
            if (i == TallyConst.Effect1)
                BuildAccBriefCache();
            return i;
        }

        /// <summary>
        /// 新增一条社保信息
        /// </summary>
        /// <param name="acc">社保账户</param>
        /// <param name="childLs">分户账户</param>
        /// <param name="planPayLs">缴费计划</param>
        /// <param name="recLs">分户账户存入记录</param>
        /// <param name="awakePlan">缴费提醒计划</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int AddSocial(ref AccInsureInfo acc, List<AccInsureInfo> childLs, List<PlanInfo> planPayLs, IList<RecInsureInfo> recLs, PlanInfo awakePlan, out string msg)
        {
            // The parent is a directory account whose insured person is its owner. Its current and
            // former insured-person fields start out equal.
            acc.AccType = emAccType.Insure;
            acc.IseType = emInsureType.社保;
            acc.IsDir = true;//社保为目录类型
            acc.StartDate = acc.BeginDate;
            acc.IsePerId = acc.OwnerId;
            acc.IsePerName = PerOrgSys.GetFinanceName(acc.IsePerId);
            acc.WasIsePerId = acc.IsePerId;
            acc.WasIsePerName = acc.IsePerName;
            // PayMode is built from the day of PayDateStart: a start on the 15th gives M1.15. The
            // same value is copied to every child and to each payment plan.
            acc.PayMode = "M1." + acc.PayDateStart.Day;

            // A null or empty planPayLs skips plan setup. Otherwise planPayLs needs at least as
            // many entries as childLs, and recLs always does, or the indexing below fails.
            bool havePlan = planPayLs != null && planPayLs.Count > 0;
            for (int i = 0; i < childLs.Count; i++)
            {
                AccInsureInfo child = childLs[i];
                //分户账户
                child.AccType = emAccType.Insure;
                // Each child takes dates, insured person, currency, owner, account number and
                // payment settings from the parent, overwriting whatever the caller put there.
                child.BeginDate = acc.BeginDate;
                child.IsePerId = acc.IsePerId;
                child.IsePerName = acc.IsePerName;
                child.MoneyName = acc.MoneyName;
                child.OwnerId = acc.OwnerId;
                child.StartDate = acc.StartDate;
                child.WasIsePerId = acc.WasIsePerId;
                child.WasIsePerName = acc.WasIsePerName;
                child.AccNO = acc.AccNO;

                child.PayMode = acc.PayMode;
                child.PayDateStart = acc.PayDateStart;
                child.PayDateEnd = acc.PayDateEnd;
                //存入记录
                RecInsureInfo rec = recLs[i];
                // This runs after the child fields are copied, so the record picks up the child's
                // BeginDate and insured person. Its amounts come from the child's own Balance,
                // PaidMoney, PaidMoneyOrg and PaidMoneyPer.
                SetRecInfoForAddAcc(ref rec, child);

                //缴费计划
                if (havePlan)
                {
                    PlanInfo plan = planPayLs[i];
                    // Payment plans are marked as system plans that run automatically. They use
                    // the parent's PayMode and the child's insured person.
                    plan.FreqCode = acc.PayMode;
                    plan.IsSys = true;
                    plan.AutoDo = true;
                    plan.OccuPerId = child.IsePerId;
                    plan.PlanType = emPlanType.InsurePay;
                    plan.RecType = emRecType.General;
                }
            }

            if (awakePlan != null)
            {
                // The reminder plan gets AwakeDay 3 and a frequency built from the day of its own
                // BeginDate, separate from PayMode.
                awakePlan.AwakeDay = 3;
                awakePlan.FreqCode = "M1." + awakePlan.BeginDate.Day;
                awakePlan.IsSys = true;
                awakePlan.PlanType = emPlanType.Awake;
            }

            // The DAL gets the parent by ref, along with the children, records and plans as
            // modified above.
            int k = new AccInsureDAL().AddSocial(ref acc, childLs, recLs, planPayLs, awakePlan, out msg);
            if (k == TallyConst.Effect1)
                BuildAccBriefCache();
            return k;
        }

        /// <summary>
        /// 更新社保信息/新增分户/删除分户
        /// </summary>
        /// <param name="acc">社保账户</param>
        /// <param name="childLs">分户账户</param>
        /// <param name="planPayLs">缴费计划</param>
        /// <param name="recLs">分户账户存入记录</param>
        /// <param name="awakePlan">缴费提醒计划</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int EditSocialMain(IList<PlanInfo> oldPlanLs, AccInsureInfo acc, string oldName, IList<AccInsureInfo> childLs, IList<RecInsureInfo> recLs, List<PlanInfo> planPayLs, PlanInfo awakePlan, out string msg)
        {
            msg = "";
            // A name clash returns -2 before the old payment plans are deleted.
            if (HaveName(acc.Name, oldName))
                return -2;
            //直接删除以前的缴费计划，然后重新插入
            PlanSys ps = new PlanSys();
            // Only the caller-supplied old payment plans are deleted; this happens before any
            // child is looked at.
            foreach (PlanInfo plan in oldPlanLs)
                ps.Del(plan.Id);

            bool havePlan = planPayLs != null && planPayLs.Count > 0;
            for (int i = 0; i < childLs.Count; i++)
            {
                AccInsureInfo child = childLs[i];
                // A child with a null or empty Id is treated as new. Only new children take the
                // parent's fields and get an opening record; existing children are passed on
                // unchanged.
                if (string.IsNullOrEmpty(child.Id))
                {
                    //新增的分户账户
                    child.AccType = emAccType.Insure;
                    child.BeginDate = acc.BeginDate;
                    child.IsePerId = acc.IsePerId;
                    child.IsePerName = acc.IsePerName;
                    child.MoneyName = acc.MoneyName;
                    child.OwnerId = acc.OwnerId;
                    child.StartDate = acc.StartDate;
                    child.WasIsePerId = acc.WasIsePerId;
                    child.WasIsePerName = acc.WasIsePerName;
                    child.AccNO = acc.AccNO;
                    child.PayMode = acc.PayMode;
                    child.PayDateEnd = acc.PayDateEnd;
                    child.PayDateStart = acc.PayDateStart;

                    //存入记录
                    RecInsureInfo rec = recLs[i];
                    // recLs is indexed by child position, so it needs an entry at each new child's
                    // index. Entries at the indexes of existing children are not touched.
                    SetRecInfoForAddAcc(ref rec, child);
                }

                //缴费计划
                if (havePlan)
                {
                    PlanInfo plan = planPayLs[i];
                    // Unlike AddSocial, each plan's frequency comes from the day of its own
                    // BeginDate rather than acc.PayMode. Plans are set up for existing children as
                    // well as new ones.
                    plan.FreqCode = "M1." + plan.BeginDate.Day;
                    plan.IsSys = true;
                    plan.OccuPerId = child.IsePerId;
                    plan.PlanType = emPlanType.InsurePay;
                    plan.RecType = emRecType.General;
                    plan.AutoDo = true;
                }
            }

            if (awakePlan != null)
            {
                awakePlan.AwakeDay = 3;
                awakePlan.FreqCode = "M1." + awakePlan.BeginDate.Day;
                awakePlan.IsSys = true;
                awakePlan.PlanType = emPlanType.Awake;
            }

            // The DAL receives every child, new or existing, together with the index-matched
            // records and plans.
            int k = new AccInsureDAL().EditSocialMain(acc, oldName, childLs, recLs, planPayLs, awakePlan, out msg);
            if (k == TallyConst.Effect1)
                BuildAccBriefCache();
            return k;
        }

        /// <summary>
        /// 主保险账户的存入记录通常是初始化新建保险时使用的
        /// </summary>
        /// <param name="r"></param>
        private void SetRecInfoForAddAcc(ref RecInsureInfo r, AccInsureInfo a)
        {
            // Fills the opening deposit record from a. AccBalance comes from Balance, In from
            // PaidMoney with InDef in the default currency, and OrgIn and PerIn from PaidMoneyOrg
            // and PaidMoneyPer.
            r.AccBalance = a.Balance;
            r.CateId = "-161";//账户分类为初始化
            r.DoType = emTallyType.InsurePay;
            r.In = a.PaidMoney;
            // In is set on the line above, so .Value reads the amount just assigned.
            r.InDef = MoneySys.GetDefConvert(a.MoneyName, r.In.Value);
            r.IsMain = true;
            r.OccuDate = a.BeginDate;
            r.OccuPerId = a.IsePerId;
            r.OccuPerName = a.IsePerName;
            r.OrgIn = a.PaidMoneyOrg;
            r.PerIn = a.PaidMoneyPer;
            r.RecType = emRecType.General;
        }

        /// <summary>
        /// 根据账户ID获取一条保险信息
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public AccInsureInfo GetOne(string accId)
        {
            return new AccInsureDAL().GetOne(accId);
        }

        /// <summary>
        /// 获取某保险账户的所有子保险账户
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public IList<AccInsureInfo> GetChild(string accId)
        {
            return new AccInsureDAL().GetChild(accId);
        }

        /// <summary>
        /// 根据持有人、账户状态获取保险账户列表
        /// </summary>
        /// <param name="ownerId">持有人ID</param>
        /// <param name="stateStr">账户状态</param>
        /// <returns></returns>
        public static IList<AccInsureInfo> GetList(string ownerId, string stateStr)
        {
            // Unlike the other getters this one is static, and it calls the DAL's static GetList
            // without creating an instance.
            return AccInsureDAL.GetList(ownerId, stateStr);
        }
    }
}

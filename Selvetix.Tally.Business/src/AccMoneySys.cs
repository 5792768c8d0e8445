/*
 * Adds and edits foreign-currency accounts. Add sets the type and state and starts an income
 * record with the given remark. SetRecInOutOfAdd then fills in the income and expense records
 * before AccDAL saves the account, its records and its plans together. Edit rejects a name clash
 * with -2, deletes the old plans through PlanSys and saves through AccDAL.EditMoney. Both methods
 * rebuild the inherited account-brief cache only when the data layer returns 1.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>外币账户</summary>
    public sealed class AccMoneySys : AccSys
    {
        /// <summary>添加外币账户</summary>
        public int Add(ref AccInfo acc, AccBrief tranAcc, string inRemark, List<PlanInfo> planList, emAccType accType, out string msg)
        {
            acc.AccType = accType;
            acc.State = emAccState.Normol;
            RecInfo inRec = new RecInfo();
            inRec.Remark = inRemark;
            RecInfo outRec = null;
            // inRec and outRec are passed by ref, so the call can fill them or replace them before
            // they are saved; outRec starts as null.
            SetRecInOutOfAdd(acc, tranAcc, ref inRec, ref outRec);
            int re = new AccDAL().Add(ref acc, inRec, outRec, planList, out msg);
            // Any result other than 1 leaves the account-brief cache untouched.
            if (re == 1) BuildAccBriefCache();
            return re;
        }
        /// <summary>编辑账户——包含子账户</summary>
        public int Edit(ref AccInfo acc, List<PlanInfo> planList, IList<PlanInfo> oldPlan, string oldName)
        {
            // A name clash returns -2 before the old plans are deleted.
            if (HaveName(acc.Name, oldName)) return -2;
            PlanSys plan = new PlanSys();
            // A null oldPlan skips this step; otherwise each old plan is removed by its Id before
            // EditMoney runs.
            if (oldPlan != null) foreach (var o in oldPlan) plan.Del(o.Id);
            int re = new AccDAL().EditMoney(acc, planList, oldName);
            if (re == 1) BuildAccBriefCache();
            return re;
        }
    }
}

/*
 * Creates and edits debt and claim accounts. AddDebt and AddLend each build an opening record for
 * the new account, plus a counterpart record when a transfer account is given. Both records go to
 * AccDebtDAL.Add together with the plans and the in/out list from DebtSys. Edit removes the
 * account's current plans through PlanSys before the DAL update. Each write rebuilds the account
 * brief cache only on TallyConst.Effect1.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 债权债务账户业务类
    /// </summary>
    public sealed class AccDebtSys : AccSys
    {
        /// <summary>
        /// 添加债务账户
        /// 有转账账户：分类为-22(支出)，并记一笔账户转账
        /// 无转账账户：分类为-11(收入)
        /// </summary>
        /// <param name="acc">债务账户对象</param>
        /// <param name="tranAcc">需要转账的账户(转出or转入)</param>
        /// <param name="recRemark">转账账户的记录备注</param>
        /// <param name="planLs">计划列表</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int AddDebt(ref AccDebtInfo acc, AccBrief tranAcc, string recRemark, List<PlanInfo> planLs, out string msg)
        {
            // The sign flip must come first, because BuildDebtInOutNew and SetRecInOutOfDebt both
            // read acc.Balance afterwards. A debt entered as 500 is therefore stored and recorded
            // as -500.
            acc.Balance = -acc.Balance;//充当债务账户时，将余额值变成负的
            acc.AccType = emAccType.Debt;

            //债务账户的收支记录
            IList<DebtInOutInfo> debtBookLs = new DebtSys().BuildDebtInOutNew(acc);
            RecInfo debtInRec = new RecInfo();
            debtInRec.Remark = recRemark;
            RecInfo otherInRec = null;
            // otherInRec stays null when tranAcc is null, and in that case the DAL receives null
            // for the transfer record.
            SetRecInOutOfDebt(acc, tranAcc, ref debtInRec, ref otherInRec);

            // The DAL is given r, built from the filled debtInRec, with its category set to -157.
            // The -22 or -11 chosen in SetRecInOutOfDebt stays on debtInRec.
            RecDebtInfo r = new RecDebtInfo(debtInRec);
            r.CateId = "-157";//账户分类为债务初始化

            int i = new AccDebtDAL().Add(ref acc, r, otherInRec, planLs, debtBookLs, out msg);
            if (i == TallyConst.Effect1)
                BuildAccBriefCache();//需要重建账户缓存
            return i;
        }

        /// <summary>
        /// 设置债务初始化的记录对象
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="debtRec"></param>
        /// <param name="otherInRec"></param>
        private void SetRecInOutOfDebt(AccInfo acc, AccBrief tranAcc, ref RecInfo debtInRec, ref RecInfo otherInRec)
        {
            //债务账户的收支记录
            decimal moneyDef = MoneySys.GetDefConvert(acc.MoneyName, acc.Balance);
            // When this is called from AddDebt, acc.Balance is already negative, so the debt
            // record's In is negative and InDef is that amount in the default currency.
            debtInRec.In = acc.Balance;
            debtInRec.InDef = moneyDef;
            debtInRec.OccuDate = acc.BeginDate;
            debtInRec.OccuPerId = acc.OwnerId;
            debtInRec.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerId);
            debtInRec.RecType = emRecType.General;
            debtInRec.IsMain = true;
            debtInRec.DoType = emTallyType.DebtAdd;
            // Whether a transfer account is present decides both the debt record's category and
            // whether a second record is built at all.
            bool hastran = tranAcc != null;
            debtInRec.CateId = hastran ? "-22" : "-11";//支出:记一笔转账支出(-22)  收入:记一笔转账收入(-11)
            if (!hastran)
                return;

            //转账账户的收支记录
            otherInRec = new RecInfo();
            otherInRec.AccId = tranAcc.Id;
            otherInRec.CateId = "-153"; //债务账户分类:债务转账
            // Negating acc.Balance turns the stored negative debt back into a positive amount
            // before conversion. A -500 debt gives 500, converted from the debt's currency to the
            // transfer account's, and InDef then converts that figure to the default currency.
            otherInRec.In = MoneySys.GetMoneyConvert(acc.MoneyName, tranAcc.MoneyName, -acc.Balance);
            otherInRec.InDef = MoneySys.GetDefConvert(tranAcc.MoneyName, otherInRec.In.Value);
            otherInRec.OccuPerId = tranAcc.OwnerPerId;
            otherInRec.OccuPerName = PerOrgSys.GetFinanceName(tranAcc.OwnerPerId);
            otherInRec.OccuDate = acc.BeginDate;
            otherInRec.Remark = tranAcc.Name + " --> " + acc.Name;
            otherInRec.RecType = emRecType.General;
            // Only the debt-side record is marked as main; this one is its counterpart.
            otherInRec.IsMain = false;
            otherInRec.DoType = emTallyType.DebtAdd;
        }

        /// <summary>
        /// 添加债权账户
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="tranAcc"></param>
        /// <param name="recRemark"></param>
        /// <param name="planLs"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int AddLend(ref AccDebtInfo acc, AccBrief tranAcc, string recRemark, List<PlanInfo> planLs, out string msg)
        {
            // Unlike AddDebt, the balance keeps its sign, so a loan of 500 is recorded as +500.
            acc.AccType = emAccType.Claims;

            //债权账户的收支记录
            IList<DebtInOutInfo> debtBookLs = new DebtSys().BuildDebtInOutNew(acc);
            RecInfo debtInRec = new RecInfo();
            debtInRec.Remark = recRemark;//记录备注，只记录到债权账户上，避免转账账户重复计数
            RecInfo otherInRec = null;
            // otherInRec is non-null afterwards only if SetRecInOutOfAdd created it, which is why
            // the transfer fields below are guarded.
            SetRecInOutOfAdd(acc, tranAcc, ref debtInRec, ref otherInRec);

            //增加债权特殊属性
            RecDebtInfo rd = new RecDebtInfo(debtInRec);
            rd.CateId = "-155";//账户分类为债权初始化
            rd.DoType = emTallyType.ClaimsAdd;
            // RecType is set on both debtInRec and rd so that each carries Invest, whatever state
            // rd shares with debtInRec.
            debtInRec.RecType = rd.RecType = emRecType.Invest; //借出为债权

            //转账账户的记录
            if (otherInRec != null)
            {
                otherInRec.CateId = "-151";//账户分类为账户转账
                otherInRec.DoType = emTallyType.ClaimsAdd;
                otherInRec.RecType = emRecType.Invest;
            }

            // rd, not debtInRec, is passed as the claim account's opening record, carrying
            // category -155 and DoType ClaimsAdd.
            int i = new AccDebtDAL().Add(ref acc, rd, otherInRec, planLs, debtBookLs, out msg);
            if (i == TallyConst.Effect1)
                BuildAccBriefCache();//需要重建账户缓存
            return i;
        }

        /// <summary>
        /// 更新债务/债权账户
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="oldName"></param>
        /// <param name="planLs"></param>
        /// <returns></returns>
        public int Edit(AccDebtInfo acc, string oldName, List<PlanInfo> planLs, out string msg)
        {
            // msg must be assigned before the early -2 return because it is an out parameter.
            msg = "";
            // A name clash returns -2 before the old plans are deleted.
            if (HaveName(acc.Name, oldName))
                return -2;
            //直接删除以前的计划，然后重新插入
            PlanSys ps = new PlanSys();
            // Every plan that GetAccPlan returns for acc.Id is deleted before the DAL edit
            // receives planLs.
            IList<PlanInfo> oldPlanLs = ps.GetAccPlan(acc.Id, true);
            foreach (PlanInfo plan in oldPlanLs)
                ps.Del(plan.Id);
            //更新账户基础信息
            int i = new AccDebtDAL().Edit(acc, oldName, planLs, out msg);
            if (i == TallyConst.Effect1)
                BuildAccBriefCache();
            return i;
        }

        /// <summary>
        /// 根据账户ID获取债务账户
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        public AccDebtInfo GetOne(string accId)
        {
            return new AccDebtDAL().GetOne(accId);
        }

        /// <summary>
        /// 某人某类状态下的账户列表
        /// </summary>
        /// <param name="ownerId"></param>
        /// <param name="stateStr"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public IList<AccDebtInfo> GetList(string ownerId, string stateStr, emAccType t)
        {
            // This overload passes the account type t through to the DAL; the overload below
            // leaves it out.
            return new AccDebtDAL().GetList(ownerId, stateStr, t);
        }

        /// <summary>
        /// 某人某类状态下的账户列表
        /// </summary>
        /// <param name="ownerId"></param>
        /// <param name="stateStr"></param>
        /// <returns></returns>
        public IList<AccDebtInfo> GetList(string ownerId, string stateStr)
        {
            return new AccDebtDAL().GetList(ownerId, stateStr);
        }
    }

}

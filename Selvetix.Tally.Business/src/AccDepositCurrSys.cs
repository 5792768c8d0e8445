/*
 * Creates and edits demand-deposit accounts and keeps the shared account brief cache current. Add
 * sets the account type and normal state and builds an income record carrying the remark. The
 * inherited SetRecInOutOfAdd then fills the income and transfer-out records from tranAcc, and
 * everything goes to AccDAL. Edit rejects a clashing name, deletes the caller-supplied old plans
 * one by one, then saves. Both paths rebuild the cache only when the data layer returns 1.
 */
using System.Collections;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    public sealed class AccDepositCurrSys : AccSys
    {
        /// <summary>
        /// 新增活期存款账户
        /// </summary>
        /// <param name="acc">账户信息</param>
        /// <param name="inRemark">收入备注，如果tranAcc存在，inRemark无用</param>
        /// <returns>
        /// 1:成功
        /// -1:未知原因无法新增
        /// -2:账户名称存在
        /// </returns>
        public int Add(ref AccInfo acc, AccBrief tranAcc, string inRemark, List<PlanInfo> planList, out string msg)
        {
            //账户类型
            acc.AccType = emAccType.DepositCurr;
            acc.State = emAccState.Normol;
            RecInfo recIn = new RecInfo();
            recIn.Remark = inRemark;
            // recOut stays null unless SetRecInOutOfAdd supplies one for the transfer source.
            RecInfo recOut = null;

            this.SetRecInOutOfAdd(acc, tranAcc, ref recIn, ref recOut);
            int result = new AccDAL().Add(ref acc, recIn, recOut, planList,out msg);
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
        /// <summary>
        /// 修改活期存款账户
        /// </summary>
        /// <param name="acc">账户信息</param>
        /// <returns>
        /// 1:成功
        /// -1:未知原因无法新增
        /// -2:账户名称存在
        /// </returns>
        public int Edit(ref AccInfo acc, List<PlanInfo> planList, IList<PlanInfo> oldPlan,string oldName)
        {
            // A name clash returns -2 before the old plans are deleted.
            if (HaveName(acc.Name, oldName))
            {
                return -2;
            }
            //删除计划
            PlanSys planSys = new PlanSys();
            foreach (var item in oldPlan)
            {
                planSys.Del(item.Id);
            }

            int result = new AccDAL().EditDepositCurr(acc,planList, oldName);
            if (result == 1)
            {
                AccSys.BuildAccBriefCache();
            }
            return result;
        }
    }
}

/*
 * Maps plan types and plan states to their display names, and builds the context menu that opens
 * the right add form for each plan type. InitPlanAddMenu turns the short list from GetPlanTypeName
 * into menu items, keeping the plan type in each item's Tag and the owning form in the menu's Tag.
 * When an item is clicked, planAdd_Click reads both Tags back, uses GetAddEditFrmName to pick a
 * form class by name, and shows that form as a modal dialog.
 */
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Plan
{
    internal sealed class PlanHelper
    {
        /// <summary>
        /// Entries are added in a fixed order, and InitPlanAddMenu places its separators by
        /// position in that order, so reordering these lines moves the separators. With isAll false
        /// it returns 11 entries, leaving out the birthday type and the eight types after the early
        /// return; with isAll true it returns 20. Each key is added once, since Dictionary.Add
        /// throws on a duplicate key.
        /// </summary>
        public Dictionary<emPlanType, string> GetPlanTypeName(bool isAll)
        {
            Dictionary<emPlanType, string> d = new Dictionary<emPlanType,string>();
            d.Add(emPlanType.Awake, "定期提醒");
            if (isAll)
                d.Add(emPlanType.AwakeBirth, "生日提醒");
            d.Add(emPlanType.AccMaxBalaAwake, "账户余额高于提醒");
            d.Add(emPlanType.AccMinBalaAwake, "账户余额低于提醒");
            d.Add(emPlanType.StockAwake, "股票证券市价提醒");
            d.Add(emPlanType.FundAwake, "开放基金市价提醒");
            d.Add(emPlanType.InPlan, "收入计划");
            d.Add(emPlanType.OutPlan, "支出计划");
            d.Add(emPlanType.TranPlan, "转账计划");
            d.Add(emPlanType.FundRegularIn, "基金定投计划");
            d.Add(emPlanType.GoodsSetDeprec, "物品房产折旧计划");
            d.Add(emPlanType.HouseRent, "房地产出租计划");
            if (!isAll)
                return d;
            d.Add(emPlanType.ShareIn, "收入分摊计划");
            d.Add(emPlanType.ShareOut, "支出分摊计划");
            d.Add(emPlanType.DepositFixedZcZqRe, "整存整取自动续存");
            d.Add(emPlanType.CreditPaymentDate, "信用卡还款日提醒");
            d.Add(emPlanType.CreditCardPay, "信用卡自动还款记账");
            d.Add(emPlanType.DebtAwake, "债权债务到期提醒");
            d.Add(emPlanType.DebtTally, "债权债务到期记账");
            d.Add(emPlanType.InsurePay, "保险缴费到期记账");
            return d;
        }

        /// <summary>
        /// Covers the same 20 types that GetPlanTypeName returns with isAll true, using the same
        /// names. Any other value falls through to the exception.
        /// </summary>
        public static string GetTypeName(emPlanType t)
        {
            switch (t)
            {
                case emPlanType.AccMaxBalaAwake:
                    return "账户余额高于提醒";
                case emPlanType.AccMinBalaAwake:
                    return "账户余额低于提醒";
                case emPlanType.FundAwake:
                    return "开放基金市价提醒";
                case emPlanType.StockAwake:
                    return "股票证券市价提醒";
                case emPlanType.Awake:
                    return "定期提醒";
                case emPlanType.AwakeBirth:
                    return "生日提醒";
                case emPlanType.InPlan:
                    return "收入计划";
                case emPlanType.OutPlan:
                    return "支出计划";
                case emPlanType.TranPlan:
                    return "转账计划";
                case emPlanType.DepositFixedZcZqRe:
                    return "整存整取自动续存";
                case emPlanType.CreditPaymentDate:
                    return "信用卡还款日提醒";
                case emPlanType.CreditCardPay:
                    return "信用卡自动还款记账";
                case emPlanType.DebtAwake:
                    return "债权债务到期提醒";
                case emPlanType.DebtTally:
                    return "债权债务到期记账";
                case emPlanType.FundRegularIn:
                    return "基金定投计划";
                case emPlanType.InsurePay:
                    return "保险缴费到期记账";
                case emPlanType.GoodsSetDeprec:
                    return "物品房产折旧计划";
                case emPlanType.ShareOut:
                    return "支出分摊计划";
                case emPlanType.ShareIn:
                    return "收入分摊计划";
                case emPlanType.HouseRent:
                    return "房地产出租计划";
            }
            throw new Exception("not exist the plan type!");
        }
        /// <summary>
        /// Handles the four states listed here; any other value throws.
        /// </summary>
        public static string GetStateName(emPlanState s)
        {
            switch (s)
            {
                case emPlanState.End: return "已结束";
                case emPlanState.Ongoing: return "执行中";
                case emPlanState.Pause: return "暂停";
                case emPlanState.Stop: return "停止";
            }
            throw new Exception("not exist the plan state type.");
        }
        /// <summary>
        /// Combines the plan's frequency code with the time range code that PlanSys derives from
        /// the plan, and returns the remark text that PlanRegularHelp builds from the two.
        /// </summary>
        public static string GetFreqRemark(PlanInfo p)
        {
            return new PlanRegularHelp().GetRemarke(p.FreqCode, Selvetix.Tally.Business.PlanSys.GetTimeRangeCode(p));
        }
        /// <summary>
        /// The menu's Tag stores frm so that planAdd_Click can later find the form that owns the
        /// menu.
        /// </summary>
        internal void InitPlanAddMenu(ContextMenuStrip cmsPlan, IPlanAddOrEdit frm)
        {
            Dictionary<emPlanType, string> d = this.GetPlanTypeName(false);
            int iCnt = 0;            
            // Suspending layout while items are added lets the strip lay itself out once, at
            // ResumeLayout.
            cmsPlan.SuspendLayout();
            foreach (KeyValuePair<emPlanType, string> k in d)
            {
                // With the 11-entry list, index 5 is InPlan and index 8 is FundRegularIn. This
                // puts a separator after the five reminder types and another after the income,
                // expense and transfer plans.
                if (iCnt == 5 || iCnt == 8)
                {
                    cmsPlan.Items.Add(new ToolStripSeparator());
                    //add line
                }
                ToolStripMenuItem m = new ToolStripMenuItem("添加" + k.Value);
                // The plan type kept here is read back and cast in planAdd_Click.
                m.Tag = k.Key;
                m.Click += new EventHandler(planAdd_Click);
                cmsPlan.Items.Add(m);
                iCnt++;
            }
            cmsPlan.Tag = frm;
            cmsPlan.ResumeLayout();
        }

        private void planAdd_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            emPlanType t = (emPlanType)m.Tag;

            // The class is found from its full name alone. Type.GetType with a name that has no
            // assembly part looks in the calling assembly, so the form classes must live in this
            // assembly and must derive from FromPlanAddBase for the cast to succeed.
            FromPlanAddBase f = (FromPlanAddBase)Activator.CreateInstance(Type.GetType(GetAddEditFrmName(t)));
            // GetCurrentParent returns the strip that holds the item, which is the menu whose Tag
            // was set in InitPlanAddMenu.
            f.AdminFrm = (IPlanAddOrEdit)(m.GetCurrentParent().Tag);
            // Forms shared by several types, such as the one used for both InPlan and OutPlan,
            // rely on this value to tell the types apart.
            f.PlanType = t;
            f.ShowDialog(WinUIConfig.InnerForm);
        }
        
        /// <summary>
        /// Types not named in the switch keep the default "Awake" part. For example, OutPlan gives
        /// "Selvetix.Tally.WinUI.Plan.FrmAddIn", and AwakeBirth or DebtAwake give
        /// "Selvetix.Tally.WinUI.Plan.FrmAddAwake".
        /// </summary>
        internal static string GetAddEditFrmName(emPlanType t)
        {
            string strMiddle = "Awake";
            switch (t)
            {
                case emPlanType.AccMinBalaAwake:
                case emPlanType.AccMaxBalaAwake:
                    strMiddle = "AccBalance";
                    break;
                case emPlanType.StockAwake:
                case emPlanType.FundAwake:
                    strMiddle = "InvPriceAwake";
                    break;
                case emPlanType.InPlan:
                case emPlanType.OutPlan:
                    strMiddle = "In";
                    break;
                case emPlanType.TranPlan:
                    strMiddle = "Tran";
                    break;
                case emPlanType.FundRegularIn:
                    strMiddle = "FundRegularIn";
                    break;
                case emPlanType.GoodsSetDeprec:
                    strMiddle = "GoodsSetDeprec";
                    break;
                case emPlanType.HouseRent:
                    strMiddle = "HouseRent";
                    break;
            }
            return "Selvetix.Tally.WinUI.Plan.FrmAdd" + strMiddle;
        }
    }
}

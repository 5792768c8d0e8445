/*
 * Static helpers for the tally screens, with no state except a cached TallyCms instance. They hold
 * fixed label lists for units, investment classes and goods classes, and map record types to
 * display names. EditRec picks a dialog or a refusal message from a record's type. DelRec loads a
 * record together with its related records, asks the user to confirm, and deletes them all at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Tally;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Tally
{
    #region 财务通用小程序


    /// <summary>
    ///  财务通用小程序
    /// </summary>
    public sealed class TallyHelper
    {
        /// <summary>
        /// Cache behind CmsTally: stays null until the first access, and every later access returns
        /// that same instance.
        /// </summary>
        static TallyCms _cmsTally=null;
        internal static TallyCms CmsTally
        {
            get
            {
                if (_cmsTally == null)
                {
                    _cmsTally = new TallyCms();
                }
                return _cmsTally;
            }
        }

        #region 基本数据定义

        public static string[] UNIT = new string[] { "个", "套", "只", "付", "副", "本", "台", "把", "斤", "克", "千克", "辆" };

        public static string[] INV_CLASS = new string[] { "黄金","珠宝","邮票","古董", "字画","艺术品","古籍图书","钱币", "卡", "其他收藏", "实业投资","无形资产", "其他" };

        //分类具体信息：
        public static string[] GOODS_CLASS = new string[] { "不动产", "交通工具", "家具", "电器", "服饰", "收藏", "办公文教", "其他" };

        #endregion

        #region 记录编辑卡片申请
        public static void EditRec(IWin32Window frm,ITallyChanged iControl, RecInfo i)
        {
            
            // Refused types only get an information message and open no dialog. CreateAcc gets its
            // own dialog. Every type not listed goes to the general FrmEdit. Each dialog is shown
            // modally and receives iControl and the record.
            switch (i.DoType)
            {
                case emTallyType.DepositRe:
                    MessageBoxMy.WinMsg(frm, "存款续存记录不能修改。", MessageBoxIcon.Information);
                    break;
                case emTallyType.CreateAcc:
                    //账户创建
                    new FrmEditCreateAcc(iControl, i).ShowDialog();
                    break;
                // All of these adjustment and valuation types share one refusal message through
                // case fall-through.
                case emTallyType.EditFalance:
                case emTallyType.GoodsCost:
                case emTallyType.StockHeldAdjust:
                case emTallyType.GoodsValuation:
                case emTallyType.HouseValuation:
                case emTallyType.HouseCost:
                case emTallyType.BankFinancHeldAdjust:
                case emTallyType.FundHeldAdjust:
                case emTallyType.BondsHeldAdjust:
                case emTallyType.GoldHeldAdjust:
                    //特殊情形
                    MessageBoxMy.WinMsg(frm, "直接修改调整记录容易错误，所以调整余额/持仓/成本/估值记录不能修改！" + Environment.NewLine + "\n"
                                        + "可以删除此调整记录，重新调整。", MessageBoxIcon.Information);
                    break;
                case emTallyType.FundSplit:
                    MessageBoxMy.WinMsg(frm, "基金拆分记录不能修改！" + Environment.NewLine + "\n"
                                        + "可以删除此记录，在设置中调整净值后，重新分拆。", MessageBoxIcon.Information);
                    break;
                default:
                    new FrmEdit(iControl, i).ShowDialog();
                    break;
            }
            
        }

        #endregion

        #region 各种数据转换
        public static string GetRecTypeName(emRecType t)
        {
            switch (t)
            {
                case emRecType.General:
                    return "常规";
                case emRecType.Chance:
                    return "偶然";
                case emRecType.Invest:
                    return "投资";
                case emRecType.NoInv:
                    return "非投资";
                // Any value other than the four named cases falls back to the "all" label.
                default:
                    return "全部";
            }
        }
        #endregion

        #region 财务记录删除
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="recId">记账ID</param>
        public static int DelRec(IWin32Window frm, string recId, out string msg)
        {
            // The out parameter must be assigned before the early returns, so it starts empty and
            // only Del can fill it.
            msg = "";
            RecSys _rec = new RecSys();
            // Returns the record together with its related records, so a count of 3 means 1 target
            // plus 2 related, and the prompt says 2.
            IList< RecInfo> recs= _rec.GetAboutByID(recId);
            // Returns 0 when nothing is found, after telling the user the record may already be
            // gone.
            if (recs.Count < 1)
            {
                MessageBoxMy.WinMsg(frm, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                return 0;
            }
            string mAdd = "";
            if (recs.Count > 1)
            {
                //有相关记账记录
                mAdd = "此记录有" + (recs.Count - 1).ToString() + "条相关记账记录，将同时删除" + Environment.NewLine;

            }
            // Returns 0 on any answer but OK, the same as when no record is found, so callers
            // cannot tell the two apart.
            if (MessageBoxMy.MsgBoxMy(frm, mAdd + "警告！删除不可恢复，系统将自动调整相应账户余额！" + Environment.NewLine + Environment.NewLine + "确定删除此财务记录？", "删除财务记录提示", MessageBoxMy.emMsgIcon.Warning) != DialogResult.OK)
            {
                return 0;
            }

            // Deletes the whole fetched list, related records included. Returns -1 with Del's
            // message on failure, and 1 on success.
            if (!new RecSys().Del(recs, out msg))
            {
                return -1;
            }
            return 1;


        }

        #endregion

    }
    #endregion
    
}

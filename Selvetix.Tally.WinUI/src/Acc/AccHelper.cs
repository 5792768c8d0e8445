/*
 * Converts investment-type display names to emAccInvType values and back, tells whether an account
 * type allows transfers, and builds a new account name from an old one. GetInvType and GetInvName
 * are inverses over the same fourteen name/value pairs. Both throw on anything outside that set,
 * so a name must match one of those strings character for character. GetAccName is the only
 * instance member and the only one that calls into AccSys.
 */
using System;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed class AccHelper
    {
        /// <summary>
        /// Begins with a CRLF pair, so whatever text precedes it is followed by a line break before
        /// the rest of the remark.
        /// </summary>
        internal const string PLAN_ACC_REMARK = "\r\n账户自动创建的固定计划";

        /// <summary>
        /// 返回账户是否可以进行转账操作
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsCanTran(emAccType t)
        {
            // Only current deposits qualify; fixed deposits and multi-account cards return false
            // like every other type.
            return (t == emAccType.DepositCurr);
        }

        public static emAccInvType GetInvType(string name){
            switch(name)
            {
                case "A股": return emAccInvType.Stock_A;
                case "深B股": return emAccInvType.Stock_S_B;
                case "沪B股": return emAccInvType.Stock_H_B;
                case "H股": return emAccInvType.Stock_H;
                case "NASDAQ": return emAccInvType.Stock_NASDAQ;
                case "其它股票": return emAccInvType.Stock_Other;
                case "开放基金": return emAccInvType.Fund;
                case "外汇": return emAccInvType.ForeignCurrency;
                case "期货": return emAccInvType.Futures;
                case "贵金属": return emAccInvType.Gold;
                case "银行理财": return emAccInvType.BankFinancing;
                case "债券": return emAccInvType.Bonds;
                case "房地产": return emAccInvType.House;
                case "其他投资": return emAccInvType.OtherInvest;
                // A plain Exception is thrown rather than a default value, so callers must either
                // catch it or pass only names produced by GetInvName.
                default: throw new Exception("not exist the stock type.");
            }
        }

        public static string GetInvName(emAccInvType t){
            switch (t)
                {
                    case emAccInvType.Stock_A:
                        return "A股";
                    case emAccInvType.Stock_S_B:
                        return "深B股";
                    case emAccInvType.Stock_H_B:
                        return "沪B股";
                    case emAccInvType.Stock_H:
                        return "H股";
                    case emAccInvType.Stock_NASDAQ:
                        return "NASDAQ";
                    case emAccInvType.Stock_Other:
                        return "其它股票";
                    case emAccInvType.Fund:
                        return "开放基金";
                    case emAccInvType.ForeignCurrency:
                        return "外汇";
                    case emAccInvType.Futures:
                        return "期货";
                    case emAccInvType.Gold:
                        return "贵金属";
                    case emAccInvType.BankFinancing:
                        return "银行理财";
                    case emAccInvType.Bonds:
                        return "债券";
                    case emAccInvType.House:
                        return "房地产";
                    case emAccInvType.OtherInvest:
                        return "其他投资";
                    default:
                        throw new Exception("not exist the stock type.");
                }
        }

        /// <summary>
        /// A negative insertIndex replaces every occurrence of oldStr with newStr. Otherwise newStr
        /// is inserted at that index and oldStr is ignored, e.g. "Card" with index 0 and "My "
        /// gives "My Card". An index past the name's length puts newStr at its end; an empty oldStr
        /// in replace mode throws.
        /// </summary>
        public string GetAccName(string oldName, string oldStr, string newStr, int insertIndex)
        {
            string name = "";
            if(insertIndex < 0)
            {
                // A null newStr here removes every occurrence of oldStr instead of throwing.
                name = oldName.Replace(oldStr, newStr);
            }
            else
            {
                // The branch already excludes negative indexes, and Math.Min caps the index at the
                // length, so Insert always gets a position from 0 to the length. In this mode a
                // null newStr throws.
                name = oldName.Insert(Math.Min(insertIndex, oldName.Length), newStr);
            }

            // The raw edited name is not returned; callers get whatever AccSys.GetValidName makes
            // of it, through a new AccSys created on every call.
            return (new AccSys()).GetValidName(name);
        }
    }
}

/*
 * Converts between a period type and its display name in both directions; the two methods are
 * inverses over the same five pairs, and any value outside those pairs makes either method throw a
 * plain Exception.
 */
using System;
using System.Windows.Forms;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    public sealed class FinanceHelper
    {
        /// <summary>
        /// 得到周期类型的名称
        /// </summary>
        public static string GetPeriodTypeName(emPeriodType c)
        {
            // Values outside the five listed cases, such as an integer cast to the enum, reach
            // default and throw rather than yielding an empty name.
            switch (c)
            {
                case emPeriodType.Quarter:
                    return "季度";
                case emPeriodType.Day:
                    return "日";
                case emPeriodType.Month:
                    return "月";
                case emPeriodType.NoCycle:
                    return "不定";
                case emPeriodType.Year:
                    return "年";
                default:
                    throw new Exception("not exist the type");
            }
        }
        /// <summary>
        /// 根据类型的名称得到类型
        /// </summary>
        public static emPeriodType GetPeriodType(string name)
        {
            // Matching is exact and ordinal, so null or a name with extra spaces falls to default
            // and throws; each label here must stay identical to the one returned by
            // GetPeriodTypeName.
            switch (name)
            {
                case "日":
                    return emPeriodType.Day;
                case "月":
                    return emPeriodType.Month;
                case "季度":
                    return emPeriodType.Quarter;
                case "不定":
                    return emPeriodType.NoCycle;
                case "年":
                    return emPeriodType.Year;
                default:
                    throw new Exception("not exist the type");
            }
        }

    }
}

/*
 * A ComboBox whose GetFreq turns the selected Chinese frequency text and a start date into a
 * period code. The code is a letter for days, weeks, months or years, then the interval, then the
 * weekday number for weeks, the day for months, or the month and day for years.
 */
using System;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm.Plan
{
    /// <summary>
    /// 频率下拉框：由所选的“每天”“每两周”“每季度”等和开始日期生成周期代码
    /// </summary>
    public class ComboBoxFreq : ComboBox
    {
        /// <summary>
        /// 如开始日期为 5月15日（周三）：每两天 D2，每两周 W2.3，每季度 M3.15，每年 Y1.5.15
        /// </summary>
        public string GetFreq(DateTime dt)
        {
            // Matching is done on Text, so the item strings must equal these cases exactly; any
            // other text, including empty, throws. DayOfWeek casts to 0 for Sunday through 6 for
            // Saturday.
            switch (Text)
            {
                case "每天": return "D1";
                case "每两天": return "D2";
                case "每三天": return "D3";
                case "每四天": return "D4";
                case "每五天": return "D5";
                case "每六天": return "D6";
                case "每周": return "W1." + (int)dt.DayOfWeek;
                case "每两周": return "W2." + (int)dt.DayOfWeek;
                case "每三周": return "W3." + (int)dt.DayOfWeek;
                case "每四周": return "W4." + (int)dt.DayOfWeek;
                case "每月": return "M1." + dt.Day;
                case "每两月": return "M2." + dt.Day;
                case "每季度": return "M3." + dt.Day;
                case "每半年": return "M6." + dt.Day;
                case "每年": return "Y1." + dt.Month + "." + dt.Day;
                default:
                    throw new Exception("not exist " + Text + " code!");
            }
        }
    }
}

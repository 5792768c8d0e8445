/*
 * Two string similarity measures. SameCount counts the distinct characters found in both strings,
 * and LCS gives the length of the longest run of consecutive characters the two share.
 */
using System;
using System.Linq;

namespace Selvetix.Comm.SysComm
{
    public sealed class StringExt
    {
        /// <summary>
        /// 比较两个字符串中有多少个相同的字符。
        /// </summary>
        /// <param name="str0">字符串一</param>
        /// <param name="str1">字符串二</param>
        public static int SameCount(string str0, string str1)
        {
            // Each string is reduced to distinct characters before joining, so a group of two
            // means the character occurs in both. For "hello" and "yellow" that is e, l and o, so
            // 3.
            var q =
                from c in
                (
                    from c0 in str0.ToCharArray().Select(s => s).Distinct()
                    .Concat
                    (
                        str1.ToCharArray().Select(s => s).Distinct()
                    )
                    select c0
                )
                group c by c into g
                where g.Count() > 1
                select g;
            return q.Count();
        }

        /// <summary>
        /// 计算两个字符串中LCS(longest common substring,即最长公共子串)，返回个数
        /// </summary>
        public static int LCS(string str1, string str2)
        {
            if (string.IsNullOrEmpty(str1) || string.IsNullOrEmpty(str2))
                return 0;

            if (str1 == str2)
                return str1.Length;

            // A single row of the dynamic-programming table: MaxArr[j] is the length of the common
            // run ending at str1[j] and the current str2[i].
            int[] MaxArr = new int[str1.Length];
            int Max = 0;
            int len1 = str1.Length;
            int len2 = str2.Length;

            for (int i = 0; i < len2; i++)
            {
                // j runs downward so that MaxArr[j - 1] still holds the previous row's value when
                // it is read.
                for (int j = len1 - 1; j >= 0; j--)
                {
                    if (str2[i] == str1[j])
                    {
                        if (i == 0 || j == 0)
                        {
                            MaxArr[j] = 1;
                        }
                        else
                        {
                            MaxArr[j] = MaxArr[j - 1] + 1;
                        }
                    }
                    else
                    {
                        // A mismatch breaks the run. For "abcd" and "xbcy", b then c give 1 then
                        // 2, so the result is 2.
                        MaxArr[j] = 0;
                    }
                    if (MaxArr[j] > Max)
                    {
                        Max = MaxArr[j];
                    }
                }
            }
            return Max;
        }
    }
}

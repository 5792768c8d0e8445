/*
 * Turns each character of a string into one initial letter, chosen by the numeric value of the
 * character's two-byte encoding, and returns the joined letters in lowercase. ToCap walks the
 * trimmed input one character at a time. The first character whose encoding is not exactly two
 * bytes ends the walk and makes the whole trimmed input the result.
 */
using System;
using System.Text;

namespace Selvetix.Comm.SysComm.Chinese
{
    /// <summary>
    /// 中文工具方法
    /// </summary>
    public sealed class Chinese
    {
        /// <summary>
        /// 把汉字转成拼音缩写的小写
        /// </summary>
        /// <param name="ChineseStr">汉字字符串</param>
        /// <returns>汉字的缩写</returns>
        public static String ToCap(String ChineseStr)
        {
            // White space at both ends is removed before the empty check, so a string of only
            // spaces returns an empty string.
            ChineseStr = ChineseStr.Trim();
            if (string.IsNullOrEmpty(ChineseStr))
                return "";

            String strResult = "";
            Byte[] arrCN = new Byte[2];
            long iCN;
            String strCheck;
            String strTemp = "";
            int i;
            // Each pass handles one UTF-16 char, and strTemp is reset so that a character matching
            // no range adds nothing.
            for (i = 0; i <= ChineseStr.Length - 1; i++)
            {
                strCheck = ChineseStr.Substring(i, 1).ToString();
                strTemp = "";
                // get chinese chararctor bytes value 
                arrCN = System.Text.Encoding.Default.GetBytes(strCheck);
                // Only a two-byte encoding is looked up. One byte (such as a plain ASCII letter)
                // or three or more bytes take the else branch below.
                if (arrCN.Length == 2)
                {
                    int Hight = (int)(arrCN[0]);
                    int Low = (int)(arrCN[1]);
                    // The two bytes form a big-endian number; for example, bytes 0xB0 and 0xA1
                    // give 176 * 256 + 161 = 45217, the first value that maps to "A".
                    iCN = Hight * 256 + Low;
                    //如果字符串是中文那么就取中文的声母没有中文的取原来的字母
                    if ((iCN >= 45217) && (iCN <= 45252))
                    {
                        // The ranges below are ascending and back to back from 45217 to 55289, so
                        // a value in that span gets exactly one letter and a value outside it gets
                        // none.
                        strTemp = "A";
                    }
                    else if ((iCN >= 45253) && (iCN <= 45760))
                    {
                        strTemp = "B";
                    }
                    else if ((iCN >= 45761) && (iCN <= 46317))
                    {
                        strTemp = "C";
                    }
                    else if ((iCN >= 46318) && (iCN <= 46825))
                    {
                        strTemp = "D";
                    }
                    else if ((iCN >= 46826) && (iCN <= 47009))
                    {
                        strTemp = "E";
                    }
                    else if ((iCN >= 47010) && (iCN <= 47296))
                    {
                        strTemp = "F";
                    }
                    else if ((iCN >= 47297) && (iCN <= 47613))
                    {
                        strTemp = "G";
                    }
                    else if ((iCN >= 47614) && (iCN <= 48118))
                    {
                        strTemp = "H";
                    }
                    else if ((iCN >= 48119) && (iCN <= 49061))
                    {
                        // No range produces I, U or V: the letter after H is J, and after T comes
                        // W.
                        strTemp = "J";
                    }
                    else if ((iCN >= 49062) && (iCN <= 49323))
                    {
                        strTemp = "K";
                    }
                    else if ((iCN >= 49324) && (iCN <= 49895))
                    {
                        strTemp = "L";
                    }
                    else if ((iCN >= 49896) && (iCN <= 50370))
                    {
                        strTemp = "M";
                    }
                    else if ((iCN >= 50371) && (iCN <= 50613))
                    {
                        strTemp = "N";
                    }
                    else if ((iCN >= 50614) && (iCN <= 50621))
                    {
                        strTemp = "O";
                    }
                    else if ((iCN >= 50622) && (iCN <= 50905))
                    {
                        strTemp = "P";
                    }
                    else if ((iCN >= 50906) && (iCN <= 51386))
                    {
                        strTemp = "Q";
                    }
                    else if ((iCN >= 51387) && (iCN <= 51445))
                    {
                        strTemp = "R";
                    }
                    else if ((iCN >= 51446) && (iCN <= 52217))
                    {
                        strTemp = "S";
                    }
                    else if ((iCN >= 52218) && (iCN <= 52697))
                    {
                        strTemp = "T";
                    }
                    else if ((iCN >= 52698) && (iCN <= 52979))
                    {
                        strTemp = "W";
                    }
                    else if ((iCN >= 52980) && (iCN <= 53688))
                    {
                        strTemp = "X";
                    }
                    else if ((iCN >= 53689) && (iCN <= 54480))
                    {
                        strTemp = "Y";
                    }
                    else if ((iCN >= 54481) && (iCN <= 55289))
                    {
                        strTemp = "Z";
                    }
                }
                else
                {
                    // Initials gathered so far are dropped and the result becomes the entire
                    // trimmed input. So when a later character is an ASCII letter, the output is
                    // the whole input in lowercase, not initials followed by that letter.
                    strResult = ChineseStr;
                    break;
                }
                // A two-byte character outside every range adds nothing.
                strResult = strResult + strTemp;
            }
            // Letters are gathered in uppercase and lowered once here, so both the abbreviation
            // and the fallback input come back in lowercase.
            return strResult.ToLower();
        }

    }
}

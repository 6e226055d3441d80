/*
 * Provides shared helpers that keep no state between calls. ResultInfo carries a success flag plus
 * an error code, reason text, error level and extra text, and ErrorLevel supplies three fixed
 * level strings. ConvertDigit spells numbers in Chinese uppercase numerals. The string
 * ToChineseMoney parses its text and hands the decimal to the decimal overload, which spells yuan,
 * jiao and fen with place units. ToChineseYear, ToChineseMonth and ToChineseDay spell date parts,
 * and FormatNumberConverter rounds any value whose text parses as a double.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Obrabex.Library.Common
{
    /// <summary>
    /// [功能]处理结果信息类
    /// </summary>
    public class ResultInfo
    {
        #region 成员变量

        //底层方法的返回结果
        private bool isSuccess = true;
        //方法不成功时的错误代码
        private string resultInfoCode = "";
        //处理不成功的原因
        private string resultInfoText = "";
        //错误提示等级
        private string errorLevelValue = "";
        // 其它的一些需要返回的结果信息
        private string otherResultInfo = "";

        #endregion

        #region 属性
        /// <summary>
        /// 底层方法的返回结果-处理操作是否成功
        /// </summary>
        public bool IsSuccess
        {
            // A new instance starts as successful with every text field empty, so reporting a
            // failure means setting IsSuccess to false explicitly; no setter checks or links the
            // other fields.
            get { return isSuccess; }
            set { isSuccess = value; }
        }

        /// <summary>
        /// 错误代码：说明查询不成功时的错误代码
        /// </summary>
        public string ResultInfoCode
        {
            get { return resultInfoCode; }
            set { resultInfoCode = value; }
        }

        /// <summary>
        /// 处理结果文本：说明处理不成功的原因
        /// </summary>
        public string ResultInfoText
        {
            get { return resultInfoText; }
            set { resultInfoText = value; }
        }

        /// <summary>
        /// 错误提示等级：记录底层处理过程中出现错误时的等级
        /// </summary>
        public string ErrorLevelValue
        {
            // Any string is accepted; nothing restricts it to the values of ErrorLevel.
            get { return errorLevelValue; }
            set { errorLevelValue = value; }
        }

        /// <summary>
        /// 其它结果信息
        /// </summary>
        public string OtherResultInfo
        {
            get { return otherResultInfo; }
            set { otherResultInfo = value; }
        }
        #endregion
    }

    /// <summary>
    /// 错误提示等级
    /// </summary>
    public class ErrorLevel
    {
        /// <summary>
        /// 严重错误(不可恢复)错误
        /// </summary>
        public static string Heigh
        {
            // Each level is the constant text of its own property name, so stored levels compare
            // with ordinary case-sensitive string equality.
            get { return "Heigh"; }
        }
        /// <summary>
        /// 一般错误(影响应用程序功能)
        /// </summary>
        public static string Middle
        {
            get { return "Middle"; }
        }

        /// <summary>
        /// 通知提示(不影响应用程序功能)
        /// </summary>
        public static string Low
        {
            get { return "Low"; }
        }
    }

    /// <summary>
    /// 数字格式转换[demo]
    /// </summary>
    public static class ConvertDigit
    {
        /// <summary>
        /// 金额转大写
        /// </summary>
        /// <param name="number">分别为原始6位数字金额"33.33"/6位金额+角整"33.60"/6位金额+整金"33.00"</param>
        /// <returns>分别对应返回"叁拾叁元叁角叁分"/"叁拾叁元陆角整"/"叁拾叁元整"</returns>
        public static string ToChineseMoney(decimal number)
        {
            //零壹贰叁肆伍陆柒捌玖
            string dd = "\u96f6\u58f9\u8d30\u53c1\u8086\u4f0d\u9646\u67d2\u634c\u7396";
            //万仟佰拾亿仟佰拾万仟佰拾元角分
            string dw = "\u4e07\u4edf\u4f70\u62fe\u4ebf\u4edf\u4f70\u62fe\u4e07\u4edf\u4f70\u62fe\u5143\u89d2\u5206";
            //number字符串
            string s = "";
            //拆分的数字
            string ds = "";
            //处理后的数值
            string ss = "";

            // tmpLen is the number of fen digits. currChr holds the unit chosen for the current
            // digit, and tempInt counts zero digits since the last non-zero one, which decides
            // when a 零 is inserted and whether a group unit is written.
            int tmpLen;
            //返回值字符串
            string currStr = "";
            string currChr = "";
            int tempInt = 0;


            //数字小数位截位
            number = Math.Round(Math.Abs(number), 2);
            // After rounding to two places the amount times 100 is whole, so 33.33 becomes "3333";
            // Math.Abs has already dropped the sign, so negative amounts are spelled like positive
            // ones.
            s = ((long)(number * 100)).ToString();
            tmpLen = s.Length;
            // dw has 15 units, so at most 15 fen digits fit, that is amounts up to
            // 9999999999999.99; larger ones return the overflow text instead of throwing.
            if (tmpLen > 15)
            {
                return "溢出";
            }
            // Drops the leading units so dw lines up with s and ends in 分: for "3333" it keeps
            // 拾元角分, and dw[i] is then the unit of digit i.
            dw = dw.Substring(15 - tmpLen);
            for (int i = 0; i < tmpLen; i++)
            {
                ds = s.Substring(i, 1);
                int ds1 = Convert.ToInt32(ds);

                // The positions tmpLen-3, -7, -11 and -15 hold the 元, 万, 亿 and top 万 digits; a
                // zero anywhere else writes nothing and only lengthens the zero run.
                if (i != (tmpLen - 3) && i != (tmpLen - 7) && i != (tmpLen - 11) && i != (tmpLen - 15))
                {
                    if (ds == "0")
                    {
                        ss = "";
                        currChr = "";
                        tempInt = tempInt + 1;
                    }
                    else
                    {
                        // A non-zero digit after any number of zeros gets a single 零: 1050.00
                        // ("105000") writes 壹仟, skips the zero, then writes 零伍拾.
                        if (ds != "0" && tempInt != 0)
                        {
                            ss = "零" + dd.Substring(ds1, 1);
                            currChr = dw.Substring(i, 1);
                            tempInt = 0;
                        }
                        else
                        {
                            ss = dd.Substring(ds1, 1);
                            currChr = dw.Substring(i, 1);
                            tempInt = 0;
                        }
                    }
                }
                else
                {
                    // Group digits follow the same 零 rule: 1005.00 ("100500") reaches 元 with two
                    // zeros pending and writes 零伍元, giving 壹仟零伍元整.
                    if (ds != "0" && tempInt != 0)
                    {
                        ss = "零" + dd.Substring(ds1, 1);
                        currChr = dw.Substring(i, 1);
                        tempInt = 0;
                    }
                    else if (ds != "0" && tempInt == 0)
                    {
                        ss = dd.Substring(ds1, 1);
                        currChr = dw.Substring(i, 1);
                        tempInt = 0;
                    }
                    else if (ds == "0" && tempInt >= 3)
                    {
                        ss = "";
                        currChr = "";
                        tempInt = tempInt + 1;
                    }
                    else
                    {
                        // A zero group digit after fewer than three zeros still writes its unit
                        // when the amount has under 11 fen digits: 100000.00 ("10000000") writes
                        // 壹拾, then 万 at the zero 万 digit, and ends 壹拾万元整.
                        if (tmpLen >= 11)
                        {
                            ss = "";
                            tempInt = tempInt + 1;
                        }
                        else
                        {
                            ss = "";
                            currChr = dw.Substring(i, 1);
                            tempInt = tempInt + 1;
                        }
                    }

                }
                // Needed because the three-zero branch clears currChr; without it 100000.00 would
                // lose its 元. Amounts under 1 yuan have no 元 position, so 0.50 gives just 伍角整.
                if (i == (tmpLen - 11) || i == (tmpLen - 3))
                {//如果该位是亿位或元位，则必须写上
                    currChr = dw.Substring(i, 1);
                }
                currStr = currStr + ss + currChr;
                // Only a zero fen digit adds it, so 33.33 ends in 分 while 33.60 and 33.00 end in
                // 整.
                if (i == tmpLen - 1 && ds == "0")
                {//最后一位（分）为0时，加上“整”
                    currStr = currStr + '\u6574';
                }
            }
            // Zero alone would come out as just 整, because its single digit sits at the 分 position
            // with no unit written, so it is replaced after the loop.
            if (number == 0)
            {
                currStr = "零元整";
            }
            return currStr;
        }

        /// <summary>
        /// 原始6位数字金额-小写
        /// </summary>
        /// <param name="number">33.33</param>
        /// <returns>返回"叁拾叁元叁角叁分"</returns>
        public static string ToChineseMoney(string number)
        {
            try
            {
                // Convert.ToDecimal parses in the current culture and returns 0 for a null string,
                // which spells 零元整. Parse failures and any exception from the decimal overload,
                // such as overflow, return the error text.
                decimal money = Convert.ToDecimal(number);
                return ToChineseMoney(money);
            }
            catch
            {
                return "非数字形式!";

            }
        }

        /// <summary>
        /// 数字年转大写 如 2014(四位数字年)转换成 贰零壹肆
        /// </summary>
        /// <param name="year">2014</param>
        /// <returns>返回贰零壹肆</returns>
        public static string ToChineseYear(int year)
        {
            string dd = "零壹贰叁肆伍陆柒捌玖";
            string ss = "";
            string ds = "";
            string currStr = "";

            // The sign is dropped and each digit is spelled with no place units, so 2014 gives
            // 贰零壹肆 and 0 gives 零; five or more digits return the overflow text.
            year = Math.Abs(year);
            ss = year.ToString();
            int tmpLen = ss.Length;

            if (tmpLen > 4)
            {
                return "溢出";
            }
            for (int i = 0; i < tmpLen; i++)
            {
                ds = ss.Substring(i, 1);
                int ds1 = Convert.ToInt32(ds);
                currStr += dd.Substring(ds1, 1);
            }

            return currStr;
        }

        /// <summary>
        /// 数字月转大写 如 11(两位数字月)转换成 拾壹
        /// </summary>
        /// <param name="month">11</param>
        /// <returns>返回拾壹</returns>
        public static string ToChineseMonth(int month) 
        {
            string dd = "零壹贰叁肆伍陆柒捌玖";
            string ss = "";
            string ds = "";
            string currStr = "";
            int ds1, tmpLen;
            string str = "";
            string str1 = "";
            month = Math.Abs(month);
            // Only the upper bound is checked, so 0 passes and gives 零零.
            if (month > 12)
            {
                return "溢出";
            }

            ss = month.ToString();
            tmpLen = ss.Length;
            // A one-digit month gets a leading 零, so 8 gives 零捌.
            if (tmpLen < 2)
            {
                str = "零";
            }
            for (int j = 0; j < tmpLen; j++)
            {
                ds = ss.Substring(j, 1);
                ds1 = Convert.ToInt32(ds);
                if (tmpLen < 2)
                {
                    str = str + dd.Substring(ds1, 1);
                }
                else if (ds1 != 0 && j == 0)
                {
                    // For two digits the tens part becomes 壹拾. A zero units digit then puts 零 in
                    // front (10 gives 零壹拾), and any other units digit goes into str1 (11 gives
                    // 壹拾壹, 12 gives 壹拾贰).
                    str = str + dd.Substring(ds1, 1) + "拾";
                }
                else if (ds1 == 0 && j == 1)
                {
                    str = "零" + str;
                }
                else
                {
                    str1 = str1 + dd.Substring(ds1, 1);
                }

            }
            currStr = currStr + str + str1;
            return currStr;
        }

        /// <summary>
        /// 数字日期转大写 如 08(两位数字日)转换成 零捌
        /// </summary>
        /// <param name="day">08</param>
        /// <returns>返回零捌</returns>
        public static string ToChineseDay(int day)
        {
            string dd = "零壹贰叁肆伍陆柒捌玖";
            string ss = "";
            string ds = "";
            string currStr = "";
            int ds1, tmpLen;
            string str = "";
            string str1 = "";

            day = Math.Abs(day);
            // Only the bound 31 is checked, not the length of any month; 0 gives 零零 and 8 gives
            // 零捌.
            if (day > 31)
            {
                return "溢出";
            }

            ss = day.ToString();
            tmpLen = ss.Length;
            if (tmpLen < 2)
            {
                str = "零";
            }
            if (tmpLen > 2)
            {
                return "溢出";
            }

            for (int j = 0; j < tmpLen; j++)
            {
                ds = ss.Substring(j, 1);
                ds1 = Convert.ToInt32(ds);
                if (tmpLen < 2)
                {
                    str = str + dd.Substring(ds1, 1);
                }
                else if (ds1 != 0 && j == 0)
                {
                    // Spelled as in ToChineseMonth: 20 gives 零贰拾 and 31 gives 叁拾壹.
                    str = str + dd.Substring(ds1, 1) + "拾";
                }
                else if (ds1 == 0 && j == 1)
                {
                    str = "零" + str;
                }
                else
                {
                    str1 = str1 + dd.Substring(ds1, 1);
                }

            }
            currStr = currStr + str + str1;
            return currStr;
        }

        /// <summary>
        /// 数字精度格式化
        /// </summary>
        /// <param name="value">需要格式化的数字</param>
        /// <param name="Bits">保留位数</param>
        /// <returns>格式化后的数字</returns>
        public static decimal FormatNumberConverter(object value, int Bits)
        {
            string fixedNumber = "0";
            // Bits 0 to 4 pick a pattern with that many decimals. Any other Bits formats a whole
            // number, while the final Math.Round still receives the original Bits.
            switch (Bits)
            {
                case 0:
                    fixedNumber = "0";
                    break;
                case 1:
                    fixedNumber = "0.0";
                    break;
                case 2:
                    fixedNumber = "0.00";
                    break;
                case 3:
                    fixedNumber = "0.000";
                    break;
                case 4:
                    fixedNumber = "0.0000";
                    break;
                default:
                    fixedNumber = "0";
                    break;
            }
            try
            {
                // A null value skips formatting and leaves the pattern text, which parses to 0; a
                // value whose text is not a double is caught the same way and also yields 0.
                if (value != null)
                {
                    // Formatting with the pattern does the rounding, e.g. "3.14159" with Bits 2
                    // gives "3.14". Both steps use the current culture, so the value's text must
                    // follow its number format.
                    double doub = double.Parse(value.ToString());
                    fixedNumber = doub.ToString(fixedNumber, CultureInfo.CurrentCulture);

                }
            }
            catch (Exception ex)
            {
                string ty = ex.Message;
            }
            // This decimal.Parse is outside the try, so formatted text beyond decimal's range, or
            // NaN, throws here. Bits below 0 or above 28 make Math.Round throw
            // ArgumentOutOfRangeException.
            return Math.Round(decimal.Parse(fixedNumber), Bits);
        }




    }
}

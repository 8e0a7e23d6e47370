/*
 * Static string checks and edits: emptiness, plain decimal numbers, line-break normalising and
 * trimming one trailing separator.
 */
using System.Globalization;
using System.Text;

namespace PelroVia.Utils
{
    /// <summary>
    /// 字符串帮助类
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// 是否为 null 或空串
        /// </summary>
        public static bool IsStringEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 是否为普通的十进制数字（可带正负号和小数点）
        /// </summary>
        public static bool IsStrNum(string str)
        {
            decimal result;
            // Only invariant culture, a sign and a point are allowed, so "-1.5" passes while
            // "1,5", "1e3", " 1" and null fail.
            return decimal.TryParse(str, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// 把 "\r\n" 换行统一为 "\n"
        /// </summary>
        public static string EnterOperateN(string str)
        {
            // A lone "\r" is left as it is.
            return str == null ? null : str.Replace("\r\n", "\n");
        }

        /// <summary>
        /// 去掉末尾的一个分隔符
        /// </summary>
        public static StringBuilder RemoveSymbolFromStringBuilder(StringBuilder sb, string symbol)
        {
            // The length check keeps the start index from going negative; an empty symbol matches
            // but removes nothing.
            if (sb.Length >= symbol.Length && sb.ToString(sb.Length - symbol.Length, symbol.Length) == symbol)
            {
                sb.Remove(sb.Length - symbol.Length, symbol.Length);
            }
            return sb;
        }
    }
}

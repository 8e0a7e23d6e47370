/*
 * Converts text to int, decimal, double or byte, returning a default value (zero unless the caller
 * passes one) when the text can't be parsed; each method is an independent static wrapper over
 * that type's TryParse, with no shared state.
 */
namespace PelroVia.Utils
{
    /// <summary>
    /// 字符串转数字转换的帮助类
    /// </summary>
    public class NumberParse
    {
        /// <summary>
        /// 转整数
        /// </summary>
        public static int ParseInt(string intStr, int defaultValue = 0)
        {
            // Null, empty, non-numeric or out-of-range text such as "2147483648" makes TryParse
            // return false instead of throwing.
            if (int.TryParse(intStr, out int result))
            {
                return result;
            }
            // With the default of zero, a caller can't tell "0" from bad input.
            return defaultValue;
        }

        /// <summary>
        /// 转高精度数字
        /// </summary>
        public static decimal ParseDecimal(string decimalStr, decimal defaultValue = 0M)
        {
            if (decimal.TryParse(decimalStr, out decimal result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// 转双浮点数
        /// </summary>
        public static double ParseDouble(string doubleStr, double defaultValue = 0d)
        {
            if (double.TryParse(doubleStr, out double result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// 转字节型数字
        /// </summary>
        public static byte ParseByte(string byteStr, byte defaultValue = 0)
        {
            // Only 0 to 255 parse, so "-1" or "300" returns the default.
            if (byte.TryParse(byteStr, out byte result))
            {
                return result;
            }
            return defaultValue;
        }
    }
}

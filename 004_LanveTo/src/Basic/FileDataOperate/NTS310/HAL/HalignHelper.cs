/*
 * Maps alignment element names such as "line" and "arc" to numeric byte flags through a single
 * static lookup that keeps no state.
 */
namespace LanveTo.Basic.FileDataOperate.NTS310.HAL
{
    /// <summary>
    /// HalignHelper无界面帮助类
    /// </summary>
    public class HalignHelper
    {
        /// <summary>
        /// 转换基本元素类型到元素标志类型
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static byte GetIntFlag(string strType)
        {
            // Matching is exact and case-sensitive, and no name maps to 5. Any unlisted string,
            // including null, returns 0.
            switch (strType)
            {
                case "start":
                    return (byte)1;
                case "line":
                    return (byte)2;
                case "arc":
                    return (byte)3;
                case "spiral":
                    return (byte)4;
                case "wide":
                    return (byte)6;
                case "integer":
                    return (byte)7;
                case "peg":
                    return (byte)8;
                default:
                    return 0;
            }
        }
    }
}

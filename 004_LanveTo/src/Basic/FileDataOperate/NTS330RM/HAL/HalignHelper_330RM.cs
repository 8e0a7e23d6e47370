/*
 * Turns a text keyword for an alignment element into an integer state value.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.NTS330RM.HAL
{
    /// <summary>
    /// 线路辅助操作
    /// </summary>
    public class HalignHelper_330RM
    {
        /// <summary>
        /// 获取状态
        /// </summary>
        /// <param name="stateStr">状态字符串</param>
        /// <returns></returns>
        public static int GetHALState_330RM(String stateStr)
        {
            int state = 0;
            // The input is trimmed but matched case-sensitively, so " line " matches while "Line"
            // gives 0. A null string throws.
            switch (stateStr.Trim())
            {
                case "start":
                    // Each case sets the low bit and puts a different value in the top byte: start
                    // gives 0x01000001 and spiral gives 0x04000001.
                    state = 1 | 0x01000000;
                    break;
                case "line":
                    state = 1 | 0x02000000;
                    break;
                case "arc":
                    state = 1 | 0x03000000;
                    break;
                case "spiral":
                    state = 1 | 0x04000000;
                    break;
            }
            return state;
        }
    }
}

/*
 * Static helpers for splitting text into lines, making hyphen-free unique ids, and reading a byte
 * buffer in fixed-size pieces. The read position for those pieces is one static field shared by
 * all callers, so InitRangeData must be called before each new pass.
 */
using System;
using System.Collections.Generic;

namespace PelroVia.Utils
{
    /// <summary>
    /// 通用帮助类
    /// </summary>
    public class CommonUtil
    {
        /// <summary>
        /// GetRangeData 已读到的位置；-1 表示最后一段已经给出
        /// </summary>
        private static long rangePos;

        /// <summary>
        /// 按分隔符把文本分成行
        /// </summary>
        public static List<string> ConverText2List(string text, string separator)
        {
            // StringSplitOptions.None keeps empty entries, so "a\n\nb" split on "\n" gives three
            // items.
            return new List<string>(text.Split(new string[] { separator }, StringSplitOptions.None));
        }

        /// <summary>
        /// 生成不重复的编号（不含引号，可用于 DataTable.Select）
        /// </summary>
        public static string GenerateDiffRandom()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 从头开始分段读取
        /// </summary>
        public static void InitRangeData()
        {
            rangePos = 0;
        }

        /// <summary>
        /// 从保存的位置取下 len 个字节放入 dest，不足处以 fill 填充。
        /// 返回 1：整段且后面还有；2：最后一段；0：已无数据（给出 2 之后也是 0）
        /// </summary>
        public static short GetRangeData(byte[] src, uint srcLen, byte[] dest, int destOffset, int len, byte fill)
        {
            if (rangePos < 0 || rangePos >= srcLen)
            {
                return 0;
            }
            // With srcLen=10 and len=4, the first two calls copy 4 bytes each and return 1. The
            // third copies 2 bytes, fills 2 bytes and returns 2, and the next call returns 0.
            long count = Math.Min(len, srcLen - rangePos);
            Array.Copy(src, rangePos, dest, destOffset, count);
            for (long i = count; i < len; i++)
            {
                dest[destOffset + i] = fill;
            }
            rangePos += count;
            if (rangePos < srcLen)
            {
                return 1;
            }
            rangePos = -1;
            return 2;
        }
    }
}

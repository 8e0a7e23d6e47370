/*
 * Holds one code record of the NTS330RM format, a state integer and a code string, and writes the
 * code out as one text line.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.NTS330RM.Code
{
    /// <summary>
    /// 编码数据
    /// </summary>
    public class CodeVO_330RM : IDataVO
    {
        /// <summary>
        /// 一条数据的长度
        /// </summary>
        public static int ItemSize = 16;

        /// <summary>
        /// 状态
        /// </summary>
        private int state;

        public int State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns>code</returns>
        public override string ToString()
        {
            // Trim strips padding, and the trailing newline puts each code on its own line when
            // results are joined. A null Code throws.
            return this.Code.Trim() + "\n";
        }
    }
}

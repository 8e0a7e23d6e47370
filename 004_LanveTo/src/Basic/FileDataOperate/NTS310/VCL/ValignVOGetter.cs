/*
 * Defines the NTS310 vertical alignment record, which holds three doubles, and a getter that
 * returns its type name. The getter returns the same name whatever bytes it receives, so every
 * record read through it maps to ValignVO_310.
 */
namespace LanveTo.Basic.FileDataOperate.NTS310.VCL
{
    public class ValignVO_310 : IDataVO
    {
        /// <summary>
        /// 一条数据的长度
        /// </summary>
        public static int ItemSize = 24;

        /// <summary>
        /// 起始位置K
        /// </summary>
        private double d0;

        public double D0
        {
            get { return d0; }
            set { d0 = value; }
        }
        /// <summary>
        /// 结束位置K
        /// </summary>
        private double d1;

        public double D1
        {
            get { return d1; }
            set { d1 = value; }
        }
        /// <summary>
        /// 起始高程
        /// </summary>
        private double d2;

        public double D2
        {
            get { return d2; }
            set { d2 = value; }
        }

    }

    /// <summary>
    /// 纵断面数据
    /// </summary>
    public class ValignVOGetter_310 : IDataVOGetter
    {
        /// <summary>
        /// 获取当前对象
        /// </summary>
        /// <param name="bytes">字节</param>
        /// <returns>数据对象</returns>
        public string GetCurrentDataVO(byte[] bytes)
        {
            // The bytes argument is not read, so even an empty array returns this name.
            return "LanveTo.Basic.FileDataOperate.NTS310.VCL.ValignVO_310";
        }
    }
}

/*
 * Holds one NTS330RM horizontal alignment record: a state integer and five doubles. It has no
 * behaviour of its own, only get/set properties, so whatever fills and reads it decides what the
 * values mean.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330RM.HAL
{
    /// <summary>
    /// 平曲线
    /// </summary>
    public class HalignVO_330RM : IDataVO
    {
        /// <summary>
        /// 一条数据的长度
        /// </summary>
        public static int ItemSize = 64;

        /// <summary>
        /// 状态
        /// </summary>
        private int state;

        /// <summary>
        /// A plain integer with no validation. Any value set here is kept as given.
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }

        private double d0;

        public double D0
        {
            get { return d0; }
            set { d0 = value; }
        }

        private double d1;

        public double D1
        {
            get { return d1; }
            set { d1 = value; }
        }

        private double d2;

        public double D2
        {
            get { return d2; }
            set { d2 = value; }
        }

        private double d3;

        public double D3
        {
            get { return d3; }
            set { d3 = value; }
        }

        private double d4;

        public double D4
        {
            get { return d4; }
            set { d4 = value; }
        }
    }
}

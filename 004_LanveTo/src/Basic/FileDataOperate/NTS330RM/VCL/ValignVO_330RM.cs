/*
 * Holds a state integer and three double values behind pass-through properties; unlike the RAW
 * records, it has no DisplayVO conversion.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330RM.VCL
{
    public class ValignVO_330RM : IDataVO
    {
        /// <summary>
        /// Public, static and writable, so one value is shared by all instances.
        /// </summary>
        public static int ItemSize = 32;  

        public int State
        {
            get { return state; }
            set { state = value; }
        }
        public double D0
        {
            get { return d0; }
            set { d0 = value; }
        }
        public double D1
        {
            get { return d1; }
            set { d1 = value; }
        }
        public double D2
        {
            get { return d2; }
            set { d2 = value; }
        }

        #region NTS-330RM文件对应Struct的Layout定义
        private int state;
        private double d0;
        private double d1;
        private double d2;
        #endregion
    }

}

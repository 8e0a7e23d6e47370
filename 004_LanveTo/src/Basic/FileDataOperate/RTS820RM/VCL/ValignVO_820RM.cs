/*
 * Holds a state word and three doubles, D0, D1 and D2, behind plain accessors; its ItemSize is 32,
 * where the RAW record classes use 128.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.VCL
{
    public class ValignVO_820RM : IDataVO
    {
        public static int ItemSize = 32;

        private int state;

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
    }
}

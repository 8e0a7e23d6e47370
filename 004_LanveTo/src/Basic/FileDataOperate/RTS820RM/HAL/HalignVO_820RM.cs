/*
 * Holds five doubles, D0 to D4, and a State integer. Every property stores and returns its value
 * unchanged, with no unit conversion or validation.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.HAL
{
    public class HalignVO_820RM : IDataVO
    {
        /// <summary>
        /// Static value 0x40 (64), shared by every instance of the class.
        /// </summary>
        public static int ItemSize = 0x40;
        private int state;
        /// <summary>
        /// Plain double fields that start at zero. Nothing in this class ties them to one another.
        /// </summary>
        private double d0;
        private double d1;
        private double d2;
        private double d3;
        private double d4;

        public double D0
        {
            get
            {
                return this.d0;
            }
            set
            {
                this.d0 = value;
            }
        }

        public double D1
        {
            get
            {
                return this.d1;
            }
            set
            {
                this.d1 = value;
            }
        }

        public double D2
        {
            get
            {
                return this.d2;
            }
            set
            {
                this.d2 = value;
            }
        }

        public double D3
        {
            get
            {
                return this.d3;
            }
            set
            {
                this.d3 = value;
            }
        }

        public double D4
        {
            get
            {
                return this.d4;
            }
            set
            {
                this.d4 = value;
            }
        }

        public int State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
    }
}

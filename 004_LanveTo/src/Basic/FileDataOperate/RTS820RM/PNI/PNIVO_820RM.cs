/*
 * Holds one point name string and a State integer, both stored and returned unchanged.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.PNI
{
    public class PNIVO_820RM : IDataVO
    {
        /// <summary>
        /// Static value 0x20 (32), shared by every instance.
        /// </summary>
        public static int ItemSize = 0x20;
        private int state;
        private string ptName;

        public string PtName
        {
            get
            {
                return this.ptName;
            }
            set
            {
                this.ptName = value;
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

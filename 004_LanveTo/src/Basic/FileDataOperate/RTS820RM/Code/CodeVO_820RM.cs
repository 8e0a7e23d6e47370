/*
 * Holds one code string and a State integer, both stored and returned unchanged.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.Code
{
    public class CodeVO_820RM : IDataVO
    {
        /// <summary>
        /// Static value 0x20 (32), shared by every instance.
        /// </summary>
        public static int ItemSize = 0x20;
        private int state;
        private string code;

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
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

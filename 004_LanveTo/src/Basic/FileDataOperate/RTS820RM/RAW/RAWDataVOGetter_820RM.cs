/*
 * Maps the record-type byte at index 3 of an item to the fully qualified name of the class that
 * holds that record, returned as a string. Each of the values 1 to 8 maps to a different class.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    public class RAWDataVOGetter_820RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {
            string dataVOName = null;

            // The array must hold at least four bytes, or indexing throws
            // IndexOutOfRangeException; no other byte is read.
            byte dataType = bytes[3];
            switch (dataType)
            {
                case 8:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_CO_820RM";
                    break;
                case 7:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_MLM_820RM";
                    break;
                case 3:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_NEZ_820RM";
                    break;
                case 4:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_OCC_820RM";
                    break;
                case 2:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_RAW_820RM";
                    break;
                case 1:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_RXS_820RM";
                    break;
                case 6:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_SCS_820RM";
                    break;
                case 5:
                    dataVOName = "LanveTo.Basic.FileDataOperate.RTS820RM.RAW.RAW_SXS_820RM";
                    break;
                // Type codes outside 1 to 8, such as 0 or 9, leave the name null, so callers get
                // null.
                default:
                    break;
            }

            return dataVOName;
        }
    }
}

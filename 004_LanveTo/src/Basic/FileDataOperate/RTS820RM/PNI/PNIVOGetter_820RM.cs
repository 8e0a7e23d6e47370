/*
 * Maps any byte array, without reading it, to the fixed type name of PNIVO_820RM.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.PNI
{
    public class PNIVOGetter_820RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {
            return "LanveTo.Basic.FileDataOperate.RTS820RM.PNI.PNIVO_820RM";
        }
    }
}

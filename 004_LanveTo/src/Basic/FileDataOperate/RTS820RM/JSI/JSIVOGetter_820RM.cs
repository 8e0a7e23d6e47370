/*
 * Maps any byte array, without reading it, to the fixed type name of JSIVO_820RM.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.JSI
{
    public class JSIVOGetter_820RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {
            return "LanveTo.Basic.FileDataOperate.RTS820RM.JSI.JSIVO_820RM";
        }
    }
}

/*
 * Maps any byte array, without reading it, to the fixed type name of HalignVO_820RM.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.HAL
{
    public class HalignVOGetter_820RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {
            return "LanveTo.Basic.FileDataOperate.RTS820RM.HAL.HalignVO_820RM";
        }
    }
}

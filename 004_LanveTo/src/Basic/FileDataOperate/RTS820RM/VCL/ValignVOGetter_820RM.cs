/*
 * Returns one fixed class name for every input without reading the bytes.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.VCL
{
    public class ValignVOGetter_820RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {               
            return "LanveTo.Basic.FileDataOperate.RTS820RM.VCL.ValignVO_820RM";
        }
    }
}

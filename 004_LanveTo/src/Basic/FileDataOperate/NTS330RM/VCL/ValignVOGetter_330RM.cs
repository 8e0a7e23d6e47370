/*
 * Returns one fixed vertical-alignment type name for any input, without reading the bytes.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330RM.VCL
{
    public class ValignVOGetter_330RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {
            return "LanveTo.Basic.FileDataOperate.NTS330RM.VCL.ValignVO_330RM";
        }
    }
}

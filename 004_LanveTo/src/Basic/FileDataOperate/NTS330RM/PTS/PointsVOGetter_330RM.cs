/*
 * Returns one fixed point-record type name for any input; the bytes are not read.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330RM.PTS
{
    public class PointsVOGetter_330RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {
            return "LanveTo.Basic.FileDataOperate.NTS330RM.PTS.PointsVO_330RM";
        }
    }
}

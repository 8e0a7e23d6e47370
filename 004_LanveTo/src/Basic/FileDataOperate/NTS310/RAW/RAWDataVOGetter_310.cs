/*
 * Picks the NTS310 raw record class that matches a record's bytes and returns that class's full
 * type name as a string. Byte 0 chooses station, back-sight or survey point. For back-sight and
 * survey points, byte 11 then chooses angle, distance or coordinate. A station record is chosen
 * from byte 0 alone.
 */
namespace LanveTo.Basic.FileDataOperate.NTS310.RAW
{
    /// <summary>
    /// Raw数据
    /// </summary>
    public class RAWDataVOGetter_310 : IDataVOGetter
    {
        /// <summary>
        /// 获取当前对象
        /// </summary>
        /// <param name="bytes">字节</param>
        /// <returns>数据对象</returns>
        public string GetCurrentDataVO(byte[] bytes)
        {
            string voStr = null;
            // The array needs at least one byte, and at least 12 when byte 0 is '|' or '}', or the
            // index throws. Unmatched bytes leave voStr null.
            if (bytes[0] == (byte)'{')
            {
                // Each string spells the namespace and class name of a record class, so the two
                // must change together.
                voStr = "LanveTo.Basic.FileDataOperate.NTS310.RAW.Station.RAWCoordVO_STN_310";
            }
            if (bytes[0] == (byte)'|')
            {
                if (bytes[11] == (byte)'<') { voStr = "LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight.RAWAngleVO_BS_310"; }
                if (bytes[11] == (byte)'=') { voStr = "LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight.RAWDistanceVO_BS_310"; }
                if (bytes[11] == (byte)'^') { voStr = "LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight.RAWCoordinateVO_BS_310"; }
            }
            if (bytes[0] == (byte)'}')
            {
                if (bytes[11] == (byte)'<') { voStr = "LanveTo.Basic.FileDataOperate.NTS310.RAW.SurveyData.RAWAngleVO_SS_310"; }
                if (bytes[11] == (byte)'=') { voStr = "LanveTo.Basic.FileDataOperate.NTS310.RAW.SurveyData.RAWDistanceVO_SS_310"; }
                if (bytes[11] == (byte)'^') { voStr = "LanveTo.Basic.FileDataOperate.NTS310.RAW.SurveyData.RAWCoordinateVO_SS_310"; }
            }
            return voStr;
        }
    }
}

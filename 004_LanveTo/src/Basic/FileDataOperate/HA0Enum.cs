/*
 * Chooses how horizontal angles display: as azimuth or zeroed on backsight.
 */
namespace LanveTo.Basic.FileDataOperate
{
    public enum HA0Enum
    {
        HA_DISPLAY_AZ,  //方位角
        HA_DISPLAY_0_BS,//后视为零方向值
    }
}

/*
 * Picks the vertical angle zero: zenith, horizontal, or inclination reference.
 */
namespace LanveTo.Basic.FileDataOperate
{
    public enum VA0Enum
    {
        ZENITH_ZERO,      //天顶距
        LEVEL_ZERO,      //水平
        NEEDLE_ZERO,    //倾角
    }
}

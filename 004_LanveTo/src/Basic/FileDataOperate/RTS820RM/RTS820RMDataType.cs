/*
 * Enumerates the three total station data formats, one member each.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM
{
    /// <summary>
    /// 全站仪数据格式
    /// </summary>
    public enum RTS820RMDataType
    {
        Allavo,
        SDR33,
        Topcon,
    }
}

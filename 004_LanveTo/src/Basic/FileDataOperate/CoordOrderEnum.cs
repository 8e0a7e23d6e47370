/*
 * Selects whether coordinates show north first (NEZ) or east first (ENZ).
 */
namespace LanveTo.Basic.FileDataOperate
{
    public enum CoordOrderEnum
    {
        NEZ,    //坐标显示顺序，NEZ,仪器中显示时，显示的N在前，E在后。正常为 NEZ
        ENZ,
    }
}

/*
 * Distinguishes angle, distance and coordinate data with three plain members.
 */
namespace LanveTo.Basic.FileDataOperate
{
    public enum DataType
    {
        AngleType,
        DistType,
        CoordType,
    }
}

/*
 * Marks a survey point as station, backsight or observed point.
 */
namespace LanveTo.Basic.FileDataOperate
{
    public enum PointType
    {
        StationPoint,     //测站点
        BackSightPoint,   //后视点
        SurveySightPoint, //观测点
    }
}

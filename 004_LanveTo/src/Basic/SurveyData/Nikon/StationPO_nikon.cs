/*
 * Holds one station record as five text fields behind plain get/set properties, with no parsing or
 * checks, so each value keeps exactly the text assigned, null included.
 */
namespace LanveTo.Basic.SurveyData.Nikon
{
    /// <summary>
    /// 设站点数据，对应K类型
    /// </summary>
    partial class StationPO_nikon
    {
        /// <summary>
        /// Angles and instrument height are kept as strings, so any numeric conversion has to
        /// happen outside this class.
        /// </summary>
        string pointName;
        string backSightName;
        string instrumentHeight;
        string azimuthAng;
        string horAngle;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        public string BackSightName
        {
            get { return backSightName; }
            set { backSightName = value; }
        }

        public string InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }

        public string AzimuthAng
        {
            get { return azimuthAng; }
            set { azimuthAng = value; }
        }

        public string HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }
    }
}

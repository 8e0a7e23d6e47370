/*
 * Stores one allavo station record as plain string get/set pairs, so values keep whatever
 * formatting they arrived with and nothing turns them into numbers. The azimuth and the horizontal
 * angle are separate fields. SurveyPointPO_allavo holds an instance through its StationPO
 * property.
 */
namespace LanveTo.Basic.FileData.RTS820.AllavoType
{
    /// <summary>
    /// Allavo station values are kept as file text, which includes the backsight name and the
    /// azimuth.
    /// </summary>
    class StationPO_allavo
    {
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

/*
 * Holds one allavo backsight observation as five raw text values: point name, prism height, sight
 * distance, and horizontal and vertical angle. Each property stores and returns its string
 * unchanged, with no parsing or checks. SurveyPointPO_allavo refers to it through BackSightPO.
 */
namespace LanveTo.Basic.FileData.RTS820.AllavoType
{
    class BackSightPO_allavo
    {
        string pointName;
        string prismHeight;
        string sightDist;
        string horAngle;
        string vorAngle;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        public string PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }

        public string SightDist
        {
            get { return sightDist; }
            set { sightDist = value; }
        }

        public string HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }

        public string VorAngle
        {
            get { return vorAngle; }
            set { vorAngle = value; }
        }
    }
}

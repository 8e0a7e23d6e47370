/*
 * Groups one allavo observation with the station and backsight it belongs to. The measured values
 * and code are kept as raw strings, and the station and backsight are held by reference. If
 * several points refer to the same StationPO_allavo, a change to it is seen through all of them.
 */
namespace LanveTo.Basic.FileData.RTS820.AllavoType
{
    class SurveyPointPO_allavo
    {
        string pointName;
        string prismHeight;
        string sightDist;
        string horAngle;
        string vorAngle;
        string code;
        BackSightPO_allavo backSightPO;
        StationPO_allavo stationPO;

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

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// Unlike the string properties, these two are internal, so only code in this assembly can
        /// read or set them; both are null until assigned.
        /// </summary>
        internal BackSightPO_allavo BackSightPO
        {
            get { return backSightPO; }
            set { backSightPO = value; }
        }

        internal StationPO_allavo StationPO
        {
            get { return stationPO; }
            set { stationPO = value; }
        }
    }
}

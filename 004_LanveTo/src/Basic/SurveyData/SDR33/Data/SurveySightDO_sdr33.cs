/*
 * Holds one observed point from an SDR33 09 line as unparsed text, together with references to the
 * station and backsight in force when that line was read. SDR33DataHandle.RawData sets every
 * field, then calls ToString once and keeps only the resulting comma-separated row. The object is
 * not stored after that, so the row is the only output of this class.
 */
using System.Windows.Forms;

namespace LanveTo.Basic.SurveyData.SDR33.Data
{
    public class SurveySightDO_sdr33 : ISDR33DataDO
    {
        string pointName;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        string prismHeight;

        public string PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }
        string sightDist;

        public string SightDist
        {
            get { return sightDist; }
            set { sightDist = value; }
        }
        string horAngle;

        public string HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }
        string vorAngle;

        public string VorAngle
        {
            get { return vorAngle; }
            set { vorAngle = value; }
        }
        string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// In RawData, every sight read after the same 07 line is given this same instance rather
        /// than a copy.
        /// </summary>
        BackSightDO_sdr33 backSightPO;

        internal BackSightDO_sdr33 BackSightPO
        {
            get { return backSightPO; }
            set { backSightPO = value; }
        }
        /// <summary>
        /// Likewise shared by every sight read after the same 02 line, and null until the first 02
        /// line appears.
        /// </summary>
        StationDO_sdr33 stationPO;

        internal StationDO_sdr33 StationPO
        {
            get { return stationPO; }
            set { stationPO = value; }
        }

        /// <summary>
        /// Yields ten fields separated by nine commas; the ?. operators turn a missing station or
        /// backsight into null, which string concatenation writes as nothing, and null fields of
        /// this object are written as nothing too.
        /// </summary>
        public override string ToString()
        {
            // Column order is: station, backsight, azimuth, instrument height, point, prism
            // height, distance, horizontal angle, vertical angle, code. Before the first station
            // or backsight line their columns are left empty.
            return stationPO?.PointName + "," + backSightPO?.PointName + "," + backSightPO?.Azimuth + "," + stationPO?.InstrumentHeight + "," + pointName + "," + prismHeight + "," + sightDist + "," + horAngle + "," + vorAngle + "," + code;
        }
    }
}

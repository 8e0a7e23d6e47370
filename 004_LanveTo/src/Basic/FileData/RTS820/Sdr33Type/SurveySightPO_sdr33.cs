/*
 * Represents one sdr33 "09" observation together with the station and backsight read before it,
 * and renders it as one comma-joined output line. The measured values are trimmed column text kept
 * as strings. Station and backsight are references, so successive sightings in RawData share the
 * same objects until a new "02" or "07" line replaces them.
 */
namespace LanveTo.Basic.FileData.RTS820.Sdr33Type
{
    public class SurveySightPO_sdr33
    {
        string pointName;
        string prismHeight;
        string sightDist;
        string horAngle;
        string vorAngle;
        string code;
        /// <summary>
        /// Set by RawData to whatever backsight and station were current; either may be null.
        /// </summary>
        BackSightPO_sdr33 backSightPO;
        StationPO_sdr33 stationPO;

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

        internal BackSightPO_sdr33 BackSightPO
        {
            get { return backSightPO; }
            set { backSightPO = value; }
        }

        internal StationPO_sdr33 StationPO
        {
            get { return stationPO; }
            set { stationPO = value; }
        }

        /// <summary>
        /// The output order is station, backsight, azimuth, instrument height, point, prism height,
        /// distance, horizontal angle, vertical angle, code; the station and backsight columns
        /// stay empty before the first of those lines.
        /// </summary>
        public override string ToString()
        {
            // The ?. operator turns a missing station or backsight into null, and concatenation
            // prints null as nothing. The line therefore always has ten fields and nine separating
            // commas. A comma inside any value would add more fields.
            return this.stationPO?.PointName + "," + this.backSightPO?.PointName + "," + this.backSightPO?.Azimuth + "," +
                this.stationPO?.InstrumentHeight + "," + this.pointName + "," + this.prismHeight + "," + this.sightDist + "," +
                this.horAngle + "," + this.vorAngle + "," + this.code;
        }
    }
}

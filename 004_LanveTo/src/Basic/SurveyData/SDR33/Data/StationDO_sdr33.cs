/*
 * Holds a station's point name, instrument height and N, E, Z values as raw strings.
 * SDR33DataHandle.RawData fills only the name and instrument height from 02 lines, so N, E and Z
 * stay null there, and the survey sight's ToString reads only the first two.
 */
namespace LanveTo.Basic.SurveyData.SDR33.Data
{
    public class StationDO_sdr33:ISDR33DataDO
    {
        string pointName;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        string instrumentHeight;

        public string InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }
        string n;

        public string N
        {
            get { return n; }
            set { n = value; }
        }
        string e;

        public string E
        {
            get { return e; }
            set { e = value; }
        }
        string z;

        public string Z
        {
            get { return z; }
            set { z = value; }
        }
    }
}

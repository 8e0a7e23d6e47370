/*
 * Holds an sdr33 station as strings. DataStructConvert_sdr33 fills PointName and InstrumentHeight
 * from "02" lines, and SurveySightPO_sdr33.ToString prints those two. N, E and Z are held
 * alongside them as plain string properties.
 */
namespace LanveTo.Basic.FileData.RTS820.Sdr33Type
{
    class StationPO_sdr33
    {
        string pointName;
        string instrumentHeight;
        string n;
        string e;
        string z;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        public string InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }

        public string N
        {
            get { return n; }
            set { n = value; }
        }

        public string E
        {
            get { return e; }
            set { e = value; }
        }

        public string Z
        {
            get { return z; }
            set { z = value; }
        }
    }
}

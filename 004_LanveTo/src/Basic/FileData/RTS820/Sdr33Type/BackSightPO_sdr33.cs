/*
 * Holds an sdr33 backsight's point name and azimuth as trimmed column text, filled from "07"
 * lines.
 */
namespace LanveTo.Basic.FileData.RTS820.Sdr33Type
{
    class BackSightPO_sdr33
    {
        string pointName;
        string azimuth;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        public string Azimuth
        {
            get { return azimuth; }
            set { azimuth = value; }
        }
    }
}

/*
 * Holds the point name and azimuth of a backsight as unparsed text, filled from 07 lines by
 * SDR33DataHandle.RawData.
 */
namespace LanveTo.Basic.SurveyData.SDR33.Data
{
    public class BackSightDO_sdr33:ISDR33DataDO
    {
        string pointName;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        string azimuth;

        public string Azimuth
        {
            get { return azimuth; }
            set { azimuth = value; }
        }
    }
}

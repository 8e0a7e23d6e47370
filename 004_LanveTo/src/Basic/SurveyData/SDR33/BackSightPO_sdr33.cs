/*
 * Stores an SDR33 backsight as two unchecked strings, point name and azimuth; SurveySightPO_sdr33
 * writes both into its comma row.
 */
namespace LanveTo.Basic.SurveyData.SDR33
{
    internal class BackSightPO_sdr33
    {
        private string pointName;//测点名称

        /// <summary>
        /// 测点名称
        /// </summary>
        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        private string azimuth;//方位角

        /// <summary>
        /// 方位角
        /// </summary>
        public string Azimuth
        {
            get { return azimuth; }
            set { azimuth = value; }
        }
    }
}

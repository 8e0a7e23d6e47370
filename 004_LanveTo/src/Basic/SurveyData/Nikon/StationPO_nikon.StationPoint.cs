/*
 * Holds a Nikon-format station's name and instrument height as unchecked strings, both null until
 * set; SurveyPointPO_nikon links to it through its StationPO property.
 */
namespace LanveTo.Basic.SurveyData.Nikon
{
    /// <summary>
    /// 测站点的数据格式，尼康编码
    /// </summary>
    internal partial class StationPO_nikon
    {
        //测站点名称
        private string stationPointName;
        //测站点仪器高
        private string stationHeight;

        /// <summary>
        /// 测站点名称
        /// </summary>
        public string StationPointName
        {
            get { return stationPointName; }
            set { stationPointName = value; }
        }
        /// <summary>
        /// 测站点仪器高
        /// </summary>
        public string StationHeight
        {
            get { return stationHeight; }
            set { stationHeight = value; }
        }
    }
}

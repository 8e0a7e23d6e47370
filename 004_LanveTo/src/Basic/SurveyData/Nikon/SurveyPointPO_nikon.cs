/*
 * Describes one detail-survey observation in the Nikon format: six string values for the observed
 * point, plus references to the backsight and station records it belongs to. All values are stored
 * as given, without parsing or checks. Both references stay null until set, so readers must expect
 * either one to be missing. Assigning a station or backsight copies only the reference, so one
 * such object can be shared by many observations, and a change to it shows in all of them.
 */
namespace LanveTo.Basic.SurveyData.Nikon
{
    /// <summary>
    /// 尼康编码格式的碎部测量
    /// </summary>
    internal class SurveyPointPO_nikon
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
        private string prismHeight;//棱镜高

        /// <summary>
        /// 棱镜高
        /// </summary>
        public string PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }
        private string sightDist;//斜距

        /// <summary>
        /// 斜距
        /// </summary>
        public string SightDist
        {
            get { return sightDist; }
            set { sightDist = value; }
        }
        private string horAngle;//水平角

        /// <summary>
        /// 水平角
        /// </summary>
        public string HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }
        private string vorAngle;//垂直角

        /// <summary>
        /// 垂直角
        /// </summary>
        public string VorAngle
        {
            get { return vorAngle; }
            set { vorAngle = value; }
        }
        /// <summary>
        /// The code is the only measured value this record has beyond the five that
        /// BackSightPO_nikon also holds.
        /// </summary>
        private string code;//编码

        /// <summary>
        /// 编码
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private BackSightPO_nikon backSightPO;//后视点数据结构

        /// <summary>
        /// 后视点数据结构
        /// </summary>
        internal BackSightPO_nikon BackSightPO
        {
            get { return backSightPO; }
            set { backSightPO = value; }
        }
        private StationPO_nikon stationPO;//测站点数据结构

        /// <summary>
        /// 测站点数据结构
        /// </summary>
        internal StationPO_nikon StationPO
        {
            get { return stationPO; }
            set { stationPO = value; }
        }
    }
}

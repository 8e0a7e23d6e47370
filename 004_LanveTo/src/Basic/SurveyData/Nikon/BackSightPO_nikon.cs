/*
 * Holds one backsight observation in the Nikon format as five plain strings: point name, prism
 * height, slope distance, horizontal angle and vertical angle. Values are stored exactly as given,
 * with no parsing, unit handling or range checks, and every field stays null until its setter is
 * called. SurveyPointPO_nikon refers to such a record through its BackSightPO property.
 */
namespace LanveTo.Basic.SurveyData.Nikon
{
    /// <summary>
    /// 尼康格式的后视数据
    /// </summary>
    internal class BackSightPO_nikon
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
    }
}

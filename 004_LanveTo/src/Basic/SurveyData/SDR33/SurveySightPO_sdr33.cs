using PelroVia;
using  System.Windows.Forms;

namespace LanveTo.Basic.SurveyData.SDR33
{
    /// <summary>
    /// SDR33格式的碎部测量数据结构
    /// </summary>
    public class SurveySightPO_sdr33
    {
        /// <summary>
        /// Values are kept as text exactly as read, so nothing is parsed or rounded here.
        /// </summary>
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
        private string code;//编码

        /// <summary>
        /// 编码
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private BackSightPO_sdr33 backSightPO;//后视点数据结构

        /// <summary>
        /// 后视点数据结构
        /// </summary>
        internal BackSightPO_sdr33 BackSightPO
        {
            get { return backSightPO; }
            set { backSightPO = value; }
        }
        private StationPO_sdr33 stationPO;//测站点数据结构

        /// <summary>
        /// 测站点数据结构
        /// </summary>
        internal StationPO_sdr33 StationPO
        {
            get { return stationPO; }
            set { stationPO = value; }
        }

        //返回数据字符串形式
        public override string ToString()
        {
            // Fields come out in a fixed order: station, backsight, azimuth, instrument height,
            // point, prism height, slope distance, horizontal angle, vertical angle, code; the
            // station and backsight columns stay empty before the first of those lines.
            return stationPO?.PointName+ "," + backSightPO?.PointName + "," + backSightPO?.Azimuth
                + "," + stationPO?.InstrumentHeight + "," + pointName + "," + prismHeight + ","
                + sightDist + "," + horAngle + "," + vorAngle + "," + code;
        }
    }
}

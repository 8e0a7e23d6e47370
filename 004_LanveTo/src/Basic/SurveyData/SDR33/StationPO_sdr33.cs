namespace LanveTo.Basic.SurveyData.SDR33
{
    /// <summary>
    /// 测站点的数据格式，SDR33格式
    /// </summary>
    internal class StationPO_sdr33
    {
        //测站点名称
        private string pointName;
        //测站点仪器高
        private string instrumentHeight;

        /// <summary>
        /// 测站点名称
        /// </summary>
        public string PointName
        {
            // All values are strings as read. N, E and Z are not used by
            // SurveySightPO_sdr33.ToString, which only uses the name and instrument height.
            get { return pointName; }
            set { pointName = value; }
        }
        /// <summary>
        /// 测站点仪器高
        /// </summary>
        public string InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }
        /// <summary>
        /// 测站点N坐标
        /// </summary>
        private string n;

        /// <summary>
        /// 测站点N坐标
        /// </summary>
        public string N
        {
            get { return n; }
            set { n = value; }
        }
        /// <summary>
        /// 测站点E坐标
        /// </summary>
        private string e;

        /// <summary>
        /// 测站点E坐标
        /// </summary>
        public string E
        {
            get { return e; }
            set { e = value; }
        }
        /// <summary>
        /// 测站点Z坐标
        /// </summary>
        private string z;

        /// <summary>
        /// 测站点Z坐标
        /// </summary>
        public string Z
        {
            get { return z; }
            set { z = value; }
        }
    }
}

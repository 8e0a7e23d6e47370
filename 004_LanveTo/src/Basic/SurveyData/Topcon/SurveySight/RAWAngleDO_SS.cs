using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.SurveySight
{
    /// <summary>
    /// RAW中的测量角度数据结构(对应标记"SS")
    /// </summary>
    public class RAWAngleDO_SS:ITopconDataDO
    {
        /// <summary>
        /// 数据记录的类型
        /// </summary>
        private PointType flag;

        /// <summary>
        /// 数据记录的类型
        /// </summary>
        public PointType Flag
        {
            // This class holds a single SS record with angles only; it has no distance or
            // coordinate values.
            get { return flag; }
            set { flag = value; }
        }
        /// <summary>
        /// 测点名
        /// </summary>
        private string pointName;

        /// <summary>
        /// 测点名
        /// </summary>
        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        /// <summary>
        /// 记录数据的类型标志
        /// </summary>
        private DataType typeFlag;

        /// <summary>
        /// 记录数据的类型标志
        /// </summary>
        public DataType TypeFlag
        {
            get { return typeFlag; }
            set { typeFlag = value; }
        }
        /// <summary>
        /// 垂直角
        /// </summary>
        private double vort;

        /// <summary>
        /// 垂直角
        /// </summary>
        public double Vort
        {
            get { return vort; }
            set { vort = value; }
        }
        /// <summary>
        /// 水平角
        /// </summary>
        private double hor;

        /// <summary>
        /// 水平角
        /// </summary>
        public double Hor
        {
            get { return hor; }
            set { hor = value; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        private string code;

        /// <summary>
        /// 编码
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// 棱镜杆高度
        /// </summary>
        private double prismHeight;

        /// <summary>
        /// 棱镜杆高度
        /// </summary>
        public double PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }
        /// <summary>
        /// 距离单位
        /// </summary>
        private DistUnitEnum distUnit;

        /// <summary>
        /// 距离单位
        /// </summary>
        public DistUnitEnum DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }
        /// <summary>
        /// 角度单位
        /// </summary>
        private AngUnitEnum angUnit;

        /// <summary>
        /// 角度单位
        /// </summary>
        public AngUnitEnum AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
        }

        //返回数据字符串形式
        public override string ToString()
        {
            // This writes two raw text lines, "SS" for the point and "HV" for the vertical and
            // horizontal angles. Angles get four decimals and the prism height three, e.g. 1.5
            // becomes "1.500". Both keywords are padded to eight characters.
            return "SS      " + this.PointName + "," +
                this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code +
                "\nHV      " + this.Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," +
                this.Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.SurveySight
{
    /// <summary>
    /// RAW中的测量数据结构(对应标记"SS")
    /// </summary>
    public class RAWDistanceDO_SS:ITopconDataDO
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
            // This class holds an SS record measured with distance. Hd, Vd, Ppm and Psm are stored
            // but not written by ToString.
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
        /// 斜距
        /// </summary>
        private double sd;

        /// <summary>
        /// 斜距
        /// </summary>
        public double Sd
        {
            get { return sd; }
            set { sd = value; }
        }
        /// <summary>
        /// 平距
        /// </summary>
        private double hd;

        /// <summary>
        /// 平距
        /// </summary>
        public double Hd
        {
            get { return hd; }
            set { hd = value; }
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
        /// 垂距
        /// </summary>
        private double vd;

        /// <summary>
        /// 垂距
        /// </summary>
        public double Vd
        {
            get { return vd; }
            set { vd = value; }
        }
        /// <summary>
        /// 棱镜常数（单位：毫米）
        /// </summary>
        private short ppm;

        /// <summary>
        /// 棱镜常数（单位：毫米）
        /// </summary>
        public short Ppm
        {
            get { return ppm; }
            set { ppm = value; }
        }
        /// <summary>
        /// 气象改正
        /// </summary>
        private short psm;

        /// <summary>
        /// 气象改正
        /// </summary>
        public short Psm
        {
            get { return psm; }
            set { psm = value; }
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
            // The "SD" line carries the vertical angle, then the horizontal angle, then the slope
            // distance. Angles get four decimals and the distance three, e.g. 12.3456 becomes
            // "12.346". Each line ends in "\n", so records can be joined directly.
            return "SS      " + this.PointName + "," +
                this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code +
                "\nSD      " + this.Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," +
                this.Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Sd.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.BackSight
{
    /// <summary>
    /// RAW中的测量坐标数据结构(对应标记"BS")
    /// </summary>
    public class RAWCoordinateDO_BS :ITopconDataDO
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
            // This class holds a backsight record (BS) that carries coordinates. The angles, Ppm,
            // Psm and the unit fields are stored but not written by ToString.
            get { return flag; }
            set { flag = value; }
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
        /// N坐标
        /// </summary>
        private double n;

        /// <summary>
        /// N坐标
        /// </summary>
        public double N
        {
            get { return n; }
            set { n = value; }
        }
        /// <summary>
        /// E坐标
        /// </summary>
        private double e;

        /// <summary>
        /// E坐标
        /// </summary>
        public double E
        {
            get { return e; }
            set { e = value; }
        }
        /// <summary>
        /// Z坐标
        /// </summary>
        private double z;

        /// <summary>
        /// Z坐标
        /// </summary>
        public double Z
        {
            get { return z; }
            set { z = value; }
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
        private DistUnitEnum unitDist;

        /// <summary>
        /// 距离单位
        /// </summary>
        public DistUnitEnum UnitDist
        {
            // The unit properties here are named UnitDist and UnitAng, not DistUnit and AngUnit as
            // in the SS classes, so code that copies between the types must map them by hand.
            get { return unitDist; }
            set { unitDist = value; }
        }
        /// <summary>
        /// 角度单位
        /// </summary>
        private AngUnitEnum unitAng;

        /// <summary>
        /// 角度单位
        /// </summary>
        public AngUnitEnum UnitAng
        {
            get { return unitAng; }
            set { unitAng = value; }
        }

        //返回数据字符串形式
        public override string ToString()
        {
            // This writes a "BS" line with name, prism height and code, followed by an "XYZ" line
            // in E, N, Z order with three decimals each. Example: E=500, N=1000, Z=10 gives
            // "500.000,1000.000,10.000".
            return "BS      " + this.PointName + "," +
                this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code +
                "\nXYZ     " + this.E.ToString("0.000", CultureInfo.InvariantCulture) + "," +
                this.N.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Z.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

/*
 * Holds one backsight angle observation and renders it as two text lines: a BS line with point
 * name, prism height and code, and an HV line with the vertical and horizontal angles. Its
 * properties are plain get/set pairs with no checks, so callers fill them before calling ToString.
 */
using System.Globalization;
using System.Windows.Forms;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.BackSight
{
    /// <summary>
    /// 拓普康后视角度数据模型
    /// </summary>
    public class RAWAngleDO_BS : ITopconDataDO
    {        
        private PointType flag;
        /// <summary>
        /// 前视点或检核点标识
        /// </summary>
        public PointType Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        private string pointName;
        /// <summary>
        /// 后视点名
        /// </summary>
        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        private DataType typeFlag;
        /// <summary>
        /// 数据类型
        /// </summary>
        public DataType TypeFlag
        {
            get { return typeFlag; }
            set { typeFlag = value; }
        }

        /// <summary>
        /// ToString prints the stored value as it is; AngUnit plays no part there, so no unit
        /// conversion happens in this class.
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

        private double hor;
        /// <summary>
        /// 水平角
        /// </summary>
        public double Hor
        {
            get { return hor; }
            set { hor = value; }
        }

        private string code;
        /// <summary>
        /// 所瞄准点编码
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private double prismHeight;
        /// <summary>
        /// 棱镜高
        /// </summary>
        public double PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }

        private DistUnitEnum distUnit;
        /// <summary>
        /// 距离单位
        /// </summary>
        public DistUnitEnum DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }

        private AngUnitEnum angUnit;
        /// <summary>
        /// 角度单位
        /// </summary>
        public AngUnitEnum AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
        }

        /// <summary>
        /// Numbers are written with a dot whatever the culture, so they never clash with the comma
        /// field separators.
        /// </summary>
        public override string ToString()
        {
            // Each label is padded with spaces to eight characters before the fields. A prism
            // height of 1.5 prints as 1.500, and a null Code or PointName concatenates as an empty
            // field.
            string ret = "BS      " + this.PointName + "," + this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\n";
            // Angles get four decimals, so 12.5 prints as 12.5000 and 0 as 0.0000. The trailing \n
            // ends each line, giving a two-line block per object.
            ret               += "HV      " + this.Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "\n";
            return ret;
        }
    }
}

/*
 * Holds one Topcon RAW station record and writes it back out as text. Position and instrument
 * height are kept as doubles and name and code as strings. ToString emits two newline-terminated
 * lines: an STN line with name, instrument height and code, and an XYZ line with coordinates in E,
 * N, Z order. Every number is fixed to three decimals with the invariant culture, so the decimal
 * mark is always a dot. Flag and DistUnit are stored but not written by ToString.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.Station
{
    /// <summary>
    /// RAW中的测站数据结构(对应标记"ST")
    /// </summary>
    public class RAWStationDO:ITopconDataDO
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
        /// N坐标
        /// </summary>
        private double n;

        /// <summary>
        /// N坐标
        /// </summary>
        public double N
        {
            // N is written second in the XYZ line, after E, so the output order differs from the
            // N, E, Z order of these fields.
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
        /// 仪器高
        /// </summary>
        private double instrumentHeight;

        /// <summary>
        /// 仪器高
        /// </summary>
        public double InstrumentHeight
        {
            // Written with three decimals, so a height of 1.5 appears as 1.500.
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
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

        //返回数据字符串形式
        public override string ToString()
        {
            // With name S1, height 1.5, empty code and E=100, N=200, Z=10.25 the result is "STN
            // S1,1.500,\nXYZ     100.000,200.000,10.250\n"; each keyword is padded to eight
            // characters, and a null name or code becomes empty text.
            return "STN     " + this.PointName + "," +
                this.InstrumentHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\nXYZ     " +
                this.E.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.N.ToString("0.000", CultureInfo.InvariantCulture) +
                "," + this.Z.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

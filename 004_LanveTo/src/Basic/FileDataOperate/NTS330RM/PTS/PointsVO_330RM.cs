/*
 * Holds one point record of the NTS330RM format and writes it as a comma-separated line of name,
 * N, E, Z and code. ToString converts the stored distance-unit flag with
 * ConversionOperate_NTS330RM. It then passes each coordinate, with that unit, through
 * UnitConvertUtil.FormatDistToStrWithUnit and prints each result with three decimals.
 */
using System;

using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.FileDataOperate.NTS330RM.PTS
{
    /// <summary>
    /// 点坐标数据
    /// </summary>
    public class PointsVO_330RM : IDataVO
    {
        /// <summary>
        /// 一条数据的长度
        /// </summary>
        public static int ItemSize = 2*32;

        /// <summary>
        /// 状态
        /// </summary>
        private int state;

        public int State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// 点名
        /// </summary>
        private string pointName;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// N
        /// </summary>
        private double n;

        public double N
        {
            get { return n; }
            set { n = value; }
        }
        /// <summary>
        /// E
        /// </summary>
        private double e;

        public double E
        {
            get { return e; }
            set { e = value; }
        }
        /// <summary>
        /// Z
        /// </summary>
        private double z;

        public double Z
        {
            get { return z; }
            set { z = value; }
        }
        /// <summary>
        /// 距离单位
        /// </summary>
        private byte distUnit;

        /// <summary>
        /// A flag byte passed to ConversionOperate_NTS330RM, not a numeric factor.
        /// </summary>
        public byte DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }

        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns>name,n,e,z,code</returns>
        public override string ToString()
        {
            // The unit is converted once and reused for all three coordinates.
            DistUnitEnum distEnum = ConversionOperate_NTS330RM.DistFlag2DistEnum(DistUnit);
            // The "0.000" format always gives three decimals, so 12.5 becomes 12.500 and 1.23456
            // becomes 1.235.
            String handleN = UnitConvertUtil.FormatDistToStrWithUnit(N, distEnum).ToString("0.000");
            String handleE = UnitConvertUtil.FormatDistToStrWithUnit(E, distEnum).ToString("0.000");
            String handleZ = UnitConvertUtil.FormatDistToStrWithUnit(Z, distEnum).ToString("0.000");
            // Name and code are trimmed but not quoted, so a comma inside either adds an extra
            // field to the line. A null name or code throws.
            return this.PointName.Trim() + "," + handleN + "," + handleE + "," + handleZ + "," + this.Code.Trim();
        }
    }
}

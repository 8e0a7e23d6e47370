/*
 * Holds one parsed back-sight coordinate record of the NTS310 raw format. It contains N/E/Z
 * coordinates, one horizontal angle, ppm and constant values, a code, the prism height and unit
 * flags. DisplayVO copies it into a RAWCoordinateDO_BS. It converts the flag bytes through
 * ConversionOperate_NTS310, trims the text, multiplies the angle by 10 before formatting it, and
 * divides the prism height by 1000. Coordinates, Ppm and Psm pass through unchanged.
 */
using System;
using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;

namespace LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight
{
    /// <summary>
    /// 后视点坐标数据
    /// </summary>
    public class RAWCoordinateVO_BS_310 : IDataVO ,IBackSightFlag, ITopconDataDO
    {
        /// <summary>
        /// 一条数据的长度
        /// </summary>
        public static int ItemSize = 64;

        /// <summary>
        /// 点标记
        /// </summary>
        private byte flag;

        public byte Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        /// <summary>
        /// 点号
        /// </summary>
        private string pointName;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        /// <summary>
        /// 类型标记
        /// </summary>
        private byte typeFlag;

        public byte TypeFlag
        {
            get { return typeFlag; }
            set { typeFlag = value; }
        }
        /// <summary>
        /// N坐标
        /// </summary>
        private double n;

        /// <summary>
        /// Coordinates are already doubles. They are copied to the display object with no scaling
        /// or unit conversion.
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

        public double E
        {
            get { return e; }
            set { e = value; }
        }
        /// <summary>
        /// Z坐标
        /// </summary>
        private double z;

        public double Z
        {
            get { return z; }
            set { z = value; }
        }
        /// <summary>
        /// 水平角度
        /// </summary>
        private int hor;

        /// <summary>
        /// Raw integer angle, multiplied by 10 in DisplayVO, so values above 214748364 wrap around
        /// int.
        /// </summary>
        public int Hor
        {
            get { return hor; }
            set { hor = value; }
        }
        /// <summary>
        /// ppm值
        /// </summary>
        private short ppm;

        /// <summary>
        /// Copied unchanged by DisplayVO, as Psm is.
        /// </summary>
        public short Ppm
        {
            get { return ppm; }
            set { ppm = value; }
        }
        /// <summary>
        /// 常数值
        /// </summary>
        private byte psm;

        public byte Psm
        {
            get { return psm; }
            set { psm = value; }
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
        /// 棱镜高度
        /// </summary>
        private int prismHeight;

        /// <summary>
        /// Divided by 1000.0f in DisplayVO, so 1500 becomes 1.5f.
        /// </summary>
        public int PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }
        /// <summary>
        /// 距离单位
        /// </summary>
        private byte distUnit;

        /// <summary>
        /// A flag byte, 'f' or 'm'. Any other byte is shown as meters by DistFlag2DistEnum.
        /// </summary>
        public byte DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }
        /// <summary>
        /// 角度单位
        /// </summary>
        private byte angUnit;

        public byte AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
        }

        /// <summary>
        /// 数据显示
        /// </summary>
        /// <returns></returns>
        public RAWCoordinateDO_BS DisplayVO()
        {
            RAWCoordinateDO_BS vo = new RAWCoordinateDO_BS();

            vo.Flag = ConversionOperate_NTS310.PointFlag2PointEnum_310(this.Flag);
            // Trim throws if PointName is null, and the same applies to Code further down.
            vo.PointName = this.PointName.Trim();
            vo.TypeFlag = ConversionOperate_NTS310.DataFlag2DataEnum_310(this.TypeFlag);
            // This display object names its unit properties UnitDist and UnitAng, unlike
            // RAWAngleDO_BS, which uses DistUnit and AngUnit.
            vo.UnitDist = ConversionOperate_NTS310.DistFlag2DistEnum(this.DistUnit);
            vo.UnitAng = ConversionOperate_NTS310.AngFlag2AngEnum(this.AngUnit);
            // Must stay after the UnitAng assignment, because the formatter reads vo.UnitAng. For
            // example, a stored Hor of 900000 is passed on as 9000000.
            vo.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor*10, vo.UnitAng);
            vo.N = this.N;
            vo.E = this.E;
            vo.Z = this.Z;
            vo.Ppm = this.Ppm;
            vo.Psm = this.Psm;
            vo.Code = this.Code.Trim();
            // The float divisor keeps the fraction: 2345 gives 2.345f.
            vo.PrismHeight = this.PrismHeight / 1000.0f;

            return vo;
        }
    }
}

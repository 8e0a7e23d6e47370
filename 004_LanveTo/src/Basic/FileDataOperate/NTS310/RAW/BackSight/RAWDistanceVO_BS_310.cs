/*
 * Holds one parsed back-sight distance record of the NTS310 raw format. It contains slope,
 * horizontal and height-difference distances, two angles, ppm and constant values, a code, the
 * prism height and unit flags, all in stored integer or byte form. DisplayVO builds a
 * RAWDistanceDO_BS from it. It converts the flag bytes through ConversionOperate_NTS310, divides
 * the three distances and the prism height by 1000 into floats, and multiplies both angles by 10
 * before formatting them in the record's angle unit. Ppm and Psm pass through unchanged.
 */
using System;
using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;

namespace LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight
{
    /// <summary>
    /// 后视点距离数据
    /// </summary>
    public class RAWDistanceVO_BS_310 : IDataVO, IBackSightFlag, ITopconDataDO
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
        /// 编码
        /// </summary>
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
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
        /// 斜距
        /// </summary>
        private int sd;

        /// <summary>
        /// Raw integer distance. DisplayVO divides Sd, Hd and Vd by 1000.0f, so 12345 becomes
        /// 12.345f.
        /// </summary>
        public int Sd
        {
            get { return sd; }
            set { sd = value; }
        }
        /// <summary>
        /// 平距
        /// </summary>
        private int hd;

        public int Hd
        {
            get { return hd; }
            set { hd = value; }
        }
        /// <summary>
        /// 垂直角
        /// </summary>
        private int vort;

        public int Vort
        {
            get { return vort; }
            set { vort = value; }
        }
        /// <summary>
        /// 水平角
        /// </summary>
        private int hor;

        public int Hor
        {
            get { return hor; }
            set { hor = value; }
        }
        /// <summary>
        /// 高程差
        /// </summary>
        private int vd;

        /// <summary>
        /// Signed int, so a negative height difference keeps its sign after division: -2500 becomes
        /// -2.5f.
        /// </summary>
        public int Vd
        {
            get { return vd; }
            set { vd = value; }
        }
        /// <summary>
        /// ppm值
        /// </summary>
        private short ppm;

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
        /// /棱镜高度
        /// </summary>
        private uint prismHeight;

        /// <summary>
        /// Unsigned here, unlike the int prism height of the angle and coordinate records.
        /// </summary>
        public uint PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }
        /// <summary>
        /// 距离单位
        /// </summary>
        private byte distUnit;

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
        public RAWDistanceDO_BS DisplayVO()
        {
            RAWDistanceDO_BS vo = new RAWDistanceDO_BS();

            vo.Flag = ConversionOperate_NTS310.PointFlag2PointEnum_310(this.Flag);
            // PointName and Code must be non-null, since Trim is called on them.
            vo.PointName = this.PointName.Trim();
            vo.TypeFlag = ConversionOperate_NTS310.DataFlag2DataEnum_310(this.TypeFlag);
            vo.UnitDist = ConversionOperate_NTS310.DistFlag2DistEnum(this.DistUnit);
            // UnitAng is set before the two angle lines below because they read it from vo.
            vo.UnitAng = ConversionOperate_NTS310.AngFlag2AngEnum(this.AngUnit);
            vo.Sd = this.Sd / 1000.0f;
            vo.Hd = this.Hd / 1000.0f;
            vo.Vd = this.Vd / 1000.0f;
            // Both angles are multiplied by 10 first, so raw values above 214748364 wrap around
            // int.
            vo.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(this.Vort*10, vo.UnitAng);
            vo.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor*10, vo.UnitAng);
            vo.Ppm = this.Ppm;
            vo.Psm = this.Psm;
            vo.Code = this.Code.Trim();
            // The uint is cast to float before dividing, so 2000 gives 2.0f.
            vo.PrismHeight = (float)this.PrismHeight / 1000.0f;

            return vo;
        }
    }
}

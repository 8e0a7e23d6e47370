/*
 * Holds one parsed survey-point angle record of the NTS310 raw format, with a vertical and a
 * horizontal angle, a code, the prism height and unit flags. DisplayVO builds a RAWAngleDO_SS from
 * it. It converts the flag bytes through ConversionOperate_NTS310, trims the text, divides the
 * prism height by 1000, and multiplies both angles by 10 before formatting them in the record's
 * angle unit.
 */
using System;
using LanveTo.Basic.SurveyData.Topcon.Data;
using LanveTo.Basic.SurveyData.Topcon.Data.SurveySight;

namespace LanveTo.Basic.FileDataOperate.NTS310.RAW.SurveyData
{
    /// <summary>
    /// Implements only IDataVO, while the other two survey-point record classes also implement
    /// ISurveySightFlag and ITopconDataDO.
    /// </summary>
    public class RAWAngleVO_SS_310 : IDataVO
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
        /// 垂直角度
        /// </summary>
        private int vort;

        /// <summary>
        /// Raw integer angle, multiplied by 10 in DisplayVO, so values above 214748364 wrap around
        /// int.
        /// </summary>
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

        public int PrismHeight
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

        /// <summary>
        /// A flag byte: 'd', 'g' or 'm'. Any other byte is shown as Degree.
        /// </summary>
        public byte AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
        }

        /// <summary>
        /// 数据显示
        /// </summary>
        /// <returns></returns>
        public RAWAngleDO_SS DisplayVO()
        {
            RAWAngleDO_SS vo = new RAWAngleDO_SS();

            vo.Flag = ConversionOperate_NTS310.PointFlag2PointEnum_310(this.Flag);
            // Trim throws if PointName is null, and the same applies to Code on the next line.
            vo.PointName = this.PointName.Trim();
            vo.TypeFlag = ConversionOperate_NTS310.DataFlag2DataEnum_310(this.TypeFlag);
            vo.Code = this.Code.Trim();
            // The float divisor keeps the fraction: 1750 gives 1.75f.
            vo.PrismHeight = this.PrismHeight / 1000.0f;
            vo.DistUnit = ConversionOperate_NTS310.DistFlag2DistEnum(this.DistUnit);
            // Set before the two angle lines below, which read vo.AngUnit. Reordering them would
            // format with the value vo held before.
            vo.AngUnit = ConversionOperate_NTS310.AngFlag2AngEnum(this.AngUnit); 
            // A stored Vort of 900000 is passed on as 9000000 together with the converted unit.
            vo.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(this.Vort*10, vo.AngUnit);
            vo.Hor  = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor*10, vo.AngUnit);
            
 
            return vo;
        }
    }
}

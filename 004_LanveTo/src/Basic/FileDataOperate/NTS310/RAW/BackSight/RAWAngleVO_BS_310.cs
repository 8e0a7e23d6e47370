/*
 * Holds one parsed back-sight angle record of the NTS310 raw format. Angles, prism height and unit
 * flags stay in their stored integer and byte form. DisplayVO builds a RAWAngleDO_BS from it: flag
 * bytes go through ConversionOperate_NTS310, text is trimmed, angles are multiplied by 10 and
 * formatted for the record's angle unit, and the prism height is divided by 1000.
 */
using System;
using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;

namespace LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight
{
    /// <summary>
    /// 后视点角度数据
    /// </summary>
    public class RAWAngleVO_BS_310 : IDataVO, IBackSightFlag, ITopconDataDO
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
        /// Kept as the raw integer. DisplayVO multiplies it by 10 before formatting, so any value
        /// above 214748364 wraps around int.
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
        /// /棱镜高度
        /// </summary>
        private int prismHeight;

        /// <summary>
        /// Stored as an integer. DisplayVO divides it by 1000.0f for display.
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
        /// Holds a flag byte such as 'd', 'g' or 'm', not a number. AngFlag2AngEnum turns it into
        /// an enum.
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
        public RAWAngleDO_BS DisplayVO()
        {
            RAWAngleDO_BS vo = new RAWAngleDO_BS();

            vo.Flag = ConversionOperate_NTS310.PointFlag2PointEnum_310(this.Flag);
            // PointName and Code must be non-null here, since Trim is called on both.
            vo.PointName = this.PointName.Trim();
            vo.TypeFlag = ConversionOperate_NTS310.DataFlag2DataEnum_310(this.TypeFlag);
            vo.Code = this.Code.Trim();
            vo.DistUnit = ConversionOperate_NTS310.DistFlag2DistEnum(this.DistUnit);
            // vo.AngUnit is set before the angles because the formatting calls below read it from
            // vo. Moving those calls above this line would format with whatever vo.AngUnit held
            // before.
            vo.AngUnit = ConversionOperate_NTS310.AngFlag2AngEnum(this.AngUnit);
            // For example, a stored Vort of 1234567 is passed on as 12345670 together with the
            // converted unit.
            vo.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(this.Vort*10, vo.AngUnit);
            vo.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor*10, vo.AngUnit);
            // The float divisor avoids integer division: 1500 becomes 1.5f, not 1.
            vo.PrismHeight = this.PrismHeight / 1000.0f;

            return vo;
        }
    }
}

/*
 * Holds one angle-only sighting record: point name, code, integer vertical and horizontal angles,
 * prism height, and unit flag bytes. DisplayVO builds a RAWAngleDO_SS tagged as an angle-type
 * survey-sight point and maps both unit flags through ConversionOperate_NTS330RM. Only the
 * vertical angle goes through TransformVAWith0Postion with the caller's v0Flag. The horizontal
 * angle is formatted as stored.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData
{
    using System;
    using LanveTo.Basic.FileDataOperate.NTS330RM;
    using LanveTo.Basic.SurveyData.Topcon.Data.SurveySight;

    public class RAWAngleVO_SS_330RM : IDataVO
    {
        /// <summary>
        /// Static, so one value, 0x40 (64), is shared by every instance.
        /// </summary>
        public static int ItemSize = 0x40;
        private int state;
        private string pointName;
        private string code;
        private int vort;
        private int hor;
        /// <summary>
        /// Thousandths of the distance unit: DisplayVO divides by 1000f, so 1750 becomes 1.75.
        /// </summary>
        private short prismHeight;
        /// <summary>
        /// Raw flag bytes, decoded only by DistFlag2DistEnum and AngFlag2AngEnum in DisplayVO.
        /// </summary>
        private byte distUnit;
        private byte angUnit;

        public byte AngUnit
        {
            get
            {
                return this.angUnit;
            }
            set
            {
                this.angUnit = value;
            }
        }

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        public byte DistUnit
        {
            get
            {
                return this.distUnit;
            }
            set
            {
                this.distUnit = value;
            }
        }

        public int Hor
        {
            get
            {
                return this.hor;
            }
            set
            {
                this.hor = value;
            }
        }

        public string PointName
        {
            get
            {
                return this.pointName;
            }
            set
            {
                this.pointName = value;
            }
        }

        public short PrismHeight
        {
            get
            {
                return this.prismHeight;
            }
            set
            {
                this.prismHeight = value;
            }
        }

        public int State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

        public int Vort
        {
            get
            {
                return this.vort;
            }
            set
            {
                this.vort = value;
            }
        }

        /// <summary>
        /// v0Flag goes only to TransformVAWith0Postion together with Vort, so the same stored Vort
        /// can be shown differently for different v0Flag values. PointName and Code must be
        /// non-null because they are trimmed.
        /// </summary>
        public RAWAngleDO_SS DisplayVO(VA0Enum v0Flag)
        {
            RAWAngleDO_SS rawAngleDO = new RAWAngleDO_SS();
            rawAngleDO.Flag = LanveTo.Basic.FileDataOperate.PointType.SurveySightPoint;
            rawAngleDO.PointName = this.PointName.Trim();
            rawAngleDO.TypeFlag = LanveTo.Basic.FileDataOperate.DataType.AngleType;
            rawAngleDO.Code = this.Code.Trim();
            // Both units are set before any formatting line, since those lines read them back from
            // rawAngleDO.
            rawAngleDO.AngUnit = ConversionOperate_NTS330RM.AngFlag2AngEnum(this.AngUnit);
            rawAngleDO.DistUnit = ConversionOperate_NTS330RM.DistFlag2DistEnum(this.DistUnit);
            rawAngleDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHeight / 1000f, rawAngleDO.DistUnit);
            // Vort is transformed first and the result is then formatted in the decoded angle
            // unit.
            rawAngleDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Vort, v0Flag), rawAngleDO.AngUnit);
            rawAngleDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor, rawAngleDO.AngUnit);
            return rawAngleDO;
        }
    }
}

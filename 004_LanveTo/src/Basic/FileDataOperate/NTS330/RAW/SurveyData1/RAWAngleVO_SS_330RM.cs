/*
 * Holds one angle-only sighting record without unit flags, so DisplayVO always reports degrees and
 * meters. The prism height is a float in meters, used without scaling. Only the vertical angle is
 * passed through TransformVAWith0Postion with the caller's v0Flag before formatting.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData1
{
    using System;
    using LanveTo.Basic.FileDataOperate.RTS820RM;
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
        /// Already in meters: DisplayVO formats it directly, so 1.75 stays 1.75.
        /// </summary>
        private float prismHeight;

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

        public float PrismHeight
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
        /// PointName and Code are trimmed, so both must be non-null before this is called.
        /// </summary>
        public RAWAngleDO_SS DisplayVO(VA0Enum v0Flag)
        {
            RAWAngleDO_SS rawAngleDO = new RAWAngleDO_SS();
            rawAngleDO.Flag = LanveTo.Basic.FileDataOperate.PointType.SurveySightPoint;
            rawAngleDO.PointName = this.PointName.Trim();
            rawAngleDO.TypeFlag = LanveTo.Basic.FileDataOperate.DataType.AngleType;
            rawAngleDO.Code = this.Code.Trim();
            // Fixed units, set before the formatting calls that read them back from rawAngleDO.
            rawAngleDO.AngUnit = AngUnitEnum.Degree;
            rawAngleDO.DistUnit = DistUnitEnum.Meter;
            rawAngleDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHeight, rawAngleDO.DistUnit);
            // The raw Vort is transformed with v0Flag and only then formatted in degrees.
            rawAngleDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Vort, v0Flag), rawAngleDO.AngUnit);
            rawAngleDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor, rawAngleDO.AngUnit);
            return rawAngleDO;
        }
    }
}

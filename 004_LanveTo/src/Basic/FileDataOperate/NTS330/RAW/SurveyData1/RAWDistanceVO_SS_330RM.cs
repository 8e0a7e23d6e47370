/*
 * Holds one distance-type sighting record and converts it to a RAWDistanceDO_SS. No unit flags are
 * stored: DisplayVO fixes meters for Sd, Hd, Vd and prism height, and degrees for both angles. The
 * prism height is a float used without scaling, and Ppm and Psm are copied unchanged. Only the
 * vertical angle passes through TransformVAWith0Postion with the caller's v0Flag.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData1
{
    using System;
    using LanveTo.Basic.FileDataOperate.RTS820RM;
    using LanveTo.Basic.SurveyData.Topcon;
    using LanveTo.Basic.SurveyData.Topcon.Data.SurveySight;

    public class RAWDistanceVO_SS_330RM : IDataVO, ISurveySightFlag, ITopconDataDO
    {
        /// <summary>
        /// Static, so one value, 0x40 (64), is shared by every instance.
        /// </summary>
        public static int ItemSize = 0x40;
        private int state;
        private string pointName;
        private string code;
        /// <summary>
        /// Sd, Hd and Vd are formatted as stored in meters, with no scaling.
        /// </summary>
        private double sd;
        private double hd;
        private double vd;
        private int vort;
        private int hor;
        /// <summary>
        /// Copied to the result as raw shorts.
        /// </summary>
        private short ppm;
        private short psm;
        /// <summary>
        /// A float in meters, formatted without division, so 1.6 stays 1.6.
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

        public double Hd
        {
            get
            {
                return this.hd;
            }
            set
            {
                this.hd = value;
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

        public short Ppm
        {
            get
            {
                return this.ppm;
            }
            set
            {
                this.ppm = value;
            }
        }

        public short Psm
        {
            get
            {
                return this.psm;
            }
            set
            {
                this.psm = value;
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

        public double Sd
        {
            get
            {
                return this.sd;
            }
            set
            {
                this.sd = value;
            }
        }

        public double Vd
        {
            get
            {
                return this.vd;
            }
            set
            {
                this.vd = value;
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
        /// v0Flag reaches only Vort. PointName and Code are trimmed, so both must be non-null.
        /// </summary>
        public RAWDistanceDO_SS DisplayVO(VA0Enum v0Flag)
        {
            RAWDistanceDO_SS rawDistDO = new RAWDistanceDO_SS();
            rawDistDO.Flag = PointType.SurveySightPoint;
            rawDistDO.PointName = this.PointName.Trim();
            rawDistDO.TypeFlag = DataType.DistType;
            // Fixed units are set before the formatting lines, which read them back from
            // rawDistDO.
            rawDistDO.DistUnit = DistUnitEnum.Meter;
            rawDistDO.AngUnit = AngUnitEnum.Degree;
            rawDistDO.Sd = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, rawDistDO.DistUnit);
            rawDistDO.Hd = UnitConvertUtil.FormatDistToStrWithUnit(this.Hd, rawDistDO.DistUnit);
            rawDistDO.Vd = UnitConvertUtil.FormatDistToStrWithUnit(this.Vd, rawDistDO.DistUnit);
            rawDistDO.Ppm = this.Ppm;
            rawDistDO.Psm = this.Psm;
            rawDistDO.Code = this.Code.Trim();
            rawDistDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHeight, rawDistDO.DistUnit);
            // The raw Vort is transformed with v0Flag first and then formatted in degrees.
            rawDistDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Vort, v0Flag), rawDistDO.AngUnit);
            rawDistDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor, rawDistDO.AngUnit);
            return rawDistDO;
        }
    }
}

/*
 * Holds one distance-type sighting record and converts it to a RAWDistanceDO_SS. DisplayVO decodes
 * the distance and angle unit flags through ConversionOperate_NTS330RM. It formats Sd, Hd, Vd and
 * the prism height in the distance unit, and both angles in the angle unit. The vertical angle is
 * first passed through TransformVAWith0Postion with the caller's v0Flag; the horizontal angle is
 * not. Ppm and Psm are copied unchanged.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData
{
    using System;
    using LanveTo.Basic.FileDataOperate.NTS330RM;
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
        /// Sd, Hd and Vd are doubles formatted as stored in the decoded distance unit. Unlike the
        /// prism height, they get no scaling.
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
        /// Thousandths of the distance unit: 1600 becomes 1.6 in DisplayVO.
        /// </summary>
        private short prismHeight;
        /// <summary>
        /// Raw unit flag bytes whose codes are defined by DistFlag2DistEnum and AngFlag2AngEnum.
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
        /// v0Flag reaches only the vertical angle. PointName and Code are trimmed, so both must be
        /// non-null.
        /// </summary>
        public RAWDistanceDO_SS DisplayVO(VA0Enum v0Flag)
        {
            RAWDistanceDO_SS rawDistDO = new RAWDistanceDO_SS();
            rawDistDO.Flag = PointType.SurveySightPoint;
            rawDistDO.PointName = this.PointName.Trim();
            rawDistDO.TypeFlag = DataType.DistType;
            // Units are assigned before the formatting lines, which read them back from rawDistDO.
            // Reordering would format with an unset unit.
            rawDistDO.DistUnit = ConversionOperate_NTS330RM.DistFlag2DistEnum(this.DistUnit);
            rawDistDO.AngUnit = ConversionOperate_NTS330RM.AngFlag2AngEnum(this.AngUnit);
            rawDistDO.Sd = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, rawDistDO.DistUnit);
            rawDistDO.Hd = UnitConvertUtil.FormatDistToStrWithUnit(this.Hd, rawDistDO.DistUnit);
            rawDistDO.Vd = UnitConvertUtil.FormatDistToStrWithUnit(this.Vd, rawDistDO.DistUnit);
            rawDistDO.Ppm = this.Ppm;
            rawDistDO.Psm = this.Psm;
            rawDistDO.Code = this.Code.Trim();
            // Division by 1000f turns the short into a float before formatting.
            rawDistDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHeight / 1000f, rawDistDO.DistUnit);
            // Transform first, then format: TransformVAWith0Postion works on the raw integer Vort.
            rawDistDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Vort, v0Flag), rawDistDO.AngUnit);
            rawDistDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor, rawDistDO.AngUnit);
            return rawDistDO;
        }
    }
}

/*
 * Holds one coordinate sighting record and converts it to a RAWCoordinateDO_SS marked as
 * coordinate type. No unit flags are stored: DisplayVO fixes meters for N, E, Z and prism height,
 * and degrees for both angles. The prism height is a float used unscaled, and Ppm and Psm are
 * copied unchanged. The vertical angle is formatted as stored, because DisplayVO takes no v0Flag.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData1
{
    using System;
    using LanveTo.Basic.FileDataOperate.RTS820RM;
    using LanveTo.Basic.SurveyData.Topcon;
    using LanveTo.Basic.SurveyData.Topcon.Data.SurveySight;

    public class RAWCoordinateVO_SS_330RM : IDataVO, ISurveySightFlag, ITopconDataDO
    {
        /// <summary>
        /// Static, so one value, 0x40 (64), is shared by every instance.
        /// </summary>
        public static int ItemSize = 0x40;
        private int state;
        private string pointName;
        private string code;
        /// <summary>
        /// N, E and Z are doubles, formatted unchanged in meters.
        /// </summary>
        private double n;
        private double e;
        private double z;
        private int hor;
        private int vort;
        /// <summary>
        /// Copied across as raw shorts, with no conversion.
        /// </summary>
        private short ppm;
        private short psm;
        /// <summary>
        /// A float in meters, formatted without division, so 1.6 is shown as 1.6.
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

        public double E
        {
            get
            {
                return this.e;
            }
            set
            {
                this.e = value;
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

        public double N
        {
            get
            {
                return this.n;
            }
            set
            {
                this.n = value;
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

        public double Z
        {
            get
            {
                return this.z;
            }
            set
            {
                this.z = value;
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
        /// Builds a new result on each call. PointName and Code are trimmed, so a null in either
        /// throws.
        /// </summary>
        public RAWCoordinateDO_SS DisplayVO()
        {
            RAWCoordinateDO_SS rawCoordDO = new RAWCoordinateDO_SS();
            rawCoordDO.Flag = PointType.SurveySightPoint;
            rawCoordDO.PointName = this.PointName.Trim();
            rawCoordDO.TypeFlag = DataType.CoordType;
            // Fixed units are set first, because every formatting line below reads them back from
            // rawCoordDO.
            rawCoordDO.DistUnit = DistUnitEnum.Meter;
            rawCoordDO.AngUnit = AngUnitEnum.Degree;
            rawCoordDO.N = UnitConvertUtil.FormatDistToStrWithUnit(this.N, rawCoordDO.DistUnit);
            rawCoordDO.E = UnitConvertUtil.FormatDistToStrWithUnit(this.E, rawCoordDO.DistUnit);
            rawCoordDO.Z = UnitConvertUtil.FormatDistToStrWithUnit(this.Z, rawCoordDO.DistUnit);
            rawCoordDO.Ppm = this.Ppm;
            rawCoordDO.Psm = this.Psm;
            rawCoordDO.Code = this.Code.Trim();
            // The float prism height is passed unscaled, as meters.
            rawCoordDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHeight, rawCoordDO.DistUnit);
            rawCoordDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor, rawCoordDO.AngUnit);
            // No zero-position transform is applied here; Vort is formatted exactly as stored.
            rawCoordDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(this.Vort, rawCoordDO.AngUnit);
            return rawCoordDO;
        }
    }
}

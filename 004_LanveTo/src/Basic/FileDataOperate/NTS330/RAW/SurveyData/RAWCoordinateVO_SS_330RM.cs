/*
 * Holds one coordinate sighting record: point name, code, N/E/Z, horizontal and vertical angles,
 * Ppm, Psm, prism height, and distance and angle unit flag bytes. DisplayVO produces a
 * RAWCoordinateDO_SS marked as a coordinate-type survey-sight point. It decodes both unit flags
 * through ConversionOperate_NTS330RM and formats each value in the decoded unit. Its DisplayVO
 * takes no vertical-angle zero flag, unlike the angle and distance sighting classes in this
 * namespace, so Vort is formatted as stored. Ppm and Psm are copied across without conversion.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData
{
    using System;
    using LanveTo.Basic.FileDataOperate.NTS330RM;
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
        private double n;
        private double e;
        private double z;
        private int hor;
        private int vort;
        /// <summary>
        /// Ppm and Psm are shorts passed to the result unchanged, and no unit is applied to them.
        /// </summary>
        private short ppm;
        private short psm;
        /// <summary>
        /// Thousandths of the distance unit: for example, 2000 becomes 2.0 after the division in
        /// DisplayVO.
        /// </summary>
        private short prismHeight;
        /// <summary>
        /// Raw flag bytes, decoded only through DistFlag2DistEnum and AngFlag2AngEnum.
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
        /// throws NullReferenceException.
        /// </summary>
        public RAWCoordinateDO_SS DisplayVO()
        {
            RAWCoordinateDO_SS rawCoordDO = new RAWCoordinateDO_SS();
            rawCoordDO.Flag = PointType.SurveySightPoint;
            rawCoordDO.PointName = this.PointName.Trim();
            rawCoordDO.TypeFlag = DataType.CoordType;
            // The units are assigned before every formatting call, because each call reads its
            // unit back from rawCoordDO.
            rawCoordDO.DistUnit = ConversionOperate_NTS330RM.DistFlag2DistEnum(this.DistUnit);
            rawCoordDO.AngUnit = ConversionOperate_NTS330RM.AngFlag2AngEnum(this.AngUnit);
            rawCoordDO.N = UnitConvertUtil.FormatDistToStrWithUnit(this.N, rawCoordDO.DistUnit);
            rawCoordDO.E = UnitConvertUtil.FormatDistToStrWithUnit(this.E, rawCoordDO.DistUnit);
            rawCoordDO.Z = UnitConvertUtil.FormatDistToStrWithUnit(this.Z, rawCoordDO.DistUnit);
            rawCoordDO.Ppm = this.Ppm;
            rawCoordDO.Psm = this.Psm;
            rawCoordDO.Code = this.Code.Trim();
            // The short is divided by 1000f, which gives a float in the decoded distance unit.
            rawCoordDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHeight / 1000f, rawCoordDO.DistUnit);
            rawCoordDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(this.Hor, rawCoordDO.AngUnit);
            // Vort is formatted directly, with no zero-position transform, since this method
            // receives no v0Flag.
            rawCoordDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(this.Vort, rawCoordDO.AngUnit);
            return rawCoordDO;
        }
    }
}

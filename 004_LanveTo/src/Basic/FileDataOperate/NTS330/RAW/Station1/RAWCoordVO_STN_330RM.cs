/*
 * Holds one station record and builds a RAWStationDO from it for display. No unit is stored:
 * DisplayVO fixes the distance unit to meters and formats N, E, Z and the instrument height in it.
 * The instrument height is a float that reaches formatting unchanged, with no scaling.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.Station1
{
    using System;
    using LanveTo.Basic.FileDataOperate.RTS820RM;
    using LanveTo.Basic.SurveyData.Topcon.Data.Station;

    public class RAWCoordVO_STN_330RM : IDataVO
    {
        /// <summary>
        /// Static, so one value, 0x40 (64), is shared by every instance of this class.
        /// </summary>
        public static int ItemSize = 0x40;
        private int state;
        private string pointName;
        private string code;
        private double n;
        private double e;
        private double z;
        /// <summary>
        /// Already in meters: DisplayVO formats it directly, so 1.55 is shown as 1.55 with no
        /// division.
        /// </summary>
        private float instrumentHeight;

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

        public float InstrumentHeight
        {
            get
            {
                return this.instrumentHeight;
            }
            set
            {
                this.instrumentHeight = value;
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

        /// <summary>
        /// Trims PointName and Code, so both must hold non-null strings before this is called.
        /// </summary>
        public RAWStationDO DisplayVO()
        {
            RAWStationDO rawstationdo = new RAWStationDO();
            rawstationdo.Flag = PointType.StationPoint;
            rawstationdo.STN_PointName = this.PointName.Trim();
            // Set before the formatting calls, which all read the unit back from
            // rawstationdo.DistUnit.
            rawstationdo.DistUnit = DistUnitEnum.Meter;
            rawstationdo.STN_N = UnitConvertUtil.FormatDistToStrWithUnit(this.N, rawstationdo.DistUnit);
            rawstationdo.STN_E = UnitConvertUtil.FormatDistToStrWithUnit(this.E, rawstationdo.DistUnit);
            rawstationdo.STN_Z = UnitConvertUtil.FormatDistToStrWithUnit(this.Z, rawstationdo.DistUnit);
            rawstationdo.STN_Code = this.Code.Trim();
            // Passed as a float with no scaling, while N, E and Z are doubles.
            rawstationdo.InstrumentHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.InstrumentHeight, rawstationdo.DistUnit);
            return rawstationdo;
        }
    }
}

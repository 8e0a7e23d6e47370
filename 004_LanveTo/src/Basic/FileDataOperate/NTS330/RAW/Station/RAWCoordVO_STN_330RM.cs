/*
 * Holds one station record of the NTS330 RAW data and turns it into a RAWStationDO for display.
 * The stored values stay exactly as set, and all conversion happens in DisplayVO. DisplayVO maps
 * the DistUnit flag byte to a unit enum through ConversionOperate_NTS330RM, then formats N, E, Z
 * and the instrument height in that unit. The instrument height is kept as a short in thousandths
 * and is scaled only when it is displayed.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.Station
{
    using System;
    using LanveTo.Basic.FileDataOperate.NTS330RM;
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
        /// Whole thousandths of the distance unit: DisplayVO divides by 1000f, so a stored 1550 is
        /// shown as 1.55.
        /// </summary>
        private short instrumentHeight;
        /// <summary>
        /// Raw unit flag byte that DisplayVO reads only through DistFlag2DistEnum, so its codes are
        /// defined there.
        /// </summary>
        private byte distUnit;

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

        public short InstrumentHeight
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
        /// Builds a fresh RAWStationDO on each call. PointName and Code must not be null, because
        /// both are trimmed.
        /// </summary>
        public RAWStationDO DisplayVO()
        {
            RAWStationDO rawstationdo = new RAWStationDO();
            rawstationdo.Flag = PointType.StationPoint;
            rawstationdo.STN_PointName = this.PointName.Trim();
            // The unit goes onto the result first because the four formatting calls below read it
            // back from rawstationdo.DistUnit. Moving this line later would format with whatever
            // DistUnit the new object starts with.
            rawstationdo.DistUnit = ConversionOperate_NTS330RM.DistFlag2DistEnum(this.DistUnit);
            rawstationdo.STN_N = UnitConvertUtil.FormatDistToStrWithUnit(this.N, rawstationdo.DistUnit);
            rawstationdo.STN_E = UnitConvertUtil.FormatDistToStrWithUnit(this.E, rawstationdo.DistUnit);
            rawstationdo.STN_Z = UnitConvertUtil.FormatDistToStrWithUnit(this.Z, rawstationdo.DistUnit);
            rawstationdo.STN_Code = this.Code.Trim();
            // A short divided by 1000f gives a float, so a stored 1550 becomes 1.55 before
            // formatting.
            rawstationdo.InstrumentHeight = UnitConvertUtil.FormatDistToStrWithUnit(this.InstrumentHeight / 1000f, rawstationdo.DistUnit);
            return rawstationdo;
        }
    }
}

/*
 * Holds a station setup: the station point with N, E, Z, code and instrument height, plus
 * backsight values given by name, azimuth and angle or by N, E, Z when IsBKBCoord is set. ToString
 * renders only the station half, as an STN line followed by an XYZ line, each ending in '\n'. None
 * of the bkb_ fields, IsBKBCoord, Flag or DistUnit appear in that text. Unlike the sight records,
 * this class has no TypeFlag or angle unit.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.Data.Station
{
    public class RAWStationDO:ITopconDataDO
    {
        private PointType flag = default(PointType);

        private string stn_pointName = null;
        /// <summary>
        /// With these 0.0 defaults, a station whose coordinates were never set prints 0.000 for
        /// each of them, the same as a real zero.
        /// </summary>
        private double stn_n = 0.0;
        private double stn_e = 0.0;
        private double stn_z = 0.0;
        private string stn_code = null;
        private double instrumentHeight = 0.0;
        private DistUnitEnum distUnit = default(DistUnitEnum);

        /// <summary>
        /// The backsight values are only stored here, as properties beside the station's own.
        /// </summary>
        private string bkb_pointName = null;
        private double bkb_az = 0.0;
        private double bkb_angle = 0.0;

        /// <summary>
        /// 如果为true则在转储时直接读坐标，不计算方位角。
        /// </summary>
        private bool isBKBCoord = false;
        /// <summary>
        /// 仅在isBKBCoord=true时有用
        /// </summary>
        private double bkb_n = 0.0;
        /// <summary>
        /// 仅在isBKBCoord=true时有用
        /// </summary>
        private double bkb_e = 0.0;
        /// <summary>
        /// 仅在isBKBCoord=true时有用
        /// </summary>
        private double bkb_z = 0.0;

        public PointType Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        public string STN_PointName
        {
            get { return stn_pointName; }
            set { stn_pointName = value; }
        }

        public double STN_N
        {
            get { return stn_n; }
            set { stn_n = value; }
        }

        public double STN_E
        {
            get { return stn_e; }
            set { stn_e = value; }
        }

        public double STN_Z
        {
            get { return stn_z; }
            set { stn_z = value; }
        }

        public string STN_Code
        {
            get { return stn_code; }
            set { stn_code = value; }
        }

        public double InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }

        public DistUnitEnum DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }

        public string Bkb_pointName
        {
            get { return bkb_pointName; }
            set { bkb_pointName = value; }
        }

        public double Bkb_az
        {
            get { return bkb_az; }
            set
            {
                bkb_az = value;
            }
        }

        public double Bkb_angle
        {
            get { return bkb_angle; }
            set { bkb_angle = value; }
        }

        public double Bkb_n
        {
            get { return bkb_n; }
            set { bkb_n = value; }
        }

        public double Bkb_e
        {
            get { return bkb_e; }
            set { bkb_e = value; }
        }

        public double Bkb_z
        {
            get { return bkb_z; }
            set { bkb_z = value; }
        }

        public bool IsBKBCoord
        {
            get { return isBKBCoord; }
            set { isBKBCoord = value; }
        }

        #region ITopconDataDO 成员

        public override string ToString()
        {
            // The XYZ line puts STN_E before STN_N, and height and coordinates use three decimals
            // in the invariant culture. For example, name P1, height 1.55, code C, STN_E 500,
            // STN_N 1000.25 and STN_Z 3.1 give "STN     P1,1.550,C" and "XYZ
            // 500.000,1000.250,3.100". A null name or code leaves an empty field.
            return "STN     " + STN_PointName + "," + InstrumentHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + STN_Code + "\n" + "XYZ     " + STN_E.ToString("0.000", CultureInfo.InvariantCulture) + "," + STN_N.ToString("0.000", CultureInfo.InvariantCulture) + "," + STN_Z.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }

        #endregion
    }
}

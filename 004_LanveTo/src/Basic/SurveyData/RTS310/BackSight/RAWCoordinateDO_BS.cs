/*
 * Holds a backsight sighted with coordinates: N, E and Z, together with angles, Ppm, Psm, prism
 * height, code and unit settings. ToString writes a "BS" record followed by an "XYZ" record. Only
 * the name, prism height, code and three coordinates reach that text; the angles, Ppm, Psm, flags
 * and units are kept only as properties.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;


namespace LanveTo.Basic.SurveyData.RTS310.BackSight
{
    public class RAWCoordinateDO_BS:IDataDO
    {
        PointType flag;
        DataType typeFlag;
        string pointName;
        string code;
        double n;
        double e;
        double z;
        double hor;
        double vort;
        /// <summary>
        /// Ppm and Psm are 16-bit shorts, so only values from -32768 to 32767 fit.
        /// </summary>
        short ppm;
        short psm;
        double prismHeight;
        DistUnitEnum unitDist;
        AngUnitEnum unitAng;

        public PointType Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        public DataType TypeFlag
        {
            get { return typeFlag; }
            set { typeFlag = value; }
        }

        public double N
        {
            get { return n; }
            set { n = value; }
        }

        public double E
        {
            get { return e; }
            set { e = value; }
        }

        public double Z
        {
            get { return z; }
            set { z = value; }
        }

        public double Hor
        {
            get { return hor; }
            set { hor = value; }
        }

        public double Vort
        {
            get { return vort; }
            set { vort = value; }
        }

        public short Ppm
        {
            get { return ppm; }
            set { ppm = value; }
        }

        public short Psm
        {
            get { return psm; }
            set { psm = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public double PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }


        public DistUnitEnum UnitDist
        {
            get { return unitDist; }
            set { unitDist = value; }
        }

        public AngUnitEnum UnitAng
        {
            get { return unitAng; }
            set { unitAng = value; }
        }

        /// <summary>
        /// Numbers are formatted with the invariant culture, so the separator is '.' whatever the
        /// machine's locale.
        /// </summary>
        public override string ToString()
        {
            // The XYZ record prints E before N, then Z, each to three decimals; for example N 100,
            // E 200 and Z 5.25 give "XYZ     200.000,100.000,5.250". A null Code leaves the third
            // BS field empty.
            return "BS      " + this.PointName + "," + this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\n" +
                "XYZ     " + this.E.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.N.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Z.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

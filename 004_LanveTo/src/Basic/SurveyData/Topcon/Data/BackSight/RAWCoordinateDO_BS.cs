/*
 * Holds a backsight record that carries N, E and Z along with Hor, Vort, Ppm, Psm, a prism height
 * and units, and renders it as a BS line followed by an XYZ line. Only the name, prism height,
 * code and the three coordinates reach the text, and the other values stay in the object. Each
 * line begins with an eight-character tag and ends in '\n'.
 */
using System;
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.Data.BackSight
{
    public class RAWCoordinateDO_BS : ITopconDataDO
    {
        private PointType flag = default(PointType);
        private DataType typeFlag = default(DataType);
        private string pointName = null;
        private string code = null;
        private double n = 0.0;
        private double e = 0.0;
        private double z = 0.0;
        private double hor = 0.0;
        private double vort = 0.0;
        /// <summary>
        /// Ppm and Psm are 16-bit, so they hold only −32768 to 32767.
        /// </summary>
        private Int16 ppm = 0;
        private Int16 psm = 0;
        private double prismHeight = 0.0;
        private DistUnitEnum unitDist = default(DistUnitEnum);
        private AngUnitEnum unitAng = default(AngUnitEnum);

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
        public Int16 Ppm
        {
            get { return ppm; }
            set { ppm = value; }
        }
        public Int16 Psm
        {
            get { return psm; }
            set { psm = value; }
        }
        public String Code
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

        #region ITopconDataDO 成员

        public override string ToString()
        {
            // The XYZ line writes E first, then N, then Z. All three, like the prism height, use
            // three decimals in the invariant culture, so E 5000.1, N 2000 and Z 12.3456 give "XYZ
            // 5000.100,2000.000,12.346". A null PointName or Code becomes empty text between the
            // commas.
            return "BS      " + PointName + "," + PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + Code + "\n" + "XYZ     " + E.ToString("0.000", CultureInfo.InvariantCulture) + "," + N.ToString("0.000", CultureInfo.InvariantCulture) + "," + Z.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }

        #endregion
    }
}

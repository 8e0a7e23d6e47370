/*
 * Holds an SS-tagged record that carries N, E and Z along with Hor, Vort, Ppm, Psm, a prism height
 * and units, and renders it as an SS line followed by an XYZ line. Only the name, prism height,
 * code and the three coordinates reach the text, and the other values stay in the object. Apart
 * from the tag, its output has the same layout as the BS coordinate record.
 */
using System;
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.Data.SurveySight
{
    public class RAWCoordinateDO_SS:ITopconDataDO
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
        private DistUnitEnum distUnit = default(DistUnitEnum);
        private AngUnitEnum angUnit = default(AngUnitEnum);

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
        public DistUnitEnum DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }
        public AngUnitEnum AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
        }

        #region ITopconDataDO 成员

        public override string ToString()
        {
            // The XYZ line writes E first, then N, then Z, each with three decimals in the
            // invariant culture. For example, E 100, N 250.5 and Z 7.0004 give "XYZ
            // 100.000,250.500,7.000". The prism height uses the same three-decimal format on the
            // SS line, and each line ends in '\n'.
            return "SS      " + PointName + "," + PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + Code + "\n" + "XYZ     " + E.ToString("0.000", CultureInfo.InvariantCulture) + "," + N.ToString("0.000", CultureInfo.InvariantCulture) + "," + Z.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }

        #endregion
    }
}

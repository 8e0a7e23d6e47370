/*
 * Holds an angle observation tagged SS and renders it as an SS line with name, prism height and
 * code, then an HV line with Hor and Vort. Apart from the tag, its text has the same layout as the
 * BS angle record. Flag, TypeFlag, DistUnit and AngUnit are kept only in the object.
 */
using System;
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.Data.SurveySight
{
    public class RAWAngleDO_SS:ITopconDataDO
    {
        private PointType flag = default(PointType);
        private string pointName = null;
        private DataType typeFlag = default(DataType);
        /// <summary>
        /// Default 0.0, so unset angles print as 0.0000.
        /// </summary>
        private double vort = 0.0;
        private double hor = 0.0;
        private string code = null;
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
        public double Vort
        {
            get { return vort; }
            set { vort = value; }
        }
        public double Hor
        {
            get { return hor; }
            set { hor = value; }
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
            // Invariant-culture formatting keeps '.' as the decimal mark. Name P5, prism height 0
            // and a null Code give "SS      P5,0.000,", and Hor 12.34567 rounds to 12.3457. Both
            // lines end in '\n', so several records can be joined directly into one text.
            return "SS      " + PointName + "," + PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + Code + "\n" + "HV      " + Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "," + Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "\n";
        }

        #endregion
    }
}

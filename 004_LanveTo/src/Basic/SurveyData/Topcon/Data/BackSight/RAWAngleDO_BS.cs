/*
 * Holds a backsight angle observation and renders it as two text lines: a BS line with name, prism
 * height and code, then an HV line with Hor and Vort. Each line starts with an eight-character
 * tag, separates its fields with commas and ends in '\n'.
 */
using System;
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.Data.BackSight
{
    public class RAWAngleDO_BS:ITopconDataDO
    {
        private PointType flag = default(PointType);
        private DataType typeFlag = default(DataType);
        private string pointName = null;
        private double prismHeight = 0.0;
        private double vort = 0.0;
        private double hor = 0.0;
        private string code = null;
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
            // The invariant culture keeps '.' as the decimal mark, so it never clashes with the
            // comma separators. Prism height gets three decimals and angles four: PrismHeight 1.5,
            // Hor 90 and Vort 88.25 print as 1.500, 90.0000 and 88.2500. A null Code leaves the BS
            // line ending in a comma. Flag, TypeFlag, DistUnit and AngUnit are not written.
            return "BS      " + PointName + "," + PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + Code + "\n" + "HV      " + Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "," + Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "\n";
        }

        #endregion
    }
}

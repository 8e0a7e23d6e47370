/*
 * Holds a backsight distance record with Sd, Hd, Vd, Hor, Vort, Ppm, Psm, prism height and units,
 * and renders it as a BS line then an SD line. The SD line carries Hor, Vort and Sd only, while
 * Hd, Vd, Ppm, Psm, Flag, TypeFlag and the units are not part of the text. Each line starts with
 * an eight-character tag and ends in '\n'.
 */
using System;
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Topcon.Data.BackSight
{
    public class RAWDistanceDO_BS : ITopconDataDO
    {
        private PointType flag = default(PointType);
        private DataType typeFlag = default(DataType);
        private string pointName = null;
        private string code = null;
        /// <summary>
        /// These default to 0.0, so an unset Sd prints as 0.000 rather than being left out.
        /// </summary>
        private double sd = 0.0;
        private double hd = 0.0;
        private double vd = 0.0;
        private double vort = 0.0;
        private double hor = 0.0;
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

        public double Sd
        {
            get { return sd; }
            set { sd = value; }
        }

        public double Hd
        {
            get { return hd; }
            set { hd = value; }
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

        public double Vd
        {
            get { return vd; }
            set { vd = value; }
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
            // Angles get four decimals and Sd three, all in the invariant culture so the comma
            // separators stay unambiguous. For example, Hor 45.5, Vort 90 and Sd 123.45678 produce
            // "SD      45.5000,90.0000,123.457". Although the tag is SD, the line starts with the
            // two angles and Sd comes last.
            return "BS      " + PointName + "," + PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + Code + "\n" + "SD      " + Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "," + Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," + Sd.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
        #endregion
    }
}

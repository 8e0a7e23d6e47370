/*
 * Holds an SS-tagged distance record with Sd, Hd, Vd, Hor, Vort, Ppm, Psm, prism height and units,
 * and renders it as an SS line then an SD line. The SD line carries Hor, Vort and Sd only, while
 * Hd, Vd, Ppm, Psm, Flag, TypeFlag and the units are left out. Apart from the tag, its output has
 * the same layout as the BS distance record.
 */
using System;
using System.Globalization;
using LanveTo.Basic.FileDataOperate;


namespace LanveTo.Basic.SurveyData.Topcon.Data.SurveySight
{
    public class RAWDistanceDO_SS:ITopconDataDO
    {
        private PointType flag = default(PointType);
        private string pointName = null;
        private DataType typeFlag = default(DataType);
        /// <summary>
        /// These default to 0.0, so an unset Sd prints as 0.000 in the SD line.
        /// </summary>
        private double sd = 0.0;
        private double hd = 0.0;
        private double vort = 0.0;
        private double hor = 0.0;
        private double vd = 0.0;
        private Int16 ppm = 0;
        private Int16 psm = 0;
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
            // Angles get four decimals and Sd three, all in the invariant culture so the comma
            // separators stay unambiguous. For example, Hor 180, Vort 91.23456 and Sd 12.3 produce
            // "SD      180.0000,91.2346,12.300". The SD tag heads a line whose first two values
            // are angles and whose last is Sd.
            return "SS      " + PointName + "," + PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + Code + "\n" + "SD      " + Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "," + Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," + Sd.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }

        #endregion
    }
}

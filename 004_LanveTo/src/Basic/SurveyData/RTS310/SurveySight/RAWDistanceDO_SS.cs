/*
 * Holds a side shot measured with a distance: Sd, Hd and Vd, vertical and horizontal angle, Ppm,
 * Psm, prism height, code and unit settings. ToString writes an "SS" record and an "SD" record;
 * only Sd among the distances reaches the text. Hd, Vd, Ppm, Psm, the flags and the units are kept
 * only as properties. The layout matches the backsight distance class except for the first tag.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;


namespace LanveTo.Basic.SurveyData.RTS310.SurveySight
{
    public class RAWDistanceDO_SS : IDataDO
    {
        PointType flag;
        string pointName;
        DataType typeFlag;
        double sd;
        double hd;
        double vort;
        double hor;
        double vd;
        /// <summary>
        /// Ppm and Psm are shorts, so they range from -32768 to 32767.
        /// </summary>
        short ppm;
        short psm;
        string code;
        double prismHeight;
        DistUnitEnum distUnit;
        AngUnitEnum angUnit;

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

        public override string ToString()
        {
            // The SD record lists vertical angle, horizontal angle, then Sd, with four, four and
            // three decimals in the invariant culture. Vort 89.99995, Hor 0 and Sd 250 print "SD
            // 90.0000,0.0000,250.000", since the format rounds the angle up. Each record ends in
            // "\n".
            return "SS      " + this.PointName + "," + this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\n" +
                "SD      " + this.Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Sd.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

/*
 * Holds a backsight measured with a distance: the values Sd, Hd and Vd, vertical and horizontal
 * angle, Ppm, Psm, prism height, code and unit settings. ToString writes a "BS" record and then an
 * "SD" record. Of the three distances only Sd appears in the text. Hd, Vd, Ppm, Psm, the flags and
 * the units are held as properties only.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.RTS310.BackSight
{
    public class RAWDistanceDO_BS : IDataDO
    {
        PointType flag;
        DataType typeFlag;
        string pointName;
        string code;
        double sd;
        double hd;
        double vd;
        double vort;
        double hor;
        /// <summary>
        /// Ppm and Psm are shorts, limiting them to -32768 through 32767.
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

        public override string ToString()
        {
            // The SD record orders vertical angle, horizontal angle, then Sd, with four decimals
            // for angles and three for the distance in the invariant culture. Vort 88.1234, Hor 45
            // and Sd 12.3456 print as "SD      88.1234,45.0000,12.346", because the format rounds
            // the distance.
            return "BS      " + this.PointName + "," + this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\n" +
                "SD      " + this.Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Sd.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

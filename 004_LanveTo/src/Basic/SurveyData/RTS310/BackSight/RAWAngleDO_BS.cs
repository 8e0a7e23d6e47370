/*
 * Holds a backsight angle-only observation as numbers with unit settings and writes it as two text
 * records. The "BS" record carries the name, prism height and code. The "HV" record carries the
 * vertical and then the horizontal angle. It implements IDataDO; the flag, type flag and unit
 * fields are held as properties but do not affect the text.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.RTS310.BackSight
{
    public class RAWAngleDO_BS : IDataDO
    {
        PointType flag;
        DataType typeFlag;
        string pointName;
        double prismHeight;
        double vort;
        double hor;
        string code;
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
            // The invariant culture keeps the decimal point a '.'; prism height gets three
            // decimals and angles four, so Vort 90.5 and Hor 12 print as "HV
            // 90.5000,12.0000". Each tag is padded to eight characters and each record ends with
            // "\n".
            return "BS      " + this.PointName + "," + this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\n" +
                "HV      " + this.Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

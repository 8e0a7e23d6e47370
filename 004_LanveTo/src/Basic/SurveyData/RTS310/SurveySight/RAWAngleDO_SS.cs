/*
 * Holds a side-shot angle-only observation as numbers with unit settings and writes it as an "SS"
 * record and then an "HV" record. The layout matches the backsight angle class except for the
 * first tag. It implements IDataDO; flag, type flag and units are kept as properties and do not
 * alter the text.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.RTS310.SurveySight
{
    public class RAWAngleDO_SS : IDataDO
    {
        PointType flag;
        string pointName;
        DataType typeFlag;
        double vort;
        double hor;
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
            // The invariant culture fixes '.' as the separator; prism height has three decimals
            // and angles four, so PrismHeight 1.6, Vort 91 and Hor 270.25 print "SS
            // name,1.600,code" and "HV      91.0000,270.2500". Angles are printed as stored, with
            // no use of AngUnit.
            return "SS      " + this.PointName + "," + this.PrismHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\n" +
                "HV      " + this.Vort.ToString("0.0000", CultureInfo.InvariantCulture) + "," + this.Hor.ToString("0.0000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}

/*
 * Holds an occupied station with its N, E, Z coordinates, instrument height, code and distance
 * unit, and writes it as a "STN" record followed by an "XYZ" record. It has no type flag or angle
 * unit, unlike the sighting classes. DistUnit is held but does not change the printed numbers.
 */
using System.Globalization;
using LanveTo.Basic.FileDataOperate;


namespace LanveTo.Basic.SurveyData.RTS310.Station
{
    public class RAWStationDO : IDataDO
    {
        PointType flag;
        string pointName;
        double n;
        double e;
        double z;
        string code;
        double instrumentHeight;
        DistUnitEnum distUnit;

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

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public double InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }

        public DistUnitEnum DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }

        public override string ToString()
        {
            // Instrument height and coordinates each get three decimals in the invariant culture,
            // and the XYZ record orders E, N, Z. For example, height 1.5 with E 10, N 20 and Z 0
            // prints "STN     name,1.500,code" then "XYZ     10.000,20.000,0.000".
            return "STN     " + this.PointName + "," + this.InstrumentHeight.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Code + "\n" +
            "XYZ     " + this.E.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.N.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.Z.ToString("0.000", CultureInfo.InvariantCulture) + "\n";

        }
    }
}

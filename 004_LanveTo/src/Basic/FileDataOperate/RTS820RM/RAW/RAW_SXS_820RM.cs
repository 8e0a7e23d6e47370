/*
 * Holds a stake-out observation: the shot's angles, distance and prism height plus the deltas Dn,
 * De and Dz. It writes them as two lines joined by CRLF. The first line is the same delta comment
 * as the stake-out result record, and the second is the observation. The layout does not depend on
 * State's flag byte: Allavo always inserts the empty field after the name, and SDR33 always takes
 * the face from Side and appends the code. N, E and Z are held but not written, and Topcon output
 * is null.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    public class RAW_SXS_820RM : IDataVO
    {
        public static int ItemSize = 128;
        
        private int state;

        public int State
        {
            get { return state; }
            set { state = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private int ha;

        public int Ha
        {
            get { return ha; }
            set { ha = value; }
        }

        private int va;

        public int Va
        {
            get { return va; }
            set { va = value; }
        }

        private double sd;

        public double Sd
        {
            get { return sd; }
            set { sd = value; }
        }

        private double n;

        public double N
        {
            get { return n; }
            set { n = value; }
        }

        private double e;

        public double E
        {
            get { return e; }
            set { e = value; }
        }

        private double z;

        public double Z
        {
            get { return z; }
            set { z = value; }
        }

        private double dn;

        public double Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        private double de;

        public double De
        {
            get { return de; }
            set { de = value; }
        }

        private double dz;

        public double Dz
        {
            get { return dz; }
            set { dz = value; }
        }  
		
		private byte side;

        public byte Side
        {
            get { return side; }
            set { side = value; }
        }

		private short prismHt;

        public short PrismHt
        {
            get { return prismHt; }
            set { prismHt = value; }
        }

        private int timeStamp;

        public int TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        public string ToAllavoStringDisplay(TransferTO tto) 
        {
            // Angles are re-referenced with tto.Ha0 and tto.BaAZ or tto.Va0 before conversion and
            // get four decimals; distances get three, and PrismHt is first scaled by 1/1000.
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.Ha, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000");
            string va_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Va, tto.Va0), tto.AngUnit).ToString("0.0000");
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");
            string prism_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHt / 1000d, tto.DistUnit).ToString("0.000");
            string timeString = ConversionOperate_RTS820RM.GetDateTimeString(this.TimeStamp);

            // The deltas use the same distance conversion and three decimals.
            string n_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dn, tto.DistUnit).ToString("0.000");
            string e_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.De, tto.DistUnit).ToString("0.000");
            string z_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dz, tto.DistUnit).ToString("0.000");

            // The second line keeps the ",," empty field for every flag, and State reaches the
            // output only through GetFlagAllavo.
            string rsStr = "CO,Pt:" + this.Name.Trim() + " SO deltas N:" + n_adjusted + "E:" + e_adjusted + "Z:" + z_adjusted + "\r\n" +
                ConversionOperate_RTS820RM.GetFlagAllavo(this.State) + "," + this.Name.Trim() + ",," + prism_ht + "," + 
                sd_adjusted + "," + ha_adjusted + "," + va_adjusted + "," + timeString + "," + this.Code.Trim(); 

            return rsStr;        
        }

        /// <summary>
        /// tto.StationName, Name and Code are all trimmed here, so each must be set.
        /// </summary>
        public string ToSDR33StringDisplay(TransferTO tto) 
        {
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.Ha, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000");
            string va_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Va, tto.Va0), tto.AngUnit).ToString("0.0000");
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");

            string n_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dn, tto.DistUnit).ToString("0.000");
            string e_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.De, tto.DistUnit).ToString("0.000");
            string z_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dz, tto.DistUnit).ToString("0.000");

            string faceString = null;

            // Side 0 gives 09F1; any other value, such as 1, gives 09F2.
            if (this.Side == 0)
                faceString = "09F1";
            else
                faceString = "09F2";

            // A zero Sd is not blanked here, so the distance column holds the formatted value even
            // when no distance was measured.
            string rsStr = "13NMPt:" + this.Name.Trim() + " SO deltas N:" + n_adjusted + "E:" + e_adjusted + "Z:" + z_adjusted +
                "\r\n" + faceString + string.Format("{0,16}", tto.StationName.Trim()) + string.Format("{0,16}", this.Name.Trim()) +
                    string.Format("{0,-16}", sd_adjusted) + string.Format("{0,-16}", va_adjusted) + string.Format("{0,-16}", ha_adjusted) +
                    string.Format("{0,-16}", this.Code.Trim());

            return rsStr;        
        }

        /// <summary>
        /// No Topcon form exists for this record, so callers get null.
        /// </summary>
        public string ToTopconStringDisplay(TransferTO tto) 
        {
            return null;                    
        }
    }
}

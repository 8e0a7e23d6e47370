/*
 * Holds one angle-and-distance observation to a named point and writes it in three text forms. The
 * flag byte taken from State is compared with the LCSDATASTATE constants of
 * ConversionOperate_RTS820RM, and it decides the Allavo field layout and the SDR33 face prefix.
 * Each angle is re-referenced with tto.Ha0 and tto.BaAZ or with tto.Va0, then converted to
 * tto.AngUnit with four decimals. Distances and prism height use tto.DistUnit with three decimals.
 * A slope distance within FP3264_EPSILON of zero is blanked in SDR33 output and turns the Topcon
 * SD line into an HV line.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    public class RAW_RAW_820RM : IDataVO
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
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.Ha, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000");
            string va_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Va, tto.Va0), tto.AngUnit).ToString("0.0000");
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");
            // PrismHt is scaled by 1/1000 before conversion, as InstHt is in the station record,
            // so a stored 2000 becomes 2.
            string prism_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHt/1000d, tto.DistUnit).ToString("0.000");
            string timeString = ConversionOperate_RTS820RM.GetDateTimeString(this.TimeStamp);

            // Keeps only bits 16 to 23 of State; for example 0x12345678 masks to 0x00340000. A
            // constant can match only if its own nonzero bits all lie in that byte.
            int tmpFlag = this.State & 0x00FF0000;

            string rsStr = null;

            // F1 and F2 give flag, name, height, distance, HA, VA and time with no code; SS
            // appends the trimmed Code; SO and CP also insert an empty field after the name. Any
            // other flag leaves rsStr null, so the method returns null.
            if(tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_F1 || tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_F2)
                rsStr = ConversionOperate_RTS820RM.GetFlagAllavo(this.State)+","+this.Name.Trim()+","+
                    prism_ht+","+sd_adjusted+","+ha_adjusted+","+va_adjusted+","+timeString;
            else if (tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_SS)
                rsStr = ConversionOperate_RTS820RM.GetFlagAllavo(this.State) + "," + this.Name.Trim() + "," + 
                    prism_ht + "," + sd_adjusted + "," + ha_adjusted + "," + va_adjusted + "," + timeString + "," + this.Code.Trim();
            else if (tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_SO || tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_CP)
                rsStr = ConversionOperate_RTS820RM.GetFlagAllavo(this.State) + "," + this.Name.Trim() + ",," +
                    prism_ht + "," + sd_adjusted + "," + ha_adjusted + "," + va_adjusted + "," + timeString + "," + this.Code.Trim();

            return rsStr;        
        }

        public string ToSDR33StringDisplay(TransferTO tto) 
        {
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.Ha, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000");
            string va_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Va, tto.Va0), tto.AngUnit).ToString("0.0000");
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");

            int tmpFlag = this.State & 0x00FF0000;
            string faceString = null;
            string rsStr = null;

            // F1 and F2 get 13F1 or 13F2, while CP, SS and SO take their face from Side: 0 gives
            // 09F1 and any other value gives 09F2. Any other flag leaves faceString null, which
            // concatenation treats as empty. As switch labels, these constants are compile-time
            // values and must differ.
            switch (tmpFlag)
            { 
                case ConversionOperate_RTS820RM.LCSDATASTATE_F1:
                    faceString = "13F1";
                    break;
                case ConversionOperate_RTS820RM.LCSDATASTATE_F2:
                    faceString = "13F2";
                    break;
                case ConversionOperate_RTS820RM.LCSDATASTATE_CP:
                case ConversionOperate_RTS820RM.LCSDATASTATE_SS:
                case ConversionOperate_RTS820RM.LCSDATASTATE_SO:
                    if (this.Side == 0)
                        faceString = "09F1";
                    else
                        faceString = "09F2";
                    break;
                default:                     
                    break;
            }
            // Replacing the distance with one space keeps its column, because the space is padded
            // to 16 characters like any other value.
            if (Math.Abs(this.Sd) <= UnitConvertUtil.FP3264_EPSILON)
                sd_adjusted = " ";

            // The code column is written only for SS, CP and SO; the station column comes from
            // tto.StationName, so that must be set.
            if (tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_SS || tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_CP || tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_SO)
                rsStr = faceString + string.Format("{0,16}", tto.StationName.Trim()) + string.Format("{0,16}", this.Name.Trim()) + 
                    string.Format("{0,-16}", sd_adjusted) + string.Format("{0,-16}", va_adjusted) + string.Format("{0,-16}", ha_adjusted) + 
                    string.Format("{0,-16}", this.Code.Trim());
            else
                rsStr = faceString + string.Format("{0,16}", tto.StationName.Trim()) + string.Format("{0,16}", this.Name.Trim()) + 
                    string.Format("{0,-16}", sd_adjusted) + string.Format("{0,-16}", va_adjusted) + string.Format("{0,-16}", ha_adjusted);

            return rsStr;
        }

        public string ToTopconStringDisplay(TransferTO tto) 
        {
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.Ha, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000");
            string va_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Va, tto.Va0), tto.AngUnit).ToString("0.0000");
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");
            string prism_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHt/1000d, tto.DistUnit).ToString("0.000");

            string str_ss_bs = null;

            // String == is an exact ordinal comparison against the untrimmed Name, so a padded "P1
            // " does not match "P1" and is written as SS.
            if (tto.BaName == this.Name)
                str_ss_bs = "BS      ";
            else
                str_ss_bs = "SS      ";

            string rs_str = str_ss_bs + this.Name.Trim() + "," + prism_ht + "," + this.Code.Trim() + "\r\n";

            // With a nonzero distance the second line is SD with HA, VA and distance; otherwise it
            // is HV with the two angles only. Neither second line ends in CRLF.
            if (Math.Abs(this.Sd) > UnitConvertUtil.FP3264_EPSILON)
                rs_str += "SD      " + ha_adjusted + "," + va_adjusted + "," + sd_adjusted;
            else
                rs_str += "HV      " + ha_adjusted + "," + va_adjusted;

            return rs_str;        
        }
    }
}

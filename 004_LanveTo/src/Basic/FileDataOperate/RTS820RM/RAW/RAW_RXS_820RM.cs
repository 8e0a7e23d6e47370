/*
 * Holds an observation record that also carries N, E and Z coordinates, which none of the three
 * output methods writes. Values are prepared as in the observation record of this namespace, and
 * the flag byte of State again selects the SDR33 face prefix and code column. Unlike that record,
 * the Allavo form builds a line for every flag. The Topcon form also always writes an SD line,
 * even for a zero distance.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
	public class RAW_RXS_820RM : IDataVO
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
            // Angles are re-referenced and given four decimals; distances and the 1/1000-scaled
            // prism height get three.
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.Ha, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000");
            string va_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(this.Va, tto.Va0), tto.AngUnit).ToString("0.0000");
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");
            string prism_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHt / 1000d, tto.DistUnit).ToString("0.000");
            string timeString = ConversionOperate_RTS820RM.GetDateTimeString(this.TimeStamp);

            // Keeps bits 16 to 23 of State; for example 0x00A1FFFF masks to 0x00A10000, which is
            // then matched against the LCSDATASTATE constants.
            int tmpFlag = this.State & 0x00FF0000;
            // The value is "," only for CP, which adds an empty field after the name; for SS it is
            // empty, and for any other flag it stays null, which concatenation also treats as
            // empty, so SS and other flags share one layout.
            string char_R_added = null;
            if(tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_CP)
                char_R_added = ",";
            else if(tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_SS)
                char_R_added = "";

            // Name and Code are trimmed here, so neither may be null.
            string rsStr = ConversionOperate_RTS820RM.GetFlagAllavo(this.State) + "," + this.Name.Trim() + "," + char_R_added +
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

            // F1 and F2 get 13F1 or 13F2; CP, SS and SO use Side, where 0 gives 09F1 and anything
            // else 09F2. Other flags leave the prefix null, so the line starts with the station
            // column.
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
            // A near-zero distance becomes one space, padded to 16 characters below so the angle
            // columns stay in place.
            if (Math.Abs(this.Sd) <= UnitConvertUtil.FP3264_EPSILON)
                sd_adjusted = " ";

            // The code column follows only for SS, CP and SO.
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
            string prism_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.PrismHt / 1000d, tto.DistUnit).ToString("0.000");

            string str_ss_bs = null;

            // Exact ordinal comparison with the untrimmed Name: "P1 " and "P1" differ, so such a
            // record is written as SS.
            if (tto.BaName == this.Name)
                str_ss_bs = "BS      ";
            else
                str_ss_bs = "SS      ";

            // Unlike the observation record, there is no HV fallback here, so a zero distance
            // still goes out on an SD line.
            string rs_str = str_ss_bs + this.Name.Trim() + "," + prism_ht + "," + this.Code.Trim() + "\r\n" + "SD      " +
                ha_adjusted + "," + va_adjusted + "," + sd_adjusted;

            return rs_str;
        }
	}
}

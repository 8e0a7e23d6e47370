/*
 * Holds a remote distance measurement between two named points and writes it as two comment lines
 * for Allavo and SDR33, while Topcon output is null. Both forms convert Sd, Vd and Hd with
 * tto.DistUnit and the integer Az with tto.AngUnit, then fix each result to three decimals. V and
 * Gd are written as stored, with three decimals, followed by "%" and ":1".
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    public class RAW_MLM_820RM : IDataVO
    {
        public static int ItemSize = 128;  

        private int state;

        public int State
        {
            get { return state; }
            set { state = value; }
        }

        private string name1;

        public string Name1
        {
            get { return name1; }
            set { name1 = value; }
        }

        private string name2;

        public string Name2
        {
            get { return name2; }
            set { name2 = value; }
        }

        private double sd;

        public double Sd
        {
            get { return sd; }
            set { sd = value; }
        }

        private double vd;

        public double Vd
        {
            get { return vd; }
            set { vd = value; }
        }

        private double hd;

        public double Hd
        {
            get { return hd; }
            set { hd = value; }
        }

        private int az;

        public int Az
        {
            get { return az; }
            set { az = value; }
        }

        private double v;

        public double V
        {
            get { return v; }
            set { v = value; }
        }

        private double gd;

        public double Gd
        {
            get { return gd; }
            set { gd = value; }
        }

        public string ToAllavoStringDisplay(TransferTO tto) 
        {
            // A converted distance such as 12.3456 is written as "12.346" by the 0.000 format.
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");
            string vd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Vd, tto.DistUnit).ToString("0.000");
            string hd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Hd, tto.DistUnit).ToString("0.000");
            // The azimuth also gets three decimals here, where the station record uses four; Name1
            // and Name2 are trimmed below, so neither may be null.
            string az_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(this.Az, tto.AngUnit).ToString("0.000");

            // Lines end with a bare "\n".
            string rs_str = "CO,RDM Fr)" + this.Name1.Trim() + " To)" + this.Name2.Trim() +
                " rSD:" + sd_adjusted + " rVD:" + vd_adjusted + " rHD:" + hd_adjusted + "\nCO,    rAZ:" + az_adjusted +
                " rV%:" + this.V.ToString("0.000") + "% rGD:" + this.Gd.ToString("0.000") + ":1\n";

            // The result holds two lines; with names " A1" and "B2 " the first starts "CO,RDM
            // Fr)A1 To)B2 rSD:" and the second starts "CO,    rAZ:".
            return rs_str;     
        }

        /// <summary>
        /// Builds the same two lines as the Allavo form with 13NM in place of CO; because nothing
        /// is trimmed, null names concatenate as empty here instead of throwing.
        /// </summary>
        public string ToSDR33StringDisplay(TransferTO tto) 
        {
            string sd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Sd, tto.DistUnit).ToString("0.000");
            string vd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Vd, tto.DistUnit).ToString("0.000");
            string hd_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Hd, tto.DistUnit).ToString("0.000");
            string az_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(this.Az, tto.AngUnit).ToString("0.000");

            // Unlike the Allavo form, the names are not trimmed, so any padding appears in the
            // output.
            string rs_str = "13NM,RDM Fr)" + this.Name1 + " To)" + this.Name2 +
                " rSD:" + sd_adjusted + " rVD:" + vd_adjusted + " rHD:" + hd_adjusted + "\n13NM,    rAZ:" + az_adjusted +
                " rV%:" + this.V.ToString("0.000") + "% rGD:" + this.Gd.ToString("0.000") + ":1\n";

            return rs_str;        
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

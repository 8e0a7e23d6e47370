/*
 * Formats a stake-out result as one comment line with the point name and the three deltas, each
 * converted with tto.DistUnit and fixed to three decimals. Allavo output starts "CO,Pt:", SDR33
 * output starts "13NMPt:", and Topcon output is null. Code and TimeStamp are held but not written.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    /// <summary>
    /// A stake-out result record. Only the Dn, De and Dz deltas are written; N, E and Z are held
    /// but not written.
    /// </summary>
    public class RAW_SCS_820RM : IDataVO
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
	   
        private int timeStamp;

        public int TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        /// <summary>
        /// Name is trimmed, so it must not be null.
        /// </summary>
        public string ToAllavoStringDisplay(TransferTO tto) 
        {
            string n_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dn, tto.DistUnit).ToString("0.000");
            string e_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.De, tto.DistUnit).ToString("0.000");
            string z_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dz, tto.DistUnit).ToString("0.000");

            // No separator comes before the E: and Z: labels, so deltas 0.012, -0.005 and 0.100
            // give "N:0.012E:-0.005Z:0.100" if the unit leaves them unchanged.
            string rsStr = "CO,Pt:" + this.Name.Trim() + " SO deltas N:" + n_adjusted + 
                "E:" + e_adjusted + "Z:" + z_adjusted;

            return rsStr;     
        }

        public string ToSDR33StringDisplay(TransferTO tto) 
        {
            string n_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dn, tto.DistUnit).ToString("0.000");
            string e_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.De, tto.DistUnit).ToString("0.000");
            string z_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(this.Dz, tto.DistUnit).ToString("0.000");

            // Same line as the Allavo form, with 13NM joined directly to Pt: in place of "CO,".
            string rsStr = "13NMPt:" + this.Name.Trim() + " SO deltas N:" + n_adjusted +
                "E:" + e_adjusted + "Z:" + z_adjusted;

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

/*
 * Holds a station setup record: the occupied point, its backsight point, both coordinate triples,
 * backsight azimuth and horizontal angle, instrument height and a timestamp. Allavo output is one
 * ST line with no line end. SDR33 output is a 02KI coordinate line and a 07KI backsight line
 * joined by CRLF. Topcon output is an STN line and an XYZ line, each ending in CRLF. Only the
 * station coordinates are written; Bs_n, Bs_e, Bs_z, BsType, Side and TimeStamp are held but not
 * read by these methods.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    public class RAW_OCC_820RM : IDataVO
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

        private string bsName;

        public string BsName
        {
            get { return bsName; }
            set { bsName = value; }
        }

        private double st_n;

        public double St_n
        {
            get { return st_n; }
            set { st_n = value; }
        }

        private double st_e;

        public double St_e
        {
            get { return st_e; }
            set { st_e = value; }
        }

        private double st_z;

        public double St_z
        {
            get { return st_z; }
            set { st_z = value; }
        }

        private double bs_n;

        public double Bs_n
        {
            get { return bs_n; }
            set { bs_n = value; }
        }

        private double bs_e;

        public double Bs_e
        {
            get { return bs_e; }
            set { bs_e = value; }
        }

        private double bs_z;

        public double Bs_z
        {
            get { return bs_z; }
            set { bs_z = value; }
        }

        private int bsAz;

        public int BsAz
        {
            get { return bsAz; }
            set { bsAz = value; }
        }

        private int bsHa;

        public int BsHa
        {
            get { return bsHa; }
            set { bsHa = value; }
        }

        private byte bsType;

        public byte BsType
        {
            get { return bsType; }
            set { bsType = value; }
        }

        private byte side;

        public byte Side
        {
            get { return side; }
            set { side = value; }
        }

        private short instHt;

        public short InstHt
        {
            get { return instHt; }
            set { instHt = value; }
        }

        private int timeStamp;

        public int TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        /// <summary>
        /// Name and BsName are both trimmed in this form and the SDR33 form, so both must be set
        /// before either is called.
        /// </summary>
        public string ToAllavoStringDisplay(TransferTO tto) 
        {
            // InstHt is a short that is scaled by 1/1000 before distance conversion, so a stored
            // 1550 becomes 1.55 and prints as 1.550 if the unit leaves it unchanged.
            string inst_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.InstHt / 1000d, tto.DistUnit).ToString("0.000");
            // Angles get four decimals, where distances get three.
            string bsAZ_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(this.BsAz, tto.AngUnit).ToString("0.0000");
            // The backsight horizontal angle is first re-referenced through
            // TransformHAWith0Postion with tto.Ha0 and tto.BaAZ, and only then converted to
            // tto.AngUnit.
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.BsHa, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000"); ;

            // Empty fields between commas are kept, giving ST,name,,bsName,,height,azimuth,angle.
            string rsStr = "ST," + this.Name.Trim() + ",," + this.BsName.Trim() + ",," + inst_ht + "," + bsAZ_adjusted + "," + ha_adjusted;

            return rsStr;    
        }

        public string ToSDR33StringDisplay(TransferTO tto) 
        {
            // The station coordinates use the same distance conversion and three decimals; the
            // backsight coordinates are not read.
            string n_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(St_n, tto.DistUnit).ToString("0.000");
            string e_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(St_e, tto.DistUnit).ToString("0.000");
            string z_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(St_z, tto.DistUnit).ToString("0.000");
            string inst_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.InstHt / 1000d, tto.DistUnit).ToString("0.000");
            string bsAZ_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(this.BsAz, tto.AngUnit).ToString("0.0000");
            string ha_adjusted = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformHAWith0Postion(this.BsHa, tto.Ha0, tto.BaAZ), tto.AngUnit).ToString("0.0000"); ;

            // In the lines built below, {0,16} right-aligns names in a 16-character field and
            // {0,-16} left-aligns numbers; longer values are not cut, so a 20-character name
            // pushes every later column four characters right.
            string rsStr = null;

            // NEZ writes the values in the order N, E, Z; any other order swaps the first two to
            // E, N.
            if (tto.CoordOrder == CoordOrderEnum.NEZ)
                rsStr = "02KI" + string.Format("{0,16}", this.Name.Trim()) + string.Format("{0,-16}", n_adjusted) +
                string.Format("{0,-16}", e_adjusted) + string.Format("{0,-16}", z_adjusted) + string.Format("{0,16}", inst_ht) +
                "\r\n" + "07KI" + string.Format("{0,16}", this.Name.Trim()) + string.Format("{0,16}", this.BsName.Trim()) +
                string.Format("{0,-16}", bsAZ_adjusted) + string.Format("{0,-16}", ha_adjusted);
            else
                 rsStr = "02KI" + string.Format("{0,16}", this.Name.Trim()) + 
                string.Format("{0,-16}", e_adjusted) + string.Format("{0,-16}", n_adjusted) + 
                string.Format("{0,-16}", z_adjusted) + string.Format("{0,16}", inst_ht) + 
                "\r\n" + "07KI" + string.Format("{0,16}", this.Name.Trim()) + string.Format("{0,16}", this.BsName.Trim()) + 
                string.Format("{0,-16}", bsAZ_adjusted) + string.Format("{0,-16}", ha_adjusted);

            return rsStr;        
        }

        public string ToTopconStringDisplay(TransferTO tto) 
        {
            string n_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(St_n, tto.DistUnit).ToString("0.000");
            string e_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(St_e, tto.DistUnit).ToString("0.000");
            string z_adjusted = UnitConvertUtil.FormatDistToStrWithUnit(St_z, tto.DistUnit).ToString("0.000");
            string inst_ht = UnitConvertUtil.FormatDistToStrWithUnit(this.InstHt / 1000d, tto.DistUnit).ToString("0.000");

            // Topcon output ignores tto.CoordOrder and all angles: each keyword is padded to eight
            // characters, STN carries name and height, and XYZ always carries N, E, Z in that
            // order.
            string rsStr = "STN     " + this.Name.Trim() + "," + inst_ht + ",\r\n" + "XYZ     " + n_adjusted +
                "," + e_adjusted + "," + z_adjusted + "\r\n";

            return rsStr;        
        }
    }
}

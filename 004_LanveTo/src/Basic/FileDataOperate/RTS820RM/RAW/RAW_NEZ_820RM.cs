/*
 * Formats one stored coordinate record as a line for one of three text exports, chosen by which
 * writer the caller uses. The Allavo and SDR33 writers follow the TransferTO coordinate order: N
 * before E for NEZ, E before N for ENZ, and null for any other order. The Topcon writer ignores
 * the order and always writes N,E,Z. It picks a BS or SS label by comparing the transfer's BaName
 * with Name, and returns null unless the masked State equals the SS or CP constant.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    using System;

    /// <summary>
    /// One fixed-size coordinate record (name, code, N/E/Z) that can be written as a coordinate
    /// line in the Allavo, SDR33 or Topcon text formats. Each writer formats N, E and Z to three
    /// decimals in the distance unit taken from the TransferTO. Each writer calls Trim on Name and
    /// Code, so a null Name or Code throws.
    /// </summary>
    public class RAW_NEZ_820RM : IDataVO
    {
        /// <summary>
        /// Static value 0x80 (128), shared by every instance.
        /// </summary>
        public static int ItemSize = 0x80;
        private int state;
        private string name;
        private string code;
        private double n;
        private double e;
        private double z;
        private int timeStamp;

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        public double E
        {
            get
            {
                return this.e;
            }
            set
            {
                this.e = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public double N
        {
            get
            {
                return this.n;
            }
            set
            {
                this.n = value;
            }
        }

        public int State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

        public int TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                this.timeStamp = value;
            }
        }

        public double Z
        {
            get
            {
                return this.z;
            }
            set
            {
                this.z = value;
            }
        }

        public string ToAllavoStringDisplay(TransferTO tto)
        {
            string retStr = null;
            // All three values are formatted to three decimals before the order is checked, so a
            // converted value of 1234.5 gives "1234.500".
            string distNStr = UnitConvertUtil.FormatDistToStrWithUnit(this.N, tto.DistUnit).ToString("0.000");
            string distEStr = UnitConvertUtil.FormatDistToStrWithUnit(this.E, tto.DistUnit).ToString("0.000");
            string distZStr = UnitConvertUtil.FormatDistToStrWithUnit(this.Z, tto.DistUnit).ToString("0.000");
            if (tto.CoordOrder == CoordOrderEnum.NEZ)
            {
                // Produces flag, name, an empty field, N, E, Z, code. For name P1 and code TREE,
                // where F is the Allavo flag, that is "F,P1,,1234.500,567.250,10.000,TREE".
                return (ConversionOperate_RTS820RM.GetFlagAllavo(this.State) + "," + this.Name.Trim() + ",," + distNStr + "," + distEStr + "," + distZStr + "," + this.Code.Trim());
            }
            if (tto.CoordOrder == CoordOrderEnum.ENZ)
            {
                retStr = ConversionOperate_RTS820RM.GetFlagAllavo(this.State) + "," + this.Name.Trim() + ",," + distEStr + "," + distNStr + "," + distZStr + "," + this.Code.Trim();
            }
            // Null when CoordOrder is neither NEZ nor ENZ, and in that case Name and Code are
            // never trimmed.
            return retStr;
        }

        public string ToSDR33StringDisplay(TransferTO tto)
        {
            string retStr = null;
            string distNStr = UnitConvertUtil.FormatDistToStrWithUnit(this.N, tto.DistUnit).ToString("0.000");
            string distEStr = UnitConvertUtil.FormatDistToStrWithUnit(this.E, tto.DistUnit).ToString("0.000");
            string distZStr = UnitConvertUtil.FormatDistToStrWithUnit(this.Z, tto.DistUnit).ToString("0.000");
            if (tto.CoordOrder == CoordOrderEnum.NEZ)
            {
                // "{0,16}" right-aligns the name in 16 characters, so P1 becomes fourteen spaces
                // then P1. "{0,-16}" left-aligns each value. Longer strings are not cut, so a name
                // over 16 characters shifts every later column.
                return ("08TP" + string.Format("{0,16}", this.Name.Trim()) + string.Format("{0,-16}", distNStr) + string.Format("{0,-16}", distEStr) + string.Format("{0,-16}", distZStr) + string.Format("{0,-16}", this.Code.Trim()));
            }
            if (tto.CoordOrder == CoordOrderEnum.ENZ)
            {
                retStr = "08TP" + string.Format("{0,16}", this.Name.Trim()) + string.Format("{0,-16}", distEStr) + string.Format("{0,-16}", distNStr) + string.Format("{0,-16}", distZStr) + string.Format("{0,-16}", this.Code.Trim());
            }
            // Null for any order other than NEZ or ENZ.
            return retStr;
        }

        public string ToTopconStringDisplay(TransferTO tto)
        {
            string distNStr = UnitConvertUtil.FormatDistToStrWithUnit(this.N, tto.DistUnit).ToString("0.000");
            string distEStr = UnitConvertUtil.FormatDistToStrWithUnit(this.E, tto.DistUnit).ToString("0.000");
            string distZStr = UnitConvertUtil.FormatDistToStrWithUnit(this.Z, tto.DistUnit).ToString("0.000");
            // Keeps only bits 16 to 23 of State, so 0x00120034 gives 0x00120000. Only this part is
            // compared with the SS and CP constants.
            int tmpFlag = this.State & 0xff0000;
            string retStr = null;
            string label = null;
            // Compares the untrimmed Name, so "P1 " does not match a BaName of "P1". Both labels
            // are padded to eight characters.
            if (tto.BaName == this.Name)
            {
                label = "BS      ";
            }
            else
            {
                label = "SS      ";
            }
            if ((tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_SS) || (tmpFlag == ConversionOperate_RTS820RM.LCSDATASTATE_CP))
            {
                // Two lines joined by CR LF, always in N,E,Z order: "SS      P1,,TREE" then "XYZ
                // 1234.500,567.250,10.000".
                retStr = label + this.Name.Trim() + ",," + this.Code.Trim() + "\r\nXYZ     " + distNStr + "," + distEStr + "," + distZStr;
            }
            // Null when the masked State is neither the SS nor the CP constant, whichever label
            // was chosen.
            return retStr;
        }
    }
}

/*
 * Carries the output settings read by the RAW record formatters: angle and distance units, the
 * vertical and horizontal zero references, the station name, the BaAZ and BaName values, and the
 * coordinate order. All members are plain get/set pairs, so until set the strings are null and the
 * enums hold their zero value.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM
{
    public class TransferTO : Object
    {
        private AngUnitEnum angUnit;

        public AngUnitEnum AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
        }

        private DistUnitEnum distUnit;

        public DistUnitEnum DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }

        private VA0Enum va0;

        public VA0Enum Va0
        {
            get { return va0; }
            set { va0 = value; }
        }

        private HA0Enum ha0;

        public HA0Enum Ha0
        {
            get { return ha0; }
            set { ha0 = value; }
        }

        private string stationName;

        public string StationName
        {
            get { return stationName; }
            set { stationName = value; }
        }

        private int baAZ;

        public int BaAZ
        {
            get { return baAZ; }
            set { baAZ = value; }
        }

        /// <summary>
        /// Compared with == against each record's untrimmed Name in Topcon output to choose BS or
        /// SS.
        /// </summary>
        private string baName;

        public string BaName
        {
            get { return baName; }
            set { baName = value; }
        }

        private CoordOrderEnum coordOrder;

        public CoordOrderEnum CoordOrder
        {
            get { return coordOrder; }
            set { coordOrder = value; }
        }
    }
}

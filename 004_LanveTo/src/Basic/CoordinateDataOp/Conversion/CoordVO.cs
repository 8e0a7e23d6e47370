/*
 * Holds one surveyed point as five string properties: name, N, E, Z and code. CoordConverHandle
 * reads and writes them by property name, so text columns pass through without numeric parsing.
 */
using PelroVia.Utils;

namespace LanveTo.Basic.CoordinateDataOp.Conversion
{
    public class CoordVO
    {
        private string pointName;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        private string n;

        public string N
        {
            get { return n; }
            set { n = value; }
        }
        private string e;

        public string E
        {
            get { return e; }
            set { e = value; }
        }
        private string z;

        public string Z
        {
            get { return z; }
            set { z = value; }
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// Returns an empty string rather than any field value.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
    }




}

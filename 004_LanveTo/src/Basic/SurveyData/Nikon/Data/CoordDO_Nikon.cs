/*
 * Holds one point's coordinates after they have been parsed: a record type tag, name, code, and
 * northing, easting and height as doubles. GenerateNikonDO creates one from each MP, CC, RE or UP
 * line. NikonRAW2NEZ also creates one for each surveyed point it computes, tagged CC, and its own
 * lookups read these values as station positions.
 */
using System;
using PelroVia.Utils;
using LanveTo.Basic.SurveyData.Topcon.Data;

namespace LanveTo.Basic.SurveyData.Nikon.Data
{
    public class CoordDO_Nikon : INikonDataDO
    {
        /// <summary>
        /// Records which line tag produced the point; points computed from observations are given
        /// CC.
        /// </summary>
        private CoordType_Nikon coordType;
        private String pointName;
        private String code;
        /// <summary>
        /// Unlike the string-based record objects, n, e and z are numbers, so N, E and Z are
        /// written out with ToString("0.000").
        /// </summary>
        private double n;
        private double e;
        private double z;

        /// <summary>
        /// 坐标类型
        /// </summary>
        public CoordType_Nikon CoordType
        {
            get { return coordType; }
            set { coordType = value; }
        }

        /// <summary>
        /// 点名
        /// </summary>
        public String PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public String Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 北
        /// </summary>
        public double N
        {
            get { return n; }
            set { n = value; }
        }

        /// <summary>
        /// 东
        /// </summary>
        public double E
        {
            get { return e; }
            set { e = value; }
        }

        /// <summary>
        /// 地面高程
        /// </summary>
        public double Z
        {
            get { return z; }
            set { z = value; }
        }
    }
}

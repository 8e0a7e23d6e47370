/*
 * Holds one station setup as raw strings: station point name, back-sight point name, instrument
 * height, azimuth and horizontal angle. GenerateNikonDO fills it from fields 1, 3, 5, 6 and 7 of
 * an ST line. NikonRAW2NEZ uses only PointName and InstrumentHeight, to find the station's
 * coordinates and to add its height.
 */
using System;
using PelroVia.Utils;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.SurveyData.Topcon.Data;

namespace LanveTo.Basic.SurveyData.Nikon.Data
{
    public class StationDO_Nikon : INikonDataDO
    {
        private String pointName;
        private String backSightName;
        /// <summary>
        /// Kept as text; NikonRAW2NEZ parses it with NumberParse.ParseDouble and 0.0 as the
        /// fallback argument, and GenerateTopconData copies it into the STN line unchanged.
        /// </summary>
        private String instrumentHeight;
        private String azimuthAng;
        private String horAngle;
        /// <summary>
        /// 测站、
        /// </summary>
        public String PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        /// <summary>
        /// 后视点名
        /// </summary>
        public String BackSightName
        {
            get { return backSightName; }
            set { backSightName = value; }
        }
        /// <summary>
        /// 仪器高
        /// </summary>
        public String InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }
        /// <summary>
        /// 方向角
        /// </summary>
        public String AzimuthAng
        {
            get { return azimuthAng; }
            set { azimuthAng = value; }
        }
        /// <summary>
        /// 水平角
        /// </summary>
        public String HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }
    }
}

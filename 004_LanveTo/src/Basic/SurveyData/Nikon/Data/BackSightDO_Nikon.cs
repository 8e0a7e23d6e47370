/*
 * Holds the five text fields of one back-sight observation: point name, prism height, sight
 * distance, horizontal angle and vertical angle. Each value is kept as the raw string and not
 * parsed. It is marked by INikonDataDO, so it can sit in the same lists as the other record
 * objects of this namespace.
 */
using System;
using PelroVia.Utils;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.SurveyData.Topcon.Data;

namespace LanveTo.Basic.SurveyData.Nikon.Data
{
    public class BackSightDO_Nikon : INikonDataDO
    {
        /// <summary>
        /// These fields stay null until set; no conversion or validation takes place in the
        /// setters.
        /// </summary>
        private String pointName;
        private String prismHeight;
        private String sightDist;
        private String horAngle;
        private String vorAngle;
        /// <summary>
        /// 点名
        /// </summary>
        public String PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        /// <summary>
        /// 棱镜高
        /// </summary>
        public String PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }
        /// <summary>
        /// 斜距
        /// </summary>
        public String SightDist
        {
            get { return sightDist; }
            set { sightDist = value; }
        }
        /// <summary>
        /// 水平角
        /// </summary>
        public String HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }
        /// <summary>
        /// 垂直角
        /// </summary>
        public String VorAngle
        {
            get { return vorAngle; }
            set { vorAngle = value; }
        }
    }
}

/*
 * Holds one CP or SS observation as raw strings: point name, prism height, distance, horizontal
 * and vertical angle, and code. NikonRAW2NEZ turns each one with a distance into computed
 * coordinates from the current station. GenerateTopconData writes each one as an SS line followed
 * by an HV or SD line.
 */
using System;
using PelroVia.Utils;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.SurveyData.Topcon.Data;

namespace LanveTo.Basic.SurveyData.Nikon.Data
{
    public class SurveyPointDO_Nikon : INikonDataDO
    {
        private String pointName;//点号
        private String prismHeight;//棱镜高
        /// <summary>
        /// NikonRAW2NEZ treats this as a slant distance: it is multiplied by the cosine and sine of
        /// the vertical angle. When it is empty the observation is angles only and gives no
        /// coordinate.
        /// </summary>
        private String sightDist;//斜距
        /// <summary>
        /// Read as degrees: NikonRAW2NEZ passes these angles to ConvertDataToSecond10 with
        /// AngUnitEnum.Degree.
        /// </summary>
        private String horAngle;//水平角
        private String vorAngle;//垂直角
        private String code;//编码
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
        public String Code
        {
            get { return code; }
            set { code = value; }
        }
    }
}

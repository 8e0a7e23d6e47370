/*
 * Holds one back-sight distance record in the layout without unit bytes and with a float prism
 * height, and converts it into a display object. DisplayVO formats the slope, horizontal and
 * vertical distances and the prism height in meters, and the angles in degrees. It copies ppm and
 * psm as raw shorts and applies the v0Flag zero-position transform only to the vertical angle.
 */
using System;
using System.Runtime.InteropServices;

using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;

namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight1
{
    public class RAWDistanceVO_BS_330RM : IDataVO, IBackSightFlag, ITopconDataDO
    {
        /// <summary>
        /// Public, static and writable: one value for every instance of this type.
        /// </summary>
        public static int ItemSize = 64; 

        public int State
        {
            get { return state; }
            set { state = value; }
        }
        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public double Sd
        {
            get { return sd; }
            set { sd = value; }
        }
        public double Hd
        {
            get { return hd; }
            set { hd = value; }
        }
        public double Vd
        {
            get { return vd; }
            set { vd = value; }
        }
        public int Vort
        {
            get { return vort; }
            set { vort = value; }
        }
        public int Hor
        {
            get { return hor; }
            set { hor = value; }
        }
        public short Ppm
        {
            get { return ppm; }
            set { ppm = value; }
        }
        public short Psm
        {
            get { return psm; }
            set { psm = value; }
        }        
        public float PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }

        #region NTS-330RM文件对应Struct的Layout定义
        private int state;
        private string pointName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        private string code;       
        private double sd;
        private double hd;
        private double vd;
        private int vort;
        private int hor;
        private short ppm;
        private short psm;
        private float prismHeight;
        #endregion
       
        /// <summary>
        /// PointName and Code must both be non-null because both are trimmed. v0Flag affects only
        /// Vort; Hor is formatted exactly as stored.
        /// </summary>
        public RAWDistanceDO_BS DisplayVO(VA0Enum v0Flag)
        {
            RAWDistanceDO_BS rawDistDO = new RAWDistanceDO_BS();
            rawDistDO.Flag = PointType.BackSightPoint;
            rawDistDO.PointName = PointName.Trim();
            rawDistDO.TypeFlag = DataType.DistType;
            // Units are constants in this layout. Every formatting call below reads them from the
            // display object, so they must be set first.
            rawDistDO.UnitDist = DistUnitEnum.Meter;
            rawDistDO.UnitAng = AngUnitEnum.Degree;
            rawDistDO.Sd = UnitConvertUtil.FormatDistToStrWithUnit(Sd, rawDistDO.UnitDist);
            rawDistDO.Hd = UnitConvertUtil.FormatDistToStrWithUnit(Hd, rawDistDO.UnitDist);
            rawDistDO.Vd = UnitConvertUtil.FormatDistToStrWithUnit(Vd, rawDistDO.UnitDist);
            rawDistDO.Ppm = Ppm;
            rawDistDO.Psm = Psm;
            rawDistDO.Code = Code.Trim();
            // No scaling is applied: the float height is formatted as stored, so 1.45f stays 1.45
            // meters.
            rawDistDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(PrismHeight, rawDistDO.UnitDist);
            // The transform runs before formatting, so the formatter receives the adjusted angle.
            rawDistDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(Vort, v0Flag), rawDistDO.UnitAng);
            rawDistDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(Hor, rawDistDO.UnitAng);
            
            return rawDistDO;
        }
    }
}

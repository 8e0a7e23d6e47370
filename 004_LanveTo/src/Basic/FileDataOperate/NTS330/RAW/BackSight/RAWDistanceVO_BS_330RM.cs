/*
 * Holds one back-sight distance record and converts it into a display object of formatted strings.
 * The record has slope, horizontal and vertical distances as doubles, plus angles, ppm, psm, prism
 * height and unit bytes. DisplayVO resolves the two unit bytes to enums once and passes them to
 * every formatting call. The v0Flag argument affects only the vertical angle, which is run through
 * TransformVAWith0Postion before formatting.
 */
using System;
using System.Runtime.InteropServices;

using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;
using LanveTo.Basic.FileDataOperate.NTS330RM;

namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight
{
    public class RAWDistanceVO_BS_330RM : IDataVO, IBackSightFlag, ITopconDataDO
    {
        /// <summary>
        /// Public, static and writable, so one value is shared across all instances.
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
        public short PrismHeight
        {
            get { return prismHeight; }
            set { prismHeight = value; }
        }
        public byte DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }
        public byte AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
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
        private short prismHeight;
        private byte distUnit;
        private byte angUnit;
        #endregion
       
        /// <summary>
        /// PointName and Code must be non-null because both are trimmed. Unknown unit bytes map to
        /// Meter or Degree in the helpers rather than failing.
        /// </summary>
        public RAWDistanceDO_BS DisplayVO(VA0Enum v0Flag)
        {
            RAWDistanceDO_BS rawDistDO = new RAWDistanceDO_BS();
            rawDistDO.Flag = PointType.BackSightPoint;
            rawDistDO.PointName = PointName.Trim();
            rawDistDO.TypeFlag = DataType.DistType;
            rawDistDO.UnitDist = ConversionOperate_NTS330RM.DistFlag2DistEnum(DistUnit);
            rawDistDO.UnitAng = ConversionOperate_NTS330RM.AngFlag2AngEnum(AngUnit);
            // Sd, Hd and Vd are already doubles and are formatted without scaling, in the unit
            // taken from DistUnit.
            rawDistDO.Sd = UnitConvertUtil.FormatDistToStrWithUnit(Sd, rawDistDO.UnitDist);
            rawDistDO.Hd = UnitConvertUtil.FormatDistToStrWithUnit(Hd, rawDistDO.UnitDist);
            rawDistDO.Vd = UnitConvertUtil.FormatDistToStrWithUnit(Vd, rawDistDO.UnitDist);
            rawDistDO.Ppm = Ppm;
            rawDistDO.Psm = Psm;
            rawDistDO.Code = Code.Trim();
            // The prism height is the only scaled value: a stored 1800 becomes 1.8 before
            // formatting.
            rawDistDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(PrismHeight/1000f, rawDistDO.UnitDist);
            // v0Flag changes only this vertical angle; Hor below is formatted as stored.
            rawDistDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(Vort, v0Flag), rawDistDO.UnitAng);
            rawDistDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(Hor, rawDistDO.UnitAng);
            
            return rawDistDO;
        }
    }
}

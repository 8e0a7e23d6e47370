/*
 * Holds one back-sight coordinate record and converts it into a formatted display object. The
 * record has N, E and Z as doubles, integer angles, ppm and psm shorts, a prism height in
 * thousandths and two unit bytes. DisplayVO maps the unit bytes to enums first and reuses those
 * enums for every coordinate, height and angle string. Unlike the angle and distance records in
 * the same folder it takes no v0Flag, so the vertical angle is shown exactly as stored.
 */
using System;
using System.Runtime.InteropServices;

using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;
using LanveTo.Basic.FileDataOperate.NTS330RM;

namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight
{
    public class RAWCoordinateVO_BS_330RM : IDataVO, IBackSightFlag, ITopconDataDO
    {
        /// <summary>
        /// Shared static value, public and writable, so it is the same for every instance.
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
        public double N
        {
            get { return n; }
            set { n = value; }
        }
        public double E
        {
            get { return e; }
            set { e = value; }
        }
        public double Z
        {
            get { return z; }
            set { z = value; }
        }
        public int Hor
        {
            get { return hor; }
            set { hor = value; }
        }
        public int Vort
        {
            get { return vort; }
            set { vort = value; }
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
        public string Code
        {
            get { return code; }
            set { code = value; }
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
        private double n;
        private double e;
        private double z;
        private int hor;
        private int vort;
        private short ppm;
        private short psm;
        private short prismHeight;
        private byte distUnit;
        private byte angUnit;
        #endregion

        /// <summary>
        /// Unit bytes outside the known flags fall back to Meter and Degree inside the mapping
        /// helpers, so an unknown byte still yields a result. Trim on PointName and Code throws if
        /// either is null.
        /// </summary>
        public RAWCoordinateDO_BS DisplayVO()
        {
            RAWCoordinateDO_BS rawCoordDO = new RAWCoordinateDO_BS();
            rawCoordDO.Flag = PointType.BackSightPoint;
            rawCoordDO.PointName = PointName.Trim();
            rawCoordDO.TypeFlag = DataType.CoordType;
            rawCoordDO.UnitDist = ConversionOperate_NTS330RM.DistFlag2DistEnum(DistUnit);
            rawCoordDO.UnitAng = ConversionOperate_NTS330RM.AngFlag2AngEnum(AngUnit);
            rawCoordDO.N = UnitConvertUtil.FormatDistToStrWithUnit(N, rawCoordDO.UnitDist);
            rawCoordDO.E = UnitConvertUtil.FormatDistToStrWithUnit(E, rawCoordDO.UnitDist);
            rawCoordDO.Z = UnitConvertUtil.FormatDistToStrWithUnit(Z, rawCoordDO.UnitDist);
            // Ppm and Psm are copied as raw shorts with no unit formatting.
            rawCoordDO.Ppm = Ppm;
            rawCoordDO.Psm = Psm;
            rawCoordDO.Code = Code.Trim();
            // The prism height is stored in thousandths: 1250 gives 1.25 in the record's distance
            // unit, unlike N, E and Z, which are already doubles.
            rawCoordDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(PrismHeight/1000f, rawCoordDO.UnitDist);
            rawCoordDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(Hor, rawCoordDO.UnitAng);
            // The vertical angle is formatted directly; no zero-position transform is applied in
            // this record type.
            rawCoordDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(Vort, rawCoordDO.UnitAng);
            
            return rawCoordDO;
        }
    }
}

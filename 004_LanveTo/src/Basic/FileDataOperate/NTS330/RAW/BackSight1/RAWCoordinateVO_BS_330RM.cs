/*
 * Holds one back-sight coordinate record in the layout with a float prism height and no unit
 * bytes, and converts it into a display object of formatted strings. DisplayVO fixes the units to
 * meters and degrees and formats N, E, Z and the prism height as distances. It formats both angles
 * as stored and copies ppm and psm unchanged. It takes no v0Flag, so the vertical angle gets no
 * zero-position transform.
 */
using System;
using System.Runtime.InteropServices;

using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;

namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight1
{
    public class RAWCoordinateVO_BS_330RM : IDataVO, IBackSightFlag, ITopconDataDO
    {
        /// <summary>
        /// Public, static and writable, so one value is shared by all instances.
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
        private double n;
        private double e;
        private double z;
        private int hor;
        private int vort;
        private short ppm;
        private short psm;
        private float prismHeight;
        #endregion

        /// <summary>
        /// PointName and Code must be non-null, since both are trimmed; if either is null, Trim
        /// throws.
        /// </summary>
        public RAWCoordinateDO_BS DisplayVO()
        {
            RAWCoordinateDO_BS rawCoordDO = new RAWCoordinateDO_BS();
            rawCoordDO.Flag = PointType.BackSightPoint;
            rawCoordDO.PointName = PointName.Trim();
            rawCoordDO.TypeFlag = DataType.CoordType;
            // This layout has no unit flags, so meters and degrees are set directly and reused by
            // every formatting call below.
            rawCoordDO.UnitDist = DistUnitEnum.Meter;
            rawCoordDO.UnitAng = AngUnitEnum.Degree;
            rawCoordDO.N = UnitConvertUtil.FormatDistToStrWithUnit(N, rawCoordDO.UnitDist);
            rawCoordDO.E = UnitConvertUtil.FormatDistToStrWithUnit(E, rawCoordDO.UnitDist);
            rawCoordDO.Z = UnitConvertUtil.FormatDistToStrWithUnit(Z, rawCoordDO.UnitDist);
            rawCoordDO.Ppm = Ppm;
            rawCoordDO.Psm = Psm;
            rawCoordDO.Code = Code.Trim();
            // The float height is already in distance units: 1.6f is formatted as 1.6, with no
            // thousandths scaling.
            rawCoordDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(PrismHeight, rawCoordDO.UnitDist);
            rawCoordDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(Hor, rawCoordDO.UnitAng);
            rawCoordDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(Vort, rawCoordDO.UnitAng);
            
            return rawCoordDO;
        }
    }
}

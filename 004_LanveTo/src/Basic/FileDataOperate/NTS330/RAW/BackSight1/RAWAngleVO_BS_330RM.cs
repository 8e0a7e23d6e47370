/*
 * Holds one back-sight angle record in the layout that has no unit bytes and stores the prism
 * height as a float, and converts it into a formatted display object. Because the record carries
 * no unit flags, DisplayVO formats angles as degrees and distances as meters.
 */
using System;
using System.Runtime.InteropServices;

using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;

namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight1
{
    public class RAWAngleVO_BS_330RM : IDataVO, IBackSightFlag, ITopconDataDO
    {
        /// <summary>
        /// Shared static value, public and writable, so it is the same across all instances.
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
        private int vort;
        private int hor;
        private float prismHeight;
        #endregion

        public RAWAngleDO_BS DisplayVO(VA0Enum v0Flag)
        {
            RAWAngleDO_BS rawAngleDO = new RAWAngleDO_BS();
            rawAngleDO.Flag = PointType.BackSightPoint;
            rawAngleDO.PointName = PointName.Trim();
            rawAngleDO.TypeFlag = DataType.AngleType;
            rawAngleDO.Code = Code.Trim();
            // These fixed enums feed the formatting calls below, so changing them changes how
            // every value of this record type is shown.
            rawAngleDO.AngUnit = AngUnitEnum.Degree;
            rawAngleDO.DistUnit = DistUnitEnum.Meter;
            rawAngleDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(Vort, v0Flag), rawAngleDO.AngUnit);
            rawAngleDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(Hor, rawAngleDO.AngUnit);
            // The float prism height is used as stored, without the division by 1000 that the
            // layout with a short height applies.
            rawAngleDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(prismHeight, rawAngleDO.DistUnit);
            
            return rawAngleDO;
        }
    }
}

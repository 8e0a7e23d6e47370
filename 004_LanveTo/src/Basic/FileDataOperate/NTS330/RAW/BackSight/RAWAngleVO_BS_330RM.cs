/*
 * Holds one back-sight angle record from an NTS-330RM RAW file as raw integers, bytes and strings,
 * and turns it into a display object whose fields are formatted text. DisplayVO first maps the two
 * unit bytes to enums through ConversionOperate_NTS330RM and stores them on the display object.
 * Every angle and distance formatting call then reads those enums, so they must be set before
 * anything is formatted.
 */
using System;
using System.Runtime.InteropServices;

using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;
using LanveTo.Basic.FileDataOperate.NTS330RM;

namespace LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight
{
    public class RAWAngleVO_BS_330RM : IDataVO, IBackSightFlag, ITopconDataDO
    {
        /// <summary>
        /// Public, static and writable, so one value is shared by every instance of this type and
        /// any code may change it.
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
        /// <summary>
        /// ByValTStr with SizeConst 20 marshals code as an in-line buffer of 20 characters,
        /// terminator included, rather than as a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        private string code;
        private int vort;
        private int hor;
        private short prismHeight;
        private byte distUnit;
        private byte angUnit;
        #endregion

        /// <summary>
        /// Only the vertical angle goes through TransformVAWith0Postion with v0Flag; the horizontal
        /// angle is formatted as stored. PointName and Code must not be null, since Trim would
        /// throw.
        /// </summary>
        public RAWAngleDO_BS DisplayVO(VA0Enum v0Flag)
        {
            RAWAngleDO_BS rawAngleDO = new RAWAngleDO_BS();
            rawAngleDO.Flag = PointType.BackSightPoint;
            rawAngleDO.PointName = PointName.Trim();
            rawAngleDO.TypeFlag = DataType.AngleType;
            rawAngleDO.Code = Code.Trim();
            rawAngleDO.AngUnit = ConversionOperate_NTS330RM.AngFlag2AngEnum(AngUnit);
            rawAngleDO.DistUnit = ConversionOperate_NTS330RM.DistFlag2DistEnum(DistUnit);
            rawAngleDO.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(UnitConvertUtil.TransformVAWith0Postion(Vort, v0Flag), rawAngleDO.AngUnit);
            rawAngleDO.Hor = UnitConvertUtil.FormatAngleToStrWithUnit(Hor, rawAngleDO.AngUnit);
            // The stored prism height is an integer in thousandths: 1500 becomes 1.5f before it is
            // formatted in the record's distance unit.
            rawAngleDO.PrismHeight = UnitConvertUtil.FormatDistToStrWithUnit(prismHeight/1000f, rawAngleDO.DistUnit);
            
            return rawAngleDO;
        }
    }
}

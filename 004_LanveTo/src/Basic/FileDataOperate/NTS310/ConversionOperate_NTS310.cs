/*
 * Maps the single-byte flags in NTS310 raw records to the enum values used for display, and maps
 * the two unit enums back to flags. It also turns a mixed list of parsed records into display
 * objects. Each record class calls these flag converters inside its own DisplayVO, and
 * ConvertVO2DO calls DisplayVO on every record whose class it recognises. Every converter starts
 * from a default and overwrites it only for a known byte or value. An unknown flag therefore never
 * throws; it silently yields the default.
 */
using System.Collections.Generic;
using LanveTo.Basic.FileDataOperate.NTS310.RAW.Station;
using LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight;
using LanveTo.Basic.FileDataOperate.NTS310.RAW.SurveyData;
using LanveTo.Basic.SurveyData.Topcon;

namespace LanveTo.Basic.FileDataOperate.NTS310
{
    /// <summary>
    /// Holds only static methods and no state, so its methods may be called in any order and from
    /// any record class.
    /// </summary>
    public class ConversionOperate_NTS310
    {
        /// <summary>
        /// 距离单位的转换,标记到标记名
        /// </summary>
        /// <param name="unit">距离单位</param>
        /// <returns>距离单位</returns>
        public static DistUnitEnum DistFlag2DistEnum(byte unit)
        {
            // Any byte other than 'f' or 'm', including 0, falls through the switch and leaves
            // Meter as the result.
            DistUnitEnum distEnum = DistUnitEnum.Meter;
            switch (unit)
            {
                case (byte)'f':
                    distEnum = DistUnitEnum.Feet;
                    break;
                case (byte)'m':
                    distEnum = DistUnitEnum.Meter;
                    break;
            }
            return distEnum;
        }
        /// <summary>
        /// 距离单位的转换,距离单位到标记名
        /// </summary>
        /// <param name="distEnum">距离单位</param>
        /// <returns>距离单位</returns>
        public static byte DistEnum2DistFlag(DistUnitEnum distEnum)
        {
            // Starts at 0, so an enum value with no case below comes back as the byte 0 rather
            // than a letter.
            byte unit = 0;
            switch (distEnum)
            {
                case DistUnitEnum.Meter:
                    unit = (byte)'m';
                    break;
                case DistUnitEnum.Feet:
                    unit = (byte)'f';
                    break;
            }
            return unit;
        }

        /// <summary>
        /// 角度单位的转换,标记到标记名
        /// </summary>
        /// <param name="unit">角度单位</param>
        /// <returns>角度单位</returns>
        public static AngUnitEnum AngFlag2AngEnum(byte unit)
        {
            // Unknown bytes yield Degree. The byte 'm' means Mil here but Meter in
            // DistFlag2DistEnum, so callers must pass the byte from the matching unit field.
            AngUnitEnum angEnum = AngUnitEnum.Degree;
            switch (unit)
            {
                case (byte)'d':
                    angEnum = AngUnitEnum.Degree;
                    break;
                case (byte)'g':
                    angEnum = AngUnitEnum.Gon;
                    break;
                case (byte)'m':
                    angEnum = AngUnitEnum.Mil;
                    break;

            }
            return angEnum;
        }
        /// <summary>
        /// 角度单位的转换,角度单位到标记名
        /// </summary>
        /// <param name="angEnum">角度单位</param>
        /// <returns>角度单位</returns>
        public static byte AngEnum2AngFlag(AngUnitEnum angEnum)
        {
            // An unmapped value returns 0, and passing that 0 back through AngFlag2AngEnum would
            // turn it into Degree.
            byte unit = 0;
            switch (angEnum)
            {
                case AngUnitEnum.Degree:
                    unit = (byte)'d';
                    break;
                case AngUnitEnum.Gon:
                    unit = (byte)'g';
                    break;
                case AngUnitEnum.Mil:
                    unit = (byte)'m';
                    break;

            }
            return unit;
        }
        /// <summary>
        /// 点标记的转换,标记到标记名
        /// </summary>
        /// <param name="pointFlag">标记</param>
        /// <returns>点类型</returns>
        public static PointType PointFlag2PointEnum_310(byte pointFlag)
        {
            // RAWDataVOGetter_310 tests the same three bytes '{', '|' and '}' on byte 0 of a
            // record to choose its class. Any other byte is reported as a survey point.
            PointType pEnum = PointType.SurveySightPoint;//测量点
            switch (pointFlag)
            {
                case (byte)'{':
                    pEnum = PointType.StationPoint;//测站点
                    break;
                case (byte)'|':
                    pEnum = PointType.BackSightPoint;//后视点
                    break;
                case (byte)'}':
                    pEnum = PointType.SurveySightPoint;//测量点
                    break;
            }
            return pEnum;
        }
        /// <summary>
        /// 数据类型的转换,标记到标记名
        /// </summary>
        /// <param name="dataFlag">标记</param>
        /// <returns>数据类型</returns>
        public static DataType DataFlag2DataEnum_310(byte dataFlag)
        {
            // '<', '=' and '^' are the bytes RAWDataVOGetter_310 reads at index 11. An unknown
            // byte is reported as an angle record.
            DataType dType = DataType.AngleType;//角度
            switch (dataFlag)
            {
                case (byte)'<':
                    dType = DataType.AngleType;//角度
                    break;
                case (byte)'=':
                    dType = DataType.DistType;//距离
                    break;
                case (byte)'^':
                    dType = DataType.CoordType;//坐标
                    break;
            }
            return dType;
        }

        /// <summary>
        /// VO->DO
        /// </summary>
        /// <param name="list">VO数据对象列表</param>
        /// <returns>DO数据对象列表</returns>
        public static List<ITopconDataDO> ConvertVO2DO(List<IDataVO> list)
        {
            // A new list is built and the input list is left unchanged. Converted items keep their
            // input order.
            List<ITopconDataDO> list_DO = new List<ITopconDataDO>();
            // A null list throws here. Null items fail every is-test below and are skipped.
            foreach (IDataVO vo in list)
            {
                // The tests are separate ifs, not else-ifs, so each item is checked against all
                // seven classes. An item of none of them adds nothing, so the result can be
                // shorter than the input.
                if (vo is RAWCoordVO_STN_310)
                {
                   
                    RAWCoordVO_STN_310 temp = vo as RAWCoordVO_STN_310;
                    // DisplayVO calls Trim on PointName and Code, so a record with either left
                    // null throws here and stops the whole conversion.
                    list_DO.Add(temp.DisplayVO());
                }
                if (vo is RAWAngleVO_BS_310)
                {
                 
                    RAWAngleVO_BS_310 temp = vo as RAWAngleVO_BS_310;
                    list_DO.Add(temp.DisplayVO());
                }
                if (vo is RAWCoordinateVO_BS_310)
                {

                    RAWCoordinateVO_BS_310 temp = vo as RAWCoordinateVO_BS_310;
                    list_DO.Add(temp.DisplayVO());
                }
                if (vo is RAWDistanceVO_BS_310)
                {
           
                    RAWDistanceVO_BS_310 temp = vo as RAWDistanceVO_BS_310;
                    list_DO.Add(temp.DisplayVO());
                }
                
                // Survey-point records follow the same pattern as the back-sight records above,
                // each calling its own DisplayVO.
                if (vo is RAWAngleVO_SS_310)
                {
                    RAWAngleVO_SS_310 temp = vo as RAWAngleVO_SS_310;
                    list_DO.Add(temp.DisplayVO());
                }
                if (vo is RAWCoordinateVO_SS_310)
                {
                    RAWCoordinateVO_SS_310 temp = vo as RAWCoordinateVO_SS_310;
                    list_DO.Add(temp.DisplayVO());
                }
                if (vo is RAWDistanceVO_SS_310)
                {
                
                    RAWDistanceVO_SS_310 temp = vo as RAWDistanceVO_SS_310;
                    list_DO.Add(temp.DisplayVO());
                }
            }
            
            return list_DO;
        }
    }
}

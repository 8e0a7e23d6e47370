/*
 * Translates between the byte flags and unit strings found in NTS310 and NTS330 raw survey files
 * and the program's enums. It also turns raw integer angles into packed degree-minute-second, gon,
 * mil and radian values, and turns a list of parsed raw records into display objects. Every method
 * is static and keeps no state. Each mapping falls back to a fixed default for a value it does not
 * list, so unknown input returns a default instead of throwing. The RTS310 flag tables round-trip,
 * while the RTS330 readers take a record state code from 0x01 to 0x07 and the RTS330 writers emit
 * the RTS310-style flags.
 */
using System;
using System.Collections.Generic;
using LanveTo.Basic.FileDataOperate.NTS310.RAW;
using LanveTo.Basic.FileDataOperate.NTS330.RAW;
using LanveTo.Basic.SurveyData.RTS310;
using LanveTo.Basic.FileDataOperate.NTS310.RAW.Station;
using LanveTo.Basic.FileDataOperate.NTS310.RAW.BackSight;
using LanveTo.Basic.FileDataOperate.NTS310.RAW.SurveyData;
using LanveTo.Basic.FileDataOperate.NTS330.RAW.Station;
using LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData;
using LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight;
using LanveTo.Basic.SurveyData;
namespace LanveTo.Basic.FileDataOperate
{
    public class ConversionOperate
    {
        #region  Unit
        /// <summary>
        /// 距离单位转换
        /// </summary>
        /// <param name="distStr"></param>
        /// <returns></returns>
        public static DistUnitEnum DistStr2DistEnum(string distStr)
        {
            // Meter is the default, so null, an empty string or any other text gives Meter; the
            // match is case-sensitive, so "FT" also gives Meter.
            DistUnitEnum resultType = DistUnitEnum.Meter;
            if ("ft".Equals(distStr))
            {
                resultType = DistUnitEnum.Feet;
            }
            if ("m".Equals(distStr))
            {
                resultType = DistUnitEnum.Meter;
            }
            return resultType;
        }
        public static string DistEnum2DistStr(DistUnitEnum distEnum)
        {
            // An enum value other than Meter or Feet leaves this null, and callers receive null.
            string resultType = null;
            if (distEnum == DistUnitEnum.Meter)
            {
                resultType = "m";
            }
            if (distEnum == DistUnitEnum.Feet)
            {
                resultType = "ft";
            }
            return resultType;
        }
        public static DistUnitEnum DistFlag2DistEnum(byte unit)
        {             
            if (unit == 0x6D)
            {
                return DistUnitEnum.Meter;
            }
            if (unit == 0x66)
            {
                return DistUnitEnum.Feet;
            }
            // Any byte other than the two listed flags falls through to Meter, the same default as
            // DistStr2DistEnum.
            return DistUnitEnum.Meter;
        }
        public static byte DistEnum2DistFlag(DistUnitEnum distEnum) 
        {
            // Stays 0x00 for an enum value that neither case lists, so an unlisted unit is written
            // as zero.
            byte resultType = 0x00;
            switch (distEnum)
            {
                case DistUnitEnum.Feet:
                    resultType = 0x66;
                    break;
                case DistUnitEnum.Meter:
                    resultType = 0x6D;
                    break;
            }
            return resultType;
        }
        /// <summary>
        /// 角度单位转换
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static AngUnitEnum AngFlag2AngEnum(byte unit)
        {
            // The byte 0x6D maps to Mil here but to Meter in DistFlag2DistEnum, so each unit flag
            // must go to the converter for its own kind. Unlisted bytes give Degree.
            switch (unit)
            {
                case 0x64:
                    return AngUnitEnum.Degree;
                case 0x67:
                    return AngUnitEnum.Gon;
                case 0x6D:
                    return AngUnitEnum.Mil;
                default:
                    return AngUnitEnum.Degree;
            }
        }
        public static byte AngEnum2AngFlag(AngUnitEnum angEnum) 
        {
            // Unlisted enum values leave the flag at 0x00, which AngFlag2AngEnum would read back
            // as Degree.
            byte resultType = 0x00;
            switch (angEnum)
            {
                case AngUnitEnum.Degree:
                    resultType = 0x64;
                    break;
                case AngUnitEnum.Gon:
                    resultType = 0x67;
                    break;
                case AngUnitEnum.Mil:
                    resultType = 0x6D;
                    break;
            }
            return resultType;
        }
        /// <summary>
        /// lSeconds is the raw integer angle from the file. Degree gives a packed D.MMSS value, while
        /// Gon and Mil give plain decimal values. For example, lSeconds 3240 gives 1.0 in Gon and 16.0
        /// in Mil. An unlisted unit returns 0.
        /// </summary>
        public static float ConvertAngByFlag(int lSeconds, AngUnitEnum angUnit)
        {
            float result = 0;
            switch (angUnit)
            {
                // For example, lSeconds 5415 gives 1.3015, meaning 1 degree 30 minutes 15 seconds,
                // not a decimal degree.
                case AngUnitEnum.Degree:
                    result = MiaoChangToDu(lSeconds);
                    break;
                case AngUnitEnum.Gon:
                    result = lSeconds / 3240f;
                    break;
                case AngUnitEnum.Mil:
                    result = lSeconds / 202.5f;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Splits whole seconds into degrees, minutes and seconds and packs them as D.MMSS: degrees
        /// in the integer part, minutes in the first two decimals, seconds in the next two. For
        /// 3661, du is 1, the remainder 61 gives fen 1 and miao 1, so the result is 1.0101. Integer
        /// division truncates toward zero, so a negative input makes every part negative, and -3661
        /// gives -1.0101.
        /// </summary>
        private static float MiaoChangToDu(int lSeconds)
        {
            int du = 0;
            int fen = 0;
            int miao = 0;

            du = (lSeconds / 3600);
            miao = lSeconds % 3600;
            fen = miao / 60;
            miao = miao % 60;

            return du + fen / 100.0f + miao / 10000.0f;

        }
        /// <summary>
        /// Reads a packed D.MMSS angle and returns it in tenths of a second. For 1.3015, du is 1,
        /// fraction is about 0.30151 and mmss is 3015, so miao is 3600 + 30*60 + 15 = 5415 and the
        /// result is 54150.
        /// </summary>
        public static int DuString2Miao(double ang)
        {
            int du = (int)ang;
            // The 0.00001 nudge stops a value such as 0.3015, which may be stored slightly below
            // its decimal form, from truncating to 3014 on the next line. Scaled by 10000 it adds
            // only a tenth of one unit in the fourth decimal.
            double fraction = ang - du + 0.00001;

            int mmss = (int)(fraction * 10000);
            
            // mmss holds MMSS as four digits, so mmss/100 is minutes and mmss%100 is seconds. Only four
            // digits are kept, so fractions of a second are dropped.
            int miao = du * 3600 + mmss /100* 60 +mmss%100 ;
            miao = miao * 10;//计算成秒的十倍数
            return miao;            
        }
        public static double DuString2Rad(double ang)
        {
            int du = (int)ang;
            // Same D.MMSS split and rounding nudge as DuString2Miao.
            double fraction = ang - du + 0.00001;

            int mmss = (int)(fraction * 10000);
            int fen = mmss / 100;
            int miao = mmss % 100;

            // For 1.3015 this gives 1 + 30/60 + 15/3600, about 1.504167 degrees, which the next
            // line multiplies by UnitConvertUtil.PI / 180.
            ang =du + fen / (60.0) + miao / (3600.0);//转成度
            ang = ang * UnitConvertUtil.PI / 180.0;//转成弧度
            return ang;
        }
        #endregion


        #region RTS310
        /// <summary>
        /// Any byte other than 0x7B, 0x7C or 0x7D is read as a survey sight point. Together with
        /// PointEnum2PointFlag_310, the three listed flags round-trip.
        /// </summary>
        public static PointType PointFlag2PointEnum_310(byte pointFlag)
        {
            PointType result = PointType.SurveySightPoint;
            switch (pointFlag)
            {
                case 0x7B:
                    result = PointType.StationPoint;
                    break;
                case 0x7C:
                    result = PointType.BackSightPoint;
                    break;
                case 0x7D:
                    result = PointType.SurveySightPoint;
                    break;
            }
            return result;
        }
        public static byte PointEnum2PointFlag_310(PointType pt)
        {
            // An unlisted PointType writes 0x00, which PointFlag2PointEnum_310 would read as a
            // survey sight point.
            byte result = 0x00;
            switch (pt)
            {
                case PointType.StationPoint:
                    result = 0x7B;
                    break;
                case PointType.BackSightPoint:
                    result = 0x7C;
                    break;
                case PointType.SurveySightPoint:
                    result = 0x7D;
                    break;
            }
            return result;
        }
        public static DataType DataFlag2DataEnum_310(byte dataFlag)
        {
            // Unlisted data flags fall back to AngleType.
            DataType result = DataType.AngleType;
            switch (dataFlag)
            {
                case 0x3C:
                    result = DataType.AngleType;
                    break;
                case 0x3D:
                    result = DataType.DistType;
                    break;
                case 0x5E:
                    result = DataType.CoordType;
                    break;
            }
            return result;
        }
        public static byte DataEnum2DataFlag_310(DataType dt)
        {
            // These three flags mirror DataFlag2DataEnum_310, so a value written here reads back
            // unchanged.
            byte result = 0x00;
            switch (dt)
            {
                case DataType.AngleType:
                    result = 0x3C;
                    break;
                case DataType.DistType:
                    result = 0x3D;
                    break;
                case DataType.CoordType:
                    result = 0x5E;
                    break;
            }
            return result;
        }





        #endregion
            

        #region RTS330
        /// <summary>
        /// RTS330 packs point type and data type into one state code, so this method and
        /// DataFlag2DataEnum_330RM are called with the same byte. For example, state 6 gives a back
        /// sight point and state 4 a station point. Codes outside 0x01 to 0x07 default to a survey
        /// sight point.
        /// </summary>
        public static PointType PointFlag2PointEnum_330RM(byte state)
        {
            PointType result = PointType.SurveySightPoint;
            switch (state)
            {
                case 0x04:
                    result = PointType.StationPoint;
                    break;
                case 0x05:
                case 0x06:
                case 0x07:
                    result = PointType.BackSightPoint;
                    break;
                case 0x01:
                case 0x02:
                case 0x03:
                    result = PointType.SurveySightPoint;
                    break;
            }
            return result;
        }
        public static byte PointEnum2PointFlag_330RM(PointType pt)
        {
            // Writes the RTS310 flag values rather than a state code, so
            // PointFlag2PointEnum_330RM, which reads state codes, does not map these values back.
            // An unlisted type gives 0x00.
            byte result = 0x00;
            switch (pt)
            {
                case PointType.StationPoint:
                    result = 0x7B;
                    break;
                case PointType.BackSightPoint:
                    result = 0x7C;
                    break;
                case PointType.SurveySightPoint:
                    result = 0x7D;
                    break;
            }
            return result;
        }
        public static DataType DataFlag2DataEnum_330RM(byte state)
        {
            // Full state table together with the point reader: 1 survey coordinates, 2 survey
            // distance, 3 survey angle, 4 station coordinates, 5 back sight coordinates, 6 back
            // sight distance, 7 back sight angle. Other codes default to AngleType.
            DataType result = DataType.AngleType;
            switch (state)
            {
                case 0x03:
                case 0x07:
                    result = DataType.AngleType;
                    break;
                case 0x02:
                case 0x06:
                    result = DataType.DistType;
                    break;
                case 0x01:
                case 0x04:
                case 0x05:
                    result = DataType.CoordType;
                    break;
            }
            return result;
        }
        public static byte DataEnum2DataFlag_330RM(DataType dt)
        {
            // Like the point writer, this emits the RTS310 data flags and returns 0x00 for an
            // unlisted type.
            byte result = 0x00;
            switch (dt)
            {
                case DataType.AngleType:
                    result = 0x3C;
                    break;
                case DataType.DistType:
                    result = 0x3D;
                    break;
                case DataType.CoordType:
                    result = 0x5E;
                    break;
            }
            return result;
        }
        #endregion

        #region public

        /// <summary>
        /// 类型
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<IDataDO> ConvertVO2DO(List<IDataVO> list, VA0Enum v0Flag)
        {
            // Builds one display object for each recognised raw record, in input order. Records of
            // any other type, and null entries, match no check and are left out, so the result can
            // be shorter than the input. A null list throws when the loop starts.
            List<IDataDO> dolist = new List<IDataDO>();
            foreach (IDataVO vo in list)
            {
                #region NTS310
                // Every check is a separate if rather than else-if, so each record is tested
                // against all fourteen types.
                if (vo is RAWCoordVO_STN_310)
                {
                    RAWCoordVO_STN_310 rawVO = vo as RAWCoordVO_STN_310;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWAngleVO_BS_310)
                {
                    RAWAngleVO_BS_310 rawVO = vo as RAWAngleVO_BS_310;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWCoordinateVO_BS_310)
                {
                    RAWCoordinateVO_BS_310 rawVO = vo as RAWCoordinateVO_BS_310;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWDistanceVO_BS_310)
                {
                    RAWDistanceVO_BS_310 rawVO = vo as RAWDistanceVO_BS_310;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWAngleVO_SS_310)
                {
                    RAWAngleVO_SS_310 rawVO = vo as RAWAngleVO_SS_310;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWCoordinateVO_SS_310)
                {
                    RAWCoordinateVO_SS_310 rawVO = vo as RAWCoordinateVO_SS_310;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWDistanceVO_SS_310)
                {
                    RAWDistanceVO_SS_310 rawVO = vo as RAWDistanceVO_SS_310;
                    dolist.Add(rawVO.DisplayVO());
                }
                #endregion

                #region NTS330
                if (vo is RAWCoordVO_STN_330RM)
                {
                    RAWCoordVO_STN_330RM rawVO = vo as RAWCoordVO_STN_330RM;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWAngleVO_BS_330RM)
                {
                    RAWAngleVO_BS_330RM rawVO = vo as RAWAngleVO_BS_330RM;
                    // Only the RTS330 angle and distance records take v0Flag. Coordinate and
                    // station records ignore it, and no RTS310 record receives it.
                    dolist.Add(rawVO.DisplayVO(v0Flag));
                }
                if (vo is RAWCoordinateVO_BS_330RM)
                {
                    RAWCoordinateVO_BS_330RM rawVO = vo as RAWCoordinateVO_BS_330RM;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWDistanceVO_BS_330RM)
                {
                    RAWDistanceVO_BS_330RM rawVO = vo as RAWDistanceVO_BS_330RM;
                    dolist.Add(rawVO.DisplayVO(v0Flag));
                }
                if (vo is RAWAngleVO_SS_330RM)
                {
                    RAWAngleVO_SS_330RM rawVO = vo as RAWAngleVO_SS_330RM;
                    dolist.Add(rawVO.DisplayVO(v0Flag));
                }
                if (vo is RAWCoordinateVO_SS_330RM)
                {
                    RAWCoordinateVO_SS_330RM rawVO = vo as RAWCoordinateVO_SS_330RM;
                    dolist.Add(rawVO.DisplayVO());
                }
                if (vo is RAWDistanceVO_SS_330RM)
                {
                    RAWDistanceVO_SS_330RM rawVO = vo as RAWDistanceVO_SS_330RM;
                    dolist.Add(rawVO.DisplayVO(v0Flag));
                }
                #endregion
            }
            return dolist;
        }
        #endregion



      
    }
}

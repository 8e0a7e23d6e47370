/*
 * Translates between the NTS-330RM file's numeric flags and the program's unit, point-type and
 * data-type enums, and turns a list of parsed record objects into their display objects. Each flag
 * map is a plain switch with a default assigned before it, so an unrecognized value does not throw
 * and yields that default instead. ConvertVO2DO relies on each record class's own DisplayVO
 * method. It passes the vertical-angle zero flag only to angle and distance records, whose
 * DisplayVO takes one.
 */
using System.Collections.Generic;

using LanveTo.Basic.SurveyData.Topcon;

namespace LanveTo.Basic.FileDataOperate.NTS330RM
{
    public class ConversionOperate_NTS330RM
    {
        //整型单位转DistUnitEnum
        public static DistUnitEnum DistFlag2DistEnum(byte unit)
        {
            // The Meter default covers every byte other than 0 and 1; for example, 7 maps to
            // Meter, so an unknown distance flag is read silently as meters.
            DistUnitEnum distEnum = DistUnitEnum.Meter;
            switch (unit)
            {
                case 0:
                    distEnum = DistUnitEnum.Meter;
                    break;
                case 1:
                    distEnum = DistUnitEnum.Feet;
                    break;
            }

            return distEnum;
        }

        public static byte DistEnum2DistFlag(DistUnitEnum distEnum)
        {
            // Any enum value without a case falls through to 0, which DistFlag2DistEnum reads back
            // as Meter; Feet round-trips through 1.
            byte distFlag = 0;
            switch (distEnum)
            {
                case DistUnitEnum.Meter:
                    distFlag = 0;
                    break;
                case DistUnitEnum.Feet:
                    distFlag = 1;
                    break;
            }

            return distFlag;
        }

        //整型单位转AngUnitEnum
        public static AngUnitEnum AngFlag2AngEnum(byte unit)
        {
            // Bytes beyond 0–2 keep the Degree default, so a flag of 3 is treated as degrees.
            AngUnitEnum angEnum = AngUnitEnum.Degree;
            switch (unit)
            {
                case 0:
                    angEnum = AngUnitEnum.Degree;
                    break;
                case 1:
                    angEnum = AngUnitEnum.Gon;
                    break;
                case 2:
                    angEnum = AngUnitEnum.Mil;
                    break;
            }

            return angEnum;
        }

        public static byte AngEnum2AngFlag(AngUnitEnum angEnum)
        {
            // Enum values without a case return 0, which reads back as Degree; Degree, Gon and Mil
            // round-trip as 0, 1 and 2.
            byte angFlag = 0;
            switch (angEnum)
            {
                case AngUnitEnum.Degree:
                    angFlag = 0;
                    break;
                case AngUnitEnum.Gon:
                    angFlag = 1;
                    break;
                case AngUnitEnum.Mil:
                    angFlag = 2;
                    break;
            }

            return angFlag;
        }

        //字节类型转PointType
        public static PointType PointFlag2PointEnum_330RM(byte state)
        {
            // Codes 1–7 split into station (4), back-sight (5–7) and survey-sight (1–3); any other
            // byte keeps the SurveySightPoint default. The codes line up with the kind byte that
            // RAWDataVOGetter_330RM switches on: 6 selects a back-sight distance class there and
            // gives BackSightPoint here.
            PointType ptEnum = PointType.SurveySightPoint;
            switch (state)
            {
                case 4:
                    ptEnum = PointType.StationPoint;
                    break;
                case 5:
                case 6:
                case 7:
                    ptEnum = PointType.BackSightPoint;
                    break;
                case 1:
                case 2:
                case 3:
                    ptEnum = PointType.SurveySightPoint;
                    break;
            }

            return ptEnum;
        }

        //字节类型转DataType
        public static DataType DataFlag2DataEnum_330RM(byte state)
        {
            // Angle is both the default and the result for 3 and 7; 2 and 6 give distance; 1, 4
            // and 5 give coordinates, so a station code of 4 counts as coordinate data. Worked
            // case: 5 gives CoordType here and BackSightPoint above, matching the back-sight
            // coordinate record.
            DataType dataEnum = DataType.AngleType;
            switch (state)
            {
                case 3:
                case 7:
                    dataEnum = DataType.AngleType;
                    break;
                case 2:
                case 6:
                    dataEnum = DataType.DistType;
                    break;
                case 1:
                case 4:
                case 5:
                    dataEnum = DataType.CoordType;
                    break;
            }

            return dataEnum;
        }

        //将List<IDataVO>转为List<开放数据结构>
        public static List<ITopconDataDO> ConvertVO2DO(List<IDataVO> list, VA0Enum v0Flag)
        {
            // Output keeps input order. Each element is tested against every listed type in turn,
            // because the checks are separate ifs rather than an else chain.
            List<ITopconDataDO> listdo = new List<ITopconDataDO>();
            // A null list throws on enumeration. A null element fails every is test and is
            // skipped, as is any object whose type is not listed, so the result can be shorter
            // than the input.
            foreach (IDataVO vo in list)
            {
                // Station coordinate records convert without v0Flag.
                if (vo is NTS330.RAW.Station.RAWCoordVO_STN_330RM)
                {
                    NTS330.RAW.Station.RAWCoordVO_STN_330RM rawCoordVO = vo as NTS330.RAW.Station.RAWCoordVO_STN_330RM;
                    listdo.Add(rawCoordVO.DisplayVO());
                }
                if (vo is NTS330.RAW.Station1.RAWCoordVO_STN_330RM)
                {
                    NTS330.RAW.Station1.RAWCoordVO_STN_330RM rawCoordVO = vo as NTS330.RAW.Station1.RAWCoordVO_STN_330RM;
                    listdo.Add(rawCoordVO.DisplayVO());
                }

                // Angle and distance records take v0Flag, which their DisplayVO applies to the
                // vertical angle only; the coordinate records below take none.
                if (vo is NTS330.RAW.BackSight.RAWAngleVO_BS_330RM)
                {
                    NTS330.RAW.BackSight.RAWAngleVO_BS_330RM rawAngleVO = vo as NTS330.RAW.BackSight.RAWAngleVO_BS_330RM;
                    listdo.Add(rawAngleVO.DisplayVO(v0Flag));
                }
                if (vo is NTS330.RAW.BackSight1.RAWAngleVO_BS_330RM)
                {
                    NTS330.RAW.BackSight1.RAWAngleVO_BS_330RM rawAngleVO = vo as NTS330.RAW.BackSight1.RAWAngleVO_BS_330RM;
                    listdo.Add(rawAngleVO.DisplayVO(v0Flag));
                }
                if (vo is NTS330.RAW.BackSight.RAWCoordinateVO_BS_330RM)
                {
                    NTS330.RAW.BackSight.RAWCoordinateVO_BS_330RM rawCoordVO = vo as NTS330.RAW.BackSight.RAWCoordinateVO_BS_330RM;
                    listdo.Add(rawCoordVO.DisplayVO());
                }
                if (vo is NTS330.RAW.BackSight1.RAWCoordinateVO_BS_330RM)
                {
                    NTS330.RAW.BackSight1.RAWCoordinateVO_BS_330RM rawCoordVO = vo as NTS330.RAW.BackSight1.RAWCoordinateVO_BS_330RM;
                    listdo.Add(rawCoordVO.DisplayVO());
                }
                if (vo is NTS330.RAW.BackSight.RAWDistanceVO_BS_330RM)
                {
                    NTS330.RAW.BackSight.RAWDistanceVO_BS_330RM rawDistVO = vo as NTS330.RAW.BackSight.RAWDistanceVO_BS_330RM;
                    listdo.Add(rawDistVO.DisplayVO(v0Flag));
                }
                if (vo is NTS330.RAW.BackSight1.RAWDistanceVO_BS_330RM)
                {
                    NTS330.RAW.BackSight1.RAWDistanceVO_BS_330RM rawDistVO = vo as NTS330.RAW.BackSight1.RAWDistanceVO_BS_330RM;
                    listdo.Add(rawDistVO.DisplayVO(v0Flag));
                }

                // Survey-sight records follow the same pattern: v0Flag goes to the angle and
                // distance records, not to the coordinate records.
                if (vo is NTS330.RAW.SurveyData.RAWAngleVO_SS_330RM)
                {
                    NTS330.RAW.SurveyData.RAWAngleVO_SS_330RM rawAngleVO = vo as NTS330.RAW.SurveyData.RAWAngleVO_SS_330RM;
                    listdo.Add(rawAngleVO.DisplayVO(v0Flag));
                }
                if (vo is NTS330.RAW.SurveyData1.RAWAngleVO_SS_330RM)
                {
                    NTS330.RAW.SurveyData1.RAWAngleVO_SS_330RM rawAngleVO = vo as NTS330.RAW.SurveyData1.RAWAngleVO_SS_330RM;
                    listdo.Add(rawAngleVO.DisplayVO(v0Flag));
                }
                if (vo is NTS330.RAW.SurveyData.RAWCoordinateVO_SS_330RM)
                {
                    NTS330.RAW.SurveyData.RAWCoordinateVO_SS_330RM rawCoordVO = vo as NTS330.RAW.SurveyData.RAWCoordinateVO_SS_330RM;
                    listdo.Add(rawCoordVO.DisplayVO());
                }
                if (vo is NTS330.RAW.SurveyData1.RAWCoordinateVO_SS_330RM)
                {
                    NTS330.RAW.SurveyData1.RAWCoordinateVO_SS_330RM rawCoordVO = vo as NTS330.RAW.SurveyData1.RAWCoordinateVO_SS_330RM;
                    listdo.Add(rawCoordVO.DisplayVO());
                }
                if (vo is NTS330.RAW.SurveyData.RAWDistanceVO_SS_330RM)
                {
                    NTS330.RAW.SurveyData.RAWDistanceVO_SS_330RM rawDistVO = vo as NTS330.RAW.SurveyData.RAWDistanceVO_SS_330RM;
                    listdo.Add(rawDistVO.DisplayVO(v0Flag));
                }
                if (vo is NTS330.RAW.SurveyData1.RAWDistanceVO_SS_330RM)
                {
                    NTS330.RAW.SurveyData1.RAWDistanceVO_SS_330RM rawDistVO = vo as NTS330.RAW.SurveyData1.RAWDistanceVO_SS_330RM;
                    listdo.Add(rawDistVO.DisplayVO(v0Flag));
                }
            }
            return listdo;
        }
    }
}

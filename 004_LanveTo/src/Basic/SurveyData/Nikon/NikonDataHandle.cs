/*
 * Turns comma-separated survey records into objects and then into one of three outputs. The first
 * is a list of coordinates in which each distance observation is converted to N, E and Z from the
 * station it was taken at. The second is STN/XYZ/SS/HV/SD text, and the third is one flat
 * comma-joined line per SS observation grouped under its ST line. Records are handled in file
 * order. A station's coordinates are found only among coordinate records, read or computed, that
 * come before its ST line, and each observation uses whatever station was set most recently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelroVia.Utils;
using LanveTo.Basic.CoordinateDataOp.Conversion;
using LanveTo.Basic.SurveyData.Topcon.Data.Station;
using LanveTo.Basic.SurveyData.Topcon.Data;
using LanveTo.Basic.SurveyData.Nikon.Data;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic.SurveyData.Nikon
{
    public class NikonDataHandle
    {
        /// <summary>
        /// Passes the text through the same EnterOperateN step String2DO_Nikon uses and splits it
        /// into lines with a "\n" separator.
        /// </summary>
        public static List<String> CoordData(String contentStr)
        {
            return CommonUtil.ConverText2List(StringUtil.EnterOperateN(contentStr),"\n");
        }

        /// <summary>
        /// Returns null when the text has no line starting with "ST", because ComposeData gets an
        /// empty group list.
        /// </summary>
        public static List<String> RawData(String contentStr)
        {
            return ComposeData(AnalyzeRawBySTN_Allavo(contentStr));  
        }

        /// <summary>
        /// Returns the first point whose name matches exactly (ordinal, case-sensitive) or null; a
        /// later duplicate name is never returned.
        /// </summary>
        private static CoordVO FindNEZData(String pointName, List<CoordVO> coordList)
        {
            CoordVO result = null;
            foreach (CoordVO vo in coordList)
            {
                if (vo.PointName.Equals(pointName))
                {
                    result = vo;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Callers here pass lists built by NikonRAW2NEZ, which adds only CoordDO_Nikon objects, so
        /// the as-cast is never null. A station at a repeated name resolves to the earliest
        /// matching record.
        /// </summary>
        private static CoordDO_Nikon FindNEZData(String pointName, List<INikonDataDO> coordList)
        {
            CoordDO_Nikon result = null;
            foreach (INikonDataDO vo in coordList)
            {
                CoordDO_Nikon cd = vo as CoordDO_Nikon;
                if (cd.PointName.Equals(pointName))
                {
                    result = cd;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Values stay as unparsed strings. A line whose tag is UP, MP, CC or RE must have at least
        /// seven fields, or the indexing throws IndexOutOfRangeException; a blank line has the tag
        /// "" and is skipped.
        /// </summary>
        private static List<CoordVO> GetNEZData(String contentStr)
        {
            List<CoordVO> result = new List<CoordVO>();
            String[] strList = contentStr.Split('\n');
            foreach (String s in strList)
            {
                String[] components = s.Split(',');
                //UP,1A18,,4009.118,9999.166,1853.588,,0.000,0.000,,1.400,2022-11-03T17:45:42+0000,,UTM(High Precision GPS)(Invalid),  
                if (components[0].Equals("UP") || components[0].Equals("MP") || components[0].Equals("CC") || components[0].Equals("RE"))
                {
                    CoordVO vo = new CoordVO();
                    vo.PointName = components[1];
                    vo.N = components[3];
                    vo.E = components[4];
                    vo.Z = components[5];
                    vo.Code = components[6];
                    result.Add(vo);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null for any tag not listed and for a blank line, and String2DO_Nikon drops
        /// those. A listed tag with too few fields throws IndexOutOfRangeException.
        /// </summary>
        private static INikonDataDO GenerateNikonDO(String aLine)
        {
            INikonDataDO vo = null;
            String[] components = aLine.Split(',');
            switch (components[0])
            {
                /***
                 * 设站
                 * ST,A19,,A18,0,1.700,251.541314,0.000,0.000,,1.400,2022-11-03T18:22:28+0000,,UTM(High Precision GPS)(Invalid),  
                 * 棱镜站
                 * CP,A16,1.500,19.627,208.26180556,84.14333333,,A16,2022-11-03T18:22:28+0000,9999.172,9999.151
                 * 碎部测量
                 * SS,A15,1.500,11.551,32.35805556,90.40083333,,A15,2022-11-03T18:22:28+0000,9999.144,9999.130
                 * 已知点坐标
                 * MP,1A03,,4007.180,9999.129,1848.221,,0.000,0.000,,1.099,2022-11-03T17:44:29+0000,,UTM(High Precision GPS)(Invalid),
                 */

                //测站
                case "ST":
                    vo = new StationDO_Nikon()
                    {
                        PointName = components[1],//点名
                        BackSightName = components[3],//后视
                        InstrumentHeight = components[5],//仪器高
                        AzimuthAng = components[6],//方向角
                        HorAngle = components[7],//水平角
                    };
                    break;
                //棱镜站
                case "CP":
                    // CP and SS lines map to the same object with the same field positions; field
                    // 6 is skipped and field 7 becomes the code.
                    vo = new SurveyPointDO_Nikon()
                    {
                        PointName = components[1],//点名
                        PrismHeight = components[2],//仪器高
                        SightDist = components[3],//平距
                        HorAngle = components[4],//水平角
                        VorAngle = components[5],//垂直角
                        Code = components[7],//编码
                    };
                    break;
                //碎部测量
                case "SS":
                    vo = new SurveyPointDO_Nikon()
                    {
                        PointName = components[1],//点名
                        PrismHeight = components[2],//仪器高
                        SightDist = components[3],//平距
                        HorAngle = components[4],//水平角
                        VorAngle = components[5],//垂直角
                        Code = components[7],//编码
                    };
                    break;
                //已知点坐标
                case "MP":
                    // The coordinate tags MP, CC, RE and UP share one layout and differ only in
                    // CoordType; N, E and Z are parsed with 0 passed as NumberParse's fallback
                    // argument.
                    vo = new CoordDO_Nikon()
                    {
                        CoordType = CoordType_Nikon.MP,
                        PointName = components[1],
                        N = NumberParse.ParseDouble(components[3],0),
                        E = NumberParse.ParseDouble(components[4], 0),
                        Z = NumberParse.ParseDouble(components[5], 0),
                        Code = components[6],
                    };
                    break;
                //测量点
                case "CC":
                    vo = new CoordDO_Nikon()
                    {
                        CoordType = CoordType_Nikon.CC,
                        PointName = components[1],//点名
                        N = NumberParse.ParseDouble(components[3], 0),
                        E = NumberParse.ParseDouble(components[4], 0),
                        Z = NumberParse.ParseDouble(components[5], 0),
                        Code = components[6],//编码
                    };
                    break;
                //已知点
                case "RE":
                    vo = new CoordDO_Nikon()
                    {
                        CoordType = CoordType_Nikon.RE,
                        PointName = components[1],//点名
                        N = NumberParse.ParseDouble(components[3], 0),
                        E = NumberParse.ParseDouble(components[4], 0),
                        Z = NumberParse.ParseDouble(components[5], 0),
                        Code = components[6],//编码
                    };
                    break;

                case "UP":
                    vo = new CoordDO_Nikon()
                    {
                        CoordType = CoordType_Nikon.UP,
                        PointName = components[1],//点名
                        N = NumberParse.ParseDouble(components[3], 0),
                        E = NumberParse.ParseDouble(components[4], 0),
                        Z = NumberParse.ParseDouble(components[5], 0),
                        Code = components[6],//编码
                    };
                    break;
                default:
                    break;
            }

            return vo;
        }

        /// <summary>
        /// Line endings are normalized first, so "\r\n" text leaves no "\r" in the last field.
        /// </summary>
        private static List<INikonDataDO> String2DO_Nikon(String contentStr)
        {
            String[] strList = StringUtil.EnterOperateN(contentStr).Split('\n');
            List<INikonDataDO> result = new List<INikonDataDO>();
            foreach (String s in strList)
            {
                INikonDataDO dataDO = GenerateNikonDO(s);
                if (dataDO != null)
                {
                    result.Add(dataDO);
                }
            }
            return result;
        }

        

        /// <summary>
        /// Goes through the records once, in order. Coordinate records are gathered as they are
        /// met; an ST line sets the current station from a gathered point with the same name; each
        /// observation that has a distance is turned into a new CC point and added to the same
        /// list. Because computed points join the list, a later station can stand on a point
        /// surveyed earlier. The result holds the read and the computed points in the order met.
        /// </summary>
        public static List<INikonDataDO> NikonRAW2NEZ(String contentStr, VA0Enum v0Flag)
        {
            List<INikonDataDO> listDo = String2DO_Nikon(contentStr);
            List<INikonDataDO> coordDataList = new List<INikonDataDO>();
            // One object is reused for all stations. When a station's name matches no earlier
            // point its fields are not touched, so observations there use the previous station's
            // position and height.
            RAWStationDO currentStationData = new RAWStationDO();
            foreach (INikonDataDO vo in listDo)
            {
                if (vo is CoordDO_Nikon)
                {
                    CoordDO_Nikon neDataDO = vo as CoordDO_Nikon;
                    coordDataList.Add(neDataDO);
                }
                //构建站点
                if (vo is StationDO_Nikon)
                {
                    StationDO_Nikon staData = vo as StationDO_Nikon;
                    CoordDO_Nikon stationCoordDO_Nikon = NikonDataHandle.FindNEZData(staData.PointName, coordDataList);
                    if (stationCoordDO_Nikon != null)
                    {
                        currentStationData.STN_PointName = stationCoordDO_Nikon.PointName;
                        currentStationData.STN_Code = stationCoordDO_Nikon.Code;
                        currentStationData.STN_N = stationCoordDO_Nikon.N;
                        currentStationData.STN_E = stationCoordDO_Nikon.E;
                        currentStationData.STN_Z = stationCoordDO_Nikon.Z;
                        currentStationData.InstrumentHeight = NumberParse.ParseDouble(staData.InstrumentHeight, 0.0);
                    }
                }
                if (vo is SurveyPointDO_Nikon)
                {
                    SurveyPointDO_Nikon spD = vo as SurveyPointDO_Nikon;
                    // Angle-only observations cannot be placed and produce no coordinate.
                    if (!StringUtil.IsStringEmpty(spD.SightDist))
                    {
                        CoordDO_Nikon neDataDO = new CoordDO_Nikon();

                        int v10HA = UnitConvertUtil.ConvertDataToSecond10(NumberParse.ParseDouble(spD.HorAngle, 0.0), AngUnitEnum.Degree);
                        // The vertical angle is turned into tenths of a second and then changed by
                        // TransformVAWith0Postion according to v0Flag, which sets where zero lies
                        // on the vertical circle, before it goes to radians.
                        int v10VA = UnitConvertUtil.TransformVAWith0Postion(UnitConvertUtil.ConvertDataToSecond10(NumberParse.ParseDouble(spD.VorAngle, 0.0), AngUnitEnum.Degree), v0Flag);

                        double horAngleRadian = UnitConvertUtil.Second10ToRadian(v10HA);
                        double verAngleRadian = UnitConvertUtil.Second10ToRadian(v10VA);

                        // With a slant distance of 10 and a converted vertical angle of 0 radians,
                        // hd is 10 and vs is 0; with a horizontal angle of 0 radians the point is
                        // 10 north of the station with the same easting.
                        double hd = NumberParse.ParseDouble(spD.SightDist, 0.0) * Math.Cos(verAngleRadian);
                        double vs = NumberParse.ParseDouble(spD.SightDist, 0.0) * Math.Sin(verAngleRadian);

                        double n = currentStationData.STN_N + hd * Math.Cos(horAngleRadian);
                        double e = currentStationData.STN_E + hd * Math.Sin(horAngleRadian);
                        // Height adds the vertical component and the instrument height and takes
                        // off the prism height: station Z 10, vs 0, instrument 1.5 and prism 1.5
                        // give Z = 10.
                        double z = currentStationData.STN_Z + vs + currentStationData.InstrumentHeight - NumberParse.ParseDouble(spD.PrismHeight, 0.0);
                        neDataDO.PointName = spD.PointName;
                        neDataDO.Code = spD.Code;
                        neDataDO.CoordType = CoordType_Nikon.CC;
                        neDataDO.N = n;
                        neDataDO.E = e;
                        neDataDO.Z = z;

                        coordDataList.Add(neDataDO);
                    }
                }
            }           
            return coordDataList;
        }

        /// <summary>
        /// Writes one "name,N,E,Z,code" line per point, with numbers to three decimals and CRLF
        /// endings, for example "P1,100.500,200.000,10.250,C1". Read coordinate records come first
        /// in their file order, mixed in with computed points where they occur.
        /// </summary>
        public static String NikonRAW2NEZHandle(String contentStr, VA0Enum v0Flag)
        {
            StringBuilder builder = new StringBuilder();
            List<INikonDataDO> coordDataList = NikonRAW2NEZ(contentStr, v0Flag);
            foreach (INikonDataDO v in coordDataList)
            {
                if (v is CoordDO_Nikon)
                {
                    CoordDO_Nikon cD = v as CoordDO_Nikon;
                    String tmp = cD.PointName.Trim() + "," + cD.N.ToString("0.000") + "," + cD.E.ToString("0.000") + "," + cD.Z.ToString("0.000") + "," + cD.Code.Trim() + "\r\n";
                    builder.Append(tmp);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Parses the text twice: once through NikonRAW2NEZ to get station coordinates, and once
        /// for the original station and observation records, which are then written in file order.
        /// </summary>
        public static String GenerateTopconData(String contentStr, VA0Enum v0Flag)
        {
            List<INikonDataDO> coordDataList = NikonRAW2NEZ(contentStr, v0Flag);
            StringBuilder builder = new StringBuilder();
            List<INikonDataDO> STVData = String2DO_Nikon(contentStr);
            ///拓普康锁站数据格式
            ///STN     A19,0.000,A17
            ///XYZ     4009.070,9999.167,1853.608
            ///SS ,B16,1.476, A77
            ///HV ,273.455833 ,90.345833
            foreach (INikonDataDO v in STVData)
            {
                if (v is StationDO_Nikon)
                {
                    StationDO_Nikon sD = v as StationDO_Nikon;
                    CoordDO_Nikon tmpData = NikonDataHandle.FindNEZData(sD.PointName, coordDataList);
                    if (tmpData != null)
                    {
                        // The XYZ line lists easting before northing.
                        String tmp = "STN     " + sD.PointName + "," + sD.InstrumentHeight + "," + tmpData.Code + "\r\n" + "XYZ     " + tmpData.E.ToString("0.000") + "," + tmpData.N.ToString("0.000") + "," + tmpData.Z.ToString("0.000") + "\r\n";
                        builder.Append(tmp);
                    }
                    else
                    {
                        // A station with no coordinate before it still gets both lines, with
                        // "null" in place of the code and of each coordinate.
                        String tmp = "STN     " + sD.PointName + "," + sD.InstrumentHeight + ",null\r\n" + "XYZ     null,null,null\r\n";
                        builder.Append(tmp);
                    }

                }
                if (v is SurveyPointDO_Nikon)
                {
                    SurveyPointDO_Nikon sP = v as SurveyPointDO_Nikon;
                    String tmp = null;
                    // An angle-only observation gets an HV line; one with a distance gets an SD
                    // line that adds the distance after the two angles.
                    if (StringUtil.IsStringEmpty(sP.SightDist))
                    {
                        tmp = "SS      " + sP.PointName + "," + sP.PrismHeight + "," + sP.Code + "\r\n" + "HV      " + sP.HorAngle + "," + sP.VorAngle + "\r\n";
                    }
                    else
                    {
                        tmp = "SS      " + sP.PointName + "," + sP.PrismHeight + "," + sP.Code + "\r\n" + "SD      " + sP.HorAngle + "," + sP.VorAngle + "," + sP.SightDist + "\r\n";
                    }
                    builder.Append(tmp);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Groups trimmed lines by station. Each line starting with "ST" closes the current group
        /// and opens a new one; lines starting with "F1" or "SS" join the open group. Lines before
        /// the first ST line and lines with any other start are dropped.
        /// </summary>
        private static List<List<String>> AnalyzeRawBySTN_Allavo(string contentStr)
        {
            List<List<String>> result = new List<List<String>>();
            String[] aInnerList = contentStr.Split('\n');
            List<String> currentSystemList = null;
            foreach (String rLine in aInnerList)
            {
                String aLine = rLine.Trim();
                if (aLine.StartsWith("ST"))
                {
                    if (currentSystemList != null)
                    {
                        result.Add(currentSystemList);
                    }
                    currentSystemList = new List<String>();
                    currentSystemList.Add(aLine);
                }
                if (aLine.StartsWith("F1") || aLine.StartsWith("SS"))
                {
                    if (currentSystemList != null)
                    {
                        currentSystemList.Add(aLine);
                    }
                }
            }
            // The last group has no following ST line to close it, so it is added here.
            if (currentSystemList != null)
            {
                result.Add(currentSystemList);
            }
            return result;
        }

        /// <summary>
        /// Returns null for a null or empty group list. Each group starts with its ST line, so
        /// every SS line is joined with the station values of its own group; F1 lines match neither
        /// branch and give no output.
        /// </summary>
        private static List<String> ComposeData(List<List<string>> rawList)
        {
            if ((rawList == null) || (rawList.Count == 0))
            {
                return null;
            }
            List<String> result = new List<String>();
            String stationName = null;
            String insH = null;
            String backSightName = null;
            String stationCode = null;
            //ST A16,0,A14,269.105277777778,0.000000,1.716,2022-11-03T18:23:38+0000,,UTM(High Precision GPS)(Valid),9999.168,9999.145
            //SS A15,1.500,,11.55100000001,32.358055555556,90.400833333333,,A15,2022-11-03T18:23:38+0000,9999.144,9999.130
            //点集合
            foreach (List<String> system in rawList)
            {
                //一个测站上的测量数据
                foreach (String aDataItem in system)
                {
                    String tmpDataItem = aDataItem; 
                    if (tmpDataItem.StartsWith("ST"))
                    {
                        // Assumes ",," after the station and back-sight names. For example
                        // "ST,A19,,A18,,1.700,C1,..." becomes "A19,,A18,,1.700,C1,...", which
                        // gives station "A19", back sight "A18", instrument height "1.700" and
                        // code "C1". A line without those separators makes IndexOf return -1, and
                        // Substring then throws.
                        tmpDataItem = tmpDataItem.Remove(0, 3); //站点,后视点点名,仪器高,后视方向角,后视水平角,垂直角,日期,,编码,x,y
                        stationName = tmpDataItem.Substring(0, tmpDataItem.IndexOf(",,"));
                        tmpDataItem = tmpDataItem.Remove(0, stationName.Length + 2);
                        backSightName = tmpDataItem.Substring(0, tmpDataItem.IndexOf(",,"));
                        tmpDataItem = tmpDataItem.Remove(0, backSightName.Length + 2);
                        insH = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));
                        tmpDataItem = tmpDataItem.Remove(0, insH.Length + 1);
                        stationCode = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));
                    }
                    if (tmpDataItem.StartsWith("SS"))
                    {
                        tmpDataItem = tmpDataItem.Remove(0, 3);
                        // Fields are taken off one at a time, in the order name, prism height,
                        // code, vertical angle, horizontal angle and distance; each must be
                        // followed by a comma, or Substring throws.
                        String pointName = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));

                        tmpDataItem = tmpDataItem.Remove(0, pointName.Length + 1);
                        String prismHeight = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));
                        tmpDataItem = tmpDataItem.Remove(0, prismHeight.Length + 1);
                        String code = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));

                        tmpDataItem = tmpDataItem.Remove(0, code.Length + 1);
                        String va = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));

                        tmpDataItem = tmpDataItem.Remove(0, va.Length + 1);
                        String ha = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));
                        tmpDataItem = tmpDataItem.Remove(0, ha.Length + 1);
                        String slantD = tmpDataItem.Substring(0, tmpDataItem.IndexOf(","));

                        // slantD is removed here, and what follows it goes into the output as the
                        // last field after the horizontal angle.
                        tmpDataItem = tmpDataItem.Remove(0, slantD.Length + 1);
                        result.Add(stationName + "," + backSightName + "," + stationCode + "," + insH + "," + pointName + "," + prismHeight + "," + code + "," + va + "," + ha + "," + tmpDataItem);
                    }
                }
            }
            return result;
        }
    }
}

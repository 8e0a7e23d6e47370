/*
 * Parses text records from a Topcon total station into typed data objects, then writes them back
 * out in several other text layouts or as fixed-size transmission frames. StringList2DOList groups
 * each start line (STN, BS, FS, SS) with the follow lines (SD, HV, XYZ, BKB) after it and passes
 * each group to GenerateSurveyData, which builds a station, back-sight or detail-point object.
 * Every public converter that takes lines starts by calling StringList2DOList, so its parsing
 * rules apply to all of them. The static _VA0Enum is read while distance records are parsed, so it
 * must be set before any converter runs, and it is shared by every caller. Converters walk the
 * parsed list in order and carry the latest station and back-sight forward to later records, while
 * RAW2GTS300 and the two GenerateGTS300Format methods turn objects into one tagged string and then
 * cut it into frames through CommonUtil.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.SurveyData.Topcon.Data;
using LanveTo.Basic.SurveyData.Topcon.Data.Station;
using LanveTo.Basic.SurveyData.Topcon.Data.BackSight;
using LanveTo.Basic.SurveyData.Topcon.Data.SurveySight;
using PelroVia.Utils;

namespace LanveTo.Basic.SurveyData.Topcon
{
    /// <summary>
    /// Topcon数据处理
    /// </summary>
    public class TopconDataHandle
    {
        /// <summary>
        /// 全局的垂直角类型变量
        /// </summary>
        public static VA0Enum _VA0Enum;

        /// <summary>
        /// The constants below are the literal tags RAW2GTS300 writes before its fields. Records
        /// are concatenated with no separators, so these exact character sequences, including the
        /// spaces inside some of them, are what mark where each field begins.
        /// </summary>
        private const string STN_DATA_FLAG = "_'";

        private const string STN_CODE_FLAG = "_(";
        
        private const string STN_HT_FLAG = "_)";

        private const string MEA_DATA_FLAG = "_+";

        private const string ANGLE_DATA_FLAG = "_ <";

        private const string HD_DATA_FLAG = "_ R";

        private const string SD_DATA_FLAG = "_ ?";

        private const string NEZ_DATA_FLAG = "_ U";

        private const string CODE_DATA_FLAG = "_*";

        private const string PRISM_DATA_FLAG = "_,";

        /// <summary>
        /// The unit tags are fixed, so RAW2GTS300 writes the same unit marker in every record
        /// whatever AngUnit the parsed object carries.
        /// </summary>
        private const string ANGLE_UNIT_FLAG = "d";

        private const string DIST_UNIT_FLAG = "m";

        /// <summary>
        /// 是否是开始数据的标志
        /// </summary>
        /// <param name="aLine"></param>
        /// <returns></returns>
        private static bool IsStartDataFlag(string aLine)
        {
            // A line is a start line only when it is longer than eight characters and its first
            // eight characters, once trimmed, equal STN, BS, SS or FS exactly. The tag is compared
            // in full and case-sensitively, so STN1 or stn does not start a record.
            bool result = false;
            // The length check keeps Substring(0, 8) from throwing. Lines of eight characters or
            // fewer, blank lines included, can never open a record.
            if (aLine.Length > 8)
            {
                string flag = aLine.Substring(0, 8).Trim();
                if (flag.Equals("STN") || flag.Equals("BS")
                    || flag.Equals("SS") || flag.Equals("FS"))
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 是否是后续数据标志
        /// </summary>
        /// <param name="aLine"></param>
        /// <returns></returns>
        private static bool IsFollowDataFlag(string aLine)
        {
            // Uses the same eight-character tag column as IsStartDataFlag but accepts SD, HV, XYZ
            // and BKB. These lines only extend the group opened by the latest start line.
            bool result = false;
            if (aLine.Length > 8)
            {
                string flag = aLine.Substring(0, 8).Trim();
                if (flag.Equals("SD") || flag.Equals("HV")
                    || flag.Equals("XYZ") || flag.Equals("BKB"))
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 生成测量数据
        /// </summary>
        /// <param name="aItemData"></param>
        /// <returns></returns>
        private static ITopconDataDO GenerateSurveyData(List<String> aItemData)
        {
            // The caller's group must have a start line first. After the eight-character tag
            // column, each line is split on commas and fields are read by position with no count
            // check, so a line with fewer fields than a branch reads throws
            // IndexOutOfRangeException instead of returning null.
            string flag = null;
            string[] arData = null;
            ITopconDataDO data = null;
            // A lone start line, such as a station with no coordinate line, is dropped here.
            // StringList2DOList also relies on this check to turn its final, possibly empty,
            // buffer into null.
            if (aItemData.Count < 2)
            {//若行数小于2，则该反射镜点数据无效
                return data;
            }
            //获取测量的类型
            string itemtype = aItemData[0].Substring(0, 8).Trim();
            // arItem holds the start line's fields: point name, then a height (instrument height
            // for STN, prism height otherwise), then code. Every branch reads them at indexes 0, 1
            // and 2.
            string[] arItem = aItemData[0].Substring(8).Split(',');

            #region 测站数据
            // Station groups are read by position, not by the tag on each follow line. The second
            // line gives E, N, Z; the third gives back-sight name, azimuth and angle; the fourth
            // gives back-sight E, N, Z.
            if ("STN".StartsWith(itemtype) && (aItemData.Count >= 2))
            {
                RAWStationDO stndata = new RAWStationDO();
                flag = aItemData[1].Substring(0, 8).Trim();
                arData = aItemData[1].Substring(8).Split(',');

                // The Flag set here is how converters can tell a station object apart without a
                // type test, alongside its RAWStationDO type.
                stndata.Flag = PointType.StationPoint;
                stndata.STN_PointName = arItem[0];
                stndata.InstrumentHeight = NumberParse.ParseDouble(arItem[1]);
                stndata.STN_Code = arItem[2];
                stndata.STN_E = NumberParse.ParseDouble(arData[0]);
                stndata.STN_N = NumberParse.ParseDouble(arData[1]);
                stndata.STN_Z = NumberParse.ParseDouble(arData[2]);
                data = stndata;

                if (aItemData.Count >= 3)
                {
                    flag = aItemData[2].Substring(0, 8).Trim();
                    arData = aItemData[2].Substring(8).Split(',');
                    stndata.Bkb_pointName = arData[0];
                    stndata.Bkb_az = NumberParse.ParseDouble(arData[1]);
                    stndata.Bkb_angle = NumberParse.ParseDouble(arData[2]);
                }

                // Back-sight coordinates are read only when the group has exactly four lines. A
                // five-line group still gets the third-line values, but IsBKBCoord stays false and
                // Bkb_e, Bkb_n and Bkb_z are not set.
                if (aItemData.Count == 4)
                {
                    flag = aItemData[3].Substring(0, 8).Trim();
                    arData = aItemData[3].Substring(8).Split(',');
                    stndata.Bkb_e = NumberParse.ParseDouble(arData[0]);
                    stndata.Bkb_n = NumberParse.ParseDouble(arData[1]);
                    stndata.Bkb_z = NumberParse.ParseDouble(arData[2]);
                    stndata.IsBKBCoord = true;
                }
            }
            #endregion 测站数据

            #region 后视数据
            // FS groups are handled exactly like BS groups and are also tagged BackSightPoint.
            // Only the second line is read. Its trimmed tag picks the object type, and any tag
            // other than SD, XYZ or HV leaves data null, so the group is dropped.
            if (itemtype.StartsWith("BS") || itemtype.StartsWith("FS"))
            {//BS/FS：后视 前视
                flag = aItemData[1].Substring(0, 8).Trim();
                arData = aItemData[1].Substring(8).Split(',');
                if ("SD".Equals(flag))
                {//测距类型
                    RAWDistanceDO_BS distData = new RAWDistanceDO_BS();
                    distData.Flag = PointType.BackSightPoint;
                    distData.TypeFlag = DataType.DistType;
                    distData.PointName = arItem[0];

                    distData.PrismHeight = NumberParse.ParseDouble(arItem[1]);
                    distData.Code = arItem[2];
                    distData.Hor = NumberParse.ParseDouble(arData[0]);
                    distData.Vort = NumberParse.ParseDouble(arData[1]);
                    distData.Sd = NumberParse.ParseDouble(arData[2]);

                    // The vertical angle is converted again from the raw text into the integer
                    // form of ConvertStrToSecond10, not from the parsed Vort. With ZENITH_ZERO it
                    // goes through TransformVAZ02H0 first; any other _VA0Enum value uses it as is.
                    // The cos/sin pair then treats the angle as measured from the horizontal: Sd
                    // 100 at 30° gives Hd ≈ 86.603 and Vd = 50.
                    int vort = UnitConvertUtil.ConvertStrToSecond10(arData[1], AngUnitEnum.Degree);
                    if (_VA0Enum == VA0Enum.ZENITH_ZERO)
                    {
                        vort = UnitConvertUtil.TransformVAZ02H0(vort);
                    }
                    double rad = UnitConvertUtil.VaDegreeToRadian(vort);
                    distData.Hd = distData.Sd * System.Math.Cos(rad);
                    distData.Vd = distData.Sd * System.Math.Sin(rad);

                    data = distData;
                }
                else if ("XYZ".Equals(flag))
                {//全站仪坐标类型
                    // XYZ records keep E, N, Z in the order they follow the tag. This branch sets
                    // no Hor or Vort, yet RAW2GTS300 writes Hor and RAW2NEZByCalculate reads Vort
                    // from coordinate objects.
                    RAWCoordinateDO_BS coordData = new RAWCoordinateDO_BS();
                    coordData.Flag = PointType.BackSightPoint;
                    coordData.TypeFlag = DataType.CoordType;
                    coordData.PointName = arItem[0];
                    coordData.PrismHeight = NumberParse.ParseDouble(arItem[1]);
                    coordData.Code = arItem[2];
                    coordData.E = NumberParse.ParseDouble(arData[0]);
                    coordData.N = NumberParse.ParseDouble(arData[1]);
                    coordData.Z = NumberParse.ParseDouble(arData[2]);

                    data = coordData;
                }
                else if ("HV".Equals(flag))
                {//角度类型
                    // Angle records get no distance fields. Hd and Vd are computed only for SD
                    // records, so converters that need a position skip angle-only sightings.
                    RAWAngleDO_BS angData = new RAWAngleDO_BS();
                    angData.Flag = PointType.BackSightPoint;
                    angData.TypeFlag = DataType.AngleType;
                    angData.PointName = arItem[0];
                    angData.PrismHeight = NumberParse.ParseDouble(arItem[1]);
                    angData.Code = arItem[2];
                    angData.Hor = NumberParse.ParseDouble(arData[0]);
                    angData.Vort = NumberParse.ParseDouble(arData[1]);

                    data = angData;
                }
            }
            #endregion 后视数据

            #region 碎部数据
            // Mirrors the back-sight branch but uses the _SS classes and the SurveySightPoint
            // flag, so converters tell detail points from back-sights by type alone.
            if (itemtype.StartsWith("SS"))
            {//SS:碎部
                flag = aItemData[1].Substring(0, 8).Trim();
                arData = aItemData[1].Substring(8).Split(',');

                if ("SD".Equals(flag))
                {//距离类型
                    RAWDistanceDO_SS distData = new RAWDistanceDO_SS();
                    distData.Flag = PointType.SurveySightPoint;
                    distData.TypeFlag = DataType.DistType;
                    distData.PointName = arItem[0];
                    distData.PrismHeight = NumberParse.ParseDouble(arItem[1]);
                    distData.Code = arItem[2];
                    distData.Hor = NumberParse.ParseDouble(arData[0]);
                    distData.Vort = NumberParse.ParseDouble(arData[1]);
                    distData.Sd = NumberParse.ParseDouble(arData[2]);

                    // Uses the same vertical-angle handling as the back-sight distance branch, so
                    // detail-point Hd and Vd also depend on _VA0Enum at the moment of parsing.
                    int vort = UnitConvertUtil.ConvertStrToSecond10(arData[1], AngUnitEnum.Degree);
                    if (_VA0Enum == VA0Enum.ZENITH_ZERO)
                    {
                        vort = UnitConvertUtil.TransformVAZ02H0(vort);
                    }
                    double rad = UnitConvertUtil.VaDegreeToRadian(vort);
                    distData.Hd = distData.Sd * System.Math.Cos(rad);
                    distData.Vd = distData.Sd * System.Math.Sin(rad);

                    data = distData;
                }
                else if ("XYZ".Equals(flag))
                {//坐标类型
                    RAWCoordinateDO_SS coordData = new RAWCoordinateDO_SS();
                    coordData.Flag = PointType.SurveySightPoint;
                    coordData.TypeFlag = DataType.CoordType;
                    coordData.PointName = arItem[0];
                    coordData.PrismHeight = NumberParse.ParseDouble(arItem[1]);
                    coordData.Code = arItem[2];
                    coordData.E = NumberParse.ParseDouble(arData[0]);
                    coordData.N = NumberParse.ParseDouble(arData[1]);
                    coordData.Z = NumberParse.ParseDouble(arData[2]);

                    data = coordData;
                }
                else if ("HV".Equals(flag))
                {//角度类型
                    RAWAngleDO_SS angData = new RAWAngleDO_SS();
                    angData.Flag = PointType.SurveySightPoint;
                    angData.TypeFlag = DataType.AngleType;
                    angData.PointName = arItem[0];
                    angData.PrismHeight = NumberParse.ParseDouble(arItem[1]);
                    angData.Code = arItem[2];
                    angData.Hor = NumberParse.ParseDouble(arData[0]);
                    angData.Vort = NumberParse.ParseDouble(arData[1]);

                    data = angData;
                }
            }
            #endregion 碎部数据

            // Null means the group matched no known type or tag; StringList2DOList skips it.
            return data;
        }

        /// <summary>
        /// 把字符串链表解析成IDataDO链表
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns> 
        public static List<ITopconDataDO> StringList2DOList(List<string> dataList)
        {
            // Walks the lines once, buffering a start line together with the follow lines after
            // it. Each new start line flushes the buffer through GenerateSurveyData before a new
            // group begins. Lines that are neither start nor follow lines are skipped without
            // ending the current group. Example: STN, XYZ, BS, SD, SS, SD yields a station, a
            // back-sight distance and a detail distance, in that order.
            int index = 0;
            List<ITopconDataDO> list = new List<ITopconDataDO>();
            List<string> itemBuffer = new List<string>();
            ITopconDataDO tmpDO;
            while (index < dataList.Count)
            {
                if (IsStartDataFlag(dataList[index]))
                {//判断是开始行
                    // Follow lines that come before the first start line gather into a buffer
                    // headed by a follow tag. GenerateSurveyData matches no branch for such a
                    // buffer, so it is discarded when the first start line arrives.
                    if (itemBuffer.Count > 0)
                    {
                        tmpDO = GenerateSurveyData(itemBuffer);

                        //判断非null再添加
                        if (tmpDO != null)
                        {
                            list.Add(tmpDO);
                        }
                        itemBuffer.Clear();
                    }
                    itemBuffer.Add(dataList[index]);
                }
                else if (IsFollowDataFlag(dataList[index]))
                {//判断是后续行
                    itemBuffer.Add(dataList[index]);
                }
                index++;
            }

            // The last group has no later start line to flush it, so it is converted here.
            // GenerateSurveyData returns null for fewer than two lines, so input with no start
            // line gives an empty list, never null.
            tmpDO = GenerateSurveyData(itemBuffer);
            if (tmpDO != null)
            {
                //判断非null添加
                list.Add(tmpDO);
            }
            itemBuffer.Clear();
            return list;
        }
        
        /// <summary>
        /// 把IDataDO链表解析成字符集合
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private static List<string> DOList2StringList(List<ITopconDataDO> list)
        {
            // Each object's own ToString supplies the text, so the line format that
            // ExchangeHVAngle and ExchangeH02Z0Angle return is defined by the data classes. Null
            // input gives null; an empty list gives an empty list.
            if (list == null)
            {
                return null;
            }
            List<string> dataList = new List<string>();
            foreach (ITopconDataDO iDataDO in list)
            {
                dataList.Add(iDataDO.ToString());
            }
            return dataList;
        }

        /// <summary>
        /// 交换水平方向和垂直方向上的角度
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static List<string> ExchangeHVAngle(List<string> dataList)
        {
            // Reparses the lines, swaps Hor and Vort in every back-sight and detail distance or
            // angle object, and serializes the result again. Station and coordinate objects are
            // written back unchanged, and lines the parser ignored are absent from the output.
            // Input that parses to nothing returns null.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }

            foreach (ITopconDataDO iDataDO in list)
            {
                // Hd and Vd were computed during parsing from the original vertical angle. They
                // are not recomputed after the swap.
                if (iDataDO is RAWDistanceDO_BS)
                {
                    RAWDistanceDO_BS distData = iDataDO as RAWDistanceDO_BS;
                    double val = distData.Hor;
                    distData.Hor = distData.Vort;
                    distData.Vort = val;
                }

                if (iDataDO is RAWAngleDO_BS)
                {
                    RAWAngleDO_BS angData = iDataDO as RAWAngleDO_BS;
                    double val = angData.Hor;
                    angData.Hor = angData.Vort;
                    angData.Vort = val;
                }

                if (iDataDO is RAWDistanceDO_SS)
                {
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    double val = distData.Hor;
                    distData.Hor = distData.Vort;
                    distData.Vort = val;
                }

                if (iDataDO is RAWAngleDO_SS)
                {
                    RAWAngleDO_SS angData = iDataDO as RAWAngleDO_SS;
                    double val = angData.Hor;
                    angData.Hor = angData.Vort;
                    angData.Vort = val;
                }
            }
            return DOList2StringList(list);
        }

        /// <summary>
        /// 设置垂直角起算位置(水平:0)
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static List<string> ExchangeH02Z0Angle(List<string> dataList)
        {
            // Each vertical angle is converted to the integer form of ConvertDataToSecond10,
            // passed through TransformVAWith0Postion with ZENITH_ZERO, and formatted back into
            // Vort. Hor, Sd, Hd and Vd keep their parsed values, and input that parses to nothing
            // returns null.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }

            foreach (ITopconDataDO iDataDO in list)
            {
                if (iDataDO is RAWDistanceDO_BS)
                {
                    RAWDistanceDO_BS distData = iDataDO as RAWDistanceDO_BS;
                    int ang = UnitConvertUtil.ConvertDataToSecond10(distData.Vort, AngUnitEnum.Degree);
                    ang = UnitConvertUtil.TransformVAWith0Postion(ang, VA0Enum.ZENITH_ZERO);
                    distData.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(ang, AngUnitEnum.Degree);
                }

                if (iDataDO is RAWAngleDO_BS)
                {
                    RAWAngleDO_BS angData = iDataDO as RAWAngleDO_BS;
                    int ang = UnitConvertUtil.ConvertDataToSecond10(angData.Vort, AngUnitEnum.Degree);
                    ang = UnitConvertUtil.TransformVAWith0Postion(ang, VA0Enum.ZENITH_ZERO);
                    angData.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(ang, AngUnitEnum.Degree);
                }

                if (iDataDO is RAWDistanceDO_SS)
                {
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    int ang = UnitConvertUtil.ConvertDataToSecond10(distData.Vort, AngUnitEnum.Degree);
                    ang = UnitConvertUtil.TransformVAWith0Postion(ang, VA0Enum.ZENITH_ZERO);
                    distData.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(ang, AngUnitEnum.Degree);
                }

                if (iDataDO is RAWAngleDO_SS)
                {
                    RAWAngleDO_SS angData = iDataDO as RAWAngleDO_SS;
                    int ang = UnitConvertUtil.ConvertDataToSecond10(angData.Vort, AngUnitEnum.Degree);
                    ang = UnitConvertUtil.TransformVAWith0Postion(ang, VA0Enum.ZENITH_ZERO);
                    angData.Vort = UnitConvertUtil.FormatAngleToStrWithUnit(ang, AngUnitEnum.Degree);
                }
            }
            return DOList2StringList(list);
        }

        /// <summary>
        /// Raw 格式数据转 cfg 格式数据
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static string RAW2CFG(List<string> dataList)
        {
            // Writes four header lines looked up by key in the language map, then one record per
            // station, back-sight distance and detail distance. Angle and coordinate records
            // produce no output, and input that parses to nothing returns null.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(ExtendClass.GetValue<string, string>(PelroVia.Assist.Config.LanguageMap, "FormatHint", "none") + "\r\n");
            sb.Append(ExtendClass.GetValue<string, string>(PelroVia.Assist.Config.LanguageMap, "StationHint", "none") + "\r\n");
            sb.Append(ExtendClass.GetValue<string, string>(PelroVia.Assist.Config.LanguageMap, "BackSightPoint", "none") + "\r\n");
            sb.Append(ExtendClass.GetValue<string, string>(PelroVia.Assist.Config.LanguageMap, "SurveyPoint", "none") + "\r\n");

            // stnE and stnN keep the latest station's E and N as formatted text, so every later
            // back-sight distance repeats them. Before any station they are empty, and those two
            // fields come out blank.
            string stnE = "";
            string stnN = "";

            foreach (ITopconDataDO iDataDO in list)
            {
                if (iDataDO is RAWStationDO)
                {//处理测站数据
                    RAWStationDO stationData = iDataDO as RAWStationDO;
                    // A station is written as a line holding only 0, followed by name, code,
                    // instrument height and E, N, Z, all with three decimals. Every record line
                    // ends with a trailing comma before CRLF.
                    string data = "0\r\n" + stationData.STN_PointName + ","
                        + stationData.STN_Code + ","
                        + stationData.InstrumentHeight.ToString("0.000") + ","
                        + stationData.STN_E.ToString("0.000") + ","
                        + stationData.STN_N.ToString("0.000") + ","
                        + stationData.STN_Z.ToString("0.000") + ",\r\n";
                    sb.Append(data);
                    stnE = stationData.STN_E.ToString("0.000");
                    stnN = stationData.STN_N.ToString("0.000");
                }
                if (iDataDO is RAWDistanceDO_BS)
                {//处理后视测距数据
                    RAWDistanceDO_BS distData = iDataDO as RAWDistanceDO_BS;
                    // Back-sight fields are name, code, Hd, vertical angle, horizontal angle, Vd,
                    // prism height, then the remembered station E and N. Angles get four decimals
                    // and distances three, and the vertical angle comes before the horizontal one.
                    string data = distData.PointName + ","
                        + distData.Code + ","
                        + distData.Hd.ToString("0.000") + ","
                        + distData.Vort.ToString("0.0000") + ","
                        + distData.Hor.ToString("0.0000") + ","
                        + distData.Vd.ToString("0.000") + ","
                        + distData.PrismHeight.ToString("0.000") + ","
                        + stnE + ","
                        + stnN + ",\r\n";
                    sb.Append(data);
                }
                if (iDataDO is RAWDistanceDO_SS)
                {//处理前视测距数据
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    // Detail records use the same first seven fields as back-sight records but
                    // leave out the station E and N.
                    string data = distData.PointName + ","
                        + distData.Code + ","
                        + distData.Hd.ToString("0.000") + ","
                        + distData.Vort.ToString("0.0000") + ","
                        + distData.Hor.ToString("0.0000") + ","
                        + distData.Vd.ToString("0.000") + ","
                        + distData.PrismHeight.ToString("0.000") + ",\r\n";
                    sb.Append(data);
                }
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Raw 格式数据转 zjc 格式数据
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static string RAW2ZJC(List<string> dataList)
        {
            // Carries the latest station's name and instrument height forward. Each back-sight
            // writes a Z setup line and a J sighting line, and each detail distance writes one C
            // line. Coordinate records, detail angles and stations themselves produce no line of
            // their own.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            string station = null;
            double instrHeight = 0;
            foreach (ITopconDataDO iDataDO in list)
            {
                if (iDataDO is RAWStationDO)
                {//处理测站数据
                    RAWStationDO stationData = iDataDO as RAWStationDO;
                    station = stationData.STN_PointName;
                    instrHeight = stationData.InstrumentHeight;
                }
                if (iDataDO is RAWDistanceDO_BS)
                {//处理后视测距数据
                    RAWDistanceDO_BS distData = iDataDO as RAWDistanceDO_BS;
                    // The Z line holds station, back-sight name, instrument height and horizontal
                    // angle; the J line holds back-sight name, slope distance, vertical angle,
                    // horizontal angle and prism height. Example: station A, instrument height
                    // 1.5, back-sight B at Hor 0, Vort 90, Sd 120.5, prism 1.8 gives
                    // Z,A,B,1.500,0.0000 and J,B,120.500,90.0000,0.0000,1.800.
                    string data = "Z," + station.Trim() + "," + distData.PointName.Trim() + "," + instrHeight.ToString("0.000") + "," + distData.Hor.ToString("0.0000") + "\r\n"
                        + "J," + distData.PointName.Trim() + "," + distData.Sd.ToString("0.000") + "," + distData.Vort.ToString("0.0000") + "," + distData.Hor.ToString("0.0000") + "," + distData.PrismHeight.ToString("0.000") + "\r\n";
                    sb.Append(data);
                }
                if (iDataDO is RAWAngleDO_BS)
                {//处理后视测角数据
                    RAWAngleDO_BS angData = iDataDO as RAWAngleDO_BS;
                    // Angle back-sights carry no distance, so their J line writes 0.000 in the
                    // slope-distance field.
                    string data = "Z," + station.Trim() + "," + angData.PointName.Trim() + "," + instrHeight.ToString("0.000") + "," + angData.Hor.ToString("0.0000") + "\r\n"
                        + "J," + angData.PointName.Trim() + ",0.000," + angData.Vort.ToString("0.0000") + "," + angData.Hor.ToString("0.0000") + "," + angData.PrismHeight.ToString("0.000") + "\r\n";
                    sb.Append(data);
                }
                if (iDataDO is RAWDistanceDO_SS)
                {//处理碎部测距数据
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    // The C line holds name, slope distance, vertical angle, horizontal angle and
                    // prism height, then two fixed 0 fields. The point code is not written.
                    string data = "C," + distData.PointName.Trim() + "," + distData.Sd.ToString("0.000") + "," + distData.Vort.ToString("0.0000") + "," + distData.Hor.ToString("0.0000") + "," + distData.PrismHeight.ToString("0.000") + ",0,0\r\n";
                    sb.Append(data);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Raw 格式数据转 Other1 格式数据
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static string RAW2Other1(List<string> dataList)
        {
            // Writes one line per detail distance and nothing for any other record. Each line
            // starts with the latest station name, the latest back-sight name and its horizontal
            // angle, and the instrument height. Before a station or back-sight is seen, the names
            // concatenate as empty text and the numbers are 0.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            string station = null;
            double instrHeight = 0;
            string backsight = null;
            double angle = 0;
            foreach (ITopconDataDO iDataDO in list)
            {
                if (iDataDO is RAWStationDO)
                {//处理测站数据
                    RAWStationDO stationData = iDataDO as RAWStationDO;
                    station = stationData.STN_PointName;
                    instrHeight = stationData.InstrumentHeight;
                }
                if (iDataDO is RAWDistanceDO_BS)
                {//处理后视测距数据
                    RAWDistanceDO_BS distData = iDataDO as RAWDistanceDO_BS;
                    backsight = distData.PointName;
                    // Only the back-sight's horizontal angle is kept. A later back-sight of either
                    // kind replaces the name and angle used for the detail lines that follow.
                    angle = distData.Hor;
                }
                if (iDataDO is RAWAngleDO_BS)
                {//处理后视测角数据
                    RAWAngleDO_BS angData = iDataDO as RAWAngleDO_BS;
                    backsight = angData.PointName;
                    angle = angData.Hor;
                }
                if (iDataDO is RAWDistanceDO_SS)
                {//处理碎部测距数据
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    // Here the detail fields run name, prism height, slope distance, horizontal
                    // angle, vertical angle, code, so horizontal comes before vertical, unlike in
                    // RAW2CFG and RAW2ZJC.
                    string data = station + "," + backsight + "," + angle.ToString("0.0000") + "," + instrHeight.ToString("0.000") + ","
                        + distData.PointName + "," + distData.PrismHeight.ToString("0.000") + "," + distData.Sd.ToString("0.000") + "," + distData.Hor.ToString("0.0000") + "," + distData.Vort.ToString("0.0000") + ","
                        + distData.Code + "\r\n";
                    sb.Append(data);
                }
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// 直接把全站仪坐标赋值给N,E,Z
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static string RAW2NEZDirectly(List<string> dataList)
        {
            // Writes only stored coordinates, with no computation: each station, its back-sight
            // coordinates when the station group had a fourth line, and every XYZ back-sight or
            // detail record. Output order is name, N, E, Z, code, the reverse of the E, N order in
            // which they were parsed. Distance and angle records produce nothing.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            foreach (ITopconDataDO iDataDO in list)
            {
                if (iDataDO is RAWStationDO)
                {//处理测站数据
                    RAWStationDO stationData = iDataDO as RAWStationDO;
                    string data = stationData.STN_PointName.Trim() + ","
                            + stationData.STN_N.ToString("0.000") + ","
                            + stationData.STN_E.ToString("0.000") + ","
                            + stationData.STN_Z.ToString("0.000") + "," + stationData.STN_Code.Trim() + "\r\n";
                    sb.Append(data);
                    if (stationData.IsBKBCoord)
                    {//量取了后视点坐标
                        // The back-sight line from a station group has no code, so it ends with an
                        // empty last field before CRLF.
                        data = stationData.Bkb_pointName.Trim() + ","
                                + stationData.Bkb_n.ToString("0.000") + ","
                                + stationData.Bkb_e.ToString("0.000") + ","
                                + stationData.Bkb_z.ToString("0.000") + ",\r\n";
                        sb.Append(data);
                    }
                }

                if (iDataDO is RAWCoordinateDO_BS)
                {//处理后视坐标数据
                    RAWCoordinateDO_BS coordData = iDataDO as RAWCoordinateDO_BS;
                    string data = coordData.PointName.Trim() + ","
                            + coordData.N.ToString("0.000") + ","
                            + coordData.E.ToString("0.000") + ","
                            + coordData.Z.ToString("0.000") + "," + coordData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }

                if (iDataDO is RAWCoordinateDO_SS)
                {//处理碎部存储坐标数据
                    RAWCoordinateDO_SS coordData = iDataDO as RAWCoordinateDO_SS;
                    string data = coordData.PointName.Trim() + ","
                            + coordData.N.ToString("0.000") + ","
                            + coordData.E.ToString("0.000") + ","
                            + coordData.Z.ToString("0.000") + "," + coordData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }

            }
            return sb.ToString();
        }

        /// <summary>
        /// 根据全站仪测量的测距和水平角, 高程角解析计算
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static string RAW2NEZ(List<string> dataList)
        {
            // Gives the same output as RAW2NEZDirectly plus one computed line per detail distance
            // that comes after a station. The stored horizontal angle is used directly as the
            // direction from the station, with no back-sight orientation applied, and Hd and Vd
            // come from parsing.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            RAWStationDO stationDO = null;
            StringBuilder sb = new StringBuilder();
            foreach (ITopconDataDO iDataDO in list)
            {
                if (iDataDO is RAWStationDO)
                {//获得测站数据
                    stationDO = iDataDO as RAWStationDO;
                    string data = stationDO.STN_PointName.Trim() + ","
                            + stationDO.STN_N.ToString("0.000") + ","
                            + stationDO.STN_E.ToString("0.000") + ","
                            + stationDO.STN_Z.ToString("0.000") + "," + stationDO.STN_Code.Trim() + "\r\n";
                    sb.Append(data);
                    if (stationDO.IsBKBCoord)
                    {//量取了后视点坐标
                        data = stationDO.Bkb_pointName.Trim() + ","
                                + stationDO.Bkb_n.ToString("0.000") + ","
                                + stationDO.Bkb_e.ToString("0.000") + ","
                                + stationDO.Bkb_z.ToString("0.000") + ",\r\n";
                        sb.Append(data);    
                    }
                }

                if (iDataDO is RAWCoordinateDO_BS)
                {//处理后视坐标数据
                    RAWCoordinateDO_BS coordData = iDataDO as RAWCoordinateDO_BS;
                    string data = coordData.PointName.Trim() + ","
                            + coordData.N.ToString("0.000") + ","
                            + coordData.E.ToString("0.000") + ","
                            + coordData.Z.ToString("0.000") + "," + coordData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }

                if (iDataDO is RAWCoordinateDO_SS)
                {//处理碎部存储坐标数据
                    RAWCoordinateDO_SS coordData = iDataDO as RAWCoordinateDO_SS;
                    string data = coordData.PointName.Trim() + ","
                            + coordData.N.ToString("0.000") + ","
                            + coordData.E.ToString("0.000") + ","
                            + coordData.Z.ToString("0.000") + "," + coordData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }

                // Detail distances seen before any station are skipped, because stationDO is still
                // null.
                if (iDataDO is RAWDistanceDO_SS && stationDO != null)
                {//处理碎部测距数据
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    // Polar reduction: N = STN_N + Hd·cos(dir), E = STN_E + Hd·sin(dir), Z = STN_Z
                    // + Vd + instrument height − prism height. For a direction of π/2, station N
                    // 1000, E 2000, Z 50, instrument height 1.5, Hd 100, Vd 5 and prism 1.8, the
                    // result is N 1000.000, E 2100.000, Z 54.700.
                    double hor = UnitConvertUtil.Second10ToRadian(UnitConvertUtil.ConvertDataToSecond10(distData.Hor, AngUnitEnum.Degree));
                    double n = stationDO.STN_N + distData.Hd * System.Math.Cos(hor);
                    double e = stationDO.STN_E + distData.Hd * System.Math.Sin(hor);
                    double z = stationDO.STN_Z + distData.Vd + stationDO.InstrumentHeight - distData.PrismHeight;
                    string data = distData.PointName.Trim() + ","
                        + n.ToString("0.000") + "," 
                        + e.ToString("0.000") + "," 
                        + z.ToString("0.000") + ","
                        + distData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 角度转换为字符串格式
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        private static string GenerateAngle(double angle)
        {
            // Scales by 10000, rounds and zero-pads to seven digits, so 90.3015 becomes 0903015
            // and 0.5 becomes 0005000. No sign is written, so callers place their own + between
            // angles; values of 1000 or more produce more than seven digits.
            return (((int)System.Math.Round(angle * 10000)).ToString("D7"));
        }

        /// <summary>
        /// 距离转换为字符串格式
        /// </summary>
        /// <param name="dist"></param>
        /// <returns></returns>
        private static string GenerateDistance(double dist)
        {
            // Multiplies by 1000, rounds and zero-pads to eight digits, so 12.345 becomes
            // 00012345. No sign is written; RAW2GTS300 writes the + before each distance itself.
            return (((int)System.Math.Round(dist * 1000)).ToString("D8"));
        }

        /// <summary>
        /// 坐标转换为字符串格式
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string GenerateCoord(double data)
        {
            // Always writes a sign, with zero counted as +, then the magnitude times 1000 padded
            // to eleven digits. So −12.3456 gives -00000012346 and 1500 gives +00001500000. The
            // long keeps scaled values beyond the int range formatting correctly.
            StringBuilder sb = new StringBuilder();
            if (data >= 0)
            {
                sb.Append("+");
                long tmp = (long)System.Math.Round(data * 1000);
                sb.Append(tmp.ToString("D11"));
            }
            else
            {
                sb.Append("-");
                long tmp = (long)System.Math.Round(System.Math.Abs(data) * 1000);
                sb.Append(tmp.ToString("D11"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 生成校验码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GenerateCheckCode(string str)
        {
            // Sums the bytes of str in the default encoding and keeps the low eight bits through
            // the unchecked cast to Byte, then prints three digits. Bytes summing to 300 give 044,
            // and a sum of 65 gives 065. For non-ASCII text the bytes, and so the code, depend on
            // the runtime's default encoding.
            Int32 sum = 0;
            foreach (Byte b in Encoding.Default.GetBytes(str))
            {
                sum += b;
            }
            Byte cs = (Byte)sum;
            return cs.ToString("D3");
        }

        /// <summary>
        /// Raw 格式数据转 GTS300 格式数据
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static string RAW2GTS300(List<ITopconDataDO> dataList)
        {
            // Takes objects that are already parsed, not lines, and appends every record to one
            // string with no separator between records. Each record begins with STN_DATA_FLAG or
            // MEA_DATA_FLAG, so those tags are the only record boundaries. Null or empty input
            // returns null.
            if (dataList == null || dataList.Count < 1)
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();

            foreach (ITopconDataDO iDataDO in dataList)
            {
                if (iDataDO is RAWStationDO)
                {//处理测站数据
                    RAWStationDO stationData = iDataDO as RAWStationDO;
                    // A station record holds name, code and instrument height with three decimals.
                    // Station coordinates are not written.
                    sb.Append(STN_DATA_FLAG);
                    sb.Append(stationData.STN_PointName.Trim());
                    sb.Append(STN_CODE_FLAG);
                    sb.Append(stationData.STN_Code.Trim());
                    sb.Append(STN_HT_FLAG);
                    sb.Append(stationData.InstrumentHeight.ToString("0.000"));
                }
                if (iDataDO is RAWAngleDO_BS)
                {//处理后视测角数据
                    RAWAngleDO_BS angData = iDataDO as RAWAngleDO_BS;
                    // Angle records write the vertical angle, +, the horizontal angle, then the
                    // constant 00000, the angle unit tag and 000 before code and prism height. The
                    // name is trimmed here, while distance and coordinate records append it
                    // untrimmed.
                    sb.Append(MEA_DATA_FLAG);
                    sb.Append(angData.PointName.Trim());
                    sb.Append(ANGLE_DATA_FLAG);
                    sb.Append(GenerateAngle(angData.Vort));
                    sb.Append("+");
                    sb.Append(GenerateAngle(angData.Hor));
                    sb.Append("00000");
                    sb.Append(ANGLE_UNIT_FLAG);//角度单位
                    sb.Append("000");
                    sb.Append(CODE_DATA_FLAG);
                    sb.Append(angData.Code);
                    sb.Append(PRISM_DATA_FLAG);
                    sb.Append(angData.PrismHeight.ToString("0.000"));
                }
                if (iDataDO is RAWDistanceDO_BS)
                {//处理后视测距数据
                    RAWDistanceDO_BS distData = iDataDO as RAWDistanceDO_BS;
                    // Distance records write a signed slope distance, the distance unit tag, the
                    // vertical and horizontal angles, the angle unit tag, a signed horizontal
                    // distance, then the constants t00+00+00 and 000 before code and prism height.
                    sb.Append(MEA_DATA_FLAG);
                    sb.Append(distData.PointName);
                    sb.Append(SD_DATA_FLAG);
                    sb.Append("+");
                    sb.Append(GenerateDistance(distData.Sd));
                    sb.Append(DIST_UNIT_FLAG);
                    sb.Append(GenerateAngle(distData.Vort));
                    sb.Append("+");
                    sb.Append(GenerateAngle(distData.Hor));
                    sb.Append(ANGLE_UNIT_FLAG);
                    sb.Append("+");
                    sb.Append(GenerateDistance(distData.Hd));
                    sb.Append("t00+00+00");
                    sb.Append("000");
                    sb.Append(CODE_DATA_FLAG);
                    sb.Append(distData.Code);
                    sb.Append(PRISM_DATA_FLAG);
                    sb.Append(distData.PrismHeight.ToString("0.000"));
                }
                if (iDataDO is RAWCoordinateDO_BS)
                {//处理后视坐标数据
                    RAWCoordinateDO_BS coordData = iDataDO as RAWCoordinateDO_BS;
                    // Coordinate records write N, E, Z as signed eleven-digit fields, then Hor.
                    // The XYZ branch of GenerateSurveyData never sets Hor, so that field holds
                    // whatever the object was created with.
                    sb.Append(MEA_DATA_FLAG);
                    sb.Append(coordData.PointName);
                    sb.Append(NEZ_DATA_FLAG);
                    sb.Append(GenerateCoord(coordData.N));
                    sb.Append(GenerateCoord(coordData.E));
                    sb.Append(GenerateCoord(coordData.Z));
                    sb.Append(DIST_UNIT_FLAG);
                    sb.Append("+");
                    sb.Append(GenerateAngle(coordData.Hor));
                    sb.Append(ANGLE_UNIT_FLAG);
                    sb.Append("000");
                    sb.Append(CODE_DATA_FLAG);
                    sb.Append(coordData.Code);
                    sb.Append(PRISM_DATA_FLAG);
                    sb.Append(coordData.PrismHeight.ToString("0.000"));
                }
                // Detail angle records use the same layout as back-sight angle records and are
                // told apart only by record order.
                if (iDataDO is RAWAngleDO_SS)
                {//处理碎部测角数据
                    RAWAngleDO_SS angData = iDataDO as RAWAngleDO_SS;
                    sb.Append(MEA_DATA_FLAG);
                    sb.Append(angData.PointName.Trim());
                    sb.Append(ANGLE_DATA_FLAG);
                    sb.Append(GenerateAngle(angData.Vort));
                    sb.Append("+");
                    sb.Append(GenerateAngle(angData.Hor));
                    sb.Append("00000");
                    sb.Append(ANGLE_UNIT_FLAG);
                    sb.Append("000");
                    sb.Append(CODE_DATA_FLAG);
                    sb.Append(angData.Code);
                    sb.Append(PRISM_DATA_FLAG);
                    sb.Append(angData.PrismHeight.ToString("0.000"));
                }
                if (iDataDO is RAWDistanceDO_SS)
                {//处理碎部测距数据
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    sb.Append(MEA_DATA_FLAG);
                    sb.Append(distData.PointName);
                    sb.Append(SD_DATA_FLAG);
                    sb.Append("+");
                    sb.Append(GenerateDistance(distData.Sd));
                    sb.Append(DIST_UNIT_FLAG);
                    sb.Append(GenerateAngle(distData.Vort));
                    sb.Append("+");
                    sb.Append(GenerateAngle(distData.Hor));
                    sb.Append(ANGLE_UNIT_FLAG);
                    sb.Append("+");
                    sb.Append(GenerateDistance(distData.Hd));
                    sb.Append("t00+00+00");
                    sb.Append("000");
                    sb.Append(CODE_DATA_FLAG);
                    sb.Append(distData.Code);
                    sb.Append(PRISM_DATA_FLAG);
                    sb.Append(distData.PrismHeight.ToString("0.000"));
                }
                if (iDataDO is RAWCoordinateDO_SS)
                {//处理碎部坐标数据
                    RAWCoordinateDO_SS coordData = iDataDO as RAWCoordinateDO_SS;
                    sb.Append(MEA_DATA_FLAG);
                    sb.Append(coordData.PointName);
                    sb.Append(NEZ_DATA_FLAG);
                    sb.Append(GenerateCoord(coordData.N));
                    sb.Append(GenerateCoord(coordData.E));
                    sb.Append(GenerateCoord(coordData.Z));
                    sb.Append(DIST_UNIT_FLAG);
                    sb.Append("+");
                    sb.Append(GenerateAngle(coordData.Hor));
                    sb.Append(ANGLE_UNIT_FLAG);
                    sb.Append("000");
                    sb.Append(CODE_DATA_FLAG);
                    sb.Append(coordData.Code);
                    sb.Append(PRISM_DATA_FLAG);
                    sb.Append(coordData.PrismHeight.ToString("0.000"));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 转换为GTS300格式数据报文
        /// </summary>
        /// <param name="iDataDOListMem"></param>
        /// <returns></returns>
        public static List<string> GenerateGTS300FormatHandle1(List<ITopconDataDO> iDataDOListMem)
        {
            // Cuts the GTS300 string into frames of up to 128 data bytes. netData1 is a 136-byte
            // template: start byte, 128 data bytes, four fixed marker bytes, end byte, CR and LF.
            // Frames are decoded with Encoding.ASCII, so any byte above 0x7F, for example from a
            // non-ASCII point name, comes back as '?'.
            List<string> resultList = new List<string>();

            //生成GTS300格式字符串str
            string str = RAW2GTS300(iDataDOListMem);
            // The string is encoded with the default encoding here but decoded as ASCII below, so
            // only ASCII content survives the round trip unchanged.
            byte[] bytesData = Encoding.Default.GetBytes(str);
            byte[] netData = new byte[128];
            byte[] netData1 = new byte[136];
            netData1[0] = 0x02;//开始标记
            netData1[129] = 0x31;//标记码1
            netData1[130] = 0x32;//标记码2
            netData1[131] = 0x33;//标记码3
            netData1[132] = 0x34;//标记码4
            netData1[133] = 0x03;//结束标记
            netData1[134] = 0x0D;//回车
            netData1[135] = 0x0A;//换行
            // InitRangeData is called once before the loop. Every GetRangeData call then passes
            // the whole buffer with offset 0, so progress through the data and its end are
            // signalled only by the return code.
            CommonUtil.InitRangeData();
            while (true)
            {
                short returnType = CommonUtil.GetRangeData(bytesData, (UInt32)(bytesData.Length), netData, 0, 128, 0xFF);
                // Return code 0x01 makes an intermediate frame: a fresh 136-byte array holding the
                // start byte and the data up to the first 0xFF fill byte, with the rest left zero.
                // It carries none of the template's trailer bytes.
                if (returnType == 0x01)
                {
                    //构造中间报文，不需要加“\0”组成新报文
                    byte[] netTmpData = new byte[136];
                    //添加开始标记
                    netTmpData[0] = 0x02;
                    for (int ind = 0; ind < 128; ind++)
                    {
                        if (netData[ind] == 0xFF)  
                        {
                            break;
                        }
                        netTmpData[ind + 1] = netData[ind];
                    }
                    resultList.Add(Encoding.ASCII.GetString(netTmpData));
                }
                else if (returnType == 0x02)
                {
                    //此种情况为最后剩余的，显然需要继续添加“\0”，构造新报文
                    for (int ind = 0; ind < 128; ind++)
                    {
                        // Return code 0x02 copies all 128 bytes, fill bytes included, into the
                        // shared template, which adds the marker, end, CR and LF bytes. Any other
                        // code ends the loop, and no separate closing frame is added.
                        netData1[ind + 1] = netData[ind];
                    }
                    resultList.Add(Encoding.ASCII.GetString(netData1));
                }
                else
                {
                    break;
                }
            }
            return resultList;
        }

        /// <summary>
        /// 转换为GTS300格式数据报文
        /// </summary>
        /// <param name="iDataDOListMem"></param>
        /// <returns></returns>
        public static List<string> GenerateGTS300FormatHandle(List<ITopconDataDO> iDataDOListMem)
        {
            // Frames the data like GenerateGTS300FormatHandle1, but passes 0x20 as the fill byte
            // and builds every data frame from the full template. It adds a closing three-byte
            // frame of 0x04, CR, LF when GetRangeData returns 0x00. Every other return code counts
            // as a data frame, so the loop ends only on 0x00.
            List<string> resultList = new List<string>();

            //生成GTS300格式字符串str
            string str = RAW2GTS300(iDataDOListMem);
            byte[] bytesData = Encoding.Default.GetBytes(str);
            byte[] netData = new byte[128];
            byte[] netData1 = new byte[136];
            netData1[0] = 0x02;//开始标记
            netData1[129] = 0x31;//标记码1
            netData1[130] = 0x32;//标记码2
            netData1[131] = 0x33;//标记码3
            netData1[132] = 0x34;//标记码4
            netData1[133] = 0x03;//结束标记
            netData1[134] = 0x0D;//回车
            netData1[135] = 0x0A;//换行
            CommonUtil.InitRangeData();
            while (true)
            {
                short returnType = CommonUtil.GetRangeData(bytesData, (UInt32)(bytesData.Length), netData, 0, 128, 0x20);
                if (returnType == 0x00)
                {
                    byte[] netTmpData = new byte[3];
                    netTmpData[0] = 0x04;//结束标记
                    netTmpData[1] = 0x0D;
                    netTmpData[2] = 0x0A;
                    resultList.Add(Encoding.ASCII.GetString(netTmpData));
                    break;
                }
                // The template is reused for each frame, so each returned string is a copy of all
                // 128 bytes netData holds at that moment, including any fill bytes.
                for (int ind = 0; ind < 128; ind++)
                {
                    netData1[ind + 1] = netData[ind];
                }
                resultList.Add(Encoding.ASCII.GetString(netData1));
            }
            return resultList;
        }

        /// <summary>
        /// 根据V0设置判断水平位置
        /// </summary>
        /// <param name="v0Flag"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        private static SideEnum GetSideByAng(VA0Enum v0Flag, int angle)
        {
            // Sorts a vertical angle into SIDE_I or SIDE_II, comparing it directly with the
            // UnitConvertUtil.lC constants, so it must be in the same integer unit. With
            // LEVEL_ZERO, angles below lC90 or above lC270 are SIDE_I, and lC90 through lC270
            // inclusive is SIDE_II. With ZENITH_ZERO, angles below lC180 are SIDE_I. Any other
            // v0Flag gives SIDE_I.
            SideEnum side = SideEnum.SIDE_I;
            if (v0Flag == VA0Enum.LEVEL_ZERO)
            {
                if (angle < UnitConvertUtil.lC90 || angle > UnitConvertUtil.lC270)
                {//在左侧
                    side = SideEnum.SIDE_I;
                }
                else
                {//在右侧
                    side = SideEnum.SIDE_II;
                }
            }
            else if (v0Flag == VA0Enum.ZENITH_ZERO)
            {
                if (angle < UnitConvertUtil.lC180)
                {//没有过掉90度
                    side = SideEnum.SIDE_I;
                }
                else
                {//过掉90度
                    side = SideEnum.SIDE_II;
                }
            }
            return side;
        }

        /// <summary>
        /// 转换角度为方位角
        /// </summary>
        /// <param name="v0Flag"></param>
        /// <param name="stationAng">后视的垂直角</param>
        /// <param name="measureVAng">碎部点的垂直角</param>
        /// <param name="measureAng"></param>
        /// <returns></returns>
        private static double GetAzimuth(VA0Enum v0Flag, int stationAng, int measureVAng, int measureAng)
        {
            // When the back-sight and the measured point fall on different sides, the horizontal
            // angle is turned by lC180: it is subtracted when the angle is at least lC180 and
            // added otherwise. The result is then scaled so that lC180 maps to PI. For example,
            // lC90 on differing sides becomes lC270 and returns 1.5·PI; on the same side it
            // returns 0.5·PI.
            SideEnum sideS = GetSideByAng(v0Flag, stationAng);
            SideEnum sideT = GetSideByAng(v0Flag, measureVAng);
            if (sideS != sideT)
            {//不在一个象限
                if (measureAng >= UnitConvertUtil.lC180)
                {
                    measureAng -= UnitConvertUtil.lC180;
                }
                else
                {
                    measureAng += UnitConvertUtil.lC180;
                }
            }
            // The cast to double happens before the division, so the ratio is not truncated to an
            // integer.
            return (double)measureAng / UnitConvertUtil.lC180 * UnitConvertUtil.PI;
        }

        /// <summary>
        /// 满足数据计算的条件
        /// </summary>
        /// <param name="stationDO"></param>
        /// <param name="angleBS"></param>
        /// <param name="distBS"></param>
        /// <param name="nezBS"></param>
        /// <returns></returns>
        private static bool CalcCondition(RAWStationDO stationDO, RAWAngleDO_BS angleBS, RAWDistanceDO_BS distBS, RAWCoordinateDO_BS nezBS)
        {
            //满足数据计算的条件是
            //1.测站数据+后视角度
            //2.测站数据+后视距离
            //3.测站数据+后视坐标

            bool result = false;
            // The three arms give the same result. Their order only matters in RAW2NEZByCalculate,
            // which takes the vertical angle from the angle back-sight first, then the distance
            // back-sight, then the coordinate back-sight.
            if (stationDO != null)
            {
                if (angleBS != null)
                {
                    result = true;
                }
                else if (distBS != null)
                {
                    result = true;
                }
                else if (nezBS != null)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 根据全站仪测量的测距和水平角, 高程角解析计算
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static List<string> RAW2NEZByCalculate(List<string> dataList, VA0Enum v0Flag, string coordOrder)
        {
            // Computes N, E, Z only for detail distances, using the latest station and the latest
            // back-sight of each kind seen so far; nothing else is output. The remembered
            // back-sights are never cleared, so after a new station an older back-sight still
            // satisfies CalcCondition and is used until a newer one arrives. The points are turned
            // into strings by ConverList2Strings with coordOrder.
            List<CoordinateDataOp.Conversion.CoordVO> list = new List<CoordinateDataOp.Conversion.CoordVO>();
            List<ITopconDataDO> tscList = StringList2DOList(dataList);
            if (tscList == null || tscList.Count < 1)
            {
                return null;
            }
            RAWStationDO stationDO = null;
            RAWAngleDO_BS angleBS = null;
            RAWDistanceDO_BS distBS = null;
            RAWCoordinateDO_BS nezBS = null;
            foreach (ITopconDataDO iDataDO in tscList)
            {
                if (iDataDO is RAWStationDO)
                {//获得测站数据
                    stationDO = iDataDO as RAWStationDO;
                }

                if (iDataDO is RAWAngleDO_BS)
                {//处理后视角度数据
                    angleBS = iDataDO as RAWAngleDO_BS;
                }

                if (iDataDO is RAWDistanceDO_BS)
                {//处理后视距离数据
                    distBS = iDataDO as RAWDistanceDO_BS;
                }
                if (iDataDO is RAWCoordinateDO_BS)
                {//处理后视坐标数据
                    nezBS = iDataDO as RAWCoordinateDO_BS;
                }
                if (iDataDO is RAWDistanceDO_SS && CalcCondition(stationDO, angleBS, distBS, nezBS))
                {//处理前视距离数据, 进行解析计算
                    int backAng = 0;
                    RAWDistanceDO_SS distDO_SS = iDataDO as RAWDistanceDO_SS;
                    CoordinateDataOp.Conversion.CoordVO nezDO = new CoordinateDataOp.Conversion.CoordVO();
                    nezDO.Code = distDO_SS.Code;
                    nezDO.PointName = distDO_SS.PointName;
                    // Only the back-sight's vertical angle is used. The angle back-sight is read
                    // in its own AngUnit, while the other two kinds are read as degrees. Each
                    // value is formatted to four decimals and parsed again, so it is rounded to
                    // 0.0001 first.
                    if (angleBS != null)
                    {
                        backAng = UnitConvertUtil.ConvertStrToSecond10(angleBS.Vort.ToString("0.0000"), angleBS.AngUnit);
                    }
                    else if (distBS != null)
                    {
                        backAng = UnitConvertUtil.ConvertStrToSecond10(distBS.Vort.ToString("0.0000"), AngUnitEnum.Degree);
                    }
                    else if (nezBS != null)
                    {
                        backAng = UnitConvertUtil.ConvertStrToSecond10(nezBS.Vort.ToString("0.0000"), AngUnitEnum.Degree);
                    }
                    // GetAzimuth uses the back-sight and detail vertical angles to decide whether
                    // to turn the detail horizontal angle by lC180, then returns radians. v0Flag
                    // here is the parameter and does not depend on the static _VA0Enum, which
                    // shaped Hd and Vd during parsing.
                    double rad = GetAzimuth(v0Flag, backAng, UnitConvertUtil.ConvertStrToSecond10(distDO_SS.Vort.ToString("0.0000"), distDO_SS.AngUnit),
                        UnitConvertUtil.ConvertStrToSecond10(distDO_SS.Hor.ToString("0.0000"), distDO_SS.AngUnit));
                    // The position is worked out with the same polar formula as RAW2NEZ and stored
                    // in CoordVO as three-decimal strings.
                    nezDO.N = (stationDO.STN_N + distDO_SS.Hd * System.Math.Cos(rad)).ToString("0.000");
                    nezDO.E = (stationDO.STN_E + distDO_SS.Hd * System.Math.Sin(rad)).ToString("0.000");
                    nezDO.Z = (stationDO.STN_Z + distDO_SS.Vd + stationDO.InstrumentHeight - distDO_SS.PrismHeight).ToString("0.000");
                    list.Add(nezDO);
                }
            }
            return Basic.CoordinateDataOp.Conversion.CoordConverHandle.ConverList2Strings(coordOrder, list);
        }

        /// <summary>
        /// 切换坐标系
        /// </summary>
        /// <param name="dataList"></param>
        /// <param name="real_n"></param>
        /// <param name="real_e"></param>
        /// <param name="real_z"></param>
        /// <param name="real_az"></param>
        /// <returns></returns>
        public static string SwitchNEZWithDifferentCoordSys(List<string> dataList, double real_n, double real_e, double real_z, double real_az)
        {
            // Re-expresses points in a target system given by where the station should lie
            // (real_n, real_e, real_z) and what the back-sight azimuth should be (real_az). Each
            // station sets a rotation and a shift that are applied to every record up to the next
            // station. Records before any station use rotation 0 and no shift, so they pass
            // through unchanged. Station records themselves produce no line.
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }

            RAWStationDO stationDO = null;
            double angle = 0;
            double x0 = 0;
            double y0 = 0;
            double z0 = 0;
            StringBuilder sb = new StringBuilder();
            foreach (ITopconDataDO iDataDO in list)
            {
                if (iDataDO is RAWStationDO)
                {//处理测站数据
                    stationDO = iDataDO as RAWStationDO;
                    // The rotation is real_az minus the station's Bkb_az converted to radians, so
                    // real_az is combined directly with a radian value.
                    angle = real_az - UnitConvertUtil.Second10ToRadian(UnitConvertUtil.ConvertDataToSecond10(stationDO.Bkb_az, AngUnitEnum.Degree));
                    // x0 and y0 make the rotated station land exactly on the target: its x is
                    // N·cos − E·sin + x0 = real_n. Example: with rotation 0, station N 100, E 200,
                    // real_n 1100 and real_e 2200 give x0 1000 and y0 2000, a pure translation.
                    x0 = real_n - (stationDO.STN_N * System.Math.Cos(angle) - stationDO.STN_E * System.Math.Sin(angle));
                    y0 = real_e - (stationDO.STN_E * System.Math.Cos(angle) + stationDO.STN_N * System.Math.Sin(angle));
                    z0 = real_z - stationDO.STN_Z;
                }
                if (iDataDO is RAWCoordinateDO_BS)
                {//处理后视坐标数据
                    RAWCoordinateDO_BS coordData = iDataDO as RAWCoordinateDO_BS;
                    // Stored coordinates are rotated by x = N·cos − E·sin + x0 and y = E·cos +
                    // N·sin + y0, while heights only shift by z0. Output order is name, x, y, z,
                    // code, the same N-then-E order as RAW2NEZ.
                    double y = coordData.E * System.Math.Cos(angle) + coordData.N * System.Math.Sin(angle) + y0;
                    double x = coordData.N * System.Math.Cos(angle) - coordData.E * System.Math.Sin(angle) + x0;
                    double z = z0 + coordData.Z;
                    string data = coordData.PointName.Trim() + ","
                            + x.ToString("0.000") + ","
                            + y.ToString("0.000") + ","
                            + z.ToString("0.000") + "," + coordData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }

                if (iDataDO is RAWCoordinateDO_SS)
                {//处理碎部坐标数据
                    RAWCoordinateDO_SS coordData = iDataDO as RAWCoordinateDO_SS;
                    double y = coordData.E * System.Math.Cos(angle) + coordData.N * System.Math.Sin(angle) + y0;
                    double x = coordData.N * System.Math.Cos(angle) - coordData.E * System.Math.Sin(angle) + x0;
                    double z = z0 + coordData.Z;
                    string data = coordData.PointName.Trim() + ","
                            + x.ToString("0.000") + ","
                            + y.ToString("0.000") + ","
                            + z.ToString("0.000") + "," + coordData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }

                if (iDataDO is RAWDistanceDO_SS && stationDO != null)
                {//处理前视坐标数据
                    RAWDistanceDO_SS distData = iDataDO as RAWDistanceDO_SS;
                    // Detail distances are first reduced to local N, E, Z exactly as in RAW2NEZ,
                    // then rotated and shifted like stored coordinates. Detail distances seen
                    // before any station are skipped.
                    double hor = UnitConvertUtil.Second10ToRadian(UnitConvertUtil.ConvertDataToSecond10(distData.Hor, AngUnitEnum.Degree));
                    double n = stationDO.STN_N + distData.Hd * System.Math.Cos(hor);
                    double e = stationDO.STN_E + distData.Hd * System.Math.Sin(hor);
                    double z = stationDO.STN_Z + distData.Vd + stationDO.InstrumentHeight - distData.PrismHeight;
                    //切换坐标系
                    double ny = e * System.Math.Cos(angle) + n * System.Math.Sin(angle) + y0;
                    double nx = n * System.Math.Cos(angle) - e * System.Math.Sin(angle) + x0;
                    double nz = z0 + z;
                    string data = distData.PointName.Trim() + ","
                        + nx.ToString("0.000") + "," 
                        + ny.ToString("0.000") + "," 
                        + nz.ToString("0.000") + ","
                        + distData.Code.Trim() + "\r\n";
                    sb.Append(data);
                }
            }
            return sb.ToString();
        }

    }
}

/*
 * Converts raw total-station text records into several output text formats. Input lines come in
 * pairs: a flag line whose first eight characters hold STN, BS or SS and whose rest holds name,
 * height and code, then a data line whose first eight characters name the data kind and whose rest
 * holds three comma-separated values. StringList2DOList turns the pairs into typed records, and
 * each public converter walks those records in order, carrying the latest station and backsight
 * values forward into later lines. Every converter returns null when no record could be built, and
 * missing fields or non-numeric text surface as exceptions rather than skipped lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelroVia.Utils;
using LanveTo.Basic.CoordinateDataOp.Conversion;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.Basic.SurveyData.Topcon.BackSight;
using LanveTo.Basic.SurveyData.Topcon.Station;
using LanveTo.Basic.SurveyData.Topcon.SurveySight;

namespace LanveTo.Basic.SurveyData
{
    public class TopconDataHandle
    {
        /// <summary>
        /// True only when the trimmed first eight characters are exactly STN, BS or SS; a line
        /// shorter than eight characters makes Substring throw, so blank lines in the input are not
        /// tolerated.
        /// </summary>
        private static bool IsDataFlag(string item)
        {
            bool isFlag = false;

            string tag = item.Substring(0, 8).Trim();
            if (tag == "STN" || tag == "BS" || tag == "SS")
            {
                isFlag = true;
            }

            return isFlag;
        }

        /// <summary>
        /// Builds one record from a flag line and its data line: the flag's text after column eight
        /// gives name, height and code, and the data's text after column eight gives three numbers
        /// whose meaning depends on the data kind. For example, flag "STN     P1,1.500,A" with data
        /// "XYZ     100.0,200.0,10.0" gives station P1 with height 1.5 and E 100, N 200, Z 10. An
        /// unrecognised data kind under BS or SS returns null; too few fields throw
        /// IndexOutOfRangeException and non-numeric text throws FormatException, and float.Parse
        /// follows the current culture's decimal separator.
        /// </summary>
        private static ITopconDataDO GenerateSurveyData(string flagStr, string dataStr)
        {
            ITopconDataDO res = null;
            string ftype = flagStr.Substring(0, 8).Trim();
            string title = flagStr.Substring(8);
            string[] ftitle = title.Split(new char[] { ',' });
            string dtype = dataStr.Substring(0, 8).Trim();
            string data = dataStr.Substring(8);
            string[] fdata = data.Split(new char[] { ',' });

            // Because IsDataFlag admits only STN, BS and SS, this test matches the station tag
            // alone; a station reads its data fields as E, N, Z whatever data kind the line names.
            if ("STN".StartsWith(ftype))//Station
            {
                RAWStationDO sta = new RAWStationDO();
                sta.Flag = PointType.StationPoint;
                sta.PointName = ftitle[0];
                sta.InstrumentHeight = float.Parse(ftitle[1]);
                sta.Code = ftitle[2];
                sta.E = float.Parse(fdata[0]);
                sta.N = float.Parse(fdata[1]);
                sta.Z = float.Parse(fdata[2]);
                res = sta;
            }

            if (ftype.StartsWith("BS"))//BackSight
            {
                // SD data is vertical angle, horizontal angle, slope distance; XYZ is E, N, Z; HV
                // is vertical then horizontal angle with no distance.
                if ("SD".Equals(dtype))
                {
                    RAWDistanceDO_BS bs = new RAWDistanceDO_BS();
                    bs.Flag = PointType.BackSightPoint;
                    bs.TypeFlag = DataType.DistType;
                    bs.PointName = ftitle[0];
                    bs.PrismHeight = float.Parse(ftitle[1]);
                    bs.Code = ftitle[2];
                    bs.Vort = float.Parse(fdata[0]);
                    bs.Hor = float.Parse(fdata[1]);
                    bs.Sd = float.Parse(fdata[2]);
                    res = bs;
                }
                if ("XYZ".Equals(dtype))
                {
                    RAWCoordinateDO_BS bs = new RAWCoordinateDO_BS();
                    bs.Flag = PointType.BackSightPoint;
                    bs.TypeFlag = DataType.CoordType;
                    bs.PointName = ftitle[0];
                    bs.PrismHeight = float.Parse(ftitle[1]);
                    bs.Code = ftitle[2];
                    bs.E = float.Parse(fdata[0]);
                    bs.N = float.Parse(fdata[1]);
                    bs.Z = float.Parse(fdata[2]);
                    res = bs;
                }
                if ("HV".Equals(dtype))
                {
                    RAWAngleDO_BS bs = new RAWAngleDO_BS();
                    bs.Flag = PointType.BackSightPoint;
                    bs.TypeFlag = DataType.AngleType;
                    bs.PointName = ftitle[0];
                    bs.PrismHeight = float.Parse(ftitle[1]);
                    bs.Code = ftitle[2];
                    bs.Vort = float.Parse(fdata[0]);
                    bs.Hor = float.Parse(fdata[1]);
                    res = bs;
                }
            }

            if (ftype.StartsWith("SS"))//SurveySight
            {
                // The same three data kinds as the backsight branch, producing survey-point
                // records instead.
                if ("SD".Equals(dtype))
                {
                    RAWDistanceDO_SS ss = new RAWDistanceDO_SS();
                    ss.Flag = PointType.SurveySightPoint;
                    ss.TypeFlag = DataType.DistType;
                    ss.PointName = ftitle[0];
                    ss.PrismHeight = float.Parse(ftitle[1]);
                    ss.Code = ftitle[2];
                    ss.Vort = float.Parse(fdata[0]);
                    ss.Hor = float.Parse(fdata[1]);
                    ss.Sd = float.Parse(fdata[2]);
                    res = ss;
                }
                if ("XYZ".Equals(dtype))
                {
                    RAWCoordinateDO_SS ss = new RAWCoordinateDO_SS();
                    ss.Flag = PointType.SurveySightPoint;
                    ss.TypeFlag = DataType.CoordType;
                    ss.PointName = ftitle[0];
                    ss.PrismHeight = float.Parse(ftitle[1]);
                    ss.Code = ftitle[2];
                    ss.E = float.Parse(fdata[0]);
                    ss.N = float.Parse(fdata[1]);
                    ss.Z = float.Parse(fdata[2]);
                    res = ss;
                }
                if ("HV".Equals(dtype))
                {
                    RAWAngleDO_SS ss = new RAWAngleDO_SS();
                    ss.Flag = PointType.SurveySightPoint;
                    ss.TypeFlag = DataType.AngleType;
                    ss.PointName = ftitle[0];
                    ss.PrismHeight = float.Parse(ftitle[1]);
                    ss.Code = ftitle[2];
                    ss.Vort = float.Parse(fdata[0]);
                    ss.Hor = float.Parse(fdata[1]);
                    res = ss;
                }
            }
            return res;
        }

        /// <summary>
        /// Walks the lines two at a time from each flag line, skipping lines that are not flags.
        /// Each flag must have a data line after it, or the i + 1 index throws; an empty list
        /// gives an empty result.
        /// </summary>
        private static List<ITopconDataDO> StringList2DOList(List<string> dataList)
        {
            List<ITopconDataDO> res = new List<ITopconDataDO>();
            int i = 0;
            while (i < dataList.Count)
            {
                if (IsDataFlag(dataList[i]))
                {
                    // The next line is taken as data without checking it, and it is consumed even
                    // when the pair yields no record.
                    ITopconDataDO td = GenerateSurveyData(dataList[i], dataList[i + 1]);
                    if (td != null)
                    {
                        res.Add(td);
                    }
                    // Stepping by two keeps a data line from ever being tested as a flag.
                    i += 2;
                }
                else
                {
                    i += 1;
                }
            }

            return res;
        }

        /// <summary>
        /// Returns null for a null list, otherwise one string per record in the same order, in
        /// whatever form each record's ToString gives.
        /// </summary>
        private static List<string> DOList2StringList(List<ITopconDataDO> list)
        {
            if (list == null)
            { return null; }
            List<string> res = new List<string>();
            foreach (ITopconDataDO item in list)
            {
                res.Add(item.ToString());
            }
            return res;
        }

        /// <summary>
        /// Swaps horizontal and vertical angle values on every distance and angle record, backsight
        /// or survey, and leaves station and coordinate records unchanged. The output is rebuilt
        /// only from parsed records, so non-flag lines and pairs with an unknown data kind are
        /// dropped, and each line's text comes from the record's ToString rather than from the
        /// input.
        /// </summary>
        public static List<string> ExchangeHVAngle(List<string> dataList)
        {
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            foreach (ITopconDataDO item in list)
            {
                if (item is RAWDistanceDO_BS)
                {
                    RAWDistanceDO_BS dist_bs = item as RAWDistanceDO_BS;
                    double tmp = dist_bs.Hor;
                    dist_bs.Hor = dist_bs.Vort;
                    dist_bs.Vort = tmp;
                }
                if (item is RAWAngleDO_BS)
                {
                    RAWAngleDO_BS angle_bs = item as RAWAngleDO_BS;
                    double tmp = angle_bs.Hor;
                    angle_bs.Hor = angle_bs.Vort;
                    angle_bs.Vort = tmp;
                }
                if (item is RAWDistanceDO_SS)
                {
                    RAWDistanceDO_SS dist_ss = item as RAWDistanceDO_SS;
                    double tmp = dist_ss.Hor;
                    dist_ss.Hor = dist_ss.Vort;
                    dist_ss.Vort = tmp;
                }
                if (item is RAWAngleDO_SS)
                {
                    RAWAngleDO_SS angle_ss = item as RAWAngleDO_SS;
                    double tmp = angle_ss.Hor;
                    angle_ss.Hor = angle_ss.Vort;
                    angle_ss.Vort = tmp;
                }
            }
            return TopconDataHandle.DOList2StringList(list);
        }

        public static string RAW2CFG(List<string> dataList)
        {
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            StringBuilder res = new StringBuilder();
            // Four localized header lines come first; a missing key writes the fallback text
            // "none".
            res.Append((PelroVia.Assist.Config.LanguageMap).GetValue<string, string>("FormatHint", "none") + "\r\n");
            res.Append((PelroVia.Assist.Config.LanguageMap).GetValue<string, string>("StationHint", "none") + "\r\n");
            res.Append((PelroVia.Assist.Config.LanguageMap).GetValue<string, string>("BackSightPoint", "none") + "\r\n");
            res.Append((PelroVia.Assist.Config.LanguageMap).GetValue<string, string>("SurveyPoint", "none") + "\r\n");
            // Station E and N are kept as formatted text so each later backsight line can repeat
            // the coordinates of its station; before any station they stay empty and the line gets
            // two empty fields.
            string sta_n = "";
            string sta_e = "";
            foreach (ITopconDataDO item in list)
            {
                if (item is RAWStationDO)
                {
                    RAWStationDO sta = item as RAWStationDO;
                    // A station writes a separate 0 line, then name, code, instrument height, E,
                    // N, Z, each with three decimals and a trailing comma.
                    string str = "0\r\n" + sta.PointName + "," + sta.Code + "," + sta.InstrumentHeight.ToString("0.000") + "," + sta.E.ToString("0.000") + "," + sta.N.ToString("0.000") + "," + sta.Z.ToString("0.000") + ",\r\n";
                    res.Append(str);
                    {
                        sta_e = sta.E.ToString("0.000");
                        sta_n = sta.N.ToString("0.000");
                    }
                }
                // Only distance records are written; angle and coordinate records, backsight or
                // survey, produce no output here.
                if (item is RAWDistanceDO_BS)
                {
                    RAWDistanceDO_BS bs = item as RAWDistanceDO_BS;
                    // Distances and heights use three decimals and angles four; Hd and Vd are read
                    // from the record rather than worked out here.
                    var str = bs.PointName + "," + bs.Code + "," + bs.Hd.ToString("0.000")
                        + "," + bs.Vort.ToString("0.0000") + "," + bs.Hor.ToString("0.0000")
                        + "," + bs.Vd.ToString("0.000") + "," + bs.PrismHeight.ToString("0.000")
                        + "," + sta_e + "," + sta_n
                        + ",\r\n";
                    res.Append(str);
                }
                if (item is RAWDistanceDO_SS)
                {
                    RAWDistanceDO_SS ss = item as RAWDistanceDO_SS;
                    // Survey lines carry the same fields as backsight lines except the station E
                    // and N.
                    var str = ss.PointName + "," + ss.Code + "," + ss.Hd.ToString("0.000")
                        + "," + ss.Vort.ToString("0.0000") + "," + ss.Hor.ToString("0.0000")
                        + "," + ss.Vd.ToString("0.000") + "," + ss.PrismHeight.ToString("0.000")
                        + ",\r\n";
                    res.Append(str);
                }
            }
            return res.ToString();
        }

        /// <summary>
        /// Each backsight writes a Z line (station, backsight, instrument height, horizontal angle)
        /// followed by a J line for the backsight observation; survey points become C lines. A
        /// backsight before any station throws on sta_name.Trim().
        /// </summary>
        public static string RAW2ZJC(List<string> dataList)
        {
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            StringBuilder res = new StringBuilder();
            // The latest station's name and height are reused for every backsight until the next
            // station replaces them.
            string sta_name = null;
            double sta_high = 0.0;
            foreach (ITopconDataDO item in list)
            {
                if (item is RAWStationDO)
                {
                    RAWStationDO sta = item as RAWStationDO;
                    sta_name = sta.PointName;
                    sta_high = sta.InstrumentHeight;
                }
                if (item is RAWDistanceDO_BS)
                {
                    RAWDistanceDO_BS bs = item as RAWDistanceDO_BS;
                    // The horizontal angle is written on both lines: on the Z line with the
                    // station and instrument height, and on the J line with the full observation.
                    var str = "Z," + sta_name.Trim() + "," + bs.PointName.Trim() + ","
                        + sta_high.ToString("0.000") + "," + bs.Hor.ToString("0.0000")
                        + "\r\nJ," + bs.PointName.Trim() + "," + bs.Sd.ToString("0.000")
                        + "," + bs.Vort.ToString("0.0000") + "," + bs.Hor.ToString("0.0000")
                        + "," + bs.PrismHeight.ToString("0.000") + "\r\n";
                    res.Append(str);
                }
                if (item is RAWAngleDO_BS)
                {
                    RAWAngleDO_BS bs = item as RAWAngleDO_BS;
                    // An angle-only backsight has no distance, so its J line carries 0.000 in the
                    // distance field.
                    var str = "Z," + sta_name.Trim() + "," + bs.PointName.Trim() + ","
                        + sta_high.ToString("0.000") + "," + bs.Hor.ToString("0.0000")
                        + "\r\nJ," + bs.PointName.Trim() + ",0.000,"
                        + bs.Vort.ToString("0.0000") + "," + bs.Hor.ToString("0.0000")
                        + "," + bs.PrismHeight.ToString("0.000") + "\r\n";
                    res.Append(str);
                }
                // Only distance survey records become C lines, each ending with fixed 0,0 fields;
                // coordinate backsights and all angle or coordinate survey records are skipped.
                if (item is RAWDistanceDO_SS)
                {
                    RAWDistanceDO_SS ss = item as RAWDistanceDO_SS;
                    var str = "C," + ss.PointName.Trim() + "," + ss.Sd.ToString("0.000")
                        + "," + ss.Vort.ToString("0.0000") + "," + ss.Hor.ToString("0.0000")
                        + "," + ss.PrismHeight.ToString("0.000") + ",0,0\r\n";
                    res.Append(str);
                }
            }
            return res.ToString();
        }

        /// <summary>
        /// Writes one flat line per distance survey point that repeats the context it was measured
        /// in: station name, the latest backsight's name and horizontal angle, instrument height,
        /// then point name, prism height, slope distance, horizontal angle, vertical angle and
        /// code. Before any station or backsight the null names concatenate as empty text and the
        /// numbers print as 0.0000 and 0.000.
        /// </summary>
        public static string RAW2Other1(List<string> dataList)
        {
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            StringBuilder res = new StringBuilder();
            string sta_name = null;
            double sta_high = 0.0;
            string ref_name = null;
            double ref_hor = 0.0;
            foreach (ITopconDataDO item in list)
            {
                if (item is RAWStationDO)
                {
                    RAWStationDO sta = item as RAWStationDO;
                    sta_name = sta.PointName;
                    sta_high = sta.InstrumentHeight;
                }
                if (item is RAWDistanceDO_BS)
                {
                    RAWDistanceDO_BS bs = item as RAWDistanceDO_BS;
                    // Distance and angle backsights both update the reference and the last one
                    // seen wins; coordinate backsights leave it unchanged.
                    ref_name = bs.PointName;
                    ref_hor = bs.Hor;
                }
                if (item is RAWAngleDO_BS)
                {
                    RAWAngleDO_BS bs = item as RAWAngleDO_BS;
                    ref_name = bs.PointName;
                    ref_hor = bs.Hor;
                }
                if (item is RAWDistanceDO_SS)
                {
                    RAWDistanceDO_SS ss = item as RAWDistanceDO_SS;
                    var str = sta_name + "," + ref_name + "," + ref_hor.ToString("0.0000")
                        + "," + sta_high.ToString("0.000") + "," + ss.PointName + "," + ss.PrismHeight.ToString("0.000")
                        + "," + ss.Sd.ToString("0.000") + "," + ss.Hor.ToString("0.0000")
                        + "," + ss.Vort.ToString("0.0000") + "," + ss.Code + "\r\n";
                    res.Append(str);
                }
            }
            return res.ToString();
        }

        /// <summary>
        /// Writes the stored coordinates of stations and of XYZ backsight and survey records as
        /// name, N, E, Z, code, the reverse of the input's E, N order. For example, station P1 with
        /// E 100, N 200, Z 10 and code A becomes "P1,200.000,100.000,10.000,A". Distance and angle
        /// records are ignored, and names and codes are trimmed.
        /// </summary>
        public static string RAW2NEZDirectly(List<string> dataList)
        {
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            StringBuilder res = new StringBuilder();
            foreach (ITopconDataDO item in list)
            {
                if (item is RAWStationDO)
                {
                    RAWStationDO sta = item as RAWStationDO;
                    var str =
                        sta.PointName.Trim()
                        + ","
                        + sta.N.ToString("0.000")
                        + "," + sta.E.ToString("0.000")
                        + "," + sta.Z.ToString("0.000")
                        + "," + sta.Code.Trim()
                        + "\r\n";
                    res.Append(str);
                }
                if (item is RAWCoordinateDO_BS)
                {
                    RAWCoordinateDO_BS bs = item as RAWCoordinateDO_BS;
                    var str = bs.PointName.Trim()
                        + "," + bs.N.ToString("0.000")
                        + "," + bs.E.ToString("0.000")
                        + "," + bs.Z.ToString("0.000")
                        + "," + bs.Code.Trim()
                        + "\r\n";
                    res.Append(str);
                }
                if (item is RAWCoordinateDO_SS)
                {
                    RAWCoordinateDO_SS ss = item as RAWCoordinateDO_SS;
                    var str = ss.PointName.Trim()
                        + "," + ss.N.ToString("0.000")
                        + "," + ss.E.ToString("0.000")
                        + "," + ss.Z.ToString("0.000")
                        + "," + ss.Code.Trim()
                        + "\r\n";
                    res.Append(str);
                }
            }
            return res.ToString();
        }

        private static SideEnum GetSideByAng(VA0Enum v0Flag, int angle)
        {
            SideEnum side = SideEnum.SIDE_I;
            if (v0Flag == VA0Enum.LEVEL_ZERO)
            {
                if (angle < UnitConvertUtil.lC90 || angle > UnitConvertUtil.lC270)
                {
                    side = SideEnum.SIDE_I;
                }
                else
                {
                    side = SideEnum.SIDE_II;
                }
            }
            else if (v0Flag == VA0Enum.ZENITH_ZERO)
            {
                if (angle < UnitConvertUtil.lC180)
                {
                    side = SideEnum.SIDE_I;
                }
                else
                {
                    side = SideEnum.SIDE_II;
                }
            }
            return side;
        }

        /// <summary>
        /// When the backsight's and the point's vertical angles fall on different faces, the
        /// measured angle is turned by 180 to bring it onto the station's face, then converted to
        /// radians. For example, 180 in lC units becomes PI.
        /// </summary>
        private static double GetAzimuth(VA0Enum v0Flag, int stationAng, int measureVAng, int measureAng)
        {
            SideEnum sidesta = GetSideByAng(v0Flag, stationAng);
            SideEnum sideang = GetSideByAng(v0Flag, measureVAng);
            if (sidesta != sideang)
            {
                // Subtracting at or above lC180 and adding below it keeps an angle that started at
                // zero or more from turning negative; for example, lC180 on a different face
                // becomes 0, an azimuth of 0.
                if (measureAng >= UnitConvertUtil.lC180)
                {
                    measureAng = measureAng - UnitConvertUtil.lC180;
                }
                else
                {
                    measureAng = measureAng + UnitConvertUtil.lC180;
                }
            }
            // No backsight orientation is added, so the face-corrected horizontal reading itself
            // serves as the bearing.
            return (double)measureAng / UnitConvertUtil.lC180 * UnitConvertUtil.PI;
        }

        /// <summary>
        /// True once a station and at least one backsight of any kind have been seen; with no
        /// station it is false even if backsights exist.
        /// </summary>
        private static bool CalcCondition(RAWStationDO stationDO, RAWAngleDO_BS angleBS, RAWDistanceDO_BS distBS, RAWCoordinateDO_BS nezBS)
        {
            bool res = false;
            if (stationDO == null)
            {
                res = false;
            }
            else if (angleBS != null)
            {
                res = true;
            }
            else if (distBS != null)
            {
                res = true;
            }
            else if (nezBS != null)
            {
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Computes coordinates for each distance survey point by a polar offset from the latest
        /// station along the face-corrected horizontal reading. The station and each backsight kind
        /// are remembered separately and are not cleared when a new station appears, so a backsight
        /// recorded under an earlier station still satisfies the condition later. Survey points
        /// seen before both a station and a backsight are skipped, and station points themselves
        /// are not output. The collected points are formatted by CoordConverHandle in the order
        /// named by coordOrder.
        /// </summary>
        public static List<string> RAW2NEZByCalculate(List<string> dataList, VA0Enum v0Flag, string coordOrder)
        {
            List<CoordVO> voList = new List<CoordVO>();
            List<ITopconDataDO> list = StringList2DOList(dataList);
            if (list == null || list.Count < 1)
            {
                return null;
            }
            RAWStationDO stationDO = null;
            RAWAngleDO_BS angleBS = null;
            RAWDistanceDO_BS distBS = null;
            RAWCoordinateDO_BS nezBS = null;
            foreach (ITopconDataDO item in list)
            {
                if (item is RAWStationDO)
                {
                    stationDO = item as RAWStationDO;
                }
                if (item is RAWAngleDO_BS)
                {
                    angleBS = item as RAWAngleDO_BS;
                }
                if (item is RAWDistanceDO_BS)
                {
                    distBS = item as RAWDistanceDO_BS;
                }
                if (item is RAWCoordinateDO_BS)
                {
                    nezBS = item as RAWCoordinateDO_BS;
                }
                // The non-short-circuit & evaluates CalcCondition for every record; the outcome
                // matches && because CalcCondition only reads its arguments.
                if ((item is RAWDistanceDO_SS) & CalcCondition(stationDO, angleBS, distBS, nezBS))
                {
                    int backAng = 0;
                    RAWDistanceDO_SS distSS = item as RAWDistanceDO_SS;
                    CoordVO vo = new CoordVO();
                    vo.Code = distSS.Code;
                    vo.PointName = distSS.PointName;
                    // The backsight's vertical angle sets the station's face; an angle backsight
                    // wins over a distance one, which wins over a coordinate one, whatever their
                    // order in the input. Only angle backsights use their own AngUnit; the others
                    // are read as degrees.
                    if (angleBS != null)
                    {
                        // Values pass through four-decimal text before conversion, so any finer
                        // digits are dropped.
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
                    double azimuth = GetAzimuth(v0Flag, backAng, UnitConvertUtil.ConvertStrToSecond10(distSS.Vort.ToString("0.0000"), distSS.AngUnit),
                        UnitConvertUtil.ConvertStrToSecond10(distSS.Hor.ToString("0.0000"), distSS.AngUnit));
                    // N grows with the cosine and E with the sine, so an azimuth of 0 points along
                    // N: station N 200, E 100 with Hd 10 gives N 210.000, E 100.000.
                    vo.N = (stationDO.N + distSS.Hd * Math.Cos(azimuth)).ToString("0.000");
                    vo.E = (stationDO.E + distSS.Hd * Math.Sin(azimuth)).ToString("0.000");
                    // Height adds the vertical difference and instrument height and subtracts
                    // prism height: Z 10, Vd 2, instrument 1.5, prism 1.8 gives 11.700.
                    vo.Z = (stationDO.Z + distSS.Vd + stationDO.InstrumentHeight - distSS.PrismHeight).ToString("0.000");
                    voList.Add(vo);
                }
            }
            return CoordConverHandle.ConverList2Strings(coordOrder, voList);
        }
    }
}

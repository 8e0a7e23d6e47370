/*
 * Reads survey text line by line, picking records by their two-character prefix and cutting fields
 * from fixed-width columns. RawData keeps the latest station (02), backsight (07) and prism height
 * (03) as running state and attaches them to each observation (09), giving one formatted string
 * per observation. CoordData turns each 08 record into a comma-joined line. Field values stay as
 * trimmed text and are never parsed as numbers.
 */
using System;
using System.Collections.Generic;


namespace LanveTo.Basic.SurveyData.SDR33
{
    public class DataStructConvert_sdr33
    {
        /// <summary>
        /// 生数据
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static List<string> RawData(string content)
        {
            // 按行来读取
            string[] lineStrs = content.Split('\n');

            List<string> ret = new List<string>();

            // 数据模型 - 参与始化的数据对象
            StationPO_sdr33 tmpStationData = null;
            // These three hold the most recent 02, 07 and 03 values and carry over from line to
            // line, so record order decides which station and backsight each 09 line gets.
            SurveySightPO_sdr33 tmpObsData = null;
            BackSightPO_sdr33 tmpBackSight = null;

            // 棱镜高
            String tmpPrismHeight = null;

            foreach (string tmpStr in lineStrs)
            {
                #region 测站解析
                // 02
                if (tmpStr.StartsWith("02"))
                {
                    // A new station replaces the old one but leaves the current backsight and
                    // prism height in place until a later 07 or 03 replaces them.
                    tmpStationData = new StationPO_sdr33();

                    // 点名
                    tmpStationData.PointName = tmpStr.Substring(4, 16).Trim();

                    // 仪器高
                    tmpStationData.InstrumentHeight = tmpStr.Substring(76, 8).Trim();
                }

                // 07
                if (tmpStr.StartsWith("07"))
                {
                    tmpBackSight = new BackSightPO_sdr33();

                    // 后视点名
                    tmpBackSight.PointName = tmpStr.Substring(20, 16).Trim();

                    // 后视方位角
                    tmpBackSight.Azimuth = tmpStr.Substring(36, 8).Trim();
                }
                #endregion

                // 03
                if (tmpStr.StartsWith("03"))
                {
                    tmpPrismHeight = tmpStr.Substring(4).Trim();
                }


                #region 碎部数据
                // 09
                if (tmpStr.StartsWith("09"))
                {
                    // Fields are 16-character columns starting at column 20, so a 09 line shorter
                    // than 100 characters makes Substring throw ArgumentOutOfRangeException.
                    tmpObsData = new SurveySightPO_sdr33();
                    tmpObsData.PointName = tmpStr.Substring(20, 16).Trim();
                    tmpObsData.SightDist = tmpStr.Substring(36, 16).Trim();
                    tmpObsData.VorAngle = tmpStr.Substring(52, 16).Trim();
                    tmpObsData.HorAngle = tmpStr.Substring(68, 16).Trim();
                    tmpObsData.Code = tmpStr.Substring(84, 16).Trim();

                    tmpObsData.PrismHeight = tmpPrismHeight;

                    // A 09 line seen before any 02, 07 or 03 line gets null for these.
                    tmpObsData.StationPO = tmpStationData;
                    tmpObsData.BackSightPO = tmpBackSight;

                    ret.Add(tmpObsData.ToString());
                }
                #endregion

            }
            return ret;
        }

        /// <summary>
        /// 坐标数据
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static List<string> CoordData(string content)
        {
            List<string> ret = new List<string>();
            string[] lineStrs = content.Split('\n');

            foreach (string tmpStr in lineStrs)
            {
                if (tmpStr.StartsWith("08"))
                {
                    string pointName = tmpStr.Substring(4,16).Trim();
                    string x_data = tmpStr.Substring(20, 16).Trim();
                    string y_data = tmpStr.Substring(36, 16).Trim();
                    string z_data = tmpStr.Substring(52, 16).Trim();
                    // An 08 line must reach column 84; for example fields P1, 100.0, 200.0, 10.5
                    // and TREE are joined as P1,100.0,200.0,10.5,TREE.
                    string code_data = tmpStr.Substring(68, 16).Trim();

                    ret.Add(pointName + "," + x_data + "," + y_data + "," + z_data + "," + code_data);
                }

            }
            return ret;
        }
    }
}

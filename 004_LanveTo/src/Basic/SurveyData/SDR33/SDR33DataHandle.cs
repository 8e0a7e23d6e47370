/*
 * Converts SDR33 text into comma-separated rows by cutting each line at fixed character columns
 * chosen by its two-character record prefix. RawData walks the lines in order, remembering the
 * latest station (02), backsight (07) and prism height (03), and emits one row per 09 observation
 * that combines them. CoordData emits one row per 08 line with no carried state. Both return rows
 * in input order, and an empty list when no line matches.
 */
using System;
using System.Collections.Generic;
using LanveTo.Basic.SurveyData.SDR33.Data;

namespace LanveTo.Basic.SurveyData.SDR33
{
    public class SDR33DataHandle
    {
        public static List<string> RawData(string content)
        {
            // Splitting on '\n' alone leaves a trailing '\r' on CRLF lines; Trim on each slice
            // strips it again.
            string[] strs = content.Split('\n');
            List<string> list = new List<string>();

            StationDO_sdr33 stationObj = null;
            SurveySightDO_sdr33 surveyObj = null;
            BackSightDO_sdr33 backObj = null;
            string prismHeight = null;

            foreach (string s in strs)
            {
                if (s.StartsWith("02"))
                {
                    stationObj = new StationDO_sdr33();
                    stationObj.PointName = s.Substring(4, 16).Trim();
                    stationObj.InstrumentHeight = s.Substring(76, 8).Trim();
                }
                if (s.StartsWith("07"))
                {
                    backObj = new BackSightDO_sdr33();
                    backObj.PointName = s.Substring(20, 16).Trim();
                    backObj.Azimuth = s.Substring(36, 8).Trim();
                }
                if (s.StartsWith("03"))
                {
                    prismHeight = s.Substring(4).Trim();
                }
                if (s.StartsWith("09"))
                {
                    // A line shorter than the last column it cuts makes Substring throw
                    // ArgumentOutOfRangeException; a 09 line needs at least 100 characters.
                    surveyObj = new SurveySightDO_sdr33();
                    surveyObj.PointName = s.Substring(20, 16).Trim();
                    surveyObj.SightDist = s.Substring(36, 16).Trim();
                    // The record holds the vertical field (52–67) before the horizontal one
                    // (68–83), but ToString writes horizontal first.
                    surveyObj.VorAngle = s.Substring(52, 16).Trim();
                    surveyObj.HorAngle = s.Substring(68, 16).Trim();
                    surveyObj.Code = s.Substring(84, 16).Trim();
                    // Takes the latest 03 value, or null if none has appeared yet; a later 02, 07
                    // or 03 line affects only the sights that follow it.
                    surveyObj.PrismHeight = prismHeight;
                    surveyObj.StationPO = stationObj;
                    surveyObj.BackSightPO = backObj;

                    list.Add(surveyObj.ToString());
                }
            }
            return list;
        }


        /// <summary>
        /// 坐标数据导出
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static List<string> CoordData(string content)
        {
            string[] strs = content.Split('\n');
            List<string> list = new List<string>();

            foreach (string s in strs)
            {
                // Needs at least 84 characters: the name at 4 to 19, then 16-character slices at
                // 20, 36, 52 and 68, written out in that order.
                if (s.StartsWith("08"))
                {
                    string name = s.Substring(4, 16).Trim();
                    string n = s.Substring(20, 16).Trim();
                    string e = s.Substring(36, 16).Trim();
                    string z = s.Substring(52, 16).Trim();
                    string code = s.Substring(68, 16).Trim();

                    list.Add(name + "," + n + "," + e + "," + z + "," + code);
                }
            }

            return list;
        }
    }
}

/*
 * Reads sdr33 fixed-column text line by line and builds comma-joined output. RawData keeps the
 * latest "02" station, "07" backsight and "03" prism height as it scans. Each "09" line becomes a
 * SurveySightPO_sdr33 tied to those current values, and its ToString gives the output line. The
 * order of lines therefore matters. CoordData turns each "08" line into one five-field line.
 */
using System;
using System.Collections.Generic;
using LanveTo.Basic.FileData.RTS820.Sdr33Type;
using LanveTo.Basic.FileData.RTS820.AllavoType;

namespace LanveTo.Basic.FileData.RTS820
{
    public class DataStructConvert_sdr33
    {
        public static List<string> RawData(string content)
        {
            // A record is recognised only when its two-character code starts the raw, untrimmed
            // line. A matched line must reach its last column: "02" needs 84 characters for
            // Substring(76, 8) and "09" needs 100 for Substring(84, 16), or Substring throws.
            string[] strs = content.Split('\n');

            List<string> result = new List<string>();

            StationPO_sdr33 stationPO = null;
            SurveySightPO_sdr33 surveySightPO = null;
            BackSightPO_sdr33 backSightPO = null;
            string prismHeightStr = null;

            foreach (string s in strs)
            {
                if (s.StartsWith("02"))
                {
                    stationPO = new StationPO_sdr33();
                    stationPO.PointName = s.Substring(4, 16).Trim();
                    stationPO.InstrumentHeight = s.Substring(76, 8).Trim();
                }
                if (s.StartsWith("07"))
                {
                    backSightPO = new BackSightPO_sdr33();
                    backSightPO.PointName = s.Substring(20, 16).Trim();
                    backSightPO.Azimuth = s.Substring(36, 8).Trim();
                }
                // The prism height is the rest of the line from index 4, trimmed. It applies to
                // every later "09" line until the next "03" line, and it is null before the first
                // one.
                if (s.StartsWith("03"))
                {
                    prismHeightStr = s.Substring(4).Trim();
                }
                // If no "02" or "07" line comes before a "09" line, the station or backsight stays
                // null, and ToString leaves their columns empty.
                if (s.StartsWith("09"))
                {
                    surveySightPO = new SurveySightPO_sdr33();
                    surveySightPO.PointName = s.Substring(20, 16).Trim();
                    surveySightPO.SightDist = s.Substring(36, 16).Trim();
                    surveySightPO.VorAngle = s.Substring(52, 16).Trim();
                    surveySightPO.HorAngle = s.Substring(68, 16).Trim();
                    surveySightPO.Code = s.Substring(84, 16).Trim();
                    surveySightPO.PrismHeight = prismHeightStr;
                    surveySightPO.StationPO = stationPO;
                    surveySightPO.BackSightPO = backSightPO;
                    result.Add(surveySightPO.ToString());
                }
            }

            return result;
        }

        public static List<string> CoordData(string content)
        {
            List<string> result = new List<string>();

            string[] strs = content.Split('\n');

            foreach (string s in strs)
            {
                if (s.StartsWith("08"))
                {
                    // The name sits at index 4 to 19, and four 16-character fields follow from 20,
                    // 36, 52 and 68; the output keeps that reading order: name, e, n, z, code.
                    string pointName = s.Substring(4, 16).Trim();
                    string e = s.Substring(20, 16).Trim();
                    string n = s.Substring(36, 16).Trim();
                    string z = s.Substring(52, 16).Trim();
                    string code = s.Substring(68, 16).Trim();

                    result.Add(pointName + "," + e + "," + n + "," + z + "," + code);
                }
            }

            return result;
        }
    }
}

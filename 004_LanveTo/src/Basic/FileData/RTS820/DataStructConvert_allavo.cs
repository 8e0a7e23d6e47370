/*
 * Turns allavo-format text into lists of comma-joined lines. CoordData hands the text to the
 * PelroVia helpers and splits it on "\n" without reading any fields. RawData works in two passes.
 * AnalyzeRaw_Allavo groups trimmed lines into blocks that each begin at an "ST" line. ComposeData
 * then walks those blocks, keeps the latest station fields, and writes one output line for each
 * "SS" observation, carrying those fields with it.
 */
using System;
using System.Collections.Generic;
using PelroVia.Utils;
using LanveTo.Basic.FileData.RTS820.AllavoType;

namespace LanveTo.Basic.FileData.RTS820
{
    public class DataStructConvert_allavo
    {
        public static List<string> CoordData(string contentStr)
        {
            return CommonUtil.ConverText2List(StringUtil.EnterOperateN(contentStr), "\n");
        }

        public static List<string> RawData(string contentStr)
        {
            return ComposeData(AnalyzeRaw_Allavo(contentStr));
        }

        /// <summary>
        /// Lines before the first "ST" line are dropped, even F1 and SS lines, because sublist is
        /// still null. Lines with any other prefix are ignored. Example: the lines ST a, SS b, ST
        /// c, F1 d give two blocks, [ST a, SS b] and [ST c, F1 d].
        /// </summary>
        static List<List<string>> AnalyzeRaw_Allavo(string contentStr)
        {
            List<List<string>> result = new List<List<string>>();

            string[] strs = contentStr.Split('\n');

            List<string> sublist = null;
            foreach (string s in strs)
            {
                // The split is on '\n' only, so Trim is what removes a trailing '\r' and
                // surrounding spaces before the prefix tests.
                string str = s.Trim();
                if (str.StartsWith("ST"))
                {
                    if (sublist != null)
                    {
                        result.Add(sublist);
                    }
                    sublist = new List<string>();
                    sublist.Add(str);
                }
                if (str.StartsWith("F1") || str.StartsWith("SS"))
                {
                    if (sublist != null)
                    {
                        sublist.Add(str);
                    }
                }
            }

            // The last block has no later "ST" line to flush it, so it is added here; with no "ST"
            // line at all the result stays empty.
            if (sublist != null)
            {
              result.Add(sublist);
            }

            return result;
        }

        static List<string> ComposeData(List<List<string>> rawList)
        {
            // An empty block list gives null rather than an empty list, so RawData returns null
            // for content with no "ST" line.
            if (rawList == null || rawList.Count == 0)
                return null;

            List<string> result = new List<string>();

            // These hold the most recent "ST" values and carry across blocks. Every block starts
            // with an "ST" line, so they are set before any "SS" line is read.
            string stationName = null;
            string insHeight = null;
            string backName = null;
            string backAz = null;

            foreach (List<string> dataBlock in rawList)
            {
                // F1 lines kept by AnalyzeRaw_Allavo match neither branch below and add nothing to
                // the output.
                foreach (string line in dataBlock)
                {
                    string temp = line;

                    if (temp.StartsWith("ST"))
                    {
                        // An "ST" line is a three-character prefix, then station name, ",,",
                        // backsight name, ",,", instrument height, ",", and azimuth, which must be
                        // followed by another ','. A missing separator makes IndexOf return -1,
                        // and then Substring throws.
                        temp = temp.Remove(0, 3);
                        stationName = temp.Substring(0, temp.IndexOf(",,"));
                        temp = temp.Remove(0, stationName.Length + 2);
                        backName = temp.Substring(0, temp.IndexOf(",,"));
                        temp = temp.Remove(0, backName.Length + 2);
                        insHeight = temp.Substring(0, temp.IndexOf(","));
                        temp = temp.Remove(0, insHeight.Length + 1);
                        backAz = temp.Substring(0, temp.IndexOf(","));
                    }
                    if (temp.StartsWith("SS"))
                    {
                        // An "SS" line needs at least six commas after its three-character prefix.
                        // The sixth field is dropped, and everything after it is appended as it
                        // stands. The slope distance (read into sightDist), hor and vort keep their
                        // order; backAz is moved before insHeight.
                        temp = temp.Remove(0, 3);
                        string pointName = temp.Substring(0, temp.IndexOf(","));
                        temp = temp.Remove(0, pointName.Length + 1);
                        string prismHeight = temp.Substring(0, temp.IndexOf(","));
                        temp = temp.Remove(0, prismHeight.Length + 1);
                        string sightDist = temp.Substring(0, temp.IndexOf(","));
                        temp = temp.Remove(0, sightDist.Length + 1);
                        string hor = temp.Substring(0, temp.IndexOf(","));
                        temp = temp.Remove(0, hor.Length + 1);
                        string vort = temp.Substring(0, temp.IndexOf(","));
                        temp = temp.Remove(0, vort.Length + 1);
                        string skipped = temp.Substring(0, temp.IndexOf(","));
                        temp = temp.Remove(0, skipped.Length + 1);

                        // Example: after an "ST" line whose text after the prefix is
                        // S1,,B1,,1.600,0.0000, and an "SS" line whose text after the prefix is
                        // P1,1.500,123.456,90.0000,45.0000,X,CODE, this gives
                        // "S1,B1,0.0000,1.600,P1,1.500,123.456,90.0000,45.0000,CODE".
                        result.Add(stationName + "," + backName + "," + backAz + "," + insHeight + "," + 
                            pointName + "," + prismHeight + "," + sightDist + "," + hor + "," + vort + "," + temp);
                    } 
                }
            }

            return result;
        }
    }
}

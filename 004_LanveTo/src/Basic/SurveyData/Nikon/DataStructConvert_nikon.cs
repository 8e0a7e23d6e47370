/*
 * Turns the text of a Nikon instrument file into comma-separated rows. RawData first calls
 * AnalyzeRaw_Allavo, which splits the text on newlines and groups the trimmed ST, F1 and SS lines
 * under the ST line before them. ComposeData then walks those groups, keeps the fields of the
 * latest ST line and emits one ten-field row per SS line. CoordData only splits the text into
 * lines through library helpers. All methods are static and share no state.
 */
using System;
using System.Collections.Generic;
using PelroVia;
using PelroVia.Utils;

namespace LanveTo.Basic.SurveyData.Nikon
{
    public class DataStructConvert_nikon
    {
        /// <summary>
        /// 全站仪测量的坐标数据
        /// </summary>
        /// <param name="contentStr"></param>
        /// <returns></returns>
        public static List<string> CoordData(string contentStr)
        {
            // No Nikon-specific parsing happens here; the result is whatever list of lines the two
            // helpers produce from the text.
            return CommonUtil.ConverText2List(StringUtil.EnterOperateN(contentStr), "\n");
        }

        /// <summary>
        /// 尼康格式的原始数据转换为统一数据
        /// </summary>
        /// <param name="contentStr">文件的数据内容</param>
        /// <returns></returns>
        public static List<string> RawData(string contentStr)
        {
            // Two steps: group lines by station, then flatten each group into rows; the result is
            // null when the text holds no ST line.
            List<List<string>> rawList = AnalyzeRaw_Allavo(contentStr);
            return ComposeData(rawList);//数据格式转换
        }

        /// <summary>
        /// 解析原始数据
        /// </summary>
        /// <param name="contentStr">文件的数据内容</param>
        /// <returns></returns>
        private static List<List<string>> AnalyzeRaw_Allavo(string contentStr)
        {
            List<List<string>> rawList = new List<List<string>>();

            // Only '\n' splits lines; a trailing '\r' from CRLF text is removed by the Trim below,
            // together with any other surrounding whitespace.
            string[] strings = contentStr.Split('\n');
            List<string> stationLines = null;

            foreach (string str in strings)
            {
                string temStr = str.Trim();
                if (temStr.StartsWith("ST"))
                {
                    // Closes the previous station's group before starting a new one; the null
                    // check skips this for the first ST line.
                    if (stationLines != null)
                    {
                        rawList.Add(stationLines);
                    }
                    stationLines = new List<string>();
                    stationLines.Add(temStr);
                }
                // F1 and SS lines before the first ST line are dropped because no group exists
                // yet; lines with any other prefix are ignored.
                if (temStr.StartsWith("F1") || temStr.StartsWith("SS"))
                {
                    if (stationLines != null)
                    {
                        stationLines.Add(temStr);
                    }
                }
            }
            // Adds the last group, which no later ST line would close; with no ST line at all the
            // result stays empty.
            if (stationLines != null)
            {
                rawList.Add(stationLines);
            }
            return rawList;
        }

        /// <summary>
        /// 重新编排数据
        /// </summary>
        /// <param name="rawList">多测站数据</param>
        /// <returns></returns>
        private static List<string> ComposeData(List<List<string>> rawList)
        {
            List<string> resList = new List<string>();
            // Returns null rather than an empty list when the input had no ST line, so callers of
            // RawData must handle null.
            if (rawList == null || rawList.Count == 0)
            {
                return null;
            }

            //测站点数据
            string stationPoint = null;//测站点
            string instrumentHeight = null;//仪器高
            string backPoint = null;//后视点
            string backAngle = null;//后视方向值
            // These four values are declared outside the loop, so they carry over to every
            // following SS line until the next ST line replaces them.
            foreach (List<string> stationLines in rawList)
            {
                foreach (string str in stationLines)
                {
                    string strTem = str;//临时数据
                    // Strips the three-character prefix, then cuts fields separated by ',,', ',,',
                    // ',' and ','; for example "ST,A1,,B2,,1.500,0.0000,x" gives station A1,
                    // backsight B2, instrument height 1.500 and back angle 0.0000.
                    if (strTem.StartsWith("ST"))
                    {
                        //开始解析测站点数据
                        strTem = strTem.Remove(0, 3);
                        // Substring throws ArgumentOutOfRangeException when IndexOf finds no
                        // separator and returns -1, so a station line with too few fields stops
                        // the whole conversion.
                        string item0 = strTem.Substring(0, strTem.IndexOf(",,"));
                        strTem = strTem.Remove(0, item0.Length + 2);
                        string item1 = strTem.Substring(0, strTem.IndexOf(",,"));
                        strTem = strTem.Remove(0, item1.Length + 2);
                        string item2 = strTem.Substring(0, strTem.IndexOf(","));
                        strTem = strTem.Remove(0, item2.Length + 1);
                        string item3 = strTem.Substring(0, strTem.IndexOf(","));

                        stationPoint = item0;//测站点
                        backPoint = item1;//后视点
                        instrumentHeight = item2;//仪器高
                        backAngle = item3;//后视方向值
                    }
                    // F1 lines kept by AnalyzeRaw_Allavo match neither test and produce no output
                    // row.
                    if (strTem.StartsWith("SS"))
                    {
                        //解析测量数据
                        strTem = strTem.Remove(0, 3);
                        // Six comma fields are cut off in turn. The sixth is never output, and
                        // whatever is left after it becomes the last field without being split.
                        string item1 = strTem.Substring(0, strTem.IndexOf(","));
                        strTem = strTem.Remove(0, item1.Length + 1);
                        string item2 = strTem.Substring(0, strTem.IndexOf(","));
                        strTem = strTem.Remove(0, item2.Length + 1);
                        string item3 = strTem.Substring(0, strTem.IndexOf(","));
                        strTem = strTem.Remove(0, item3.Length + 1);
                        string item4 = strTem.Substring(0, strTem.IndexOf(","));
                        strTem = strTem.Remove(0, item4.Length + 1);
                        string item5 = strTem.Substring(0, strTem.IndexOf(","));
                        strTem = strTem.Remove(0, item5.Length + 1);
                        string item6 = strTem.Substring(0, strTem.IndexOf(","));
                        strTem = strTem.Remove(0, item6.Length + 1);
                        // For "SS,a,b,c,d,e,f,g,h" the items are a to e, f is skipped and the tail
                        // "g,h" is appended, giving
                        // "station,backsight,angle,height,a,b,c,d,e,g,h".
                        resList.Add(stationPoint + "," + backPoint + "," + backAngle + "," + instrumentHeight
                            + "," + item1 + "," + item2 + "," + item3 + "," + item4 + "," + item5 + "," + strTem);
                    }
                }
            }
            return resList;
        }
    }
}

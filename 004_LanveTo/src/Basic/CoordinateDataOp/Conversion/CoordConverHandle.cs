/*
 * Converts between CoordVO objects and comma-separated text lines using reflection, with a
 * comma-separated list of property names setting the column order. ConverList2Strings reads each
 * named property of each point, and ConverStrings2List splits each line and assigns the i-th value
 * to the i-th named property. Both split the format string and the data on CoordSplitChar.
 */
using System;
using System.Collections.Generic;
using PelroVia.Utils;
using System.Reflection;

namespace LanveTo.Basic.CoordinateDataOp.Conversion
{
    public class CoordConverHandle
    {
        private static char CoordSplitChar = ',';

        /// <summary>
        /// 输出文本文件的格式
        /// </summary>
        /// <param name="currentFormat"></param>
        /// <param name="commonDSList"></param>
        /// <returns></returns>
        public static List<String> ConverList2Strings(string currentFormat, List<CoordVO> commonDSList)
        {
            List<String> rstList = new List<string>();
            String[] strs = currentFormat.Split(CoordSplitChar);
            foreach (CoordVO t in commonDSList)
            {
                Type tp = t.GetType();
                string fileStr = "";
                foreach (String item in strs)
                {
                    PropertyInfo propertyInfo = tp.GetProperty(item);
                    String str = "";
                    if (propertyInfo != null)
                    {
                        // A name with no matching property, or a value that is not a string,
                        // leaves an empty column, so the line keeps one field per format entry.
                        str = propertyInfo.GetValue(t, null) as string;
                    }
                    fileStr = fileStr + str + CoordSplitChar;
                }
                // Drops the trailing separator, so with format "PointName,Code" and values P1 and
                // A, "P1,A," becomes "P1,A".
                fileStr = fileStr.Remove(fileStr.Length - 1);
                rstList.Add(fileStr);
            }
            return rstList;
        }

        /// <summary>
        /// 格式化文本，将文件的格式转为内部数据的格式
        /// </summary>
        /// <param name="currentOrder"></param>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static List<CoordVO> ConverStrings2List(string currentOrder, List<String> dataList)
        {
            List<CoordVO> listData = new List<CoordVO>();
            String[] orders = currentOrder.Split(CoordSplitChar);
            foreach (String itemStr in dataList)
            {
                String[] values = itemStr.Split(CoordSplitChar);

                CoordVO one = new CoordVO();
                Type tp = one.GetType();
                for(int i=0;i<orders.Length ;i++)
                {
                    // Values are matched by position. A line with fewer fields than the format
                    // throws IndexOutOfRangeException, and extra fields are ignored. An unknown
                    // property name makes GetProperty return null, so this call throws.
                    tp.GetProperty(orders[i]).SetValue(one, values[i], null);
                }
                // Code stays null here only when the format has no Code column; an empty Code
                // field sets it to an empty string and skips this default.
                if (one.Code == null)
                {
                    one.Code = "no_code";
                }
                listData.Add(one);
            }
            return listData;
        }

    }
}

/*
 * Holds the layer name and two 3D endpoints of a DXF LINE as strings and serializes them in
 * ToString. Values are stored and written exactly as given, with no parsing or formatting, so the
 * caller decides the number text. Shape1 fills X, Y and Z from the current record's E, N and Z,
 * and X1, Y1 and Z1 from the previous record's.
 */
using System;

namespace LanveTo.Basic.CoordinateData.Conversion2Other
{
    /// <summary>
    /// 图形数据格式LINE
    /// </summary>
    public class LineEntity
    {
        private string x;//第一个点东
        private string y;//第一个点北

        private string z;//第一个点高程
        private string x1;//第二个点东
        private string y1;//第二个点北
        private string z1;//第二个点高程
        /// <summary>
        /// Written under group code 8; Shape1 sets it to the trimmed code plus "_line", matching a
        /// layer it declares.
        /// </summary>
        private string layerBelong;

        //Line数据格式：
        //  0
        //LINE
        //  8
        //中心桩
        // 10
        //2596600.0238224566
        // 20
        //36385934.53651039
        // 30
        //5.435
        // 11
        //2596600.0238224566
        // 21
        //36385934.53651039
        // 31
        //5.435

        /// <summary>
        /// 第二个点东
        /// </summary>
        public string X1
        {
            get { return x1; }
            set { x1 = value; }
        }
        /// <summary>
        /// 第二个点北
        /// </summary>
        public string Y1
        {
            get { return y1; }
            set { y1 = value; }
        }
        /// <summary>
        /// 第二个点高程
        /// </summary>
        public string Z1
        {
            get { return z1; }
            set { z1 = value; }
        }
        /// <summary>
        /// 第一个点东
        /// </summary>
        public string X
        {
            get { return x; }
            set { x = value; }
        }
        /// <summary>
        /// 第一个点北
        /// </summary>
        public string Y
        {
            get { return y; }
            set { y = value; }
        }
        /// <summary>
        /// 第一个点高程
        /// </summary>
        public string Z
        {
            get { return z; }
            set { z = value; }
        }
        /// <summary>
        /// 所属图层名称
        /// </summary>
        public string LayerBelong
        {
            get { return layerBelong; }
            set { layerBelong = value; }
        }

        /// <summary>
        /// 为了添加该DXF文件的标准格式
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Group 8 carries the layer, 10/20/30 the first endpoint and 11/21/31 the second. A
            // null property concatenates as an empty value line. The final newline lets DXFUtil
            // append the next entity directly.
            return "  0" + Environment.NewLine
              + "LINE" + Environment.NewLine
            + "  8" + Environment.NewLine
            + LayerBelong + Environment.NewLine
            + " 10" + Environment.NewLine
            + X + Environment.NewLine
            + " 20" + Environment.NewLine
            + Y + Environment.NewLine
            + " 30" + Environment.NewLine
            + Z + Environment.NewLine
            + " 11" + Environment.NewLine
            + X1 + Environment.NewLine
            + " 21" + Environment.NewLine
            + Y1 + Environment.NewLine
            + " 31" + Environment.NewLine
            + Z1 + Environment.NewLine;
        }
    }
}

/*
 * Wraps pre-serialized DXF pieces in section markers. GenerateLayers puts layer records inside a
 * TABLES section holding one LAYER table, and GenerateEntities puts entity records inside an
 * ENTITIES section. Both rely on each item's ToString to yield complete group-code and value lines
 * ending in a newline, because items are joined with no separator and the footer follows directly.
 * Callers concatenate the two results and add the EOF pair themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanveTo.Basic.CoordinateData.Conversion2Other
{
    /// <summary>
    /// DXF工具类
    /// </summary>
    public class DXFUtil
    {
        /// <summary>
        /// 创建Layer表部分
        /// </summary>
        /// <param name="layers">图层集，需要创建无数据图层</param>
        /// <returns></returns>
        public static string GenerateLayers(List<LayerItem> layers)
        {
            StringBuilder sb = new StringBuilder();

            // Group codes are right-aligned to three characters, and each code line is followed by
            // its value line.
            string h = "  0" + Environment.NewLine
              + "SECTION" + Environment.NewLine
              + "  2" + Environment.NewLine
              + "TABLES" + Environment.NewLine
              + "  0" + Environment.NewLine
              + "TABLE" + Environment.NewLine
              + "  2" + Environment.NewLine
              + "LAYER" + Environment.NewLine;

            string f = "  0" + Environment.NewLine
              + "ENDTAB" + Environment.NewLine
              + "  0" + Environment.NewLine
              + "ENDSEC" + Environment.NewLine;

            // Items are appended in list order. An empty list gives the header followed directly
            // by the footer, and a null item throws on ToString.
            foreach (LayerItem item in layers)
            {
                sb.Append(item.ToString());
            }
            return h + sb.ToString() + f;
        }

        //DXF图形数据分两类：Layer Table、 Entities
        //Layer Table包含多个CXF图层。Entities包含多个DXF图形。
        //我们要想添加DXF图形，首先要创建图层
        //那么CXF图层包含哪些数据？如下
        /* CXF图层数据，如下格式
        0
        SECTION
          2
        TABLES
          0
        TABLE
          2
        LAYER
          0 
        LAYER
          2
        图层名
          70
        0
          6
        PH
          62
        4
          0
        LAYER
          2
        测量数据
          70
        64
          6
        9
          61
        9
          62
        2
          0
        ENDTAB
          0
        ENDSEC
        */
        //格式：
        //  0
        //SECTION【固定】
        //  2
        //TABLES【固定】
        //  0
        //TABLE
        //  2
        //LAYER 固定
        //0
        //LAYER【固定】
        //  2
        //图层名【随图层名而变】
        //  70
        //0【固定】
        //  6
        //PH【固定,也可是DASHEDX2|CENTERX2,也可省略】
        //  62
        //4【图层颜色，每个图层都需要确定,范围1~255】
        //0
        //ENDTAB【固定】
        //  0
        //ENDSEC【固定】










        /// <summary>
        ///创建Entities部分
        /// </summary>
        /// <param name="all">包含点图形，线图形，文本图形集</param>
        /// <returns></returns>
        public static string GenerateEntities(List<object> all)
        {
            StringBuilder sb = new StringBuilder();

            string h = "  0" + Environment.NewLine
              + "SECTION" + Environment.NewLine
              + "  2" + Environment.NewLine
              + "ENTITIES" + Environment.NewLine;

            string f = "  0" + Environment.NewLine
              + "ENDSEC" + Environment.NewLine;

            // Items are typed as object so points, texts and lines can be mixed. Only ToString is
            // used, and list order becomes file order.
            foreach (object item in all)
            {
                sb.Append(item.ToString());
            }
            return h + sb.ToString() + f;
        }

        //      0
        //SECTION
        //  2
        //ENTITIES

        //0
        //POINT
        //  8
        //中心桩
        // 10
        //2596600.0238224566
        // 20
        //36385934.53651039
        // 30
        //5.435





        //0
        //ENDSEC
    }
}

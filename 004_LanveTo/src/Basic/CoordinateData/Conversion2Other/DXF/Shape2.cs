/*
 * Builds DXF text that marks each coordinate record with a point entity and five text labels, each
 * on its own fixed layer: code, point name, and the raw N, E and Z values. Unlike Shape1, the
 * layer table is a constant set of six layers that does not depend on the input, and no lines are
 * drawn. GenerateDXFStr calls TablesCreate and EntitiesCreate, whose output DXFUtil wraps in
 * TABLES and ENTITIES sections, and then appends the EOF marker. Layer names set on entities must
 * match the six names declared in GenerateLayers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LanveTo.Basic.CoordinateDataOp.Conversion;
using PelroVia.Utils;

namespace LanveTo.Basic.CoordinateData.Conversion2Other.DXF
{
    /// <summary>
    /// 生成二类图形的DXF格式字符串
    /// </summary>
    public class Shape2
    {
        /// <summary>
        /// 将数据转换为二类图形
        /// </summary>
        /// <param name="allPoint"></param>
        /// <returns></returns>
        private static List<LayerItem> GenerateLayers(List<CoordVO> allPoint)
        {

            // allPoint is not read here; the six layers and their colour strings "1" to "6" are
            // the same for every input, even an empty list.
            List<LayerItem> layers = new List<LayerItem>();

            LayerItem li = new LayerItem();
            li.LayerName = "Code";
            li.ColorIdx = "1";
            layers.Add(li);

            LayerItem li1 = new LayerItem();
            li1.LayerName = "PointName";
            li1.ColorIdx = "2";
            layers.Add(li1);

            LayerItem li2 = new LayerItem();
            li2.LayerName = "Anno_N";
            li2.ColorIdx = "3";
            layers.Add(li2);

            LayerItem li3 = new LayerItem();
            li3.LayerName = "Anno_E";
            li3.ColorIdx = "4";
            layers.Add(li3);

            LayerItem li4 = new LayerItem();
            li4.LayerName = "Anno_Z";
            li4.ColorIdx = "5";
            layers.Add(li4);

            LayerItem li5 = new LayerItem();
            li5.LayerName = "Point";
            li5.ColorIdx = "6";
            layers.Add(li5);

            return layers;
        }

        /// <summary>
        /// 生成点实体
        /// </summary>
        /// <param name="allPoint"></param>
        private static List<PointEntity> CreatePointEntity(List<CoordVO> allPoint)
        {
            List<PointEntity> pes = new List<PointEntity>();
            // Every point goes on the single Point layer, with E as X and N as Y, copied as text.
            foreach (CoordVO vo in allPoint)
            {
                PointEntity pe = new PointEntity();
                pe.LayerBelong = "Point";
                pe.X = vo.E;
                pe.Y = vo.N;
                pe.Z = vo.Z;
                pes.Add(pe);
            }
            return pes;
        }

        /// <summary>
        ///生成文本实体
        /// </summary>
        /// <param name="allPoint"></param>
        private static List<TextEntity> CreateTextEntity(List<CoordVO> allPoint)
        {
            List<TextEntity> tes = new List<TextEntity>();
            // Five passes over the list, one per label layer, so n records give 5n labels ordered
            // by layer rather than by record. All five labels of a record share the insertion
            // point (E, N + 0.02); only their layer tells them apart.
            foreach (CoordVO vo in allPoint)
            {
                TextEntity te = new TextEntity();
                te.LayerBelong = "Code";
                te.X = vo.E;
                // N is parsed with the invariant culture and raised by 0.02 so the label sits just
                // above the point, e.g. N "100" gives a Y near 100.02. If N is null or not a
                // number, Y falls back to 0.02. X stays the raw E text.
                te.Y = (double.TryParse(vo.N, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? n + 0.02 : 0.02).ToString(CultureInfo.InvariantCulture);//相应增加，更正重叠
                // Labels are placed at elevation 0 whatever the record's Z.
                te.Z = "0";
                te.DisplayName = vo.Code.Trim();
                tes.Add(te);
            }

            foreach (CoordVO vo in allPoint)
            {
                TextEntity te = new TextEntity();
                te.LayerBelong = "PointName";
                te.X = vo.E;
                te.Y = (double.TryParse(vo.N, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? n + 0.02 : 0.02).ToString(CultureInfo.InvariantCulture);//相应增加，更正重叠
                te.Z = "0";
                // The name is trimmed for display; a null PointName throws.
                te.DisplayName = vo.PointName.Trim();
                tes.Add(te);
            }

            foreach (CoordVO vo in allPoint)
            {
                TextEntity te = new TextEntity();
                te.LayerBelong = "Anno_N";
                te.X = vo.E;
                te.Y = (double.TryParse(vo.N, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? n + 0.02 : 0.02).ToString(CultureInfo.InvariantCulture);//相应增加，更正重叠
                te.Z = "0";
                // The N, E and Z labels show the source strings exactly as given, not the parsed
                // or shifted numbers.
                te.DisplayName = vo.N;
                tes.Add(te);
            }

            foreach (CoordVO vo in allPoint)
            {
                TextEntity te = new TextEntity();
                te.LayerBelong = "Anno_E";
                te.X = vo.E;
                te.Y = (double.TryParse(vo.N, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? n + 0.02 : 0.02).ToString(CultureInfo.InvariantCulture);//相应增加，更正重叠
                te.Z = "0";
                te.DisplayName = vo.E;
                tes.Add(te);
            }

            foreach (CoordVO vo in allPoint)
            {
                TextEntity te = new TextEntity();
                te.LayerBelong = "Anno_Z";
                te.X = vo.E;
                te.Y = (double.TryParse(vo.N, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? n + 0.02 : 0.02).ToString(CultureInfo.InvariantCulture);//相应增加，更正重叠
                te.Z = "0";
                te.DisplayName = vo.Z;
                tes.Add(te);
            }
            return tes;
        }

        /// <summary>
        /// 创建Tables部分信息
        /// </summary>
        /// <returns></returns>
        private static string TablesCreate(List<CoordVO> allPoint)
        {
            string layerPart = DXFUtil.GenerateLayers(GenerateLayers(allPoint));//------Layer Table信息

            return layerPart;
        }


        /// <summary>
        /// 创建Entities部分信息
        /// </summary>
        /// <returns></returns>
        private static string EntitiesCreate(List<CoordVO> allPoint)
        {
            List<object> all = new List<object>();
            List<PointEntity> pes = CreatePointEntity(allPoint);
            List<TextEntity> tes = CreateTextEntity(allPoint);

            // Points first, then all labels; this shape produces no line entities.
            foreach (PointEntity item in pes)
            {
                all.Add(item);
            }

            foreach (TextEntity item in tes)
            {
                all.Add(item);
            }

            return DXFUtil.GenerateEntities(all);
        }

        /// <summary>
        /// 生成Dxf字符串
        /// </summary>
        /// <returns></returns>
        public static string GenerateDXFStr(List<CoordVO> allPoint)
        {
            string partOne = TablesCreate(allPoint);
            string partTwo = EntitiesCreate(allPoint);
            // Same closing as Shape1: both sections followed by the 0/EOF pair, with no trailing
            // newline.
            string result = partOne + partTwo
                + "  0" + Environment.NewLine + "EOF";
            return result;
        }



    }
}

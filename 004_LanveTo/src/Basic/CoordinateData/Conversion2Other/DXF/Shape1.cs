/*
 * Turns a list of coordinate records into DXF text. Each record becomes a point entity and a text
 * label with its name and code. Where a record shares its code with the record before it, a line
 * segment to that point is also drawn. GenerateDXFStr drives the flow: TablesCreate declares three
 * layers per distinct code, EntitiesCreate builds points, labels and lines, and DXFUtil serializes
 * both into sections. Layer names are the trimmed code plus a suffix, so the entity builders must
 * use the same suffixes as GenerateLayers or their entities land on undeclared layers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanveTo.Basic.CoordinateDataOp.Conversion;

namespace LanveTo.Basic.CoordinateData.Conversion2Other.DXF
{
    /// <summary>
    /// 生成DXF格式字符串
    /// </summary>
    public class Shape1
    {
        /// <summary>
        /// 将数据转换为一类图形
        /// </summary>
        /// <param name="allPoint"></param>
        /// <returns></returns>
        private static List<LayerItem> GenerateLayers(List<CoordVO> allPoint)
        {
            List<LayerItem> layers = new List<LayerItem>();

            // Distinct trimmed codes in first-seen order; e.g. codes "A", "B", "A " give [A, B]
            // and so six layers. A null Code throws on Trim.
            List<string> codeContain = new List<string>();
            foreach (CoordVO vo in allPoint)//循环获取编码集合，不包含重复编码
            {
                if (!codeContain.Contains(vo.Code.Trim()))
                {
                    codeContain.Add(vo.Code.Trim());
                }
            }
            // Each code gets three layers with fixed colour strings; the _line, _point and
            // _pointName suffixes here must match the ones used by CreateLineEntity,
            // CreatePointEntity and CreateTextEntity.
            foreach (string str in codeContain)//循环获取图层
            {
                LayerItem li = new LayerItem();
                li.LayerName = str + "_line";
                li.ColorIdx = "06";
                layers.Add(li);

                LayerItem li2 = new LayerItem();
                li2.LayerName = str + "_point";
                li2.ColorIdx = "4";
                layers.Add(li2);

                LayerItem li3 = new LayerItem();
                li3.LayerName = str + "_pointName";
                li3.ColorIdx = "5";
                layers.Add(li3);

            }
            return layers;
        }

        /// <summary>
        /// 生成点实体
        /// </summary>
        /// <param name="allPoint"></param>
        private static List<PointEntity> CreatePointEntity(List<CoordVO> allPoint)
        {
            List<PointEntity> pes = new List<PointEntity>();
            // One point per record, duplicates included; E becomes X and N becomes Y, copied as
            // text without parsing.
            foreach (CoordVO vo in allPoint)
            {
                PointEntity pe = new PointEntity();
                pe.LayerBelong = vo.Code.Trim() + "_point";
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
            foreach (CoordVO vo in allPoint)
            {
                TextEntity te = new TextEntity();
                te.LayerBelong = vo.Code.Trim() + "_pointName";
                te.X = vo.E;
                te.Y = vo.N;
                te.Z = vo.Z;
                // Label is the name followed by the trimmed code in brackets, e.g. name P1 with
                // code "A " gives "P1(A)".
                te.DisplayName = vo.PointName + "(" + vo.Code.Trim() + ")";
                tes.Add(te);
            }
            return tes;
        }

        /// <summary>
        /// 生成线实体，相邻两点编码相同时连线
        /// </summary>
        /// <param name="allPoint"></param>
        private static List<LineEntity> CreateLineEntity(List<CoordVO> allPoint)
        {
            List<LineEntity> les = new List<LineEntity>();
            // Starting at 1 compares each record with its predecessor, so fewer than two records
            // yield no lines. Codes A, A, B, A give one line, between records 0 and 1, because
            // only neighbours are joined.
            for (int i = 1; i < allPoint.Count; i++)
            {
                // Codes are compared trimmed, as the layer name is, so "A" followed by "A " is
                // joined on the A_line layer.
                if (allPoint[i].Code.Trim() == allPoint[i - 1].Code.Trim())
                {
                    LineEntity le = new LineEntity();
                    le.LayerBelong = allPoint[i].Code.Trim() + "_line";
                    // The first endpoint is the current record and the second is the previous one.
                    le.X = allPoint[i].E;
                    le.Y = allPoint[i].N;
                    le.Z = allPoint[i].Z;
                    le.X1 = allPoint[i - 1].E;
                    le.Y1 = allPoint[i - 1].N;
                    le.Z1 = allPoint[i - 1].Z;
                    les.Add(le);
                }
            }

            return les;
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
            List<LineEntity> les = CreateLineEntity(allPoint);

            // Entities are written in blocks (all points, then all labels, then all lines), not
            // grouped per record.
            foreach (PointEntity item in pes)
            {
                all.Add(item);
            }

            foreach (TextEntity item in tes)
            {
                all.Add(item);
            }

            foreach (LineEntity item in les)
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
            // Tables section, then entities section, then the 0/EOF pair that closes the file,
            // with no newline after EOF. An empty list still yields both sections, just with
            // nothing inside.
            string result = partOne + partTwo
                + "  0" + Environment.NewLine + "EOF";
            return result;
        }
    }
}

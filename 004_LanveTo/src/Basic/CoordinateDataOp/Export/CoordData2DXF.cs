/*
 * Exports surveyed points to an ASCII DXF file that the user picks in a save dialog. A TABLES
 * section and an ENTITIES section are built as strings in that order, joined, and ended with the
 * 0/EOF pair. TablesCreate gives each distinct trimmed point code three layers. EntitiesCreate
 * places every point, a label and the connecting lines on those layers by the same names. So both
 * builders must agree on the suffixes _line, _point and _pointName.
 */
using System;
using System.Collections.Generic;
using LanveTo.Basic.CoordinateDataOp.Conversion;
using System.Windows.Forms;
using System.IO;

using PelroVia.Utils;

namespace LanveTo.Basic.CoordinateDataOp.Export
{
    public class CoordData2DXF
    {
        /// <summary>
        /// Builds the whole document in memory before the dialog opens, so the text exists even if
        /// the user cancels. Whether anything is written depends only on FileName being non-empty
        /// after ShowDialog.
        /// </summary>
        public void Conver2DXF(List<CoordVO> allPoint)
        {

            String allDXFStr = this.TablesCreate(allPoint) + this.EntitiesCreate(allPoint);
            allDXFStr = allDXFStr + "  0" + Environment.NewLine + "EOF";

            SaveFileDialog saveFileDialogDxf = new SaveFileDialog();
            saveFileDialogDxf.Filter = "DXF files (*.dxf)|*.dxf";
            saveFileDialogDxf.FilterIndex = 0;
            saveFileDialogDxf.RestoreDirectory = true;
            saveFileDialogDxf.Title = "";
            saveFileDialogDxf.CreatePrompt = false;
            saveFileDialogDxf.ShowDialog();
            if (!StringUtil.IsStringEmpty(saveFileDialogDxf.FileName))
            {
                FileInfo tempFile = new FileInfo(saveFileDialogDxf.FileName);
                // An existing file is deleted first because FileInfo.OpenWrite does not truncate.
                // A shorter export would otherwise leave stale bytes from the old file after the
                // new EOF.
                if (tempFile.Exists)
                {
                    tempFile.Delete();
                }

                FileStream fStream1 = tempFile.OpenWrite();
                StreamWriter SW1 = new StreamWriter(fStream1);
                SW1.Write(allDXFStr);
                // Closing the StreamWriter flushes the buffered text; the explicit FileStream
                // close follows on the same stream.
                SW1.Close();
                fStream1.Close();
            }

        }

        /// <summary>
        /// Parses raw coordinate lines with the given format into CoordVO records, then runs the
        /// same export as the list overload.
        /// </summary>
        public void Conver2DXF(string format, List<String> coordData)
        {
            List<CoordVO> allPoint = CoordConverHandle.ConverStrings2List(format, coordData); 
            this.Conver2DXF(allPoint);
        }

        //TABLES Section
        private String TablesCreate(List<CoordVO> allPoint)
        {
            // Writes a single LAYER table, so the names written here must match the group 8 values
            // in EntitiesCreate. An empty list still yields a valid table with no entries.
            String DXF_Str = "";
            DXF_Str = DXF_Str + "  0" + Environment.NewLine + "SECTION" + Environment.NewLine + "  2" + Environment.NewLine + "TABLES" + Environment.NewLine;

            DXF_Str = DXF_Str + "  0" + Environment.NewLine + "TABLE" + Environment.NewLine + "  2" + Environment.NewLine + "LAYER" + Environment.NewLine;
            int i;
            for (i = 0; i < allPoint.Count; i++)
            {
                int JudgeSame = 0;
                // Checks only earlier indices, so each code is detected as new just once. For
                // codes A, B, A, index 2 matches index 0 and adds nothing, leaving six layers:
                // A_line, A_point, A_pointName, B_line, B_point, B_pointName.
                for (int j = 0; j < i; j++)
                {
                    if (allPoint[i].Code.Trim() == allPoint[j].Code.Trim())
                    {
                        JudgeSame = 1;
                    }
                }
                // A code gets its three layers only on its first appearance. At i == 0 the inner
                // loop never runs, so JudgeSame is already 0 there. Codes are compared trimmed, as
                // they are written, so "A" and "A " share one set of layers.
                if (JudgeSame == 0 || i == 0)
                {
                    DXF_Str = DXF_Str + "  0" + Environment.NewLine + "LAYER" + Environment.NewLine + "  2" + Environment.NewLine;
                    DXF_Str = DXF_Str + allPoint[i].Code.Trim();
                    // Every layer carries flag 64 in group 70, a color number in group 62 and the
                    // CONTINUOUS linetype in group 6. Only the color differs among the three
                    // layers of a code: 06 for lines, 4 for points and 5 for labels.
                    DXF_Str = DXF_Str + "_line" + Environment.NewLine + " 70" + Environment.NewLine + "64" + Environment.NewLine + " 62" + Environment.NewLine;
                    DXF_Str = DXF_Str + "06" + Environment.NewLine;
                    DXF_Str = DXF_Str + "  6" + Environment.NewLine + "CONTINUOUS" + Environment.NewLine;

                    DXF_Str = DXF_Str + "  0" + Environment.NewLine + "LAYER" + Environment.NewLine + "  2" + Environment.NewLine;
                    DXF_Str = DXF_Str + allPoint[i].Code.Trim();
                    DXF_Str = DXF_Str + "_point" + Environment.NewLine + " 70" + Environment.NewLine + "64" + Environment.NewLine + " 62" + Environment.NewLine;
                    DXF_Str = DXF_Str + "4" + Environment.NewLine;
                    DXF_Str = DXF_Str + "  6" + Environment.NewLine + "CONTINUOUS" + Environment.NewLine;

                    DXF_Str = DXF_Str + "  0" + Environment.NewLine + "LAYER" + Environment.NewLine + "  2" + Environment.NewLine;
                    DXF_Str = DXF_Str + allPoint[i].Code.Trim();
                    DXF_Str = DXF_Str + "_pointName" + Environment.NewLine + " 70" + Environment.NewLine + "64" + Environment.NewLine + " 62" + Environment.NewLine;
                    DXF_Str = DXF_Str + "5" + Environment.NewLine;
                    DXF_Str = DXF_Str + "  6" + Environment.NewLine + "CONTINUOUS" + Environment.NewLine;
                }
            }

            DXF_Str = DXF_Str + "  0" + Environment.NewLine + "ENDTAB" + Environment.NewLine;
            DXF_Str = DXF_Str + "  0" + Environment.NewLine + "ENDSEC" + Environment.NewLine;
            return DXF_Str;
        }


        //ENTITIES Section
        private String EntitiesCreate(List<CoordVO> allPoint)
        {
            String DXF_Str = "";
            int i;
            // The section header ends without a newline because every entity below begins with
            // one. The final ENDSEC is also preceded by one, so the group code/value pairs stay on
            // alternating lines.
            DXF_Str = DXF_Str + "  0" + Environment.NewLine + "SECTION" + Environment.NewLine + "  2" + Environment.NewLine + "ENTITIES";
            for (i = 0; i < allPoint.Count; i++)
            {
                DXF_Str = DXF_Str + Environment.NewLine + "  0" + Environment.NewLine + "POINT" + Environment.NewLine + "  8" + Environment.NewLine;
                DXF_Str = DXF_Str + allPoint[i].Code.Trim();
                DXF_Str = DXF_Str + "_point";
                // Group 10 is X (east) and 20 is Y (north), so E is written as X and N as Y.
                DXF_Str = DXF_Str + Environment.NewLine + " 10" + Environment.NewLine + allPoint[i].E;
                DXF_Str = DXF_Str + Environment.NewLine + " 20" + Environment.NewLine + allPoint[i].N;
                DXF_Str = DXF_Str + Environment.NewLine + " 30" + Environment.NewLine + allPoint[i].Z;
            }

            // Adds one TEXT label per point at the point's own position. Its group 1 string is the
            // point name followed by the trimmed code in parentheses, for example P12(A).
            for (i = 0; i < allPoint.Count; i++)
            {
                DXF_Str = DXF_Str + Environment.NewLine + "  0" + Environment.NewLine + "TEXT" + Environment.NewLine + "  8" + Environment.NewLine;
                DXF_Str = DXF_Str + allPoint[i].Code.Trim();
                DXF_Str = DXF_Str + "_pointName";
                DXF_Str = DXF_Str + Environment.NewLine + " 10" + Environment.NewLine + allPoint[i].E;
                DXF_Str = DXF_Str + Environment.NewLine + " 20" + Environment.NewLine + allPoint[i].N;
                DXF_Str = DXF_Str + Environment.NewLine + " 30" + Environment.NewLine + allPoint[i].Z;
                // Group 40 is the text height, written here as 1.0.
                DXF_Str = DXF_Str + Environment.NewLine + " 40" + Environment.NewLine + "1.0";
                DXF_Str = DXF_Str + Environment.NewLine + "  1" + Environment.NewLine + allPoint[i].PointName;
                DXF_Str = DXF_Str + "(";
                DXF_Str = DXF_Str + allPoint[i].Code.Trim();
                DXF_Str = DXF_Str + ")";
            }

            // Joins only neighbours in list order whose trimmed codes are equal, so the order of
            // the input decides the lines. For codes A, A, B, A only index 0 and 1 are joined; the
            // B breaks the chain, and the last A is not linked to the first. Fewer than two points
            // produce no lines.
            for (i = 1; i < allPoint.Count; i++)
            {
                if (allPoint[i].Code.Trim() == allPoint[i - 1].Code.Trim())
                {
                    DXF_Str = DXF_Str + Environment.NewLine + "  0" + Environment.NewLine + "LINE" + Environment.NewLine + "  8" + Environment.NewLine;
                    DXF_Str = DXF_Str + allPoint[i].Code.Trim();
                    DXF_Str = DXF_Str + "_line";
                    // The start point (10/20/30) is the current point and the end point (11/21/31)
                    // is the previous one. So each line runs backwards along the list.
                    DXF_Str = DXF_Str + Environment.NewLine + " 10" + Environment.NewLine + allPoint[i].E;
                    DXF_Str = DXF_Str + Environment.NewLine + " 20" + Environment.NewLine + allPoint[i].N;
                    DXF_Str = DXF_Str + Environment.NewLine + " 30" + Environment.NewLine + allPoint[i].Z;
                    DXF_Str = DXF_Str + Environment.NewLine + " 11" + Environment.NewLine + allPoint[i - 1].E;
                    DXF_Str = DXF_Str + Environment.NewLine + " 21" + Environment.NewLine + allPoint[i - 1].N;
                    DXF_Str = DXF_Str + Environment.NewLine + " 31" + Environment.NewLine + allPoint[i - 1].Z;
                }
            }
            DXF_Str = DXF_Str + Environment.NewLine + "  0" + Environment.NewLine + "ENDSEC" + Environment.NewLine;
            return DXF_Str;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LanveTo.Basic.CoordinateDataOp.Conversion;
using LanveTo.Basic.CoordinateDataOp.Export;
using PelroVia.Assist;
using RTS820;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Coordinates menu on "PointName,N,E,Z,Code" lines.
    /// </summary>
    public class CoordTests
    {
        const string From = "PointName,N,E,Z,Code";

        const string Text =
            "P1,1000.000,2000.000,50.000,A\r\n" +
            "P2,1010.000,2000.000,51.000,A\r\n" +
            "\r\n" +
            "P3,1005.000,2005.000,52.000,B\r\n";

        // Convert format to any order; the CASS export writes its points in CASS order
        // "PointName,Code,E,N,Z", each followed by a line end.
        [Theory]
        [InlineData("Code,PointName,E,N,Z", "A,P1,2000.000,1000.000,50.000|A,P2,2000.000,1010.000,51.000|B,P3,2005.000,1005.000,52.000")]
        [InlineData("PointName,Code,E,N,Z", "P1,A,2000.000,1000.000,50.000|P2,A,2000.000,1010.000,51.000|P3,B,2005.000,1005.000,52.000")]
        public void ConvertFormatReordersTheColumns(string to, string expected)
        {
            List<string> result = CoordConverHandle.ConverList2Strings(to,
                CoordConverHandle.ConverStrings2List(From, AppMainFrm.GetLines(Text)));
            Assert.Equal(expected.Split('|'), result);
        }

        // A slot takes the field picked last although that field's radio is still checked: the
        // first "to" slot gets Code right after the last "from" slot got it, and the picker closes.
        [Fact]
        public void ConvertFormatSlotTakesTheFieldPickedLast()
        {
            Config.AppInit("Config.xml");
            using (CoordConverFrm form = new CoordConverFrm())
            {
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                Func<string, object> field = name => typeof(CoordConverFrm).GetField(name, flags).GetValue(form);
                foreach (string slot in new[] { "Item5", "Item1_" })
                {
                    typeof(CoordConverFrm).GetMethod(slot + "_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    ((RadioButton)field("Code")).PerformClick();
                }
                Assert.Equal("Code", ((Button)field("Item1_")).Text);
                Assert.False(((Panel)field("panel1")).Visible);
            }
        }

        // A line with fewer columns than the order throws, and the menu shows the error.
        [Fact]
        public void ConvertFormatRejectsAShortLine()
        {
            Assert.Throws<IndexOutOfRangeException>(() =>
                CoordConverHandle.ConverStrings2List(From, new List<string> { "P1,1000.000,2000.000" }));
        }

        // Three layers per code; a POINT and a TEXT "name(code)" 1.0 high per point, E as X and N as Y; a
        // LINE from a point back to the one before it when both share a code (P2 to P1 only).
        [Fact]
        public void ExportDXFWritesLayersPointsNamesAndLines()
        {
            List<CoordVO> points = CoordConverHandle.ConverStrings2List(From, AppMainFrm.GetLines(Text));
            CoordData2DXF dxf = new CoordData2DXF();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            string text = (string)typeof(CoordData2DXF).GetMethod("TablesCreate", flags).Invoke(dxf, new object[] { points })
                + (string)typeof(CoordData2DXF).GetMethod("EntitiesCreate", flags).Invoke(dxf, new object[] { points })
                + "  0" + Environment.NewLine + "EOF";
            List<string> expected = new List<string> { "  0", "SECTION", "  2", "TABLES", "  0", "TABLE", "  2", "LAYER" };
            foreach (string code in new[] { "A", "B" })
            {
                expected.AddRange(new[] { "  0", "LAYER", "  2", code + "_line", " 70", "64", " 62", "06", "  6", "CONTINUOUS" });
                expected.AddRange(new[] { "  0", "LAYER", "  2", code + "_point", " 70", "64", " 62", "4", "  6", "CONTINUOUS" });
                expected.AddRange(new[] { "  0", "LAYER", "  2", code + "_pointName", " 70", "64", " 62", "5", "  6", "CONTINUOUS" });
            }
            expected.AddRange(new[] { "  0", "ENDTAB", "  0", "ENDSEC", "  0", "SECTION", "  2", "ENTITIES" });
            expected.AddRange(new[] { "  0", "POINT", "  8", "A_point", " 10", "2000.000", " 20", "1000.000", " 30", "50.000" });
            expected.AddRange(new[] { "  0", "POINT", "  8", "A_point", " 10", "2000.000", " 20", "1010.000", " 30", "51.000" });
            expected.AddRange(new[] { "  0", "POINT", "  8", "B_point", " 10", "2005.000", " 20", "1005.000", " 30", "52.000" });
            expected.AddRange(new[] { "  0", "TEXT", "  8", "A_pointName", " 10", "2000.000", " 20", "1000.000", " 30", "50.000", " 40", "1.0", "  1", "P1(A)" });
            expected.AddRange(new[] { "  0", "TEXT", "  8", "A_pointName", " 10", "2000.000", " 20", "1010.000", " 30", "51.000", " 40", "1.0", "  1", "P2(A)" });
            expected.AddRange(new[] { "  0", "TEXT", "  8", "B_pointName", " 10", "2005.000", " 20", "1005.000", " 30", "52.000", " 40", "1.0", "  1", "P3(B)" });
            expected.AddRange(new[] { "  0", "LINE", "  8", "A_line", " 10", "2000.000", " 20", "1010.000", " 30", "51.000",
                " 11", "2000.000", " 21", "1000.000", " 31", "50.000" });
            expected.AddRange(new[] { "  0", "ENDSEC", "  0", "EOF" });
            Assert.Equal(string.Join(Environment.NewLine, expected), text);
        }
    }
}

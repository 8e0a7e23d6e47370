/*
 * Checks the NTS330 and NTS310 jobs that turn binary raw, point and code files into text lines,
 * and the helpers those jobs use. Each test writes records through WriteSurveyDataHandle with the
 * same position map AppMainFrm uses, then reads the file back through an AppMainFrm method and
 * compares the resulting lines. The getter tests fill a bare 64-byte record to show which bytes
 * choose the record class. The unit-flag tests show how one flag byte maps to both a distance unit
 * and an angle unit. Each test instance gets its own temporary directory, and Dispose removes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.FileDataOperate.NTS310;
using LanveTo.Basic.FileDataOperate.NTS310.RAW;
using LanveTo.Basic.FileDataOperate.NTS330RM;
using LanveTo.Basic.FileDataOperate.NTS330RM.Code;
using LanveTo.Basic.FileDataOperate.NTS330RM.RAW;
using RTS820;
using Xunit;
using N330 = LanveTo.Basic.FileDataOperate.NTS330.RAW;
using N310 = LanveTo.Basic.FileDataOperate.NTS310.RAW;

namespace Tests
{
    /// <summary>
    /// NTS330 and NTS310 menu jobs on files written with the shipped position map.
    /// </summary>
    public class NTSTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance keeps the file names used by different tests from colliding,
        /// because xUnit builds a fresh class instance for every test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "nts-" + Guid.NewGuid().ToString("N"));

        public NTSTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Deletes recursively, so every file a test wrote goes with the directory.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes the records with the item size given and returns the full path, so each test can
        /// pass that path straight to the job it checks.
        /// </summary>
        string Write(string name, int itemSize, params IDataVO[] records)
        {
            string path = Path.Combine(dir, name);
            new WriteSurveyDataHandle(AppMainFrm.PositionMapFile).Write(new List<IDataVO>(records), itemSize, path, 0);
            return path;
        }

        // State: byte 3 is the record type, byte 2 the layout mark (1 = newer layout).
        static int State(int type, int mark)
        {
            // For example, State(7, 1) gives 0x07010000. The two low bytes stay zero.
            return (type << 24) | (mark << 16);
        }

        static N330.Station.RAWCoordVO_STN_330RM Station330()
        {
            // Older layout, distance flag 1 (feet): coordinates and the height in thousandths show in feet.
            return new N330.Station.RAWCoordVO_STN_330RM { State = State(4, 0), PointName = "ST1", Code = "OCC", N = 1000, E = 2000, Z = 50, InstrumentHeight = 1550, DistUnit = 1 };
        }

        [Theory]
        [InlineData(VA0Enum.LEVEL_ZERO, "HV      45.1530,85.3020", "SD      120.0000,95.0000,123.456")]
        [InlineData(VA0Enum.ZENITH_ZERO, "HV      45.1530,4.2940", "SD      120.0000,355.0000,123.456")]
        public void NTS330RawGivesTopconTextOfBothLayouts(VA0Enum v0Flag, string bsAngles, string ssAngles)
        {
            // Angle values in the NTS330 records are tenths of a second. The backsight's Hor of
            // 1629300 is 162930 s, or 45°15'30", shown as 45.1530. Its Vort of 3078200 is 307820
            // s, or 85°30'20".
            string path = Write("a.raw", 64,
                Station330(),
                // Newer layout: prism height is a float in metres, no unit bytes.
                new N330.BackSight1.RAWAngleVO_BS_330RM { State = State(7, 1), PointName = "BS1", Code = "BSC", Vort = 3078200, Hor = 1629300, PrismHeight = 1.5f },
                new N330.SurveyData.RAWDistanceVO_SS_330RM { State = State(2, 0), PointName = "P1", Code = "PC1", Sd = 123.456, Hd = 122.987, Vd = -10.75, Vort = 3420000, Hor = 4320000, PrismHeight = 1800 },
                new N330.SurveyData1.RAWCoordinateVO_SS_330RM { State = State(1, 1), PointName = "P2", Code = "PC2", N = 1100.5, E = 2050.25, Z = 51.125, Vort = 3240000, Hor = 100, PrismHeight = 2f });

            // With ZENITH_ZERO the vertical angle shows as 90° minus it: 85°30'20" becomes 4.2940,
            // and 95° becomes -5°, shown as 355.0000. The station's XYZ line puts E before N: 2000
            // m × 3.28084 = 6561.680 ft. Its height is 1550 thousandths, or 1.550 m, which is
            // 5.085 ft. The later records carry no feet flag, so they stay in metres.
            Assert.Equal(new[]
            {
                "STN     ST1,5.085,OCC",
                "XYZ     6561.680,3280.840,164.042",
                "BS      BS1,1.500,BSC",
                bsAngles,
                "SS      P1,1.800,PC1",
                ssAngles,
                "SS      P2,2.000,PC2",
                "XYZ     2050.250,1100.500,51.125",
            }, AppMainFrm.NTS330RawLines(path, v0Flag));
        }

        [Fact]
        public void NTS330RawTellsOfAnUnknownRecordType()
        {
            // The getter gives no class for type 9; the job fails instead of keeping what came before.
            string path = Write("u.raw", 64,
                Station330(),
                new N330.Station.RAWCoordVO_STN_330RM { State = State(9, 0), PointName = "X", Code = "X" },
                new N330.SurveyData1.RAWCoordinateVO_SS_330RM { State = State(1, 1), PointName = "P2", Code = "PC2" });

            // Any exception passes the test; the type is not pinned down.
            Assert.ThrowsAny<Exception>(() => AppMainFrm.NTS330RawLines(path, VA0Enum.LEVEL_ZERO));
        }

        [Fact]
        public void PointsWrittenInFeetReadBackInMetresAndAnotherOrder()
        {
            string path = Path.Combine(dir, "p.pts");
            // Rows follow the given field order, so the first value of each row is E and the
            // second is N, in feet.
            AppMainFrm.WritePointsFile(path, "ft", "PointName,E,N,Z,Code", new List<string>
            {
                "A1,328.084,656.168,32.808,TREE",
                "A2,-16.404,0.5,3.2808,WALL",
            });

            byte[] bytes = File.ReadAllBytes(path);
            // Two points at 64 bytes each.
            Assert.Equal(128, bytes.Length);
            // Offset 48 of each 64-byte record holds the distance flag; the second record's flag
            // sits at 64 + 48.
            Assert.Equal(1, bytes[48]);       // distance flag of feet
            Assert.Equal(1, bytes[64 + 48]);
            // The values are read back in metres and in the new order. A1: N 656.168 ft is 200.000
            // m and E 328.084 ft is 100.000 m. A2: N 0.5 ft is 0.152 m and E -16.404 ft is -5.000
            // m. The empty code field stays last.
            Assert.Equal(new[] { "A1,200.000,100.000,10.000,TREE", "A2,0.152,-5.000,1.000,WALL" },
                AppMainFrm.ReadPointsLines(path, DistUnitEnum.Meter, "PointName,N,E,Z,Code"));
        }

        [Fact]
        public void CodesFileGivesOneCodePerLine()
        {
            string path = Write("c.cod", CodeVO_330RM.ItemSize,
                new CodeVO_330RM { Code = "TREE" }, new CodeVO_330RM { State = 1, Code = "WALL 2" });

            // The State of 1 on the second code does not drop it, and the inner space in "WALL 2"
            // is kept.
            Assert.Equal(new[] { "TREE", "WALL 2" }, AppMainFrm.CodesLines(path));
        }

        [Fact]
        public void NTS310RawGivesTopconText()
        {
            // Angles are whole seconds, distances and heights thousandths; 'g' shows gon.
            string path = Write("b.raw", 64,
                new N310.Station.RAWCoordVO_STN_310 { Flag = (byte)'{', PointName = "ST1", N = 1000.5, E = 2000.25, Z = 50.125, Code = "OCC", InstrumentHeight = 1450, DistUnit = (byte)'m', AngUnit = (byte)'d' },
                new N310.BackSight.RAWAngleVO_BS_310 { Flag = (byte)'|', TypeFlag = (byte)'<', PointName = "BS1", Vort = 307820, Hor = 162930, Code = "BSC", PrismHeight = 1500, DistUnit = (byte)'m', AngUnit = (byte)'d' },
                new N310.SurveyData.RAWDistanceVO_SS_310 { Flag = (byte)'}', TypeFlag = (byte)'=', PointName = "P1", Code = "PC1", Sd = 123456, Hd = 120000, Vort = 342000, Hor = 432000, Vd = 5000, PrismHeight = 1800, DistUnit = (byte)'m', AngUnit = (byte)'g' },
                new N310.SurveyData.RAWCoordinateVO_SS_310 { Flag = (byte)'}', TypeFlag = (byte)'^', PointName = "P2", N = 1100.5, E = 2050.25, Z = 51.125, Hor = 1000, Code = "PC2", PrismHeight = 2000, DistUnit = (byte)'m', AngUnit = (byte)'d' });

            // Heights of 1450 and 1800 thousandths give 1.450 and 1.800. The survey record's gon
            // flag turns 432000 s (120°) into 133.3333 and 342000 s (95°) into 105.5556. The XYZ
            // lines list E, then N, then Z.
            Assert.Equal(new[]
            {
                "STN     ST1,1.450,OCC",
                "XYZ     2000.250,1000.500,50.125",
                "BS      BS1,1.500,BSC",
                "HV      45.1530,85.3020",
                "SS      P1,1.800,PC1",
                "SD      133.3333,105.5556,123.456",
                "SS      P2,2.000,PC2",
                "XYZ     2050.250,1100.500,51.125",
            }, AppMainFrm.NTS310RawLines(path));
        }

        [Theory]
        [InlineData(4, 0, "Station.RAWCoordVO_STN_330RM")]
        [InlineData(4, 1, "Station1.RAWCoordVO_STN_330RM")]
        [InlineData(1, 0, "SurveyData.RAWCoordinateVO_SS_330RM")]
        [InlineData(2, 1, "SurveyData1.RAWDistanceVO_SS_330RM")]
        [InlineData(3, 2, "SurveyData.RAWAngleVO_SS_330RM")]
        [InlineData(5, 1, "BackSight1.RAWCoordinateVO_BS_330RM")]
        [InlineData(6, 0, "BackSight.RAWDistanceVO_BS_330RM")]
        [InlineData(7, 1, "BackSight1.RAWAngleVO_BS_330RM")]
        [InlineData(0, 0, null)]
        [InlineData(8, 1, null)]
        public void NTS330GetterPicksClassByTypeByteAndLayoutMark(byte type, byte mark, string expected)
        {
            byte[] bytes = new byte[64];
            // Byte 2 is the layout mark and byte 3 the type, matching State's byte order in memory
            // on a little-endian int.
            bytes[2] = mark;
            bytes[3] = type;
            // The getter returns the class name as a string, or null when the type and mark match
            // no class, as with type 0 or type 8.
            Assert.Equal(expected == null ? null : "LanveTo.Basic.FileDataOperate.NTS330.RAW." + expected,
                new RAWDataVOGetter_330RM().GetCurrentDataVO(bytes));
        }

        [Theory]
        [InlineData('{', 'x', "Station.RAWCoordVO_STN_310")]
        [InlineData('|', '<', "BackSight.RAWAngleVO_BS_310")]
        [InlineData('|', '^', "BackSight.RAWCoordinateVO_BS_310")]
        [InlineData('}', '=', "SurveyData.RAWDistanceVO_SS_310")]
        [InlineData('}', '?', null)]
        [InlineData('A', '<', null)]
        public void NTS310GetterPicksClassByPointAndTypeFlags(char point, char type, string expected)
        {
            byte[] bytes = new byte[64];
            // Byte 0 holds the point flag and byte 11 the type flag. A station ignores the type
            // flag, which is why 'x' still maps to the station class.
            bytes[0] = (byte)point;
            bytes[11] = (byte)type;
            Assert.Equal(expected == null ? null : "LanveTo.Basic.FileDataOperate.NTS310.RAW." + expected,
                new RAWDataVOGetter_310().GetCurrentDataVO(bytes));
        }

        [Theory]
        [InlineData(0, DistUnitEnum.Meter, AngUnitEnum.Degree)]
        [InlineData(1, DistUnitEnum.Feet, AngUnitEnum.Gon)]
        [InlineData(2, DistUnitEnum.Meter, AngUnitEnum.Mil)]
        [InlineData(9, DistUnitEnum.Meter, AngUnitEnum.Degree)]
        public void NTS330UnitFlags(byte flag, DistUnitEnum dist, AngUnitEnum ang)
        {
            // One flag value is decoded twice, once as a distance and once as an angle. 9 matches
            // no known flag and falls back to metres and degrees.
            Assert.Equal(dist, ConversionOperate_NTS330RM.DistFlag2DistEnum(flag));
            Assert.Equal(ang, ConversionOperate_NTS330RM.AngFlag2AngEnum(flag));
        }

        [Theory]
        [InlineData('m', DistUnitEnum.Meter, AngUnitEnum.Mil)]
        [InlineData('f', DistUnitEnum.Feet, AngUnitEnum.Degree)]
        [InlineData('g', DistUnitEnum.Meter, AngUnitEnum.Gon)]
        [InlineData('d', DistUnitEnum.Meter, AngUnitEnum.Degree)]
        public void NTS310UnitFlags(char flag, DistUnitEnum dist, AngUnitEnum ang)
        {
            // For NTS310 the same byte is also read both ways: 'm' gives metres and mil, 'f' feet
            // and degrees, 'g' metres and gon.
            Assert.Equal(dist, ConversionOperate_NTS310.DistFlag2DistEnum((byte)flag));
            Assert.Equal(ang, ConversionOperate_NTS310.AngFlag2AngEnum((byte)flag));
        }
    }
}

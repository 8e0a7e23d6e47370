using System;
using System.Collections.Generic;
using System.Globalization;
using LanveTo.Basic.FileDataOperate;
using PelroVia.Assist;
using RTS820;
using Xunit;
using TopconDataHandle = LanveTo.Basic.SurveyData.Topcon.TopconDataHandle;

namespace Tests
{
    /// <summary>
    /// Topcon menu. The raw text: station S1 at N 1000, E 2000, Z 50 (instrument 1.5) with its
    /// backsight B1 at N 1010, E 2000, Z 50; a backsight angle 0 to B1; P1 at 90 degrees, zenith 90,
    /// slope 10 (prism 1.5); P2 at 0 degrees, zenith 60, slope 20 (prism 1.0), so Hd = 20 cos 30 =
    /// 17.321 and Vd = 10; P3 stored as coordinates N 1005, E 2005, Z 51.
    /// </summary>
    public class TopconTests
    {
        const string Station =
            "STN     S1,1.500,SC\r\n" +
            "XYZ     2000.000,1000.000,50.000\r\n" +
            "BKB     B1,0.0000,0.0000\r\n" +
            "XYZ     2000.000,1010.000,50.000\r\n";

        const string Points =
            "SS      P1,1.500,PC\r\n" +
            "SD      90.0000,90.0000,10.000\r\n" +
            "\r\n" +
            "SS      P2,1.000,PC\r\n" +
            "SD      0.0000,60.0000,20.000\r\n" +
            "SS      P3,1.500,QC\r\n" +
            "XYZ     2005.000,1005.000,51.000\r\n";

        const string Raw = Station + "BS      B1,1.500,BC\r\nHV      0.0000,90.0000\r\n" + Points;

        static List<string> Lines(string text)
        {
            TopconDataHandle._VA0Enum = VA0Enum.ZENITH_ZERO;
            return AppMainFrm.GetLines(text);
        }

        [Theory]
        [InlineData("CFG",
            "0\r\nS1,SC,1.500,2000.000,1000.000,50.000,\r\n" +
            "P1,PC,10.000,90.0000,90.0000,0.000,1.500,\r\n" +
            "P2,PC,17.321,60.0000,0.0000,10.000,1.000,\r\n")]
        [InlineData("ZJC",
            "Z,S1,B1,1.500,0.0000\r\nJ,B1,0.000,90.0000,0.0000,1.500\r\n" +
            "C,P1,10.000,90.0000,90.0000,1.500,0,0\r\n" +
            "C,P2,20.000,60.0000,0.0000,1.000,0,0\r\n")]
        [InlineData("Other1",
            "S1,B1,0.0000,1.500,P1,1.500,10.000,90.0000,90.0000,PC\r\n" +
            "S1,B1,0.0000,1.500,P2,1.000,20.000,0.0000,60.0000,PC\r\n")]
        public void TextConversionsWriteStationBacksightAndDistancePoints(string job, string expected)
        {
            Config.AppInit("Config.xml");
            List<string> lines = Lines(Raw);
            string result;
            if (job == "CFG")
            {
                result = TopconDataHandle.RAW2CFG(lines);
                expected = Config.LanguageMap["FormatHint"] + "\r\n" + Config.LanguageMap["StationHint"] + "\r\n"
                    + Config.LanguageMap["BackSightPoint"] + "\r\n" + Config.LanguageMap["SurveyPoint"] + "\r\n" + expected;
            }
            else if (job == "ZJC")
            {
                result = TopconDataHandle.RAW2ZJC(lines);
            }
            else
            {
                result = TopconDataHandle.RAW2Other1(lines);
            }
            Assert.Equal(expected, result);
        }

        [Fact]
        public void ExchangeHVSwapsAnglesOfAngleAndDistanceRecords()
        {
            List<string> records = TopconDataHandle.ExchangeHVAngle(Lines(Raw));
            Assert.Equal(
                "STN     S1,1.500,SC\nXYZ     2000.000,1000.000,50.000\n" +
                "BS      B1,1.500,BC\nHV      90.0000,0.0000\n" +
                "SS      P1,1.500,PC\nSD      90.0000,90.0000,10.000\n" +
                "SS      P2,1.000,PC\nSD      60.0000,0.0000,20.000\n" +
                "SS      P3,1.500,QC\nXYZ     2005.000,1005.000,51.000\n",
                string.Concat(records));
        }

        // Under a culture with a decimal comma the records still write dots, so their fields stay
        // apart (whole numbers in, which that culture reads as written).
        [Fact]
        public void ExchangeHVWritesDotsUnderACommaCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(
                    "SS      P1,2.000,PC\nSD      45.0000,90.0000,10.000\n" +
                    "SS      P3,2.000,QC\nXYZ     2005.000,1005.000,51.000\n",
                    string.Concat(TopconDataHandle.ExchangeHVAngle(Lines(
                        "SS      P1,2,PC\r\nSD      90,45,10\r\nSS      P3,2,QC\r\nXYZ     2005,1005,51\r\n"))));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        // Level zero to zenith zero: zenith = 90 - level, in DD.MMSS; 350 is read as -10, and a
        // negative level keeps its seconds.
        [Theory]
        [InlineData("90.0000", "0.0000")]
        [InlineData("0.0000", "90.0000")]
        [InlineData("30.1530", "59.4430")]
        [InlineData("350.0000", "100.0000")]
        [InlineData("-2.1005", "92.1005")]
        public void LevelZeroToZenithZeroTurnsEveryVerticalAngle(string level, string zenith)
        {
            List<string> records = TopconDataHandle.ExchangeH02Z0Angle(Lines(
                "BS      B1,1.500,BC\r\nHV      0.0000," + level + "\r\n" +
                "SS      P1,1.500,PC\r\nSD      45.0000," + level + ",10.000\r\n"));
            Assert.Equal(
                "BS      B1,1.500,BC\nHV      0.0000," + zenith + "\n" +
                "SS      P1,1.500,PC\nSD      45.0000," + zenith + ",10.000\n",
                string.Concat(records));
        }

        // The station's backsight coordinates (its fourth line) are written after the station.
        [Fact]
        public void CoordinatesWriteStationBacksightAndStoredPoints()
        {
            Assert.Equal(
                "S1,1000.000,2000.000,50.000,SC\r\n" +
                "B1,1010.000,2000.000,50.000,\r\n" +
                "P3,1005.000,2005.000,51.000,QC\r\n",
                TopconDataHandle.RAW2NEZDirectly(Lines(Raw)));
        }

        [Fact]
        public void CoordinatesWithComputedPointsPlaceEachDistancePoint()
        {
            Assert.Equal(
                "S1,1000.000,2000.000,50.000,SC\r\n" +
                "B1,1010.000,2000.000,50.000,\r\n" +
                "P1,1000.000,2010.000,50.000,PC\r\n" +
                "P2,1017.321,2000.000,60.500,PC\r\n" +
                "P3,1005.000,2005.000,51.000,QC\r\n",
                TopconDataHandle.RAW2NEZ(Lines(Raw)));
        }

        // Level zero: P1, 0°45' below level over 300 m, drops by 300 sin 0°45' = 3.927.
        [Fact]
        public void CoordinatesWithComputedPointsTakeNegativeLevelAngles()
        {
            List<string> lines = Lines(Station + "SS      P1,1.500,PC\r\nSD      90.0000,-0.4500,300.000\r\n");
            TopconDataHandle._VA0Enum = VA0Enum.LEVEL_ZERO;
            Assert.Equal(
                "S1,1000.000,2000.000,50.000,SC\r\n" +
                "B1,1010.000,2000.000,50.000,\r\n" +
                "P1,1000.000,2299.974,46.073,PC\r\n",
                TopconDataHandle.RAW2NEZ(lines));
        }

        // Each point takes its own direction, whatever kind of backsight (angle, distance or
        // coordinates, all at 0 degrees) came before; P4 at 270 degrees is in face I like the
        // backsight (their zenith angles tell the face), so it is not turned. The dialog's zenith
        // zero reaches the parser, which splits P1's slope into Hd 10, Vd 0 only with zenith zero,
        // for this run only.
        [Theory]
        [InlineData("HV      0.0000,90.0000")]
        [InlineData("SD      0.0000,90.0000,10.000")]
        [InlineData("XYZ     2000.000,1010.000,50.000")]
        public void CoordinatesByCalculationUseEachPointsOwnDirection(string backsight)
        {
            TopconDataHandle._VA0Enum = VA0Enum.LEVEL_ZERO;
            List<string> result = AppMainFrm.TopconCoordByCalc(
                Station + "BS      B1,1.500,BC\r\n" + backsight + "\r\n" + Points + "SS      P4,1.500,PC\r\nSD      270.0000,90.0000,10.000\r\n",
                VA0Enum.ZENITH_ZERO);
            Assert.Equal(VA0Enum.LEVEL_ZERO, TopconDataHandle._VA0Enum);
            Assert.Equal(new[] { "P1,1000.000,2010.000,50.000,PC", "P2,1017.321,2000.000,60.500,PC", "P4,1000.000,1990.000,50.000,PC" }, result);
        }

        // The station goes to N 500, E 600, Z 10 and its backsight azimuth 0 to 90 degrees: every
        // point turns 90 degrees clockwise about the station and drops by 40.
        [Fact]
        public void ChangeCoordinateSystemMovesAndTurnsThePoints()
        {
            Assert.Equal(
                "P1,490.000,600.000,10.000,PC\r\n" +
                "P2,500.000,617.321,20.500,PC\r\n" +
                "P3,495.000,605.000,11.000,QC\r\n",
                TopconDataHandle.SwitchNEZWithDifferentCoordSys(Lines(Raw), 500, 600, 10, Math.PI / 2));
        }

        // Packets of 136 characters: STX, 128 payload characters (the last padded with spaces),
        // the code "1234", ETX, CR, LF; then EOT, CR, LF.
        [Fact]
        public void GTS300PacketsCarryTheTaggedRecords()
        {
            TopconDataHandle._VA0Enum = VA0Enum.ZENITH_ZERO;
            string packets = AppMainFrm.TopconToGTS300(Raw);
            string payload =
                "_'S1_(SC_)1.500" +
                "_+B1_ <0900000+000000000000d000_*BC_,1.500" +
                "_+P1_ ?+00010000m0900000+0900000d+00010000t00+00+00000_*PC_,1.500" +
                "_+P2_ ?+00020000m0600000+0000000d+00017321t00+00+00000_*PC_,1.000" +
                "_+P3_ U+00001005000+00002005000+00000051000m+0000000d000_*QC_,1.500";
            Assert.Equal(136 * 2 + 3, packets.Length);
            Assert.Equal("\u0004\r\n", packets.Substring(272));
            string sent = "";
            for (int i = 0; i < 2; i++)
            {
                string packet = packets.Substring(i * 136, 136);
                Assert.Equal('\u0002', packet[0]);
                Assert.Equal("1234\u0003\r\n", packet.Substring(129));
                sent += packet.Substring(1, 128);
            }
            Assert.Equal(payload + "  ", sent);
        }

        // Angles and distances are rounded, not cut; a grid northing past 2^31 thousandths fits.
        [Fact]
        public void GTS300RoundsValuesAndHoldsLargeCoordinates()
        {
            string packets = AppMainFrm.TopconToGTS300(
                "SS      P1,1.500,PC\r\nHV      143.0510,12.3456\r\n" +
                "SS      P2,1.500,PC\r\nXYZ     500000.000,3380200.000,51.000\r\n");
            Assert.Contains("_+P1_ <0123456+1430510", packets);
            Assert.Contains("_+P2_ U+03380200000+00500000000+00000051000m", packets);
        }
    }
}

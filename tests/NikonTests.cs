using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.SurveyData.Nikon;
using RTS820;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Nikon menu, on the box's lines joined by "\r\n" as the menu passes them: known points S1
    /// (N 1000, E 2000, Z 50) and B1; station S1 (instrument 1.5) backsighting B1; P1 at 90
    /// degrees, zenith 90, slope 10 (prism 1.4); P2 angles only; P3 a CP line, read as SS is, at 0
    /// degrees with nothing after its code.
    /// </summary>
    public class NikonTests
    {
        const string Raw =
            "MP,S1,,1000.000,2000.000,50.000,STC\r\n" +
            "MP,B1,,1010.000,2000.000,50.000,BKC\r\n" +
            "\r\n" +
            "ST,S1,,B1,0,1.500,0.0000,0.000,0.000\r\n" +
            "SS,P1,1.400,10.000,90.0000,90.0000,,PC\r\n" +
            "SS,P2,1.400,,0.0000,90.0000,,PC\r\n" +
            "CP,P3,1.400,10.000,0.0000,90.0000,,CC\r\n";

        static string Text()
        {
            return string.Join("\r\n", AppMainFrm.GetLines(Raw));
        }

        [Fact]
        public void CoordinatesListKnownPointsThenComputedOnes()
        {
            Assert.Equal(
                "S1,1000.000,2000.000,50.000,STC\r\n" +
                "B1,1010.000,2000.000,50.000,BKC\r\n" +
                "P1,1000.000,2010.000,50.100,PC\r\n" +
                "P3,1010.000,2000.000,50.100,CC\r\n",
                NikonDataHandle.NikonRAW2NEZHandle(Text(), VA0Enum.ZENITH_ZERO));
        }

        // A "\r\n" text must give single line ends, with no "\r" left in the codes.
        [Fact]
        public void ToTopconWritesStationWithItsCoordinatesAndEachPoint()
        {
            Assert.Equal(
                "STN     S1,1.500,STC\r\n" +
                "XYZ     2000.000,1000.000,50.000\r\n" +
                "SS      P1,1.400,PC\r\n" +
                "SD      90.0000,90.0000,10.000\r\n" +
                "SS      P2,1.400,PC\r\n" +
                "HV      0.0000,90.0000\r\n" +
                "SS      P3,1.400,CC\r\n" +
                "SD      0.0000,90.0000,10.000\r\n",
                NikonDataHandle.GenerateTopconData(Text(), VA0Enum.ZENITH_ZERO));
        }
    }
}

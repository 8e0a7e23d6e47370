/*
 * Checks start-up and shared helpers: AppInit fills Config.LanguageMap from Config.xml, and the
 * main window then takes its title from that map. The range reader keeps its read position between
 * calls, so InitRangeData resets it before each sequence of reads.
 */
using System.Text;
using PelroVia.Assist;
using PelroVia.Utils;
using RTS820;
using Xunit;

// The program keeps its texts, the range reader and the road editors in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void AppInitLoadsShippedConfigAndMainWindowShowsItsTexts()
        {
            Config.AppInit("Config.xml");
            Assert.Equal("OK", Config.LanguageMap["OK_Btn"]);
            using (AppMainFrm frm = new AppMainFrm())
            {
                Assert.Equal(Config.LanguageMap["AppMainFrm"], frm.Text);
                Assert.Equal("File", frm.MainMenuStrip.Items[0].Text);
            }
        }

        [Fact]
        public void GetValueFallsBackToDefaultForMissingKeyOrMap()
        {
            var map = new System.Collections.Generic.Dictionary<string, string> { { "a", "b" } };
            Assert.Equal("b", map.GetValue("a", "none"));
            Assert.Equal("none", map.GetValue("x", "none"));
            Assert.Null(map.GetValue("x"));
            // Called as a static method on a null map, GetValue returns the default instead of
            // throwing.
            Assert.Equal("none", ExtendClass.GetValue<string, string>(null, "a", "none"));
        }

        [Theory]
        [InlineData("0", true)]
        [InlineData("-12.5", true)]
        [InlineData("", false)]
        [InlineData(null, false)]
        [InlineData("1e3", false)]
        [InlineData("12a", false)]
        public void IsStrNumAcceptsPlainDecimalsOnly(string text, bool expected)
        {
            // Exponent forms such as 1e3 are refused, along with empty and null text.
            Assert.Equal(expected, StringUtil.IsStrNum(text));
        }

        [Fact]
        public void RemoveSymbolDropsOnlyOneTrailingSymbol()
        {
            // Only one trailing comma is removed from N,E,,; a text that does not end in the
            // symbol comes back unchanged.
            Assert.Equal("N,E,", StringUtil.RemoveSymbolFromStringBuilder(new StringBuilder("N,E,,"), ",").ToString());
            Assert.Equal("N,E", StringUtil.RemoveSymbolFromStringBuilder(new StringBuilder("N,E"), ",").ToString());
        }

        [Fact]
        public void GetRangeDataGivesFullChunksThenLastPaddedThenNothing()
        {
            byte[] src = Encoding.ASCII.GetBytes("abcdefghij");
            byte[] dest = new byte[4];
            CommonUtil.InitRangeData();
            // Ten bytes read in chunks of four: abcd and efgh each return 1, the final ij is
            // padded with 0x20 to ij and two spaces and returns 2, and a further call returns 0.
            Assert.Equal(1, CommonUtil.GetRangeData(src, (uint)src.Length, dest, 0, 4, 0x20));
            Assert.Equal("abcd", Encoding.ASCII.GetString(dest));
            Assert.Equal(1, CommonUtil.GetRangeData(src, (uint)src.Length, dest, 0, 4, 0x20));
            Assert.Equal(2, CommonUtil.GetRangeData(src, (uint)src.Length, dest, 0, 4, 0x20));
            Assert.Equal("ij  ", Encoding.ASCII.GetString(dest));
            Assert.Equal(0, CommonUtil.GetRangeData(src, (uint)src.Length, dest, 0, 4, 0x20));
            CommonUtil.InitRangeData();
            // After a reset, an empty source returns 0 at once.
            Assert.Equal(0, CommonUtil.GetRangeData(new byte[0], 0, dest, 0, 4, 0x20));
        }
    }
}

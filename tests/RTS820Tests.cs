/*
 * Checks the RTS820 jobs: raw and coordinate files turned into Allavo, SDR33 or Topcon text, new
 * job files, and the tidy steps that flatten that text into comma rows. WriteJob puts a jsi.jsi
 * job file and a job.raw next to each other, and the raw and coordinate jobs read the job's name,
 * units and coordinate order from the jsi.jsi in the raw file's directory. The other tests call
 * ConversionOperate_RTS820RM directly on in-memory records to pin down valid-record filtering,
 * SDR33 prism lines, stake-out lines, and the decoding of each unit code. Lines that carry the
 * current time are checked by pattern and then removed before the exact comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.FileDataOperate.RTS820RM;
using LanveTo.Basic.FileDataOperate.RTS820RM.JSI;
using LanveTo.Basic.FileDataOperate.RTS820RM.RAW;
using PelroVia.Assist;
using RTS820;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The RTS820 menu's jobs, through the methods the menu items call, on files written with the
    /// shipped position map.
    /// </summary>
    public class RTS820Tests : IDisposable
    {
        // 2024-05-06 07:08:09 is 3923968089 s after 1900-01-01; the instrument keeps that count in
        // the 4 bytes of an int.
        const int Stamp = unchecked((int)3923968089u);
        /// <summary>
        /// This is the text that every output gives for Stamp.
        /// </summary>
        const string When = "2024-05-06 07:08:09";

        /// <summary>
        /// Each test instance gets a fresh directory, so the fixed names jsi.jsi and job.raw never
        /// clash between tests.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "rts820-" + Guid.NewGuid().ToString("N"));

        public RTS820Tests()
        {
            // Loads the configuration before any job runs; the missing-job test reads its hint
            // text from Config.LanguageMap.
            Config.AppInit("Config.xml");
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// SDR33 lines use 16-column fields. Names are right-aligned: R("ST1") is 13 spaces and
        /// then "ST1".
        /// </summary>
        static string R(string s) { return s.PadLeft(16); }
        /// <summary>
        /// Numbers and codes are left-aligned in their 16 columns.
        /// </summary>
        static string L(string s) { return s.PadRight(16); }

        static void Write(string file, int itemSize, params IDataVO[] records)
        {
            new WriteSurveyDataHandle(AppMainFrm.PositionMapFile).Write(records.ToList(), itemSize, file, 0);
        }

        /// <summary>
        /// jsi.jsi (job JOB1, degrees, metres, ENZ order) and job.raw: a station, a backsight, one
        /// record not valid, an observation, an observation with coordinates at another prism
        /// height, and a known point.
        /// </summary>
        string WriteJob()
        {
            // CorrdOrder 1 selects ENZ, as UnitCodesAndTheirFallbacks shows. The InstInfo text
            // supplies the instrument name, serial and version that the head lines print.
            Write(Path.Combine(dir, "jsi.jsi"), JSIVO_820RM.ItemSize, new JSIVO_820RM
            {
                JobName = "JOB1", CorrdOrder = 1, InstInfo = "SURVEYOR123456V2.01 ", TimeStamp = Stamp,
            });
            string raw = Path.Combine(dir, "job.raw");
            // Angles are tenths of a second. Va 81300 is 8130 s, or 2°15'30" above level. P1's Ha
            // 3240000 is 90°. P2's Va 36000 is 1°, which gives a zenith angle of 89°. Only the BAD
            // record has a low state byte of 0, so it is dropped from every output.
            Write(raw, RAW_RAW_820RM.ItemSize,
                // angles in 0.1": 123°45'06" = 4455060, 45°30'15" = 1638150
                new RAW_OCC_820RM { State = 0x04000001, Name = "ST1", BsName = "BS1", St_n = 1000, St_e = 2000, St_z = 100, BsAz = 4455060, BsHa = 1638150, InstHt = 1500, TimeStamp = Stamp },
                // Va 2°15'30" from level = 87°44'30" from zenith
                new RAW_RAW_820RM { State = 0x02070001, Name = "BS1", Code = "BSC", Ha = 4455060, Va = 81300, Sd = 50, PrismHt = 1500, TimeStamp = Stamp },
                new RAW_RAW_820RM { State = 0x02070000, Name = "BAD", Code = "X", Ha = 100, Va = 100, Sd = 1, PrismHt = 2000, TimeStamp = Stamp },
                new RAW_RAW_820RM { State = 0x02070001, Name = "P1", Code = "TREE", Ha = 3240000, Va = 0, Sd = 12.345, PrismHt = 1500, TimeStamp = Stamp },
                new RAW_RXS_820RM { State = 0x01070001, Name = "P2", Code = "POLE", Ha = 6480000, Va = 36000, Sd = 20.5, N = 980, E = 2000, Z = 100.349, Side = 1, PrismHt = 1800, TimeStamp = Stamp },
                new RAW_NEZ_820RM { State = 0x03010001, Name = "K1", Code = "KNOWN", N = 1100.25, E = 2050.75, Z = 101.5, TimeStamp = Stamp });
            return raw;
        }

        [Fact]
        public void RawAsAllavoGivesHeadThenValidRecords()
        {
            List<string> lines = AppMainFrm.RTS820RawText(WriteJob(), RTS820RMDataType.Allavo);
            Assert.StartsWith("CO,Downloaded ", lines[5]);
            lines.RemoveAt(5);
            // The ST line gives BsAz, then BsHa. Every SS line gives the prism height, slope
            // distance, HA and zenith VA. K1 comes out as MP with E before N, following the job's
            // ENZ order.
            Assert.Equal(new[]
            {
                "CO,SURVEYOR Raw data",
                "CO,JOB1     ",
                "CO,Description:",
                "CO,Client:",
                "CO,Comments:",
                "CO,Software: Pre-install version:V2.01",
                "CO,Instrument: SURVEYOR 0000 123456",
                "CO,Dist Units: Metres",
                "CO,Angle Units: DDDMMSS",
                "CO,Zero azimuth: North",
                "CO,VA: Zenith",
                "CO,Coord Order: ENZ",
                "CO,HA Raw data: Azimuth",
                "CO,Projection correction: OFF",
                "CO,C&R correction: OFF",
                "CO,Tilt Correction: ON",
                "CO,JOB1      <JOB> Created " + When,
                "ST,ST1,,BS1,,1.500,123.4506,45.3015",
                "SS,BS1,1.500,50.000,123.4506,87.4430," + When + ",BSC",
                "SS,P1,1.500,12.345,90.0000,90.0000," + When + ",TREE",
                "SS,P2,1.800,20.500,180.0000,89.0000," + When + ",POLE",
                "MP,K1,,2050.750,1100.250,101.500,KNOWN",
            }, lines);
        }

        [Fact]
        public void RawAsSDR33GivesHeadThenValidRecordsWithPrismLines()
        {
            List<string> lines = AppMainFrm.RTS820RawText(WriteJob(), RTS820RMDataType.SDR33);
            // units: degrees 1, metres 1, hPa 3, Celsius 1, ENZ 2, then 1
            Assert.Matches(@"^00NMSDR33V07-01     0000\d{4}-\d\d-\d\d \d\d:\d\d113121$", lines[0]);
            Assert.StartsWith("13NM JOB1      <JOB> Downloaded ", lines[3]);
            lines.RemoveAt(3);
            lines.RemoveAt(0);
            // A 03NM prism line comes before BS1 (1.500) and again only when P2 changes the height
            // to 1.800; P1 keeps the same height and gets none. In 09 lines the order is distance,
            // VA, then HA. P2, which has coordinates, is written as 09F2.
            Assert.Equal(new[]
            {
                "10NMJOB1            12111",
                "01KI1 SURVEYOR 0000 123456 SURVEYOR 0000 123456  11     0.000     0.000     0.000",
                "13NMSoftware: Pre-install version: V2.01",
                "13NMInstrument: SURVEYOR 0000",
                "13NMDist Units: Metres",
                "13NMAngle Units: Dec.Degrees",
                "13NMZero azimuth: North",
                "13NMZero VA: Zenith",
                "13NMProjection correction: OFF",
                "13NMC&R correction: OFF",
                "13NMCoord Order: ENZ",
                "13NMClient: ",
                "13NMDescription: ",
                "13NMTilt Correction: ON",
                "13NM JOB1      <JOB> Created " + When,
                "02KI" + R("ST1") + L("2000.000") + L("1000.000") + L("100.000") + R("1.500"),
                "07KI" + R("ST1") + R("BS1") + L("123.4506") + L("45.3015"),
                "03NM1.500",
                "09F1" + R("ST1") + R("BS1") + L("50.000") + L("87.4430") + L("123.4506") + L("BSC"),
                "09F1" + R("ST1") + R("P1") + L("12.345") + L("90.0000") + L("90.0000") + L("TREE"),
                "03NM1.800",
                "09F2" + R("ST1") + R("P2") + L("20.500") + L("89.0000") + L("180.0000") + L("POLE"),
                "08TP" + R("K1") + L("2050.750") + L("1100.250") + L("101.500") + L("KNOWN"),
            }, lines);
        }

        [Fact]
        public void RawAsTopconGivesHeadThenValidRecords()
        {
            // The Topcon text has no K1 line. The station's XYZ gives St_n, then St_e, then St_z.
            // Its STN line ends with an empty code.
            Assert.Equal(new[]
            {
                "JOB     JOB1     ",
                "UNITS   Metres,DDDMMSS",
                "DATE    " + When,
                "STN     ST1,1.500,",
                "XYZ     1000.000,2000.000,100.000",
                "BS      BS1,1.500,BSC",
                "SD      123.4506,87.4430,50.000",
                "SS      P1,1.500,TREE",
                "SD      90.0000,90.0000,12.345",
                "SS      P2,1.800,POLE",
                "SD      180.0000,89.0000,20.500",
            }, AppMainFrm.RTS820RawText(WriteJob(), RTS820RMDataType.Topcon));
        }

        /// <summary>
        /// Only the two records that carry coordinates appear. In feet, P2's E of 2000 is 6561.680,
        /// its N of 980 is 3215.223, and its Z of 100.349 is 329.229. SDR33 writes the same values
        /// in 16-column 08TP fields.
        /// </summary>
        [Theory]
        [InlineData(RTS820RMDataType.Allavo, "P2,6561.680,3215.223,329.229,POLE", "K1,6728.182,3609.744,333.005,KNOWN")]
        [InlineData(RTS820RMDataType.Topcon, "P2,6561.680,3215.223,329.229,POLE", "K1,6728.182,3609.744,333.005,KNOWN")]
        [InlineData(RTS820RMDataType.SDR33,
            "08TP              P26561.680        3215.223        329.229         POLE            ",
            "08TP              K16728.182        3609.744        333.005         KNOWN           ")]
        public void CoordinatesInChosenUnitAndJobOrder(RTS820RMDataType type, string p2, string k1)
        {
            // feet chosen in the dialog, ENZ from the job; the station and observations give none
            Assert.Equal(new[] { p2, k1 }, AppMainFrm.RTS820CoordText(WriteJob(), type, DistUnitEnum.Feet));
        }

        [Fact]
        public void NewJobIsReadBackWithItsNameUnitsAndDate()
        {
            // The job file is named jsi.jsi in the directory given, and its path is returned.
            string jsiFile = AppMainFrm.WriteRTS820Job(dir, "NEWJOB", AngUnitEnum.Gon, DistUnitEnum.Feet);
            Assert.Equal(Path.Combine(dir, "jsi.jsi"), jsiFile);
            // Reading the file back as a single record proves the unit codes survive the round
            // trip.
            JSIVO_820RM jsi = (JSIVO_820RM)new ReadSurveyDataHandle(AppMainFrm.PositionMapFile)
                .ReadData(jsiFile, new JSIVOGetter_820RM(), JSIVO_820RM.ItemSize).Single();
            Assert.Equal(AngUnitEnum.Gon, ConversionOperate_RTS820RM.GetAngUnit(jsi));
            Assert.Equal(DistUnitEnum.Feet, ConversionOperate_RTS820RM.GetDistUnit(jsi));

            string raw = Path.Combine(dir, "empty.raw");
            // An empty raw file still yields the job head, taken from jsi.jsi alone.
            File.WriteAllBytes(raw, new byte[0]);
            List<string> lines = AppMainFrm.RTS820RawText(raw, RTS820RMDataType.Topcon);
            Assert.Equal(new[] { "JOB     NEWJOB   ", "UNITS   Feet,Gons" }, lines.Take(2));
            Assert.StartsWith("DATE    ", lines[2]);
            DateTime created = DateTime.ParseExact(lines[2].Substring(8), "yyyy-MM-dd HH:mm:ss", null);
            // The DATE is the job's creation time, so it must lie within a minute of now.
            Assert.InRange((DateTime.Now - created).TotalMinutes, -1, 1);
            // its instrument info is blank: the SDR33 instrument line is padded to 49 columns
            Assert.Equal("01KI1  0000   0000".PadRight(49) + "11     0.000     0.000     0.000",
                AppMainFrm.RTS820RawText(raw, RTS820RMDataType.SDR33)[2]);
        }

        [Fact]
        public void MissingJobFileIsToldWithTheLanguageText()
        {
            string raw = Path.Combine(dir, "job.raw");
            // 128 zero bytes stand for a raw file whose directory holds no jsi.jsi.
            File.WriteAllBytes(raw, new byte[128]);
            FileNotFoundException ex = Assert.Throws<FileNotFoundException>(() => AppMainFrm.RTS820RawText(raw, RTS820RMDataType.Allavo));
            // The message is the language text followed by the path where jsi.jsi was looked for.
            Assert.Equal(Config.LanguageMap["NoJsiHint"] + Path.Combine(dir, "jsi.jsi"), ex.Message);
            // The coordinate job needs the job file too, even in metres.
            Assert.Throws<FileNotFoundException>(() => AppMainFrm.RTS820CoordText(raw, RTS820RMDataType.Allavo, DistUnitEnum.Meter));
        }

        [Fact]
        public void TidyRawOfAllavoTextGivesOneRowPerObservationWithItsStation()
        {
            string text = "CO,JOB1\r\nST,ST1,,BS1,,1.500,123.4506,45.3015\r\n"
                + "SS,P1,1.500,12.345,91.1500,88.3000," + When + ",TREE\r\n"
                + "F1,P1,1.500,12.345,91.1500,88.3000," + When + "\r\n";
            // The one row joins the station, backsight, BsAz and instrument height from the ST
            // line with the point, prism, distance, HA, VA and code from the SS line. The F1 line
            // adds no row.
            Assert.Equal(new[] { "ST1,BS1,123.4506,1.500,P1,1.500,12.345,91.1500,88.3000,TREE" }, AppMainFrm.TidyRTS820Raw(text));
            // Text with no observation line gives no rows at all.
            Assert.Empty(AppMainFrm.TidyRTS820Raw("CO,no station\r\n"));
        }

        [Fact]
        public void TidyRawOfSDR33TextGivesOneRowPerObservationWithItsStation()
        {
            // An observation before any station or backsight line keeps their columns empty.
            string text = string.Join("\r\n",
                "09F1" + R("ST0") + R("P0") + L("5.000") + L("90.0000") + L("10.0000") + L("X"),
                "02KI" + R("ST1") + L("2000.000") + L("1000.000") + L("100.000") + R("1.500"),
                "07KI" + R("ST1") + R("BS1") + L("123.4506") + L("45.3015"),
                "03NM1.500",
                "09F1" + R("ST1") + R("P1") + L("12.345") + L("88.3000") + L("91.1500") + L("TREE"),
                "03NM1.800",
                "09F2" + R("ST1") + R("P2") + L("20.500") + L("89.0000") + L("180.0000") + L("POLE"));
            // The 09 fields are read as distance, VA and HA, and each row puts HA before VA. The
            // prism height comes from the latest 03NM line, so P0 has an empty one.
            Assert.Equal(new[]
            {
                ",,,,P0,,5.000,10.0000,90.0000,X",
                "ST1,BS1,123.4506,1.500,P1,1.500,12.345,91.1500,88.3000,TREE",
                "ST1,BS1,123.4506,1.500,P2,1.800,20.500,180.0000,89.0000,POLE",
            }, AppMainFrm.TidyRTS820Raw(text));
        }

        [Fact]
        public void TidyCoordinatesKeepsAllavoRowsAndCutsSDR33Columns()
        {
            // Allavo rows pass through unchanged, including an empty last code field.
            Assert.Equal(new[] { "P2,6561.680,3215.223,329.229,POLE", "K1,1.000,2.000,3.000," },
                AppMainFrm.TidyRTS820Coord("P2,6561.680,3215.223,329.229,POLE\r\nK1,1.000,2.000,3.000,"));
            string sdr33 = "13NMheader\r\n" + "08TP" + R("P2") + L("6561.680") + L("3215.223") + L("329.229") + L("POLE");
            // The 13NM head line is dropped, and the padded 08TP fields are trimmed and joined
            // with commas.
            Assert.Equal(new[] { "P2,6561.680,3215.223,329.229,POLE" }, AppMainFrm.TidyRTS820Coord(sdr33));
        }

        [Fact]
        public void GetValidDataKeepsOnlyRecordsWhoseLowByteIsOne()
        {
            // Eight record kinds, each with its own type in the high byte; the state argument
            // fills in the low bytes.
            Func<int, IDataVO[]> all = state => new IDataVO[]
            {
                new RAW_OCC_820RM { State = 0x04000000 | state }, new RAW_NEZ_820RM { State = 0x03000000 | state },
                new RAW_MLM_820RM { State = 0x07000000 | state }, new RAW_CO_820RM { State = 0x08000000 | state },
                new RAW_RXS_820RM { State = 0x01000000 | state }, new RAW_RAW_820RM { State = 0x02000000 | state },
                new RAW_SCS_820RM { State = 0x06000000 | state }, new RAW_SXS_820RM { State = 0x05000000 | state },
            };
            // valid is built once, so the expected list holds the very objects put into mixed. all
            // is called again for the others, giving new records.
            IDataVO[] valid = all(0x00070001);
            List<IDataVO> mixed = new List<IDataVO>();
            // Each valid record sits between one with low byte 0x00 and one with 0x11, so the
            // filter must keep only 0x01 and keep the order.
            for (int i = 0; i < valid.Length; i++)
            {
                mixed.Add(all(0x00070000)[i]);
                mixed.Add(valid[i]);
                mixed.Add(all(0x00070011)[i]);
            }
            Assert.Equal(valid, ConversionOperate_RTS820RM.GetValidData(mixed));
        }

        [Fact]
        public void SDR33PrismLineOnlyWhenTheHeightChanges()
        {
            List<IDataVO> records = new List<IDataVO>
            {
                new RAW_OCC_820RM { State = 0x04000001, Name = "ST1", BsName = "BS1" },
                new RAW_RAW_820RM { State = 0x02070001, Name = "P1", Code = "", PrismHt = 1500 },
                new RAW_RXS_820RM { State = 0x01070001, Name = "P2", Code = "", PrismHt = 1500 },
                new RAW_SXS_820RM { State = 0x05070001, Name = "P3", Code = "", PrismHt = 1600 },
                new RAW_RAW_820RM { State = 0x02070001, Name = "P4", Code = "", PrismHt = 1600 },
                new RAW_RAW_820RM { State = 0x02070001, Name = "P5", Code = "", PrismHt = 1500 },
            };
            // A default JSIVO_820RM is enough here, since only the records decide the prism lines.
            List<string> lines = ConversionOperate_RTS820RM.TraverseSDR33RawData(records, new JSIVO_820RM());
            Assert.Equal(new[] { "02KI", "03NM", "09F1", "09F1", "03NM", "13NM", "09F1", "03NM", "09F1" }, lines.Select(l => l.Substring(0, 4)));
            // The height goes 1.500, 1.600, then back to 1.500, so three 03NM lines appear, even
            // though five points are written.
            Assert.Equal(new[] { "03NM1.500", "03NM1.600", "03NM1.500" }, lines.Where(l => l.StartsWith("03NM")));
        }

        [Theory]
        [InlineData(RTS820RMDataType.Allavo, "CO,C&R correction: ON")]
        [InlineData(RTS820RMDataType.SDR33, "13NMC&R correction: ON")]
        public void CAndRFlagTwoIsOnInTheHead(RTS820RMDataType type, string line)
        {
            // A CrCorrFlag of 2 must print ON in both head formats.
            JSIVO_820RM jsi = new JSIVO_820RM { JobName = "JOB1", InstInfo = "SURVEYOR123456V2.01 ", CrCorrFlag = 2 };
            Assert.Contains(line, type == RTS820RMDataType.Allavo
                ? ConversionOperate_RTS820RM.GenerateAllavoRawDataHeadString(jsi)
                : ConversionOperate_RTS820RM.GenerateSDR33RawDataHeadString(jsi));
        }

        [Theory]
        [InlineData(RTS820RMDataType.Allavo, "CO,Pt:")]
        [InlineData(RTS820RMDataType.SDR33, "13NMPt:")]
        public void StakeOutLinesGiveTheDeltas(RTS820RMDataType type, string prefix)
        {
            List<IDataVO> records = new List<IDataVO>
            {
                new RAW_OCC_820RM { State = 0x04000001, Name = "ST1", BsName = "BS1" },
                new RAW_SCS_820RM { State = 0x06000001, Name = "S1", Code = "", N = 1010, E = 2020, Z = 101, Dn = 0.012, De = -0.034, Dz = 0.056 },
                new RAW_SXS_820RM { State = 0x05070001, Name = "S2", Code = "", N = 1020, E = 2030, Z = 102, Dn = 0.012, De = -0.034, Dz = 0.056 },
            };
            // Both SCS and SXS records must produce a stake-out delta line.
            List<string> lines = type == RTS820RMDataType.Allavo
                ? ConversionOperate_RTS820RM.TraverseAllavoRawData(records, new JSIVO_820RM())
                : ConversionOperate_RTS820RM.TraverseSDR33RawData(records, new JSIVO_820RM());
            // Each entry is cut at its first '\r', so only the first line of an entry that holds
            // several is compared.
            Assert.Equal(new[] { prefix + "S1 SO deltas N:0.012E:-0.034Z:0.056", prefix + "S2 SO deltas N:0.012E:-0.034Z:0.056" },
                lines.Select(l => l.Split('\r')[0]).Where(l => l.StartsWith(prefix)));
        }

        [Theory]
        [InlineData("Dist", 1, "Feet")]
        [InlineData("Dist", 2, "Meter")]
        [InlineData("Ang", 2, "Mil")]
        [InlineData("Ang", 3, "Degree")]
        [InlineData("Press", 2, "PRESS_UNIT_INHG")]
        [InlineData("Press", 3, "PRESS_UNIT_HPA")]
        [InlineData("Temp", 2, "TEMP_UNIT_C")]
        [InlineData("Order", 1, "ENZ")]
        [InlineData("Order", 2, "NEZ")]
        [InlineData("HA0", 1, "HA_DISPLAY_0_BS")]
        [InlineData("HA0", 2, "HA_DISPLAY_AZ")]
        [InlineData("VA0", 0, "ZENITH_ZERO")]
        [InlineData("VA0", 3, "LEVEL_ZERO")]
        public void UnitCodesAndTheirFallbacks(string what, byte code, string expected)
        {
            // One code value fills every unit field, and each row checks just the getter that was
            // chosen.
            JSIVO_820RM jsi = new JSIVO_820RM
            {
                DistUnit = code, AngUnit = code, PressUnit = code, TempUnit = code, CorrdOrder = code, HaFlag = code, Va0Flag = code,
            };
            object got = null;
            switch (what)
            {
                case "Dist": got = ConversionOperate_RTS820RM.GetDistUnit(jsi); break;
                case "Ang": got = ConversionOperate_RTS820RM.GetAngUnit(jsi); break;
                case "Press": got = ConversionOperate_RTS820RM.GetPressUnit(jsi); break;
                case "Temp": got = ConversionOperate_RTS820RM.GetTempUnit(jsi); break;
                case "Order": got = ConversionOperate_RTS820RM.GetCoordOrder(jsi); break;
                case "HA0": got = ConversionOperate_RTS820RM.GetHA0Model(jsi); break;
                case "VA0": got = ConversionOperate_RTS820RM.GetVA0Model(jsi); break;
            }
            // The enum name is compared as text, so one string column can serve every getter's
            // different enum type.
            Assert.Equal(expected, got.ToString());
        }
    }
}

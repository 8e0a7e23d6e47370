/*
 * Main window whose only data store is one text box: each menu handler reads that text or a chosen
 * instrument file, runs a conversion and writes the resulting lines back into the box. Handlers
 * wrap their work in RunJob, so any exception is logged to Error.log and shown in a message box
 * instead of ending the program. Binary instrument files are read and written through handlers
 * built from PositionMap.xml in the program folder, and GetLines turns every text into non-blank
 * lines. Captions come from Config.LanguageMap, so Config.AppInit has to fill it before the form
 * is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LanveTo.Basic;
using LanveTo.Basic.CoordinateData.Conversion2Other;
using LanveTo.Basic.CoordinateDataOp.Conversion;
using LanveTo.Basic.CoordinateDataOp.Export;
using LanveTo.Basic.FileDataOperate;
using LanveTo.Basic.FileDataOperate.NTS310;
using LanveTo.Basic.FileDataOperate.NTS310.RAW;
using LanveTo.Basic.FileDataOperate.NTS330RM;
using LanveTo.Basic.FileDataOperate.NTS330RM.Code;
using LanveTo.Basic.FileDataOperate.NTS330RM.PTS;
using LanveTo.Basic.FileDataOperate.NTS330RM.RAW;
using LanveTo.Basic.FileDataOperate.RTS820RM;
using LanveTo.Basic.FileDataOperate.RTS820RM.JSI;
using LanveTo.Basic.FileDataOperate.RTS820RM.RAW;
using LanveTo.Basic.SurveyData.Nikon;
using LanveTo.Basic.SurveyData.Topcon;
using LanveTo.CommonWin;
using NTS330;
using PelroVia.Assist;
using PelroVia.Utils;
using TopconDataHandle = LanveTo.Basic.SurveyData.Topcon.TopconDataHandle;

namespace RTS820
{
    /// <summary>
    /// 主窗体：文本框保存当前数据，各菜单项调用对应的转换并把结果放回文本框
    /// </summary>
    public partial class AppMainFrm : Form
    {
        public AppMainFrm()
        {
            // InitializeComponent must run first because SetControlsText assigns to the controls
            // it creates and replaces the designer captions.
            InitializeComponent();
            SetControlsText();
        }

        void SetControlsText()
        {
            // Each key is the control's own name, or "AppMainFrm" for the window title. A missing
            // key gives an empty caption rather than the designer text, since the default passed
            // is "".
            var map = Config.LanguageMap;
            Text = map.GetValue("AppMainFrm", "");
            File_Menu.Text = map.GetValue("File_Menu", "");
            Open_MenuItem.Text = map.GetValue("Open_MenuItem", "");
            SaveAs_MenuItem.Text = map.GetValue("SaveAs_MenuItem", "");
            Exit_MenuItem.Text = map.GetValue("Exit_MenuItem", "");
            RTS820_Menu.Text = map.GetValue("RTS820_Menu", "");
            RawAllavo_MenuItem.Text = map.GetValue("RawAllavo_MenuItem", "");
            RawSDR33_MenuItem.Text = map.GetValue("RawSDR33_MenuItem", "");
            RawTopcon_MenuItem.Text = map.GetValue("RawTopcon_MenuItem", "");
            CoordAllavo_MenuItem.Text = map.GetValue("CoordAllavo_MenuItem", "");
            CoordSDR33_MenuItem.Text = map.GetValue("CoordSDR33_MenuItem", "");
            CoordTopcon_MenuItem.Text = map.GetValue("CoordTopcon_MenuItem", "");
            NewJob_MenuItem.Text = map.GetValue("NewJob_MenuItem", "");
            TidyRaw_MenuItem.Text = map.GetValue("TidyRaw_MenuItem", "");
            TidyCoord_MenuItem.Text = map.GetValue("TidyCoord_MenuItem", "");
            RTSRoad_MenuItem.Text = map.GetValue("RTSRoad_MenuItem", "");
            NTS330_Menu.Text = map.GetValue("NTS330_Menu", "");
            NTS330Raw_MenuItem.Text = map.GetValue("NTS330Raw_MenuItem", "");
            ReadPoints_MenuItem.Text = map.GetValue("ReadPoints_MenuItem", "");
            WritePoints_MenuItem.Text = map.GetValue("WritePoints_MenuItem", "");
            Codes_MenuItem.Text = map.GetValue("Codes_MenuItem", "");
            NTSRoad_MenuItem.Text = map.GetValue("NTSRoad_MenuItem", "");
            NTS310_Menu.Text = map.GetValue("NTS310_Menu", "");
            NTS310Raw_MenuItem.Text = map.GetValue("NTS310Raw_MenuItem", "");
            Topcon_Menu.Text = map.GetValue("Topcon_Menu", "");
            ToCFG_MenuItem.Text = map.GetValue("ToCFG_MenuItem", "");
            ToZJC_MenuItem.Text = map.GetValue("ToZJC_MenuItem", "");
            ToOther1_MenuItem.Text = map.GetValue("ToOther1_MenuItem", "");
            ExchangeHV_MenuItem.Text = map.GetValue("ExchangeHV_MenuItem", "");
            Level2Zenith_MenuItem.Text = map.GetValue("Level2Zenith_MenuItem", "");
            TopconCoord_MenuItem.Text = map.GetValue("TopconCoord_MenuItem", "");
            TopconCoordComputed_MenuItem.Text = map.GetValue("TopconCoordComputed_MenuItem", "");
            TopconCoordCalc_MenuItem.Text = map.GetValue("TopconCoordCalc_MenuItem", "");
            ChangeCoordSys_MenuItem.Text = map.GetValue("ChangeCoordSys_MenuItem", "");
            GTS300_MenuItem.Text = map.GetValue("GTS300_MenuItem", "");
            Nikon_Menu.Text = map.GetValue("Nikon_Menu", "");
            NikonCoord_MenuItem.Text = map.GetValue("NikonCoord_MenuItem", "");
            Nikon2Topcon_MenuItem.Text = map.GetValue("Nikon2Topcon_MenuItem", "");
            Coord_Menu.Text = map.GetValue("Coord_Menu", "");
            ConvertFormat_MenuItem.Text = map.GetValue("ConvertFormat_MenuItem", "");
            ExportDXF_MenuItem.Text = map.GetValue("ExportDXF_MenuItem", "");
            ExportCASS_MenuItem.Text = map.GetValue("ExportCASS_MenuItem", "");
        }

        #region 公共

        /// <summary>
        /// 仪器文件记录的字节位置表，在程序目录下
        /// </summary>
        public static readonly string PositionMapFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PositionMap.xml");

        /// <summary>
        /// 文本框的行，去掉空行
        /// </summary>
        public static List<string> GetLines(string text)
        {
            // "\r\n" is turned into "\n" before splitting, so no "\r" is left at line ends. Lines
            // holding only whitespace are dropped, but kept lines are not trimmed: "a\r\n\r\n
            // \r\n b" gives "a" and " b".
            List<string> lines = new List<string>();
            foreach (string line in CommonUtil.ConverText2List(StringUtil.EnterOperateN(text), "\n"))
            {
                if (line.Trim().Length > 0)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }

        /// <summary>
        /// 把结果行放回文本框
        /// </summary>
        void ShowLines(IEnumerable<string> lines)
        {
            // Lines are joined with "\r\n", the break a multiline TextBox shows; an empty sequence
            // clears the box.
            Data_TextBox.Text = string.Join("\r\n", lines);
        }

        /// <summary>
        /// 执行一项操作；输入有误时提示，程序不退出
        /// </summary>
        void RunJob(Action job)
        {
            try
            {
                // Every exception raised by the job lands here, whether it comes from dialogs,
                // file access or conversions, so a failed job leaves the form open.
                job();
            }
            catch (Exception ex)
            {
                // The form itself is logged as the source; the message box uses the window title
                // as its caption.
                LogHelper.WriteErrorLog(this, ex);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择要打开的文件；取消时返回 null
        /// </summary>
        string AskOpenFile(string filter)
        {
            // The dialog is disposed when the method returns, after its FileName has been read.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
                // Any result other than OK gives null, which every caller takes as "do nothing".
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// 选择要保存的文件；取消时返回 null
        /// </summary>
        string AskSaveFile(string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }
        #endregion

        #region 文件
        private void Open_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                string path = AskOpenFile("*.*|*.*");
                if (path != null)
                {
                    // Replaces the whole box; File.ReadAllText reads files without a byte-order
                    // mark as UTF-8.
                    Data_TextBox.Text = File.ReadAllText(path);
                }
            });
        }

        private void SaveAs_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                string path = AskSaveFile("*.txt|*.txt|*.*|*.*");
                if (path != null)
                {
                    // Writes the box text exactly as shown, blank lines included, unlike the
                    // conversions, which go through GetLines.
                    File.WriteAllText(path, Data_TextBox.Text);
                }
            });
        }

        private void Exit_MenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region RTS820
        private void RawAllavo_MenuItem_Click(object sender, EventArgs e)
        {
            // The three raw-data handlers differ only in the output format they pass; the file
            // choice and conversion are shared.
            ShowRTS820Raw(RTS820RMDataType.Allavo);
        }

        private void RawSDR33_MenuItem_Click(object sender, EventArgs e)
        {
            ShowRTS820Raw(RTS820RMDataType.SDR33);
        }

        private void RawTopcon_MenuItem_Click(object sender, EventArgs e)
        {
            ShowRTS820Raw(RTS820RMDataType.Topcon);
        }

        private void CoordAllavo_MenuItem_Click(object sender, EventArgs e)
        {
            // Like the raw-data handlers, the coordinate handlers pass only the format.
            ShowRTS820Coord(RTS820RMDataType.Allavo);
        }

        private void CoordSDR33_MenuItem_Click(object sender, EventArgs e)
        {
            ShowRTS820Coord(RTS820RMDataType.SDR33);
        }

        private void CoordTopcon_MenuItem_Click(object sender, EventArgs e)
        {
            ShowRTS820Coord(RTS820RMDataType.Topcon);
        }

        private void NewJob_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (JobUnitSelectForm form = new JobUnitSelectForm())
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    // The job settings dialog comes first; because && short-circuits, the folder
                    // dialog opens only after it returns OK.
                    if (form.ShowDialog(this) == DialogResult.OK && dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        string path = WriteRTS820Job(dialog.SelectedPath, form._JobName, form._AngUnitEnum, form._DistUnitEnum);
                        // The hint text is followed directly by the written path, so the language
                        // entry supplies any separator.
                        MessageBox.Show(this, Config.LanguageMap.GetValue("JobWrittenHint", "") + path, Text);
                    }
                }
            });
        }

        private void TidyRaw_MenuItem_Click(object sender, EventArgs e)
        {
            // Tidies the current box text and replaces it; an exception from detection or tidying
            // leaves the box unchanged.
            RunJob(() => ShowLines(TidyRTS820Raw(Data_TextBox.Text)));
        }

        private void TidyCoord_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() => ShowLines(TidyRTS820Coord(Data_TextBox.Text)));
        }

        /// <summary>
        /// 选择 .raw 文件，按所选格式显示原始数据
        /// </summary>
        void ShowRTS820Raw(RTS820RMDataType type)
        {
            RunJob(() =>
            {
                // The .raw filter is listed first, and all files are offered as a second choice.
                string path = AskOpenFile("*.raw|*.raw|*.*|*.*");
                if (path != null)
                {
                    ShowLines(RTS820RawText(path, type));
                }
            });
        }

        /// <summary>
        /// 选择 .raw 文件和距离单位，按所选格式显示坐标
        /// </summary>
        void ShowRTS820Coord(RTS820RMDataType type)
        {
            RunJob(() =>
            {
                string path = AskOpenFile("*.raw|*.raw|*.*|*.*");
                if (path == null)
                {
                    return;
                }
                // Only the distance unit is read back from this dialog; the conversion takes the
                // angle and order settings from the job file.
                using (UnitSelectForm form = new UnitSelectForm(2))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        ShowLines(RTS820CoordText(path, type, form._DistUnitEnum));
                    }
                }
            });
        }

        /// <summary>
        /// 读取 .raw 文件及同目录的 jsi.jsi；没有作业文件时抛出带提示的异常
        /// </summary>
        static List<IDataVO> ReadRTS820Raw(string rawFile, out JSIVO_820RM jsi)
        {
            // One reader serves both the job file and the raw file.
            ReadSurveyDataHandle reader = new ReadSurveyDataHandle(PositionMapFile);
            // GetFullPath first gives a bare file name a directory, so the job file is looked for
            // beside the raw file and not in the current directory.
            string jsiFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(rawFile)), ConversionOperate_RTS820RM.JSIFILENAME + ConversionOperate_RTS820RM.JSIFILEEXTNAME);
            List<IDataVO> jsiList = reader.ReadData(jsiFile, new JSIVOGetter_820RM(), JSIVO_820RM.ItemSize);
            // The job file is checked before the raw file is read, so a missing job file fails
            // without touching the raw data.
            if (jsiList == null || jsiList.Count == 0)
            {
                throw new FileNotFoundException(Config.LanguageMap.GetValue("NoJsiHint", "") + jsiFile);
            }
            // Only the first record of the job file is used.
            jsi = (JSIVO_820RM)jsiList[0];
            return reader.ReadData(rawFile, new RAWDataVOGetter_820RM(), RAW_RAW_820RM.ItemSize);
        }

        /// <summary>
        /// 原始数据转为所选格式的文本行：文件头，然后是有效记录
        /// </summary>
        public static List<string> RTS820RawText(string rawFile, RTS820RMDataType type)
        {
            JSIVO_820RM jsi;
            // Only the records kept by GetValidData are converted, and the job record supplies the
            // header and settings for each format.
            List<IDataVO> valid = ConversionOperate_RTS820RM.GetValidData(ReadRTS820Raw(rawFile, out jsi));
            List<string> lines;
            // The default branch covers Topcon and any other enum value.
            switch (type)
            {
                case RTS820RMDataType.Allavo:
                    lines = ConversionOperate_RTS820RM.GenerateAllavoRawDataHeadString(jsi);
                    lines.AddRange(ConversionOperate_RTS820RM.TraverseAllavoRawData(valid, jsi));
                    break;
                case RTS820RMDataType.SDR33:
                    lines = ConversionOperate_RTS820RM.GenerateSDR33RawDataHeadString(jsi);
                    lines.AddRange(ConversionOperate_RTS820RM.TraverseSDR33RawData(valid, jsi));
                    break;
                default:
                    lines = ConversionOperate_RTS820RM.GenerateTopconRawDataHeadString(jsi);
                    lines.AddRange(ConversionOperate_RTS820RM.TraverseTopconRawData(valid, jsi));
                    break;
            }
            // 一条记录可含多行，拆成文本框的行
            return GetLines(string.Join("\n", lines));
        }

        /// <summary>
        /// 原始数据中的坐标按所选格式和距离单位转为文本行
        /// </summary>
        public static List<string> RTS820CoordText(string rawFile, RTS820RMDataType type, DistUnitEnum distUnit)
        {
            JSIVO_820RM jsi;
            // All records read are passed on here, not the GetValidData subset that the raw text
            // uses.
            List<IDataVO> all = ReadRTS820Raw(rawFile, out jsi);
            // The coordinate order is taken once from the job record and applied to every line.
            CoordOrderEnum order = ConversionOperate_RTS820RM.GetCoordOrder(jsi);
            List<string> lines = new List<string>();
            // Each item is cast to RAW_NEZ_820RM, so an item of another type throws
            // InvalidCastException, which RunJob reports.
            foreach (RAW_NEZ_820RM nez in ConversionOperate_RTS820RM.GetCoordinateData(all))
            {
                switch (type)
                {
                    case RTS820RMDataType.Allavo:
                        lines.Add(ConversionOperate_RTS820RM.DisplayAllavoCoordinateData(nez, order, distUnit));
                        break;
                    case RTS820RMDataType.SDR33:
                        lines.Add(ConversionOperate_RTS820RM.DisplaySDR33CoordinateData(nez, order, distUnit));
                        break;
                    default:
                        lines.Add(ConversionOperate_RTS820RM.DisplayTopconCoordinateData(nez, order, distUnit));
                        break;
                }
            }
            // One line per coordinate record, with no header, unlike the raw text.
            return lines;
        }

        /// <summary>
        /// 在文件夹中新建作业文件 jsi.jsi，返回其路径
        /// </summary>
        public static string WriteRTS820Job(string folder, string jobName, AngUnitEnum angUnit, DistUnitEnum distUnit)
        {
            JSIVO_820RM jsi = new JSIVO_820RM();
            jsi.JobName = jobName;
            // 枚举的顺序即 GetAngUnit / GetDistUnit 读取的代码 0/1/2
            jsi.AngUnit = (byte)angUnit;
            // Like the angle unit, the distance unit is stored as the enum's numeric value cut to
            // a byte.
            jsi.DistUnit = (byte)distUnit;
            // The job is stamped with ConversionOperate_RTS820RM.GetTotalSeconds at the moment it
            // is written.
            jsi.TimeStamp = ConversionOperate_RTS820RM.GetTotalSeconds();
            string path = Path.Combine(folder, ConversionOperate_RTS820RM.JSIFILENAME + ConversionOperate_RTS820RM.JSIFILEEXTNAME);
            // The single job record is written to the chosen folder under the fixed job file name.
            new WriteSurveyDataHandle(PositionMapFile).Write(new List<IDataVO> { jsi }, JSIVO_820RM.ItemSize, path, 0);
            return path;
        }

        /// <summary>
        /// 整理下载的原始数据文本：有逗号按 Allavo，否则按 SDR33
        /// </summary>
        public static List<string> TidyRTS820Raw(string text)
        {
            // The type detected from the text decides which of the two handlers tidies it.
            if (LanveTo.Basic.SurveyData.CheckDataTypeRTS820.GetRAWType(text) == LanveTo.Basic.SurveyData.TS2PCDataEnum_820.RAW_nikon)
            {
                // 没有测站行时得到 null，即没有行
                return NikonDataHandle.RawData(text) ?? new List<string>();
            }
            // The SDR33 result is returned as it is, with no null replacement.
            return LanveTo.Basic.SurveyData.SDR33.SDR33DataHandle.RawData(text);
        }

        /// <summary>
        /// 整理下载的坐标文本：有逗号按 Allavo，否则按 SDR33
        /// </summary>
        public static List<string> TidyRTS820Coord(string text)
        {
            // The same detection idea as for raw data, using the coordinate test and the
            // coordinate handlers.
            if (LanveTo.Basic.SurveyData.CheckDataTypeRTS820.GetCoordType(text) == LanveTo.Basic.SurveyData.TS2PCDataEnum_820.Coord_nikon)
            {
                return NikonDataHandle.CoordData(text);
            }
            return LanveTo.Basic.SurveyData.SDR33.SDR33DataHandle.CoordData(text);
        }
        #endregion

        #region NTS330 / NTS310
        private void NTS330Raw_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                // The file is chosen before the vertical-angle zero setting; cancelling either
                // step does nothing.
                string path = AskOpenFile("*.raw|*.raw|*.*|*.*");
                if (path == null)
                {
                    return;
                }
                using (V0Form form = new V0Form())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // The zero-position flag from V0Form is passed through to the conversion.
                        ShowLines(NTS330RawLines(path, form.v0Flag));
                    }
                }
            });
        }

        private void ReadPoints_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                string path = AskOpenFile("*.pts|*.pts|*.*|*.*");
                if (path == null)
                {
                    return;
                }
                // The dialog supplies the distance unit and the column order string used to lay
                // out each point line.
                using (SavePTSConfigFrm form = new SavePTSConfigFrm())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        ShowLines(ReadPointsLines(path, form._DistUnit, form._CoordOrder));
                    }
                }
            });
        }

        private void WritePoints_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (WritePTSConfigFrm form = new WritePTSConfigFrm())
                {
                    // Unlike reading, the settings are asked for first and the target file second.
                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    string path = AskSaveFile("*.pts|*.pts");
                    if (path != null)
                    {
                        // Blank lines are dropped by GetLines before the box text is parsed as
                        // coordinate lines.
                        WritePointsFile(path, form.unit, form.coordOrder, GetLines(Data_TextBox.Text));
                    }
                }
            });
        }

        private void Codes_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                string path = AskOpenFile("*.*|*.*");
                if (path != null)
                {
                    // Any file may be chosen; the code records are decoded by CodeVOGetter_330RM.
                    ShowLines(CodesLines(path));
                }
            });
        }

        private void NTS310Raw_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                string path = AskOpenFile("*.raw|*.raw|*.*|*.*");
                if (path != null)
                {
                    // NTS310 has no settings dialog; its conversion takes only the records.
                    ShowLines(NTS310RawLines(path));
                }
            });
        }

        /// <summary>
        /// NTS330 原始数据文件转为 Topcon 文本行
        /// </summary>
        public static List<string> NTS330RawLines(string path, VA0Enum v0Flag)
        {
            ReadSurveyDataHandle reader = new ReadSurveyDataHandle(PositionMapFile);
            // The getter turns each fixed-size record into an object, and ConvertVO2DO uses v0Flag
            // for the conversion to Topcon records.
            List<IDataVO> list = reader.ReadData(path, new RAWDataVOGetter_330RM(), LanveTo.Basic.FileDataOperate.NTS330.RAW.Station.RAWCoordVO_STN_330RM.ItemSize);
            return RecordLines(ConversionOperate_NTS330RM.ConvertVO2DO(list, v0Flag));
        }

        /// <summary>
        /// NTS330 点文件按所选单位和列顺序转为坐标行
        /// </summary>
        public static List<string> ReadPointsLines(string path, DistUnitEnum unit, string order)
        {
            ReadSurveyDataHandle reader = new ReadSurveyDataHandle(PositionMapFile);
            List<CoordVO> coords = new List<CoordVO>();
            // Every record read is cast to PointsVO_330RM by the foreach.
            foreach (PointsVO_330RM point in reader.ReadData(path, new PointsVOGetter_330RM(), PointsVO_330RM.ItemSize))
            {
                CoordVO coord = new CoordVO();
                // Name and code are trimmed of surrounding whitespace before output.
                coord.PointName = point.PointName.Trim();
                // "0.000" rounds to three decimals, so 12.3456 becomes "12.346", with the current
                // culture's decimal separator.
                coord.N = UnitConvertUtil.FormatDistToStrWithUnit(point.N, unit).ToString("0.000");
                coord.E = UnitConvertUtil.FormatDistToStrWithUnit(point.E, unit).ToString("0.000");
                coord.Z = UnitConvertUtil.FormatDistToStrWithUnit(point.Z, unit).ToString("0.000");
                coord.Code = point.Code.Trim();
                coords.Add(coord);
            }
            // The order string decides which columns appear and in what order.
            return CoordConverHandle.ConverList2Strings(order, coords);
        }

        /// <summary>
        /// 坐标行（unit 为 "m" 或 "ft"）写成 NTS330 点文件，坐标以米保存
        /// </summary>
        public static void WritePointsFile(string path, string unit, string order, List<string> lines)
        {
            // The unit string is turned into an enum once, and every point uses it.
            DistUnitEnum distUnit = ConversionOperate.DistStr2DistEnum(unit);
            List<IDataVO> points = new List<IDataVO>();
            foreach (CoordVO coord in CoordConverHandle.ConverStrings2List(order, lines))
            {
                PointsVO_330RM point = new PointsVO_330RM();
                point.PointName = coord.PointName;
                point.Code = coord.Code;
                // Coordinates are parsed from text in the given unit and converted to metres.
                point.N = UnitConvertUtil.ConvertStrToM(coord.N, distUnit);
                point.E = UnitConvertUtil.ConvertStrToM(coord.E, distUnit);
                point.Z = UnitConvertUtil.ConvertStrToM(coord.Z, distUnit);
                // Each point also carries a flag for the unit that was chosen.
                point.DistUnit = ConversionOperate_NTS330RM.DistEnum2DistFlag(distUnit);
                points.Add(point);
            }
            // All points are written in one call after the whole list is built, so a parse error
            // stops the job before anything is written.
            new WriteSurveyDataHandle(PositionMapFile).Write(points, PointsVO_330RM.ItemSize, path, 0);
        }

        /// <summary>
        /// NTS330 编码文件转为编码行
        /// </summary>
        public static List<string> CodesLines(string path)
        {
            ReadSurveyDataHandle reader = new ReadSurveyDataHandle(PositionMapFile);
            // Each code record's ToString supplies its text.
            return RecordLines(reader.ReadData(path, new CodeVOGetter_330RM(), CodeVO_330RM.ItemSize));
        }

        /// <summary>
        /// NTS310 原始数据文件转为 Topcon 文本行
        /// </summary>
        public static List<string> NTS310RawLines(string path)
        {
            ReadSurveyDataHandle reader = new ReadSurveyDataHandle(PositionMapFile);
            List<IDataVO> list = reader.ReadData(path, new RAWDataVOGetter_310(), LanveTo.Basic.FileDataOperate.NTS310.RAW.Station.RAWCoordVO_STN_310.ItemSize);
            // The records are converted to Topcon objects, and their text becomes the lines.
            return RecordLines(ConversionOperate_NTS310.ConvertVO2DO(list));
        }

        /// <summary>
        /// 各条记录的 ToString() 拼起来再分成行
        /// </summary>
        static List<string> RecordLines<T>(IEnumerable<T> records)
        {
            // Records are appended with no separator, so each ToString must end with its own line
            // break or neighbouring records merge into one line.
            StringBuilder text = new StringBuilder();
            foreach (T record in records)
            {
                text.Append(record.ToString());
            }
            // GetLines then splits the joined text and drops blank lines.
            return GetLines(text.ToString());
        }
        #endregion

        #region Topcon
        private void ToCFG_MenuItem_Click(object sender, EventArgs e)
        {
            // If the conversion returns null, TopconResult throws before the assignment, so the
            // box keeps its text and RunJob shows the hint.
            RunJob(() => Data_TextBox.Text = TopconResult(TopconDataHandle.RAW2CFG(GetLines(Data_TextBox.Text))));
        }

        private void ToZJC_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() => Data_TextBox.Text = TopconResult(TopconDataHandle.RAW2ZJC(GetLines(Data_TextBox.Text))));
        }

        private void ToOther1_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() => Data_TextBox.Text = TopconResult(TopconDataHandle.RAW2Other1(GetLines(Data_TextBox.Text))));
        }

        private void ExchangeHV_MenuItem_Click(object sender, EventArgs e)
        {
            // This conversion returns record texts that may span several lines, so
            // ShowTopconRecords splits them.
            RunJob(() => ShowTopconRecords(TopconDataHandle.ExchangeHVAngle(GetLines(Data_TextBox.Text))));
        }

        private void Level2Zenith_MenuItem_Click(object sender, EventArgs e)
        {
            // Works like the angle exchange and goes through the same record splitting.
            RunJob(() => ShowTopconRecords(TopconDataHandle.ExchangeH02Z0Angle(GetLines(Data_TextBox.Text))));
        }

        private void TopconCoord_MenuItem_Click(object sender, EventArgs e)
        {
            // Direct coordinates and the variant with computed points differ only in the handler
            // called.
            RunJob(() => Data_TextBox.Text = TopconResult(TopconDataHandle.RAW2NEZDirectly(GetLines(Data_TextBox.Text))));
        }

        private void TopconCoordComputed_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() => Data_TextBox.Text = TopconResult(TopconDataHandle.RAW2NEZ(GetLines(Data_TextBox.Text))));
        }

        private void TopconCoordCalc_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (V0Form form = new V0Form())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // The zero-position choice is used only for this one calculation.
                        ShowLines(TopconCoordByCalc(Data_TextBox.Text, form.v0Flag));
                    }
                }
            });
        }

        private void ChangeCoordSys_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (NEZSwitchForm form = new NEZSwitchForm())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // The station N, E, Z and the azimuth entered in the dialog are passed
                        // along with the current lines.
                        Data_TextBox.Text = TopconResult(TopconDataHandle.SwitchNEZWithDifferentCoordSys(
                            GetLines(Data_TextBox.Text), form.stn_N, form.stn_E, form.stn_Z, form.az));
                    }
                }
            });
        }

        private void GTS300_MenuItem_Click(object sender, EventArgs e)
        {
            // The box receives the packet string itself, which GetLines never splits.
            RunJob(() => Data_TextBox.Text = TopconToGTS300(Data_TextBox.Text));
        }

        /// <summary>
        /// 解析计算坐标：垂直角零位置同时交给解析（它读全局的 _VA0Enum 来分平距和高差），只用于这一次，之后复原
        /// </summary>
        public static List<string> TopconCoordByCalc(string text, VA0Enum v0Flag)
        {
            VA0Enum va0 = TopconDataHandle._VA0Enum;
            TopconDataHandle._VA0Enum = v0Flag;
            try
            {
                // The column string fixes the output to point name, N, E, Z and code; the finally
                // block restores the flag only after this value has been computed and checked.
                return TopconResult(TopconDataHandle.RAW2NEZByCalculate(GetLines(text), v0Flag, "PointName,N,E,Z,Code"));
            }
            finally
            {
                TopconDataHandle._VA0Enum = va0;
            }
        }

        /// <summary>
        /// GTS300 报文，每个报文以回车换行结束，依次连起来
        /// </summary>
        public static string TopconToGTS300(string text)
        {
            // The lines are parsed into Topcon objects before any packet is built.
            List<ITopconDataDO> list = TopconDataHandle.StringList2DOList(GetLines(text));
            // RAW2GTS300 gives null only for an empty list, which the packets cannot be made from
            TopconResult(list.Count > 0 ? list : null);
            // This runs only for a non-empty list, because TopconResult has already thrown for an
            // empty one.
            return string.Concat(TopconDataHandle.GenerateGTS300FormatHandle(list));
        }

        /// <summary>
        /// 记录的文本（记录内以 "\n" 分行）按行放回文本框
        /// </summary>
        void ShowTopconRecords(List<string> records)
        {
            // The null check comes before the join, so empty input gives the hint and not an
            // exception from string.Join.
            ShowLines(GetLines(string.Join("\n", TopconResult(records))));
        }

        /// <summary>
        /// 转换结果为 null 表示文本里没有可用的记录，作为输入错误提示
        /// </summary>
        static T TopconResult<T>(T result) where T : class
        {
            // The class constraint lets any reference result be compared with null; the same
            // object is returned, so calls can be wrapped inline.
            if (result == null)
            {
                // The text under the TopconNoDataHint key becomes the message that RunJob shows.
                throw new InvalidDataException(Config.LanguageMap.GetValue("TopconNoDataHint", ""));
            }
            return result;
        }
        #endregion

        #region Nikon
        private void NikonCoord_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (V0Form form = new V0Form())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // Blank lines are removed, and the rest are joined back with "\r\n"
                        // because the handler takes one string; its result replaces the box
                        // without a null check.
                        Data_TextBox.Text = NikonDataHandle.NikonRAW2NEZHandle(string.Join("\r\n", GetLines(Data_TextBox.Text)), form.v0Flag);
                    }
                }
            });
        }

        private void Nikon2Topcon_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (V0Form form = new V0Form())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // Works the same way as the coordinate conversion but produces Topcon
                        // text.
                        Data_TextBox.Text = NikonDataHandle.GenerateTopconData(string.Join("\r\n", GetLines(Data_TextBox.Text)), form.v0Flag);
                    }
                }
            });
        }
        #endregion

        #region 坐标
        private void ConvertFormat_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (CoordConverFrm form = new CoordConverFrm())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // The lines are parsed with the source column order and then written back
                        // out with the target order.
                        ShowLines(CoordConverHandle.ConverList2Strings(form.toStr,
                            CoordConverHandle.ConverStrings2List(form.fromStr, GetLines(Data_TextBox.Text))));
                    }
                }
            });
        }

        private void ExportDXF_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (CoordData2DXFFrm form = new CoordData2DXFFrm())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // The box text is not changed; the export object receives the column order
                        // and the lines.
                        new CoordData2DXF().Conver2DXF(form.fromStr, GetLines(Data_TextBox.Text));
                    }
                }
            });
        }

        private void ExportCASS_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (CoordData2CASSFrm form = new CoordData2CASSFrm())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // Works like the DXF export, with the CASS exporter.
                        new CoordData2CASS().Conver2CASS(form.fromStr, GetLines(Data_TextBox.Text));
                    }
                }
            });
        }
        #endregion

        #region 道路
        private void RTSRoad_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (LanveTo.Road.RTS.LineEditFrm editor = new LanveTo.Road.RTS.LineEditFrm())
                {
                    // 编辑器调用 SendDataHandle 前不判空，须先订阅再显示
                    editor.SendDataHandle += data => RoadDataSent(editor, data);
                    // ShowDialog blocks until the editor closes, and the using block then disposes
                    // it.
                    editor.ShowDialog(this);
                }
            });
        }

        private void NTSRoad_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() =>
            {
                using (LanveTo.Road.NTS.LineEditFrm editor = new LanveTo.Road.NTS.LineEditFrm())
                {
                    // Same flow as the RTS road editor, using the NTS editor class.
                    editor.SendDataHandle += data => RoadDataSent(editor, data);
                    editor.ShowDialog(this);
                }
            });
        }

        /// <summary>
        /// 定线编辑器发来的文本放进文本框，关闭编辑器
        /// </summary>
        void RoadDataSent(Form editor, string data)
        {
            // The sent text replaces the box first; closing the editor then ends its ShowDialog
            // call.
            ShowLines(GetLines(data));
            editor.Close();
        }
        #endregion
    }
}

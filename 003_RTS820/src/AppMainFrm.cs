using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LanveTo.Basic.CoordinateData.Conversion2Other;
using LanveTo.Basic.CoordinateDataOp.Conversion;
using LanveTo.Basic.CoordinateDataOp.Export;
using LanveTo.Basic.FileDataOperate;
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
            InitializeComponent();
            SetControlsText();
        }

        void SetControlsText()
        {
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
            Data_TextBox.Text = string.Join("\r\n", lines);
        }

        /// <summary>
        /// 执行一项操作；输入有误时提示，程序不退出
        /// </summary>
        void RunJob(Action job)
        {
            try
            {
                job();
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(this, ex);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择要打开的文件；取消时返回 null
        /// </summary>
        string AskOpenFile(string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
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
        }

        private void RawSDR33_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void RawTopcon_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CoordAllavo_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CoordSDR33_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CoordTopcon_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void NewJob_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void TidyRaw_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void TidyCoord_MenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region NTS330 / NTS310
        private void NTS330Raw_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ReadPoints_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void WritePoints_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Codes_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void NTS310Raw_MenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Topcon
        private void ToCFG_MenuItem_Click(object sender, EventArgs e)
        {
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
            RunJob(() => ShowTopconRecords(TopconDataHandle.ExchangeHVAngle(GetLines(Data_TextBox.Text))));
        }

        private void Level2Zenith_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() => ShowTopconRecords(TopconDataHandle.ExchangeH02Z0Angle(GetLines(Data_TextBox.Text))));
        }

        private void TopconCoord_MenuItem_Click(object sender, EventArgs e)
        {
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
                        Data_TextBox.Text = TopconResult(TopconDataHandle.SwitchNEZWithDifferentCoordSys(
                            GetLines(Data_TextBox.Text), form.stn_N, form.stn_E, form.stn_Z, form.az));
                    }
                }
            });
        }

        private void GTS300_MenuItem_Click(object sender, EventArgs e)
        {
            RunJob(() => Data_TextBox.Text = TopconToGTS300(Data_TextBox.Text));
        }

        /// <summary>
        /// 解析计算坐标：垂直角零位置同时交给解析（它读全局的 _VA0Enum 来分平距和高差）
        /// </summary>
        public static List<string> TopconCoordByCalc(string text, VA0Enum v0Flag)
        {
            TopconDataHandle._VA0Enum = v0Flag;
            return TopconResult(TopconDataHandle.RAW2NEZByCalculate(GetLines(text), v0Flag, "PointName,N,E,Z,Code"));
        }

        /// <summary>
        /// GTS300 报文，每个报文以回车换行结束，依次连起来
        /// </summary>
        public static string TopconToGTS300(string text)
        {
            List<ITopconDataDO> list = TopconDataHandle.StringList2DOList(GetLines(text));
            TopconResult(TopconDataHandle.RAW2GTS300(list));
            return string.Concat(TopconDataHandle.GenerateGTS300FormatHandle(list));
        }

        /// <summary>
        /// 记录的文本（记录内以 "\n" 分行）按行放回文本框
        /// </summary>
        void ShowTopconRecords(List<string> records)
        {
            ShowLines(GetLines(string.Join("\n", TopconResult(records))));
        }

        /// <summary>
        /// 转换结果为 null 表示文本里没有可用的记录，作为输入错误提示
        /// </summary>
        static T TopconResult<T>(T result) where T : class
        {
            if (result == null)
            {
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
                        new CoordData2CASS().Conver2CASS(form.fromStr, GetLines(Data_TextBox.Text));
                    }
                }
            });
        }
        #endregion

        #region 道路
        private void RTSRoad_MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void NTSRoad_MenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}

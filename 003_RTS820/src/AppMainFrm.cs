using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PelroVia.Assist;
using PelroVia.Utils;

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
        }

        #region 公共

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
    }
}

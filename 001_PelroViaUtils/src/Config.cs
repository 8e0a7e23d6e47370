using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PelroVia.Assist
{
    /// <summary>
    /// 程序配置：界面文字（语言表）与皮肤
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 语言表：键为控件或提示的名称，值为显示的文字；只由 AppInit 填充
        /// </summary>
        public static Dictionary<string, string> LanguageMap = new Dictionary<string, string>();

        /// <summary>
        /// 读取程序所在目录下的配置文件，填充语言表；不创建任何窗体
        /// </summary>
        /// <param name="fileName">配置文件名，如 Config.xml</param>
        public static void AppInit(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
            LanguageMap.Clear();
            foreach (XmlElement text in doc.SelectNodes("/Config/Language/Text"))
            {
                LanguageMap[text.GetAttribute("key")] = text.InnerText;
            }
        }

        /// <summary>
        /// 更换皮肤。
        /// Stand-in: the skin engine is an outside renderer that is not rebuilt here, so the
        /// form keeps the look Windows Forms gives it.
        /// </summary>
        public static void LoadSkin(Form form)
        {
        }
    }
}

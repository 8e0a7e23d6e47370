/*
 * Writes points to a text file in the fixed column order PointName,Code,E,N,Z, one comma-separated
 * point per line. A list is turned into lines by CoordConverHandle, and the lines are joined with
 * newlines before the user picks a path in a save dialog. String input is first parsed with a
 * caller-given column order and then follows the same path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using PelroVia.Utils;
using LanveTo.Basic.CoordinateDataOp.Conversion;

namespace LanveTo.Basic.CoordinateDataOp.Export
{
    public class CoordData2CASS
    {
        /// <summary>
        /// 转换对象为CASS格式
        /// </summary>
        /// <param name="currentList"></param>
        public void Conver2CASS(List<CoordVO> currentList)
        {
            // Easting comes before northing in this output order.
            List<string> strList = CoordConverHandle.ConverList2Strings("PointName,Code,E,N,Z", currentList);
            StringBuilder strbud = new StringBuilder();
            foreach (String str in strList)
            {
                strbud.Append(str);
                strbud.Append(System.Environment.NewLine);
            }
            SaveFileDialog saveFileDialogCoord = new SaveFileDialog();
            saveFileDialogCoord.Filter = "TXT files (*.txt)|*.txt";
            saveFileDialogCoord.FilterIndex = 0;
            saveFileDialogCoord.RestoreDirectory = true;
            saveFileDialogCoord.Title = "坐标数据保存路径设置";
            saveFileDialogCoord.CreatePrompt = false;
            saveFileDialogCoord.ShowDialog();

            // The dialog result is not checked; only a non-empty chosen file name leads to a
            // write.
            if (!StringUtil.IsStringEmpty(saveFileDialogCoord.FileName))
            {
                FileInfo fInfo = new FileInfo(saveFileDialogCoord.FileName);
                if (fInfo.Exists)
                {
                    // OpenWrite does not truncate an existing file, so deleting it first leaves no
                    // bytes from a longer old file behind the new text.
                    fInfo.Delete();
                }

                FileStream fs = fInfo.OpenWrite();
                StreamWriter swriter = new StreamWriter(fs);

                swriter.Write(strbud.ToString());
                swriter.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// 转换字符串格式数据为CASS格式
        /// </summary>
        /// <param name="format">格式:例如("PointName,N,E,Z,Code")</param>
        /// <param name="coordData"></param>
        public void Conver2CASS(string format, List<string> coordData)
        {
            // format names the columns of coordData in their order, which lets data in any column
            // order be rewritten in the CASS order.
            List<CoordVO> list = CoordConverHandle.ConverStrings2List(format, coordData);
            Conver2CASS(list);
        }
    }
}

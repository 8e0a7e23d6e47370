/*
 * Writes objects back as fixed-size binary records, each property placed at the byte range given
 * for it in the same kind of XML map the reader uses. WriteEx builds every record in memory before
 * the file is opened. A record starts as itemLen zero bytes, and each public property is converted
 * by its type name and copied in at the start of its range. All records are then written in list
 * order, either replacing the file or appended to its end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;
using System.Xml;
using PelroVia.Utils;

namespace LanveTo.Basic.FileDataOperate
{
    public class WriteSurveyDataHandle
    {
        /// <summary>
        /// Only the second Field attribute ("from,to") is used here; a third attribute naming a
        /// read transform is ignored.
        /// </summary>
        private String posXml;

        public WriteSurveyDataHandle(String posXml)
        {
            this.posXml = posXml;
        }

        private void WriteEx(List<IDataVO> dataList, int itemLen, String fileName, byte strfillChar, bool append)
        {
            List<Byte[]> itemList = new List<byte[]>();
            foreach (IDataVO currDataItem in dataList)
            {
                byte[] itemByteArr = new byte[itemLen];
                int tempCounter = itemByteArr.Length;
                //初始化数组值
                for (int i = 0; i < tempCounter; i++)
                {
                    itemByteArr[i] = 0;
                }
                // The map is searched by the short class name, so reader and writer share element
                // names.
                Type tempType = currDataItem.GetType();
                String className = tempType.Name;
                foreach (PropertyInfo pro in tempType.GetProperties())
                {
                    //获取属性值
                    Object proValue = pro.GetValue(currDataItem, null);
                    //根据属性获取存储位置
                    int[] posArr = GetPosByPropertyName(className, pro.Name);
                    // The field width, e.g. 8 for "4,11"; only string values are cut or padded to
                    // it.
                    int proLen = posArr[1] - posArr[0] + 1;
                    //根据属性类型获取对应的字节数组
                    byte[] baPropertyValue = GetBytesByPropertyValue(pro.PropertyType.Name, proValue, proLen, strfillChar);
                    Fill2ItemByte(baPropertyValue, itemByteArr, posArr);
                }
                itemList.Add(itemByteArr);
            }
            BinaryWriter writer = null;
            try
            {
                //追加
                if (append)
                {
                    // File.OpenWrite creates the file if it does not exist; the seek puts new
                    // records after any existing bytes.
                    writer = new BinaryWriter(File.OpenWrite(fileName));
                    writer.Seek(0, SeekOrigin.End);
                }
                else
                {
                    // File.Create empties an existing file, so earlier records are lost.
                    writer = new BinaryWriter(File.Create(fileName));
                    writer.Seek(0, SeekOrigin.Begin);
                }
                foreach (Byte[] itemArr in itemList)
                {
                    writer.Write(itemArr);
                }
            }
            finally
            {
                // The file is closed even when a write or seek fails.
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Replaces the file's contents; the five-argument overload can append instead.
        /// </summary>
        public void Write(List<IDataVO> dataList, int itemLen, String fileName, byte strfillChar)
        {
            WriteEx(dataList, itemLen, fileName, strfillChar, false);
        }

        public void Write(List<IDataVO> dataList, int itemLen, String fileName, byte strfillChar, bool append)
        {
            WriteEx(dataList, itemLen, fileName, strfillChar, append);
        }

        /// <summary>
        /// Numbers take their natural BitConverter size in the platform's byte order, whatever the
        /// field width; only strings are fitted to ruleStringLen.
        /// </summary>
        private byte[] GetBytesByPropertyValue(String dataType, Object obj, int ruleStringLen, byte strfillChar)
        {
            byte[] result = null;
            switch (dataType)
            {
                case "Byte":
                    byte tmpByte = Convert.ToByte(obj);
                    result = new byte[] { tmpByte };
                    break;
                case "String":
                    result = System.Text.Encoding.ASCII.GetBytes(Convert.ToString(obj));
                    result = GetRuleStringByte(result, ruleStringLen, strfillChar);
                    break;
                case "Int16":
                    result = BitConverter.GetBytes(Convert.ToInt16(obj));
                    break;
                case "Int32":
                    result = BitConverter.GetBytes(Convert.ToInt32(obj));
                    break;
                case "Int64":
                    result = BitConverter.GetBytes(Convert.ToInt64(obj));
                    break;
                case "Single":
                    result = BitConverter.GetBytes(Convert.ToSingle(obj));
                    break;
                case "Double":
                    result = BitConverter.GetBytes(Convert.ToDouble(obj));
                    break;
                case "Char":
                    // Convert.ToByte throws OverflowException for a char above 255, so only
                    // one-byte characters can be written.
                    result = BitConverter.GetBytes(System.Convert.ToByte(Convert.ToChar(obj)));
                    break;
                case "UInt16":
                    result = BitConverter.GetBytes(Convert.ToUInt16(obj));
                    break;
                case "UInt32":
                    result = BitConverter.GetBytes(Convert.ToUInt32(obj));
                    break;
                case "UInt64":
                    result = BitConverter.GetBytes(Convert.ToUInt64(obj));
                    break;
                case "Boolean":
                    result = BitConverter.GetBytes(Convert.ToBoolean(obj));
                    break;
                // An unlisted type leaves result null, and Fill2ItemByte then throws when it reads
                // the length.
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// The result is always ruleStringLen bytes: "ABCDE" in a 3-byte field gives "ABC", and
        /// "AB" in a 4-byte field with fill 32 gives "AB" followed by two spaces.
        /// </summary>
        private byte[] GetRuleStringByte(byte[] orgiByte, int ruleStringLen, byte fillChar)
        {
            byte[] desBytes = new byte[ruleStringLen];
            int desLen = desBytes.Length;
            //填充数据
            for (int i = 0; i < desLen; i++)
            {
                desBytes[i] = fillChar;
            }
            int srcByteLen = orgiByte.Length;
            //比目标数组长取最大
            if (srcByteLen > ruleStringLen)
            {
                for (var i = 0; i < desLen; i++)
                {
                    desBytes[i] = orgiByte[i];
                }
            }
            else
            {
                for (var i = 0; i < srcByteLen; i++)
                {
                    desBytes[i] = orgiByte[i];
                }
            }
            return desBytes;
        }

        private int[] GetPosByPropertyName(String className, String propertyName)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(posXml);
            string selectStr = "//" + className + "/Field[@name='" + propertyName + "']";
            XmlNodeList nodeList = xmldoc.SelectNodes(selectStr);
            String posStr = nodeList[0].Attributes[1].Value;
            String[] posArr = posStr.Split(',');
            return new int[] { NumberParse.ParseInt(posArr[0], 0), NumberParse.ParseInt(posArr[1], 0) };
        }

        /// <summary>
        /// Copies aProperty.Length bytes from pos[0] and ignores pos[1], so a field's range must be
        /// at least as wide as the value's type; an Int32 at range 4..5 still writes bytes 4 to 7.
        /// </summary>
        private void Fill2ItemByte(byte[] aProperty, byte[] aItem, int[] pos)
        {
            int begin = pos[0];
            for (int i = 0, len = aProperty.Length; i < len; i++)
            {
                aItem[begin] = aProperty[i];
                begin++;
            }
        }
    }
}

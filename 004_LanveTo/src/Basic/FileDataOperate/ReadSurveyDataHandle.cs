/*
 * Reads a binary file of fixed-size records and turns each record into an object whose properties
 * are filled from byte ranges listed in an XML map at posXml. For every record the supplied
 * IDataVOGetter picks a type name from the raw bytes, and GenerateDataVO creates that type by
 * reflection. For each public property it looks up the inclusive byte range and an optional
 * ConvertHelper method, cuts those bytes, runs the method and converts the result by the
 * property's type name. The map file is loaded again for every property lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;
using System.Xml;
using PelroVia.Utils;

namespace LanveTo.Basic.FileDataOperate
{
    public class ReadSurveyDataHandle
    {
        /// <summary>
        /// Passed to XmlDocument.Load; under an element named after each record type's short name
        /// it must hold one Field element per public property of that type.
        /// </summary>
        private String posXml;

        public ReadSurveyDataHandle(String posXml)
        {
            this.posXml = posXml;
        }

        /// <summary>
        /// Returns null, not an empty list, for an empty name or a missing file. The record count
        /// is the whole-number quotient, so a 250-byte file with itemSize 100 gives 2 records and
        /// the last 50 bytes are never read; an itemSize of zero throws DivideByZeroException.
        /// </summary>
        public List<IDataVO> ReadData(String dataFileName, IDataVOGetter dataVO, int itemSize)
        {
            if (StringUtil.IsStringEmpty(dataFileName))
            {
                return null;
            }
            if (!File.Exists(dataFileName))
            {
                return null;
            }
            List<IDataVO> result = new List<IDataVO>();
            FileInfo fileInfo = new FileInfo(dataFileName);
            long fileLen = fileInfo.Length;
            BinaryReader reader = new BinaryReader(fileInfo.OpenRead());
            Int64 itemCount = fileLen / itemSize;
            // A failure (a record no getter or map entry names, a bad conversion) goes to the
            // caller; the file is closed either way.
            try
            {
                for (int i = 0; i < itemCount; i++)
                {
                    byte[] baItem = new byte[itemSize];
                    reader.Read(baItem, 0, itemSize);
                    //获取具体的数据实现类
                    String target = dataVO.GetCurrentDataVO(baItem);
                    // The as-cast gives null when the created type does not implement IDataVO, and
                    // such records are left out of the result.
                    IDataVO vo = GenerateDataVO(baItem, target) as IDataVO;
                    if (vo != null)
                    {
                        result.Add(vo);
                    }
                }
            }
            finally
            {
                reader.Close();
            }
            return result;
        }

        /// <summary>
        /// 动态生成
        /// </summary>
        private Object GenerateDataVO(byte[] bytes, String className)
        {
            // The name from the getter must be one Type.GetType can resolve: assembly-qualified,
            // or a full name in the calling assembly or mscorlib.
            Type type = Type.GetType(className);
            Object temp = Activator.CreateInstance(type);
            foreach (PropertyInfo pro in type.GetProperties())
            {
                String readChangeMethod = null;
                String propertyName = pro.Name;
                // The map is searched by the short type name, while the type itself was resolved
                // from the full name the getter returned.
                int[] pos = GetPosByPropertyName(type.Name, propertyName, out readChangeMethod);
                byte[] currByte = GetSubByte(bytes, pos[0], pos[1]);
                //处理读取的特殊数据
                currByte = ConvertHelper.RunMethod(currByte, readChangeMethod);
                pro.SetValue(temp, ByteArr2Value(pro.PropertyType.Name, currByte), null);
            }
            return temp;
        }

        /// <summary>
        /// Numeric cases read from offset 0 in the platform's byte order, so the slice must be at
        /// least the type's size; an Int32 field of bytes 4..7 reads those 4 bytes, and any extra
        /// bytes are ignored. A type name not listed returns a boxed int 0.
        /// </summary>
        private object ByteArr2Value(string type, byte[] byteValues)
        {
            switch (type)
            {
                case "Byte":
                    return byteValues[0];
                case "String":
                    // Bytes from the first zero byte onward become spaces before decoding, so the
                    // string keeps its field width.
                    return System.Text.Encoding.ASCII.GetString(GetStrByte(byteValues));
                case "Int16":
                    return System.BitConverter.ToInt16(byteValues, 0);
                case "Int32":
                    return System.BitConverter.ToInt32(byteValues, 0);
                case "Int64":
                    return System.BitConverter.ToInt64(byteValues, 0);
                case "Single":
                    return System.BitConverter.ToSingle(byteValues, 0);
                case "Float":
                    return System.BitConverter.ToDouble(byteValues, 0);
                case "Double":
                    return System.BitConverter.ToDouble(byteValues, 0);
                case "Char":
                    return System.Convert.ToChar(byteValues[0]);
                case "UInt16":
                    return System.BitConverter.ToUInt16(byteValues, 0);
                case "UInt32":
                    return System.BitConverter.ToUInt32(byteValues, 0);
                case "UInt64":
                    return System.BitConverter.ToUInt64(byteValues, 0);
                case "Boolean":
                    return System.BitConverter.ToBoolean(byteValues, 0);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 根据属性名返回位置
        /// </summary>
        private int[] GetPosByPropertyName(String className, String propertyName, out String readChangeMethod)
        {
            readChangeMethod = null;
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(posXml);
            string selectStr = "//" + className + "/Field[@name='" + propertyName + "']";
            XmlNodeList nodeList = xmldoc.SelectNodes(selectStr);
            // Attributes are read by position, not by name: the second holds "from,to" and a
            // third, if there is one, names the ConvertHelper method, so their order in the XML
            // matters.
            if (nodeList[0].Attributes.Count > 2)
            {
                readChangeMethod = nodeList[0].Attributes[2].Value;
            }
            String posStr = nodeList[0].Attributes[1].Value;
            String[] posArr = posStr.Split(',');
            // For "4,11" this returns {4, 11}; both ends are inclusive.
            return new int[] { NumberParse.ParseInt(posArr[0], 0), NumberParse.ParseInt(posArr[1], 0) };
        }

        /// <summary>
        /// Both ends are inclusive: from 4 to 7 copies 4 bytes, sourceBytes[4] through
        /// sourceBytes[7].
        /// </summary>
        private byte[] GetSubByte(byte[] sourceBytes, int from, int to)
        {
            byte[] desBytes = new Byte[to - from + 1];
            int k = 0;
            for (int i = from; i < to + 1; i++)
            {
                desBytes[k] = sourceBytes[i];
                k++;
            }
            return desBytes;
        }

        /// <summary>
        /// 处理字符串类型，清除尾部的\0
        /// </summary>
        private byte[] GetStrByte(byte[] sourceStr)
        {
            // Every byte starts as a space (32), then source bytes are copied until the first
            // zero; {65,66,0,67} gives {65,66,32,32}, and the 67 after the zero is dropped.
            int i = 0;
            byte[] desBytes = new byte[sourceStr.Length];
            for (i = 0; i < sourceStr.Length; i++) { desBytes[i] = 32; }
            for (i = 0; i < sourceStr.Length; i++)
            {
                if (sourceStr[i] == 0)
                {
                    break;
                }
                desBytes[i] = sourceStr[i];
            }
            return desBytes;
        }
    }
}

/*
 * Turns RTS820RM survey records and the job's jsi settings into text lines for three output
 * layouts: a comma-separated one whose header lines start with "CO", a fixed-column SDR33 one and
 * a short Topcon-style one. Each layout pairs a Generate*RawDataHeadString method, which builds
 * header lines from the raw jsi flags, with a Traverse*RawData method. That method maps the jsi
 * flags to enums once through the Get* helpers, keeps them in one TransferTO, and asks each record
 * to render itself with it. GetValidData and GetCoordinateData filter record lists by the low byte
 * of each record's State before rendering. GetCoordinateData also copies RXS, SCS and SXS records
 * into NEZ point records. A State value packs a data type in its top byte, an observation flag in
 * the next byte and the validity marker in its low byte, which the constants and masks here read.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlTypes;

using PelroVia.Utils;

using LanveTo.Basic.FileDataOperate.RTS820RM.RAW;
using LanveTo.Basic.FileDataOperate.RTS820RM.JSI;

namespace LanveTo.Basic.FileDataOperate.RTS820RM
{
	/// <summary>
	/// RTS820RM 数据转换操作
	/// </summary>
	public class ConversionOperate_RTS820RM
	{
		#region Const

		/// <summary>
		/// Jsi文件名(不包括扩展名)
		/// </summary>
		public const string JSIFILENAME = "jsi";
		/// <summary>
		/// Jsi文件扩展名
		/// </summary>
		public const string JSIFILEEXTNAME = ".jsi";

		/// <summary>
		/// Pni文件名(不包括扩展名)
		/// </summary>
		public const string PNIFILENAME = "pni";
		/// <summary>
		/// PNi文件扩展名
		/// </summary>
		public const string PNIFILEEXTNAME = ".pni";

		/// <summary>
		/// Code文件名(不包括扩展名)
		/// </summary>
		public const string CODEFILENAME = "cod";
		/// <summary>
		/// Code文件扩展名
		/// </summary>
		public const string CODEFILEEXTNAME = ".cod";

		/// <summary>
		/// Raw文件扩展名
		/// </summary>
		public const string RAWFILEEXTNAME = ".raw";

		/// <summary>
		/// Hal文件扩展名
		/// </summary>
		public const string HALFILEEXTNAME = ".hal";

		/// <summary>
		/// Vcl文件扩展名
		/// </summary>
		public const string VCLFILEEXTNAME = ".vcl";

		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(1)
		/// </summary>
        public const int LCSDATASTATE_TYPE1 = 0x01000000;
		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(2)
		/// </summary>
        public const int LCSDATASTATE_TYPE2 = 0x02000000;
		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(3)
		/// </summary>
        public const int LCSDATASTATE_TYPE3 = 0x03000000;
		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(4)
		/// </summary>
        public const int LCSDATASTATE_TYPE4 = 0x04000000;
		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(5)
		/// </summary>
        public const int LCSDATASTATE_TYPE5 = 0x05000000;
		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(6)
		/// </summary>
        public const int LCSDATASTATE_TYPE6 = 0x06000000;
		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(7)
		/// </summary>
        public const int LCSDATASTATE_TYPE7 = 0x07000000;
		/// <summary>
		/// 比较以下数值和 数据状态 求与后可得到 数据类型信息(8)
		/// </summary>
        public const int LCSDATASTATE_TYPE8 = 0x08000000;

		/// <summary>
		/// 测点标记 MP
		/// </summary>
        public const int	LCSDATASTATE_MP = 0x00010000;
		/// <summary>
		/// 强制对中 CC
		/// </summary>
        public const int	LCSDATASTATE_CC = 0x00020000;
		/// <summary>
		/// 后方交会标识 RE
		/// </summary>
        public const int	LCSDATASTATE_RE = 0x00030000;
		/// <summary>
		/// 坐标上传标识 UP
		/// </summary>
        public const int	LCSDATASTATE_UP = 0x00040000;
		/// <summary>
		/// 台站交会位置 ST
		/// </summary>
        public const int	LCSDATASTATE_ST = 0x00050000;
		/// <summary>
		/// 换转点 CP
		/// </summary>
        public const int	LCSDATASTATE_CP = 0x00060000;
		/// <summary>
		/// 矢量记录 SS
		/// </summary>
        public const int	LCSDATASTATE_SS = 0x00070000;
		/// <summary>
		/// 距离平距偏心记录 SO
		/// </summary>
        public const int	LCSDATASTATE_SO = 0x00080000;
		/// <summary>
		/// 观测值(棱镜向上)F1
		/// </summary>
        public const int	LCSDATASTATE_F1 = 0x00090000;
		/// <summary>
		/// 观测值(棱镜向下)F2
		/// </summary>
        public const int	LCSDATASTATE_F2 = 0x000A0000;
		/// <summary>
		/// 键盘输入仪器高和棱镜高 CO
		/// </summary>
        public const int	LCSDATASTATE_CO = 0x000B0000;
		/// <summary>
		/// 常数改正标识 RM
		/// </summary>
        public const int	LCSDATASTATE_RM = 0x000C0000;

		/// <summary>
		/// 已测状态 NO
		/// </summary>
        public const int	A_NO = 0x00000100;
		/// <summary>
		/// 坐标测量 XY
		/// </summary>
        public const int	A_XY = 0x00000200;
		/// <summary>
		/// 坐标测量 ST
		/// </summary>
        public const int	A_ST = 0x00000300;

		/// <summary>
		/// 数据可用标志符存储状态(启用)
		/// </summary>
        public const int	LCSDATASTATE_VALID = 0x00000001;
		/// <summary>
		/// 数据可用标志符存储状态(停用)
		/// </summary>
        public const int	LCSDATASTATE_INVALID = 0x00000000;

		#endregion end Const

		#region 格式数据

		/// <summary>
		/// 格式化仪器 Distance Units单位定义
		/// </summary>
		public static string[] _DistUnitStrAll = new string[2]
		{
			"Metres",
			"Feet"
		};

		/// <summary>
		/// 格式化仪器 DMSorDEG Units单位定义
		/// </summary>
		public static string[] _AnglUnitStrAll = new string[3]
		{
			"DDDMMSS",
			"Gons",
			"Mils 6400"
		};

		/// <summary>
		/// 格式化仪器 SDR33 Angle Units单位定义
		/// </summary>
		public static string[] _AnglUnitStrAllSDR33 = new string[3]
		{
			"Dec.Degrees",
			"Gons",
            "Mils 6400"
		};

		/// <summary>
		/// 格式化仪器 Zero Azimuth单位定义
		/// </summary>
		public static string[] _ZeroAzimuthStrAll = new string[2]
		{
			"North",
			"South"
		};

		/// <summary>
		/// 格式化仪器 ZeroVA单位定义
		/// </summary>
		public static string[] _ZeroVAStrAll = new string[3]
		{
			"Zenith",
			"Horizontal",
			"Compass"
		};

		/// <summary>
		/// 格式化仪器 CoordOrder单位定义
		/// </summary>
		public static string[] _CoordOrderStrAll = new string[2]
		{
			"NEZ",
			"ENZ"
		};

		/// <summary>
		/// 格式化仪器 Naztype单位定义
		/// </summary>
		public static string[] _HARAWStrAll = new string[2]
		{
			"Azimuth",
			"HA zero to BS"
		};

		/// <summary>
		/// 格式化仪器 OFF OR ON 单位定义
		/// </summary>
		public static string[] _ONOFFStrAll = new string[2]
		{
			"OFF",
			"ON"
		};
		#endregion end 格式数据

		#region 私有方法
		/// <summary>
		/// 获取距离单位
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static DistUnitEnum GetDistUnit(JSIVO_820RM jsi)
		{
			// Maps the raw DistUnit flag 0 to metres and 1 to feet, the same order as
			// _DistUnitStrAll; any other value, e.g. 5, returns Meter.
			DistUnitEnum ret = DistUnitEnum.Meter;
			switch (jsi.DistUnit)
			{
				case 0:
					{
						ret = DistUnitEnum.Meter;
						break;
					}
				case 1:
					{
						ret = DistUnitEnum.Feet;
						break;
					}
				default:
					break;
			}
			return ret;
		}

		/// <summary>
		/// 获取角度单位
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static AngUnitEnum GetAngUnit(JSIVO_820RM jsi)
		{
			// Flags 0, 1 and 2 give Degree, Gon and Mil, in the same order as _AnglUnitStrAll; any
			// other value returns Degree.
			AngUnitEnum ret = AngUnitEnum.Degree;
			switch (jsi.AngUnit)
			{
				case 0:
					{
						ret = AngUnitEnum.Degree;
						break;
					}
				case 1:
					{
						ret = AngUnitEnum.Gon;
						break;
					}
				case 2:
					{
						ret = AngUnitEnum.Mil;
						break;
					}
				default:
					break;
			}
			return ret;
		}

		/// <summary>
        /// 获取气压单位
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static PressUnitEnum GetPressUnit(JSIVO_820RM jsi)
		{
			// Flag 0 is hPa, 1 is mmHg and 2 is inHg; other values stay hPa.
			// GenerateSDR33RawDataHeadString later re-codes these three as "3", "1" and "2".
			PressUnitEnum ret = PressUnitEnum.PRESS_UNIT_HPA;
			switch (jsi.PressUnit)
			{
				case 0:
					{
						ret = PressUnitEnum.PRESS_UNIT_HPA;
						break;
					}
				case 1:
					{
						ret = PressUnitEnum.PRESS_UNIT_MMHG;
						break;
					}
				case 2:
					{
						ret = PressUnitEnum.PRESS_UNIT_INHG;
						break;
					}
				default:
					break;
			}
			return ret;
		}

		/// <summary>
		/// 获取温度单位
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static TempUnitEnum GetTempUnit(JSIVO_820RM jsi)
		{
			// Flag 0 is Celsius and 1 Fahrenheit; any other value returns Celsius.
			TempUnitEnum ret = TempUnitEnum.TEMP_UNIT_C;
			switch (jsi.TempUnit)
			{
				case 0:
					{
						ret = TempUnitEnum.TEMP_UNIT_C;
						break;
					}
				case 1:
					{
						ret = TempUnitEnum.TEMP_UNIT_F;
						break;
					}
				default:
					break;
			}
			return ret;
		}

		/// <summary>
		/// 获取坐标顺序
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static CoordOrderEnum GetCoordOrder(JSIVO_820RM jsi)
		{
			// Reads the CorrdOrder field: 0 is NEZ, 1 is ENZ, anything else NEZ. The result
			// decides the column order in the coordinate display methods.
			CoordOrderEnum ret = CoordOrderEnum.NEZ;
			switch (jsi.CorrdOrder)
			{
				case 0:
					{
						ret = CoordOrderEnum.NEZ;
						break;
					}
				case 1:
					{
						ret = CoordOrderEnum.ENZ;
						break;
					}
				default:
					break;
			}
			return ret;
		}

		/// <summary>
		/// 获取HA0 Model
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static HA0Enum GetHA0Model(JSIVO_820RM jsi)
		{
			// HaFlag 0 gives azimuth display and 1 the zero-to-backsight mode, matching the order
			// of _HARAWStrAll; other values give azimuth.
			HA0Enum ret = HA0Enum.HA_DISPLAY_AZ;
			switch (jsi.HaFlag)
			{
				case 0:
					{
						ret = HA0Enum.HA_DISPLAY_AZ;
						break;
					}
				case 1:
					{
						ret = HA0Enum.HA_DISPLAY_0_BS;
						break;
					}
				default:
					break;
			}
			return ret;
		}

		/// <summary>
		/// 获取VA0 Model
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static VA0Enum GetVA0Model(JSIVO_820RM jsi)
		{
			// The starting value is LEVEL_ZERO, so flag 0 must set ZENITH_ZERO explicitly. An
			// out-of-range flag such as 3 therefore returns LEVEL_ZERO, not the result of flag 0.
			VA0Enum ret = VA0Enum.LEVEL_ZERO;
			switch (jsi.Va0Flag)
			{
				case 0:
					{
						ret = VA0Enum.ZENITH_ZERO;
						break;
					}
				case 1:
					{
						ret = VA0Enum.LEVEL_ZERO;
						break;
					}
				case 2:
					{
						ret = VA0Enum.NEEDLE_ZERO;
						break;
					}
				default:
					break;
			}
			return ret;
		}

		/// <summary>
		/// 获取品牌字符串
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		private static string GetBrandStr(JSIVO_820RM jsi)
		{
			// InstInfo is read as fixed columns: characters 0-7 are the brand, 8-13 the serial and
			// 14-19 the software version, each trimmed. An InstInfo shorter than 8 characters
			// throws ArgumentOutOfRangeException here.
			return jsi.InstInfo.Substring(0,8).Trim();
		}

		/// <summary>
		/// 获取型号字符串
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		private static string GetModelStr(JSIVO_820RM jsi)
		{
			return "0000";
		}

		/// <summary>
		/// 获取仪器序列号字符串
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		private static string GetSerialNumStr(JSIVO_820RM jsi)
		{
			// Needs an InstInfo of at least 14 characters, or Substring throws.
			return jsi.InstInfo.Substring(8,6).Trim();
		}

		/// <summary>
		/// 获取软件版本字符串
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		private static string GetSoftVersionStr(JSIVO_820RM jsi)
		{
			// Needs an InstInfo of at least 20 characters; characters past the 20th are never read
			// by any of these helpers.
			return jsi.InstInfo.Substring(14,6).Trim();
		}

		/// <summary>
		/// 从观测值数据中解析出坐标数据列表（含NEZ、RXS、SCS、SXS数据类型）
		/// </summary>
		/// <param name="allData"></param>
		/// <returns></returns>
		public static List<IDataVO> GetCoordinateData(List<IDataVO> allData)
		{
			// The output keeps the input order, and an empty input gives an empty list. A record
			// survives only when the low byte of its State equals LCSDATASTATE_VALID, so State
			// 0x01090001 is kept and 0x01090000 is dropped.
			List<IDataVO> retList = new List<IDataVO>();

			foreach (IDataVO tmpVO in allData)
			{
				if (tmpVO is RAW_RXS_820RM)
				{
					RAW_RXS_820RM obj = tmpVO as RAW_RXS_820RM;
					// Only the low byte is compared, so the type and flag bytes in the upper bits
					// never affect validity.
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						// A new NEZ record is filled from the source's state, name, N, E, Z, code
						// and timestamp; the source record itself is left unchanged, and no other
						// field is copied.
						RAW_NEZ_820RM nez = new RAW_NEZ_820RM();
						nez.State = obj.State;
						nez.Name = obj.Name;
						nez.N = obj.N;
						nez.E = obj.E;
						nez.Z = obj.Z;
						nez.Code = obj.Code;
						nez.TimeStamp = obj.TimeStamp;
						retList.Add(nez);
					}
				}

				if (tmpVO is RAW_SCS_820RM)
				{
					RAW_SCS_820RM obj = tmpVO as RAW_SCS_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						RAW_NEZ_820RM nez = new RAW_NEZ_820RM();
						nez.State = obj.State;
						nez.Name = obj.Name;
						nez.N = obj.N;
						nez.E = obj.E;
						nez.Z = obj.Z;
						nez.Code = obj.Code;
						nez.TimeStamp = obj.TimeStamp;
						retList.Add(nez);
					}
				}

				if (tmpVO is RAW_SXS_820RM)
				{
					RAW_SXS_820RM obj = tmpVO as RAW_SXS_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						RAW_NEZ_820RM nez = new RAW_NEZ_820RM();
						nez.State = obj.State;
						nez.Name = obj.Name;
						nez.N = obj.N;
						nez.E = obj.E;
						nez.Z = obj.Z;
						nez.Code = obj.Code;
						nez.TimeStamp = obj.TimeStamp;
						retList.Add(nez);
					}
				}

				if (tmpVO is RAW_NEZ_820RM)
				{
					RAW_NEZ_820RM obj = tmpVO as RAW_NEZ_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						// Valid NEZ records are added as the same instance, not copied, so changes
						// made through the returned list reach those objects in the input list
						// too.
						retList.Add(obj);
					}
				}
			}
			return retList;
		}

		/// <summary>
		/// GetValidData
		/// </summary>
		/// <param name="allData"></param>
		/// <returns></returns>
		public static List<IDataVO> GetValidData(List<IDataVO> allData)
		{
			// Keeps valid records of the eight listed record types in input order. A record of any
			// other type is dropped even when its State is valid. Each type is tested by a
			// separate if, with the same low-byte check as GetCoordinateData.
			List<IDataVO> retList = new List<IDataVO>();
			foreach (IDataVO tmpVO in allData)
			{
				if (tmpVO is RAW_OCC_820RM)
				{
					RAW_OCC_820RM obj = tmpVO as RAW_OCC_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}

				if (tmpVO is RAW_NEZ_820RM)
				{
					RAW_NEZ_820RM obj = tmpVO as RAW_NEZ_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}

				if (tmpVO is RAW_MLM_820RM)
				{
					RAW_MLM_820RM obj = tmpVO as RAW_MLM_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}

				if (tmpVO is RAW_CO_820RM)
				{
					RAW_CO_820RM obj = tmpVO as RAW_CO_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}

				if (tmpVO is RAW_RXS_820RM)
				{
					RAW_RXS_820RM obj = tmpVO as RAW_RXS_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}

				if (tmpVO is RAW_RAW_820RM)
				{
					RAW_RAW_820RM obj = tmpVO as RAW_RAW_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}

				if (tmpVO is RAW_SCS_820RM)
				{
					RAW_SCS_820RM obj = tmpVO as RAW_SCS_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}

				if (tmpVO is RAW_SXS_820RM)
				{
					RAW_SXS_820RM obj = tmpVO as RAW_SXS_820RM;
					if ((obj.State & 0xFF) == LCSDATASTATE_VALID)
					{
						retList.Add(obj);
					}
				}
			}
			return retList;
		}

		
		/// <summary>
		/// 根据观测值的数据类型状态，获取其对应的类型标识字符串
		/// </summary>
		/// <param name="state">观测值VO的数据类型状态的整数值</param>
		/// <returns></returns>
		public static string GetFlagAllavo(int state)
		{
			// The observation flag sits in bits 16-23. The flag constants are the numbers 1 to 12
			// in that byte, not single bits, so the masked value is matched by equality. Under a
			// bitwise test, RE (0x03) would match both MP (0x01) and CC (0x02). Example: State
			// 0x010A0001 masks to 0x000A0000 and returns "F2".
			int val = state & 0x00FF0000;
			string retVal = null;
			switch (val)
			{
				case LCSDATASTATE_MP:
					{
						retVal = "MP";
						break;
					}
				case LCSDATASTATE_CC:
					{
						retVal = "CC";
						break;
					}
				case LCSDATASTATE_RE:
					{
						retVal = "RE";
						break;
					}
				case LCSDATASTATE_UP:
					{
						retVal = "UP";
						break;
					}
				case LCSDATASTATE_ST:
					{
						retVal = "ST";
						break;
					}
				case LCSDATASTATE_CP:
					{
						retVal = "CP";
						break;
					}
				case LCSDATASTATE_SS:
					{
						retVal = "SS";
						break;
					}
				case LCSDATASTATE_SO:
					{
						retVal = "SO";
						break;
					}
				case LCSDATASTATE_F1:
					{
						retVal = "F1";
						break;
					}
				case LCSDATASTATE_F2:
					{
						retVal = "F2";
						break;
					}
				case LCSDATASTATE_CO:
					{
						retVal = "CO";
						break;
					}
				case LCSDATASTATE_RM:
					{
						retVal = "CO";
						break;
					}
				// Any other flag byte, including 0, returns null, so callers must allow for a null
				// result.
				default:
					break;
			}
			return retVal;
		}

		/// <summary>
		/// 获取时间值
		/// </summary>
		/// <returns></returns>
		public static int GetTotalSeconds()
		{
			// Counts whole seconds from 1900-01-01 in local time. Current
			// counts pass 2^31-1, so the int holds them as an unsigned 32-bit count (up to 2036).
			double td = DateTime.Now.Subtract(DateTime.Parse("1900-1-1 00:00:00")).TotalSeconds;
			// The uint cast drops the fraction of a second, and the int cast keeps the same 32
			// bits, so the uint cast in GetDateTimeString recovers the full count.
			return (int)(uint)td;
		}

		/// <summary>
		/// 获得时间值的标准显示形式
		/// </summary>
		/// <param name="timeSpan"></param>
		/// <returns></returns>
		public static string GetDateTimeString(int timeSpan)
		{
			// This is the reverse of GetTotalSeconds: timeSpan's 32 bits are taken as unsigned
			// seconds after 1900-01-01.
			DateTime dt = new DateTime(1900, 1, 1);
			// Example: 0 gives "1900-01-01 00:00:00", and -1 is read as 4294967295 seconds rather
			// than one second before the base date.
			dt = dt.AddSeconds((uint)timeSpan);
			return dt.ToString("yyyy-MM-dd HH:mm:ss");
		}

		/// <summary>
		/// 生成临时文件的文件头
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static List<string> GenerateAllavoRawDataHeadString(JSIVO_820RM jsi)
		{
			// Every header line starts with "CO,". The instrument details all come from fixed
			// columns of InstInfo through the private string helpers.
			List<string> retStrL=new List<string>();
			retStrL.Add("CO" + "," + GetBrandStr(jsi) + " Raw data");
			retStrL.Add("CO" + "," + jsi.JobName);
			retStrL.Add("CO" + "," + "Description:");
			retStrL.Add("CO" + "," + "Client:");
			retStrL.Add("CO" + "," + "Comments:");
			// This download time is the moment the header is built, while the last header line
			// uses the stored jsi.TimeStamp.
			retStrL.Add("CO" + "," + "Downloaded " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			retStrL.Add("CO" + "," + "Software: Pre-install version:" + GetSoftVersionStr(jsi));
			retStrL.Add("CO" + "," + "Instrument: " + GetBrandStr(jsi) + " " + GetModelStr(jsi) + " " + GetSerialNumStr(jsi));
			// Each raw flag from the jsi indexes a label array directly. A value outside the
			// array's range throws IndexOutOfRangeException, whereas the Get*Unit methods fall
			// back to defaults instead. C&R flag 2 is on too, as in the SDR33 "10NM" line.
			retStrL.Add("CO" + "," + "Dist Units: " + _DistUnitStrAll[jsi.DistUnit]);
			retStrL.Add("CO" + "," + "Angle Units: " + _AnglUnitStrAll[jsi.AngUnit]);
			retStrL.Add("CO" + "," + "Zero azimuth: " + _ZeroAzimuthStrAll[jsi.Az0Flag]);
			retStrL.Add("CO" + "," + "VA: " + _ZeroVAStrAll[jsi.Va0Flag]);
			retStrL.Add("CO" + "," + "Coord Order: " + _CoordOrderStrAll[jsi.CorrdOrder]);
			retStrL.Add("CO" + "," + "HA Raw data: " + _HARAWStrAll[jsi.HaFlag]);
			retStrL.Add("CO" + "," + "Projection correction: " + _ONOFFStrAll[jsi.SeaLecCorrFlag]);
			retStrL.Add("CO" + "," + "C&R correction: " + _ONOFFStrAll[jsi.CrCorrFlag == 2 ? 1 : jsi.CrCorrFlag]);
			retStrL.Add("CO" + "," + "Tilt Correction: " + _ONOFFStrAll[1]);
			// {0,-8} left-aligns the job name in 8 columns. A longer name is not cut, so " <JOB>
			// Created" moves right.
			retStrL.Add("CO" + "," + string.Format("{0,-8}", jsi.JobName) + " <JOB> Created " + GetDateTimeString(jsi.TimeStamp));
			return retStrL;
		}

		/// <summary>
		/// 生成SDR33临时文件的文件头
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static List<string> GenerateSDR33RawDataHeadString(JSIVO_820RM jsi)
		{
			List<string> retStrL=new List<string>();

			// The five switches below turn the enum results into single code digits. Each switch
			// covers every value its Get* helper can return, so none of the digit strings stays
			// null.
			AngUnitEnum angUn = GetAngUnit(jsi);
			string angUnStr = null;
			switch (angUn)
			{
				case AngUnitEnum.Degree:
					{
						angUnStr="1";
						break;
					}
				case AngUnitEnum.Gon:
					{
						angUnStr="2";
						break;
					}
				case AngUnitEnum.Mil:
					{
						angUnStr="4";
						break;
					}
			}
			string distUnStr = null;
			DistUnitEnum distUn = GetDistUnit(jsi);
			switch (distUn)
			{
				case DistUnitEnum.Meter:
					{
						distUnStr="1";
						break;
					}
				case DistUnitEnum.Feet:
					{
						distUnStr="2";
						break;
					}
			}
			string pressUnStr = null;
			PressUnitEnum pressUn = GetPressUnit(jsi);
			switch (pressUn)
			{
				case PressUnitEnum.PRESS_UNIT_HPA:
					{
						pressUnStr="3";
						break;
					}
				case PressUnitEnum.PRESS_UNIT_INHG:
					{
						pressUnStr="2";
						break;
					}
				case PressUnitEnum.PRESS_UNIT_MMHG:
					{
						pressUnStr="1";
						break;
					}
			}

			string tempUnStr = null;
			TempUnitEnum tempUn = GetTempUnit(jsi);
			switch (tempUn)
			{
				case TempUnitEnum.TEMP_UNIT_C:
					{
						tempUnStr="1";
						break;
					}
				case TempUnitEnum.TEMP_UNIT_F:
					{
						tempUnStr="2";
						break;
					}
			}

			string coordOrderStr=null;
			CoordOrderEnum coordOrder = GetCoordOrder(jsi);
			switch (coordOrder)
			{
				case CoordOrderEnum.NEZ:
					{
						coordOrderStr="1";
						break;
					}
				case CoordOrderEnum.ENZ:
					{
						coordOrderStr="2";
						break;
					}
			}
			// Six digits in a fixed order: angle, distance, pressure, temperature, coordinate
			// order and a constant "1". Degrees, metres, hPa, Celsius and NEZ give "113111"; gons,
			// feet, mmHg, Fahrenheit and ENZ give "221221".
			string unitCodes = angUnStr + distUnStr + pressUnStr + tempUnStr + coordOrderStr + "1";
			// "00NM" and the 20-character version field take 24 columns and the timestamp 19 more.
			// Remove(40) cuts the line to 40 columns, so the time keeps only "yyyy-MM-dd HH:mm"
			// and the unit codes start at column 41.
			string aa00 = "00" + "NM" + "SDR33V07-01     0000" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			aa00=aa00.Remove(40);
			retStrL.Add(aa00 + unitCodes);

			// The job name is left-aligned in 16 columns and followed by "12", then the tilt, C&R
			// and projection digits. Example: TpCorrFlag 1, CrCorrFlag 2 and SeaLecCorrFlag 0
			// append "2", "22" and "1".
			string aa10 = "10" + "NM" + string.Format("{0,-16}", jsi.JobName) + "12";

			string flagDigit = null;
			// If TpCorrFlag is neither 0 nor 1, flagDigit stays null and the tilt position adds
			// nothing, which shortens the line by one column.
			if (jsi.TpCorrFlag == 1)
			{
				flagDigit = "2";
			}
			else if (jsi.TpCorrFlag == 0)
			{
				flagDigit = "1";
			}
			aa10 += flagDigit;
			string crValueDigit = null;
			// flagDigit still holds the tilt digit from above. If CrCorrFlag is outside 0..2 that digit
			// is written a second time, and crValueDigit stays null and adds nothing.
			if (jsi.CrCorrFlag == 0)
			{
				// CrCorrFlag 0 writes the single digit "1". Flags 1 and 2 write "2" followed by
				// the flag value as a second digit, so the C&R part is one or two columns wide.
				flagDigit = "1";
			}
			else if (jsi.CrCorrFlag == 1)
			{
				flagDigit = "2";
				crValueDigit = "1";
			}
			else if (jsi.CrCorrFlag == 2)
			{
				flagDigit = "2";
				crValueDigit = "2";
			}
			aa10 = aa10 + flagDigit + crValueDigit;
			// When SeaLecCorrFlag is neither 0 nor 1, flagDigit keeps the value from the C&R step and
			// that value is repeated here.
			if (jsi.SeaLecCorrFlag == 1)
			{
				flagDigit = "2";
			}
			else if (jsi.SeaLecCorrFlag == 0)
			{
				flagDigit = "1";
			}
			aa10 += flagDigit;
			retStrL.Add(aa10);

			// "01KI1 " is followed by brand, model and serial, and then the same three again, with
			// trailing spaces so the next step can pad and cut to a fixed width.
			string aa01 = "01" + "KI" + "1 " + GetBrandStr(jsi) + " " + GetModelStr(jsi) + " " + GetSerialNumStr(jsi) + " " + GetBrandStr(jsi) + " " + GetModelStr(jsi) + " " + GetSerialNumStr(jsi) + "                    ";
			// The line is padded to 49 columns and cut there, so the instrument text takes exactly
			// 49 columns before the VA digit, even with a blank brand and serial.
			aa01 = aa01.PadRight(49).Substring(0, 49);

			// A constant "1" comes before the VA zero digit.
			aa01 += "1";
			// The VA zero digit is 1, 2 or 3 for Va0Flag 0, 1 or 2. Any other flag reuses the last
			// value of flagDigit.
			if (jsi.Va0Flag == 0)
			{
				flagDigit = "1";
			}
			else if (jsi.Va0Flag == 1)
			{
				flagDigit = "2";
			}
			else if (jsi.Va0Flag == 2)
			{
				flagDigit = "3";
			}
			aa01 += flagDigit;

			// Three fixed fields of "     0.000" follow, each 10 columns wide.
			aa01 += "     0.000     0.000     0.000";
			retStrL.Add(aa01);

			// The "13NM" note lines repeat the settings in words. Unlike the "01KI" line, the
			// Instrument note has no serial number.
			retStrL.Add("13" + "NM" + " " + jsi.JobName + " <JOB> Downloaded " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			retStrL.Add("13" + "NM" + "Software" + ": Pre-install version: " + GetSoftVersionStr(jsi));
			retStrL.Add("13" + "NM" + "Instrument" + ": " + GetBrandStr(jsi) + " " + GetModelStr(jsi));
			retStrL.Add("13" + "NM" + "Dist Units" + ": " + _DistUnitStrAll[jsi.DistUnit]);
			// This uses the SDR33 label set, so angle flag 0 is written "Dec.Degrees" instead of
			// "DDDMMSS"; the other labels match the comma-separated header.
			retStrL.Add("13" + "NM" + "Angle Units" + ": " + _AnglUnitStrAllSDR33[jsi.AngUnit]);
			retStrL.Add("13" + "NM" + "Zero azimuth" + ": " + _ZeroAzimuthStrAll[jsi.Az0Flag]);
			retStrL.Add("13" + "NM" + "Zero VA" + ": " + _ZeroVAStrAll[jsi.Va0Flag]);
			retStrL.Add("13" + "NM" + "Projection correction" + ": " + _ONOFFStrAll[jsi.SeaLecCorrFlag]);
			retStrL.Add("13" + "NM" + "C&R correction" + ": " + _ONOFFStrAll[jsi.CrCorrFlag == 2 ? 1 : jsi.CrCorrFlag]);
			retStrL.Add("13" + "NM" + "Coord Order" + ": " + _CoordOrderStrAll[jsi.CorrdOrder]);
			retStrL.Add("13" + "NM" + "Client" + ": ");
			retStrL.Add("13" + "NM" + "Description" + ": ");
			retStrL.Add("13" + "NM" + "Tilt Correction" + ": " + _ONOFFStrAll[1]);
			retStrL.Add("13" + "NM" + " " + jsi.JobName + " <JOB> Created " + GetDateTimeString(jsi.TimeStamp));
			return retStrL;
		}

		/// <summary>
		/// 生成TOPCON临时文件的文件头
		/// </summary>
		/// <param name="jsi"></param>
		/// <returns></returns>
		public static List<string> GenerateTopconRawDataHeadString(JSIVO_820RM jsi)
		{
			List<string> retStrL=new List<string>();

			// Emits three lines: "JOB" with the job name, "UNITS" with the distance and angle
			// labels joined by a comma, and "DATE" with the job's creation stamp. The padding
			// after each keyword makes it 8 characters, so every value starts at column 9.
			string headLine = "JOB" + "     " + jsi.JobName;
			retStrL.Add(headLine);

			// The raw flags index the label arrays directly, so an out-of-range DistUnit or
			// AngUnit throws IndexOutOfRangeException.
			headLine = "UNITS" + "   " + _DistUnitStrAll[jsi.DistUnit] + "," + _AnglUnitStrAll[jsi.AngUnit];
			retStrL.Add(headLine);

			headLine = "DATE" + "    " + GetDateTimeString(jsi.TimeStamp);
			retStrL.Add(headLine);

			return retStrL;
		}
		#endregion end 私有方法

		#region 共有方法
		/// <summary>
		/// 遍历Ruide格式的RawData 各个VO，获得所有VO的toString的List列表
		/// </summary>
		/// <param name="allVOList"></param>
		/// <returns></returns>
		public static List<string> TraverseAllavoRawData(List<IDataVO> allVOList, JSIVO_820RM jsi)
		{
			// The unit and orientation enums are resolved once. The same TransferTO is passed to
			// every record's render call, so all records share one set of settings.
			TransferTO to = new TransferTO();
			to.AngUnit = GetAngUnit(jsi);
			to.DistUnit = GetDistUnit(jsi);
			to.CoordOrder = GetCoordOrder(jsi);
			to.Ha0 = GetHA0Model(jsi);
			to.Va0 = GetVA0Model(jsi);
			List<string> retSL = new List<string>();
			foreach (IDataVO oVO in allVOList)
			{
				string retStr = null;
				// The type checks are separate ifs; a record that matches none leaves retStr null.
				// CO records render without the shared settings.
				if (oVO is RAW_CO_820RM)
				{
					retStr = (oVO as RAW_CO_820RM).ToAllavoStringDisplay();
				}
				if (oVO is RAW_MLM_820RM)
				{
					retStr = (oVO as RAW_MLM_820RM).ToAllavoStringDisplay(to);
				}
				if (oVO is RAW_NEZ_820RM)
				{
					retStr = (oVO as RAW_NEZ_820RM).ToAllavoStringDisplay(to);
				}
				if (oVO is RAW_OCC_820RM)
				{
					// The station, backsight azimuth and backsight name on the shared TransferTO
					// are overwritten here. They stay in force for every following record until
					// the next OCC record, so the list must be in survey order, and records before
					// the first OCC see the TransferTO's initial values.
					RAW_OCC_820RM tmpVO = oVO as RAW_OCC_820RM;
					to.StationName = tmpVO.Name;
					to.BaAZ = tmpVO.BsAz;
					to.BaName = tmpVO.BsName;

					retStr = tmpVO.ToAllavoStringDisplay(to);
				}
				if (oVO is RAW_RAW_820RM)
				{
					retStr = (oVO as RAW_RAW_820RM).ToAllavoStringDisplay(to);
				}
				if (oVO is RAW_RXS_820RM)
				{
					retStr = (oVO as RAW_RXS_820RM).ToAllavoStringDisplay(to);
				}
				if (oVO is RAW_SCS_820RM)
				{
					retStr = (oVO as RAW_SCS_820RM).ToAllavoStringDisplay(to);
				}
				if (oVO is RAW_SXS_820RM)
				{
					retStr = (oVO as RAW_SXS_820RM).ToAllavoStringDisplay(to);
				}
				// Renderings that StringUtil.IsStringEmpty rejects, including the null left by
				// unmatched types, add no line.
				if (!StringUtil.IsStringEmpty(retStr))
				{
					retSL.Add(retStr);
				}
			}
			return retSL;
		}

		/// <summary>
		/// 遍历SDR33格式的RawData 各个VO，获得所有VO的toString的List列表
		/// </summary>
		/// <param name="allVOList"></param>
		/// <returns></returns>
		public static List<string> TraverseSDR33RawData(List<IDataVO> allVOList, JSIVO_820RM jsi)
		{
			// The setup is the same as for the comma-separated layout; only the render calls and
			// the prism-height lines differ.
			TransferTO to = new TransferTO();
			to.AngUnit = GetAngUnit(jsi);
			to.DistUnit = GetDistUnit(jsi);
			to.CoordOrder = GetCoordOrder(jsi);
			to.Ha0 = GetHA0Model(jsi);
			to.Va0 = GetVA0Model(jsi);
			// 0x7FFF is 32767, the largest short. preVal is shared by RAW, RXS and SXS records, so
			// a height change between consecutive records of any of these types emits a new line.
			short preVal = 0x7FFF;		//第一次，强制给反光镜高赋值
			List<string> retSL = new List<string>();
			foreach (IDataVO oVO in allVOList)
			{
				string curStr = null;
				string prisStr = null;
				if (oVO is RAW_CO_820RM)
				{
					curStr = (oVO as RAW_CO_820RM).ToSDR33StringDisplay();
				}
				if (oVO is RAW_MLM_820RM)
				{
					curStr = (oVO as RAW_MLM_820RM).ToSDR33StringDisplay(to);
				}
				if (oVO is RAW_NEZ_820RM)
				{
					curStr = (oVO as RAW_NEZ_820RM).ToSDR33StringDisplay(to);
				}
				if (oVO is RAW_OCC_820RM)
				{
					RAW_OCC_820RM tmpVO = oVO as RAW_OCC_820RM;
					to.StationName = tmpVO.Name;
					to.BaAZ = tmpVO.BsAz;
					to.BaName = tmpVO.BsName;
					curStr = tmpVO.ToSDR33StringDisplay(to);
				}
				if (oVO is RAW_RAW_820RM)
				{
					RAW_RAW_820RM tmpVO = oVO as RAW_RAW_820RM;
					if (preVal != tmpVO.PrismHt)
					{
						// PrismHt is divided by 1000 before FormatDistToStrWithUnit applies the
						// distance unit, and the value is written with three decimals. Example:
						// 1500 becomes 1.5 before conversion.
						prisStr = "03NM" + UnitConvertUtil.FormatDistToStrWithUnit(tmpVO.PrismHt / 1000.0, to
							.DistUnit).ToString("0.000");
						preVal = tmpVO.PrismHt;
					}
					curStr = tmpVO.ToSDR33StringDisplay(to);
				}
				if (oVO is RAW_RXS_820RM)
				{
					RAW_RXS_820RM tmpVO = oVO as RAW_RXS_820RM;
					if (preVal != tmpVO.PrismHt)
					{
						prisStr = "03NM" + UnitConvertUtil.FormatDistToStrWithUnit(tmpVO.PrismHt / 1000.0, to
							.DistUnit).ToString("0.000");
						preVal = tmpVO.PrismHt;
					}
					curStr = tmpVO.ToSDR33StringDisplay(to);
				}
				if (oVO is RAW_SCS_820RM)
				{
					// SCS records neither emit a prism-height line nor update preVal.
					curStr = (oVO as RAW_SCS_820RM).ToSDR33StringDisplay(to);
				}
				if (oVO is RAW_SXS_820RM)
				{
					RAW_SXS_820RM tmpVO = oVO as RAW_SXS_820RM;
					if (preVal != tmpVO.PrismHt)
					{
						prisStr = "03NM" + UnitConvertUtil.FormatDistToStrWithUnit(tmpVO.PrismHt / 1000.0, to
							.DistUnit).ToString("0.000");
						preVal = tmpVO.PrismHt;
					}
					curStr = tmpVO.ToSDR33StringDisplay(to);
				}
				// The prism-height line is added before the line of the record whose height
				// changed, so both appear in that order in the output.
				if (!StringUtil.IsStringEmpty(prisStr))
				{
					retSL.Add(prisStr);
				}
				if (!StringUtil.IsStringEmpty(curStr))
				{
					retSL.Add(curStr);
				}
			}
			return retSL;
		}

		/// <summary>
		/// 遍历TOPCON格式的RawData 各个VO，获得所有VO的toString的List列表
		/// </summary>
		/// <param name="allVOList"></param>
		/// <returns></returns>
		public static List<string> TraverseTopconRawData(List<IDataVO> allVOList, JSIVO_820RM jsi)
		{
			// The setup matches the other traversals; the Topcon renderings of each record type
			// are used here.
			TransferTO to = new TransferTO();
			to.AngUnit = GetAngUnit(jsi);
			to.DistUnit = GetDistUnit(jsi);
			to.CoordOrder = GetCoordOrder(jsi);
			to.Ha0 = GetHA0Model(jsi);
			to.Va0 = GetVA0Model(jsi);
			List<string> retSL = new List<string>();
			foreach (IDataVO oVO in allVOList)
			{
				string retStr = null;
				if (oVO is RAW_CO_820RM)
				{
					retStr = (oVO as RAW_CO_820RM).ToTopconStringDisplay();
				}
				if (oVO is RAW_MLM_820RM)
				{
					retStr = (oVO as RAW_MLM_820RM).ToTopconStringDisplay(to);
				}
				if (oVO is RAW_NEZ_820RM)
				{
					retStr = (oVO as RAW_NEZ_820RM).ToTopconStringDisplay(to);
				}
				if (oVO is RAW_OCC_820RM)
				{
					// As in the other traversals, these station values persist on the shared
					// TransferTO until the next OCC record.
					RAW_OCC_820RM tmpVO = oVO as RAW_OCC_820RM;
					to.StationName = tmpVO.Name;
					to.BaAZ = tmpVO.BsAz;
					to.BaName = tmpVO.BsName;

					retStr = tmpVO.ToTopconStringDisplay(to);
				}
				if (oVO is RAW_RAW_820RM)
				{
					retStr = (oVO as RAW_RAW_820RM).ToTopconStringDisplay(to);
				}
				if (oVO is RAW_RXS_820RM)
				{
					retStr = (oVO as RAW_RXS_820RM).ToTopconStringDisplay(to);
				}
				if (oVO is RAW_SCS_820RM)
				{
					retStr = (oVO as RAW_SCS_820RM).ToTopconStringDisplay(to);
				}
				if (oVO is RAW_SXS_820RM)
				{
					retStr = (oVO as RAW_SXS_820RM).ToTopconStringDisplay(to);
				}
				if (!StringUtil.IsStringEmpty(retStr))
				{
					retSL.Add(retStr);
				}
			}
			return retSL;
		}

		/// <summary>
		/// Ruide格式化坐标数据显示
		/// </summary>
		/// <param name="nez"></param>
		/// <param name="nezOrder"></param>
		/// <param name="distUnit"></param>
		/// <returns></returns>
        public static string DisplayAllavoCoordinateData(RAW_NEZ_820RM nez, CoordOrderEnum nezOrder, DistUnitEnum distUnit)
		{
			// Each coordinate goes through FormatDistToStrWithUnit for the given unit and is
			// written with three decimals.
			string distNStr = UnitConvertUtil.FormatDistToStrWithUnit(nez.N, distUnit).ToString("0.000");
			string distEStr = UnitConvertUtil.FormatDistToStrWithUnit(nez.E, distUnit).ToString("0.000");
			string distZStr = UnitConvertUtil.FormatDistToStrWithUnit(nez.Z, distUnit).ToString("0.000");
			string retStr = null;
			// NEZ order writes name,N,E,Z,code, and ENZ swaps the first two values. The name and
			// code are trimmed, so a null Name or Code throws NullReferenceException. Any other
			// order value leaves the result null.
			if (nezOrder == CoordOrderEnum.NEZ)
			{
				retStr = nez.Name.Trim() + "," + distNStr + "," + distEStr + "," + distZStr + "," + nez.Code.Trim();
			}
			else if (nezOrder == CoordOrderEnum.ENZ)
			{
				retStr = nez.Name.Trim() + "," + distEStr + "," + distNStr + "," + distZStr + "," + nez.Code.Trim();
			}
			return retStr;
		}

		/// <summary>
		/// SDR33格式化坐标数据显示
		/// </summary>
		/// <param name="nez"></param>
		/// <param name="nezOrder"></param>
		/// <param name="distUnit"></param>
		/// <returns></returns>
        public static string DisplaySDR33CoordinateData(RAW_NEZ_820RM nez, CoordOrderEnum nezOrder, DistUnitEnum distUnit)
		{
			string distNStr = UnitConvertUtil.FormatDistToStrWithUnit(nez.N, distUnit).ToString("0.000");
			string distEStr = UnitConvertUtil.FormatDistToStrWithUnit(nez.E, distUnit).ToString("0.000");
			string distZStr = UnitConvertUtil.FormatDistToStrWithUnit(nez.Z, distUnit).ToString("0.000");
			string retStr = null;
			if (nezOrder == CoordOrderEnum.NEZ)
			{
				// "08TP" is followed by the name right-aligned in 16 columns, then N, E, Z and
				// code each left-aligned in 16. Values longer than 16 are not cut and push the
				// later fields right.
				retStr = "08" + "TP" + string.Format("{0,16}", nez.Name.Trim()) + string.Format("{0,-16}", distNStr) + string.Format("{0,-16}", distEStr) + string.Format("{0,-16}", distZStr) + string.Format("{0,-16}", nez.Code.Trim());
			}
			else if (nezOrder == CoordOrderEnum.ENZ)
			{
				retStr = "08" + "TP" + string.Format("{0,16}", nez.Name.Trim()) + string.Format("{0,-16}", distEStr) + string.Format("{0,-16}", distNStr) + string.Format("{0,-16}", distZStr) + string.Format("{0,-16}", nez.Code.Trim());
			}
			return retStr;
		}

		/// <summary>
		/// TOPCON格式化坐标数据显示
		/// </summary>
		/// <param name="nez"></param>
		/// <param name="nezOrder"></param>
		/// <param name="distUnit"></param>
		/// <returns></returns>
        public static string DisplayTopconCoordinateData(RAW_NEZ_820RM nez, CoordOrderEnum nezOrder, DistUnitEnum distUnit)
		{
			// Topcon coordinate lines are the same as the comma-separated ones, so a change to
			// that format changes both.
			return DisplayAllavoCoordinateData(nez, nezOrder, distUnit);
		}

		#endregion end 共有方法
	}
}

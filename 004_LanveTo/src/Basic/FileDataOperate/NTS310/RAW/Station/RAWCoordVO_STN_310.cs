/*
 * Holds one station record of the NTS310 raw format: flag, point name, N/E/Z coordinates, code,
 * instrument height and unit flags. DisplayVO converts it into a RAWStationDO, whose properties
 * carry an STN_ prefix. It converts the point flag and distance unit through
 * ConversionOperate_NTS310, trims the text, copies the coordinates, and divides the instrument
 * height by 1000.
 */
using System;
using LanveTo.Basic.SurveyData.Topcon.Data;
using LanveTo.Basic.SurveyData.Topcon.Data.Station;

namespace LanveTo.Basic.FileDataOperate.NTS310.RAW.Station
{
    /// <summary>
    /// 测站数据
    /// </summary>
    public class RAWCoordVO_STN_310 : IDataVO 
    {
        /// <summary>
        /// 一条数据的长度
        /// </summary>
        public static int ItemSize = 64;

        /// <summary>
        /// 点标记
        /// </summary>
        private byte flag;

        public byte Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        /// <summary>
        /// 点号
        /// </summary>
        private string pointName;

        public string PointName
        {
            get { return pointName; }
            set { pointName = value; }
        }
        /// <summary>
        /// N坐标
        /// </summary>
        private double n;

        public double N
        {
            get { return n; }
            set { n = value; }
        }
        /// <summary>
        /// E坐标
        /// </summary>
        private double e;

        public double E
        {
            get { return e; }
            set { e = value; }
        }
        /// <summary>
        /// Z坐标
        /// </summary>
        private double z;

        public double Z
        {
            get { return z; }
            set { z = value; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// 仪器高度
        /// </summary>
        private int instrumentHeight;

        /// <summary>
        /// Stored as an integer and divided by 1000.0f in DisplayVO, so 1650 becomes 1.65f.
        /// </summary>
        public int InstrumentHeight
        {
            get { return instrumentHeight; }
            set { instrumentHeight = value; }
        }
        /// <summary>
        /// 距离单位
        /// </summary>
        private byte distUnit;

        /// <summary>
        /// A flag byte, 'f' or 'm'. Any other value is shown as meters.
        /// </summary>
        public byte DistUnit
        {
            get { return distUnit; }
            set { distUnit = value; }
        }
        /// <summary>
        /// 角度单位
        /// </summary>
        private byte angUnit;

        public byte AngUnit
        {
            get { return angUnit; }
            set { angUnit = value; }
        }

        /// <summary>
        /// 数据显示
        /// </summary>
        /// <returns></returns>
        public RAWStationDO DisplayVO()
        {
            RAWStationDO vo = new RAWStationDO();

            vo.Flag = ConversionOperate_NTS310.PointFlag2PointEnum_310(this.Flag);
            // PointName and Code must be non-null, since Trim is called on them.
            vo.STN_PointName = this.PointName.Trim();
            vo.DistUnit = ConversionOperate_NTS310.DistFlag2DistEnum(this.DistUnit);

            // Coordinates are copied as doubles with no scaling or unit conversion.
            vo.STN_N = this.N;
            vo.STN_E = this.E;
            vo.STN_Z = this.Z;
            vo.STN_Code = this.Code.Trim();
            vo.InstrumentHeight = this.InstrumentHeight / 1000.0f;

            return vo;
        }
    }
}

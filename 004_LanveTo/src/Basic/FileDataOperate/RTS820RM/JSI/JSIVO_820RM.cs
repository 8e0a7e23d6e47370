/*
 * Holds one set of job-level settings. These are a job name, correction flags, and unit, zero and
 * coordinate-order flags as raw bytes, plus a ScaleValue, a HeightAboveSeaLevel double, an integer
 * TimeStamp and an instrument information string. Every property stores and returns its value
 * unchanged. Nothing here decodes the bytes or checks ranges, so callers must interpret them.
 */
namespace LanveTo.Basic.FileDataOperate.RTS820RM.JSI
{
    public class JSIVO_820RM : IDataVO
    {
        /// <summary>
        /// Static value 0x40 (64), shared by every instance.
        /// </summary>
        public static int ItemSize = 0x40;
        private int state;
        /// <summary>
        /// Kept untrimmed, and null until set.
        /// </summary>
        private string jobName;
        /// <summary>
        /// The three correction flags are raw bytes; this class gives their values no meaning.
        /// </summary>
        private byte seaLecCorrFlag;
        private byte tpCorrFlag;
        private byte crCorrFlag;
        /// <summary>
        /// Unit flag bytes for angle, distance, temperature and pressure, kept raw rather than as
        /// enums.
        /// </summary>
        private byte angUnit;
        private byte distUnit;
        private byte tempUnit;
        private byte pressUnit;
        /// <summary>
        /// Va0Flag, Az0Flag, CorrdOrder and HaFlag are raw bytes, so any value from 0 to 255 is
        /// accepted.
        /// </summary>
        private byte va0Flag;
        private byte az0Flag;
        private byte corrdOrder;
        private byte haFlag;
        private double scaleValue;
        private double heightAboveSeaLevel;
        /// <summary>
        /// A plain int that this class never converts to a date or time.
        /// </summary>
        private int timeStamp;
        /// <summary>
        /// Free text that is null until set, and nothing here trims it.
        /// </summary>
        private string instInfo;

        public byte AngUnit
        {
            get
            {
                return this.angUnit;
            }
            set
            {
                this.angUnit = value;
            }
        }

        public byte CrCorrFlag
        {
            get
            {
                return this.crCorrFlag;
            }
            set
            {
                this.crCorrFlag = value;
            }
        }

        public byte DistUnit
        {
            get
            {
                return this.distUnit;
            }
            set
            {
                this.distUnit = value;
            }
        }

        public byte HaFlag
        {
            get
            {
                return this.haFlag;
            }
            set
            {
                this.haFlag = value;
            }
        }

        public double HeightAboveSeaLevel
        {
            get
            {
                return this.heightAboveSeaLevel;
            }
            set
            {
                this.heightAboveSeaLevel = value;
            }
        }

        public string InstInfo
        {
            get
            {
                return this.instInfo;
            }
            set
            {
                this.instInfo = value;
            }
        }

        public string JobName
        {
            get
            {
                return this.jobName;
            }
            set
            {
                this.jobName = value;
            }
        }

        public byte PressUnit
        {
            get
            {
                return this.pressUnit;
            }
            set
            {
                this.pressUnit = value;
            }
        }

        public double ScaleValue
        {
            get
            {
                return this.scaleValue;
            }
            set
            {
                this.scaleValue = value;
            }
        }

        public byte SeaLecCorrFlag
        {
            get
            {
                return this.seaLecCorrFlag;
            }
            set
            {
                this.seaLecCorrFlag = value;
            }
        }

        public int State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

        public byte TempUnit
        {
            get
            {
                return this.tempUnit;
            }
            set
            {
                this.tempUnit = value;
            }
        }

        public int TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                this.timeStamp = value;
            }
        }

        public byte TpCorrFlag
        {
            get
            {
                return this.tpCorrFlag;
            }
            set
            {
                this.tpCorrFlag = value;
            }
        }

        public byte Va0Flag
        {
            get
            {
                return this.va0Flag;
            }
            set
            {
                this.va0Flag = value;
            }
        }

        public byte Az0Flag
        {
            get
            {
                return this.az0Flag;
            }
            set
            {
                this.az0Flag = value;
            }
        }

        public byte CorrdOrder
        {
            get
            {
                return this.corrdOrder;
            }
            set
            {
                this.corrdOrder = value;
            }
        }
    }
}

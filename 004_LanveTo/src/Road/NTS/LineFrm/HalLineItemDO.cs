/*
 * Holds one horizontal alignment element as it was typed, with every measured value kept as a
 * string. ItemFlag decides which of the other properties HalLineFrm fills. A Start element fills
 * StartMileage, StartN, StartE and Angle. A BeeLine fills LineLength, an Arc fills ArcRadius and
 * ArcLength, and a Spiral fills SpParam, SpStartRadius and SpEndRadius. Uid is set in every case.
 */
namespace LanveTo.Road.NTS.LineFrm
{
    /// <summary>
    /// 水平定线的一个元素，数值按输入的文本保存
    /// </summary>
    public class HalLineItemDO
    {
        /// <summary>
        /// This is the only property besides Uid that is set for every element type; the value
        /// properties that are filled depend on it.
        /// </summary>
        private HorLineItemEnum itemFlag;
        public HorLineItemEnum ItemFlag
        {
            get { return itemFlag; }
            set { itemFlag = value; }
        }

        private string startMileage;
        public string StartMileage
        {
            get { return startMileage; }
            set { startMileage = value; }
        }

        private string startN;
        public string StartN
        {
            get { return startN; }
            set { startN = value; }
        }

        private string startE;
        public string StartE
        {
            get { return startE; }
            set { startE = value; }
        }

        /// <summary>
        /// 起始方位角
        /// </summary>
        private string angle;
        public string Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        private string lineLength;
        public string LineLength
        {
            get { return lineLength; }
            set { lineLength = value; }
        }

        private string arcRadius;
        public string ArcRadius
        {
            get { return arcRadius; }
            set { arcRadius = value; }
        }

        private string arcLength;
        public string ArcLength
        {
            get { return arcLength; }
            set { arcLength = value; }
        }

        private string spParam;
        public string SpParam
        {
            get { return spParam; }
            set { spParam = value; }
        }

        private string spStartRadius;
        public string SpStartRadius
        {
            get { return spStartRadius; }
            set { spStartRadius = value; }
        }

        private string spEndRadius;
        public string SpEndRadius
        {
            get { return spEndRadius; }
            set { spEndRadius = value; }
        }

        /// <summary>
        /// A new Uid is set when an element is added, and an edit keeps the element's existing Uid.
        /// </summary>
        private string uid;
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }
    }
}

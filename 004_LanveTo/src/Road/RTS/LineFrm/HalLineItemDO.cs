/*
 * Plain data holder for one line item, where each property is a getter and setter over a private
 * field with no validation, conversion or change notification. All measures and coordinates are
 * kept as strings, so numeric parsing, units and empty or null handling fall to the code that
 * reads them. ItemFlag holds a HalLineItemEnum value, but nothing in this class ties which other
 * properties are filled to that flag.
 */
namespace LanveTo.Road.RTS.LineFrm
{
    public class HalLineItemDO
    {
        /// <summary>
        /// Holds the enum's zero value until it is set, since no constructor assigns it.
        /// </summary>
        private HalLineItemEnum itemFlag;
        public HalLineItemEnum ItemFlag
        {
            get { return itemFlag; }
            set { itemFlag = value; }
        }

        /// <summary>
        /// Null until assigned, like every string field in this class; an empty string is stored as
        /// given.
        /// </summary>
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
        /// The straight, arc, Sp and Pt groups are independent fields, so setting one group never
        /// clears or updates another.
        /// </summary>
        private string straightAzimuth;
        public string StraightAzimuth
        {
            get { return straightAzimuth; }
            set { straightAzimuth = value; }
        }

        private string straightLength;
        public string StraightLength
        {
            get { return straightLength; }
            set { straightLength = value; }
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

        private string spRadius;
        public string SpRadius
        {
            get { return spRadius; }
            set { spRadius = value; }
        }

        private string spLength;
        public string SpLength
        {
            get { return spLength; }
            set { spLength = value; }
        }

        private string ptE;
        public string PtE
        {
            get { return ptE; }
            set { ptE = value; }
        }

        private string ptN;
        public string PtN
        {
            get { return ptN; }
            set { ptN = value; }
        }

        private string ptRadius;
        public string PtRadius
        {
            get { return ptRadius; }
            set { ptRadius = value; }
        }

        private string ptA1;
        public string PtA1
        {
            get { return ptA1; }
            set { ptA1 = value; }
        }

        private string ptA2;
        public string PtA2
        {
            get { return ptA2; }
            set { ptA2 = value; }
        }

        /// <summary>
        /// Stored as given, with no uniqueness or format check in this class.
        /// </summary>
        private string uid;
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }



    }
}

/*
 * Plain data holder for one line item that keeps mileage, height, length and Uid as strings over
 * private fields, with no parsing or checks.
 */
namespace LanveTo.Road.RTS.LineFrm
{
    public class ValLineItemDO 
    {
        private string mileage;
        public string Mileage
        {
            get { return mileage; }
            set { mileage = value; }
        }

        private string height;
        public string Height
        {
            get { return height; }
            set { height = value; }
        }

        private string length;
        public string Length
        {
            get { return length; }
            set { length = value; }
        }

        /// <summary>
        /// Null until assigned, and no uniqueness check is made here.
        /// </summary>
        private string uid;
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }
    }
}

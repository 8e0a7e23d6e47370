/*
 * Pairs a shown text with a carried value; ToString returns Text, so list controls display it.
 */
namespace PelroVia.Assist
{
    /// <summary>
    /// 下拉框的项：显示 Text，携带 Value
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace LanveTo.Basic.FileDataOperate
{
    public enum DistUnitEnum
    {
        /// <summary>
        /// Meter is the metric default.
        /// </summary>
        Meter,     //距离单位，米制，单位米,正常为 M，公制单位
        Feet,     //英尺
    }
}

namespace LanveTo.Basic.FileDataOperate
{
    public enum TempUnitEnum
    {
        /// <summary>
        /// Units for the temperature setting.
        /// </summary>
        TEMP_UNIT_C,   //温度单位：显示为 0℃，摄氏度：设置 当前的 温度单位 为 ℃(摄氏度)
        TEMP_UNIT_F,  //华氏度：设置 当前的 温度单位 为 ℉(华氏度)
    }
}

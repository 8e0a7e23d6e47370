namespace LanveTo.Basic.FileDataOperate
{
    public enum AngUnitEnum
    {
        /// <summary>
        /// Degree values use the DD.MMSSss form, not decimal degrees.
        /// </summary>
        Degree,  //DD.MMSSss[提示框中为十进制DD]
        Gon, // 设置 仪器 的 测角 单位 为 Gon [单位有Gon 及 Mil] 
        Mil, // 设置 仪器 的 测角 单位 为 Mil [单位有Gon 及 Mil]
    }
}

namespace LanveTo.Basic.FileDataOperate
{
    public enum PressUnitEnum
    {
        /// <summary>
        /// Units for the pressure setting.
        /// </summary>
        PRESS_UNIT_HPA,   //压强单位，显示为 hp，百帕：设置 当前的 压强单位 为 hPa(百帕)
        PRESS_UNIT_MMHG,  //毫米汞柱：设置 当前的 压强单位 为 mmHg(毫米汞柱)
        PRESS_UNIT_INHG,  //英寸汞柱：设置 当前的 压强单位 为 inHg(英寸汞柱)
    }
}

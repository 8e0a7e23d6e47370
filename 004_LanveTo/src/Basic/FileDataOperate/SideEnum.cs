namespace LanveTo.Basic.FileDataOperate
{
    public enum SideEnum
    {
        SIDE_I,  //正镜：设置 当前的 观测 模式 为 正镜观测。显示为 Side1
        SIDE_II, //倒镜：设置 当前的 观测 模式 为 倒镜观测。显示为 Side2
    }
}

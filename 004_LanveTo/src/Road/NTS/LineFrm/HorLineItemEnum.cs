namespace LanveTo.Road.NTS.LineFrm
{
    /// <summary>
    /// 水平数据计算类型
    /// </summary>
    public enum HorLineItemEnum
    {
        /// <summary>
        /// Start marks the first element; the rest are segment kinds.
        /// </summary>
        Start,      //起始
        BeeLine,    //直线
        Arc,        //曲线
        Spiral,     //缓和曲线
    }
}

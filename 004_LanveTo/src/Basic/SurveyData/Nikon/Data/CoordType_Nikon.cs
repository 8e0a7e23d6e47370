namespace LanveTo.Basic.SurveyData.Nikon.Data
{
    /// <summary>
    /// 仪器通用坐标，reference edge坐标，平面修正坐标，夹角修正坐标
    /// </summary>
    public enum CoordType_Nikon
    {
        /// <summary>
        /// Coordinate correction variants; the UP entry is undocumented.
        /// </summary>
        MP, //通用坐标
        CC, //夹角修正坐标
        RE, //reference edge坐标
        UP,
    }
}

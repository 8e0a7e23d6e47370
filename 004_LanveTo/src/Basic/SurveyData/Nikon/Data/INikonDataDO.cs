namespace LanveTo.Basic.SurveyData.Nikon.Data
{
    /// <summary>
    /// Nikon 数据对象的标记接口
    /// </summary>
    public interface INikonDataDO
    {
    }
}

namespace LanveTo.Basic.SurveyData.SDR33.Data
{
    /// <summary>
    /// SDR33 数据对象的标记接口
    /// </summary>
    public interface ISDR33DataDO
    {
    }
}

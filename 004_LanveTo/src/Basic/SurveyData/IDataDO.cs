namespace LanveTo.Basic.SurveyData
{
    /// <summary>
    /// 测量数据对象（DO）的标记接口
    /// </summary>
    public interface IDataDO
    {
    }
}

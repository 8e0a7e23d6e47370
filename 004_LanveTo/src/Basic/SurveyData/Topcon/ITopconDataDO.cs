namespace LanveTo.Basic.SurveyData.Topcon
{
    /// <summary>
    /// Topcon 数据对象：ToString() 给出该记录的 Topcon 文本
    /// </summary>
    public interface ITopconDataDO : IDataDO
    {
        string ToString();
    }
}

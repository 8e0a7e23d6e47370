namespace LanveTo.Basic.SurveyData.Topcon.Data.BackSight
{
    /// <summary>
    /// 后视点记录的标记接口
    /// </summary>
    public interface IBackSightFlag
    {
    }
}

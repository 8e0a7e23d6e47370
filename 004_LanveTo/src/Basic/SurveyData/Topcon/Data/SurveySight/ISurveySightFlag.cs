namespace LanveTo.Basic.SurveyData.Topcon.Data.SurveySight
{
    /// <summary>
    /// 测量点记录的标记接口
    /// </summary>
    public interface ISurveySightFlag
    {
    }
}

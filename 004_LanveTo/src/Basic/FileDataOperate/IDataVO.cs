namespace LanveTo.Basic.FileDataOperate
{
    /// <summary>
    /// 仪器文件记录（VO）的标记接口；读写时按其公共属性反射
    /// </summary>
    public interface IDataVO
    {
    }
}

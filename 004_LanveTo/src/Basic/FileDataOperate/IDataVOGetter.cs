/*
 * Contract for turning a byte array into the current data as a string.
 */
namespace LanveTo.Basic.FileDataOperate
{
    /// <summary>
    /// 从字节数据中获取当前数据
    /// </summary>
    public interface IDataVOGetter
    {
        string GetCurrentDataVO(byte[] bytes);
    }
}

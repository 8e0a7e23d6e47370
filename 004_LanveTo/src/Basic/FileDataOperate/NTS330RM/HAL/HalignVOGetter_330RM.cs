namespace LanveTo.Basic.FileDataOperate.NTS330RM.HAL
{
    /// <summary>
    /// 平曲线数据
    /// </summary>
    public class HalignVOGetter_330RM : IDataVOGetter
    {
        /// <summary>
        /// 获取当前对象
        /// </summary>
        /// <param name="bytes">字节</param>
        /// <returns>数据对象</returns>
        public string GetCurrentDataVO(byte[] bytes)
        {
            // Every record maps to the same type, so the bytes are never inspected.
            return "LanveTo.Basic.FileDataOperate.NTS330RM.HAL.HalignVO_330RM";
        }
    }
}

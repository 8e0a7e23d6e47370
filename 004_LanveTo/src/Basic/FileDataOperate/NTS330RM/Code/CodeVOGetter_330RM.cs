namespace LanveTo.Basic.FileDataOperate.NTS330RM.Code
{
    /// <summary>
    /// Code数据
    /// </summary>
    public class CodeVOGetter_330RM : IDataVOGetter
    {
        /// <summary>
        /// 获取当前对象
        /// </summary>
        /// <param name="bytes">字节</param>
        /// <returns>数据对象</returns>
        public string GetCurrentDataVO(byte[] bytes)
        {
            // Every code record maps to the same type, whatever its bytes.
            return "LanveTo.Basic.FileDataOperate.NTS330RM.Code.CodeVO_330RM";
        }
    }
}

namespace LanveTo.Basic.SurveyData
{
    /// <summary>
    /// 1.set820的坐标数据提取整理
    /// 2.set820的原始数据提取整理
    /// 3.sdr33的坐标数据提取整理
    /// 4.sdr33的原始数据提取整理
    /// </summary>
    public enum TS2PCDataEnum_820
    {
        /// <summary>
        /// None means no extraction is selected; the others pair a data source with coordinate or
        /// raw data.
        /// </summary>
        None,
        Coord_nikon,
        RAW_nikon,
        Coord_srd33,
        RAW_srd33,
    }
}

using VclLineItemDO = LanveTo.Road.RTS.LineFrm.ValLineItemDO;

namespace LanveTo.Road.NTS.LineFrm
{
    /// <summary>
    /// 水平线型变动事件
    /// </summary>
    /// <param name="aHor"></param>
    public delegate void UpdateHalDataHandle(HalLineItemDO aHor);

    /// <summary>
    /// 加载水平数据事件
    /// </summary>
    /// <param name="aHor"></param>
    public delegate void AddHalDataSourceHandle(HalLineItemDO aHor);


    /// <summary>
    /// 垂直线型数据更新事件
    /// </summary>
    /// <param name="vor"></param>
    public delegate void UpdataVclDataHandle(VclLineItemDO vor);

    /// <summary>
    /// 添加垂直设计数据事件
    /// </summary>
    /// <param name="vor"></param>
    public delegate void AddVclDataHandle(VclLineItemDO vor);
}

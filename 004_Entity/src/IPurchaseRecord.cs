using System.Collections.Generic;

/// <summary>
/// Order counts are ushort, so each template can hold at most 65535.
/// </summary>
public interface IPurchaseRecord : IEntity
{
    /// <summary>
    /// 商店购买信息：key 为 ItemTemplate.TemplateId ，value 为购买的个数
    /// </summary>
    Dictionary<string, ushort> OrderDetails { get; set; }

    /// <summary>
    /// 玩家的初始钻石数量
    /// </summary>
    uint BaseRealMoneyCount { get; set; }

    /// <summary>
    /// 记录已购买的VIP礼包ID
    /// </summary>
    List<string> BuyVipBoxList { get; set; }
}

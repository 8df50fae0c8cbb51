using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

/// <summary>
/// Like IArenaShop, items are keyed by a byte slot; BuyGameMoneyCount and LastBuyGameMoneyTime
/// limit game-money buys.
/// </summary>
public interface IShop : IEntity
{
    //最后一次刷新的时间
    DateTime LastRefreshTime { get; set; }

    //商店item
    System.Collections.Generic.Dictionary<byte, ShopItemInfo> ShopItems { get; set; }

    DateTime LastBuyGameMoneyTime { get; set; }

    //钻石可以任意购买，但游戏币不能无限购买
    byte BuyGameMoneyCount { get; set; }

    /// <summary>
    /// 通过位置来获取具体的商品
    /// </summary>
    /// <param name="slot">
    /// 位置
    /// </param>
    /// <returns></returns>
    ShopItemInfo GetShopItem(byte slot);

    /// <summary>
    /// 更新已购买物品的状态信息
    /// </summary>
    /// <param name="slot">
    /// 位置
    /// </param>
    /// <param name="haveBeenSold"></param>
    void UpdateShopItemState(byte slot, bool haveBeenSold);
}

using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

/// <summary>
/// Rank is an int while IPlayer.ArenaRank counts from 1. Both daily counters are bytes, so they
/// wrap past 255.
/// </summary>
public interface IArenaState : IEntity
{
    /// <summary>
    /// 荣誉值
    /// </summary>
    uint Honor { get; set; }

    /// <summary>
    /// 竞技场排名
    /// </summary>
    int Rank { get; set; }

    /// <summary>
    /// 最后一次挑战对手的时间
    /// </summary>
    DateTime LastFightTime { get; set; }

    /// <summary>
    /// 当天挑战次数
    /// </summary>
    byte FightCountOfToday { get; set; }

    /// <summary>
    /// 当天购买的挑战次数
    /// </summary>
    byte BuyFightCountOfToday { get; set; }
}

public interface IArenaShop : IEntity
{
    /// <summary>
    /// 竞技场商店最后一次刷新时间
    /// </summary>
    DateTime LastRefreshTime { get; set; }

    /// <summary>
    /// 手动刷新的次数
    /// </summary>
    ushort ManualRefreshShopItemsCount { get; set; }

    /// <summary>
    /// 竞技场商店的商品
    /// </summary>
    Dictionary<byte, ArenaShopItemInfo> ShopItems { get; set; }

    /// <summary>
    /// Takes a position key of ShopItems, the same byte key as the dictionary.
    /// </summary>
    ArenaShopItemInfo GetShopItem(byte position);

    /// <summary>
    /// Marks the item at a slot as sold or unsold; the slot is the ShopItems key.
    /// </summary>
    void UpdateShopItemState(byte slot, bool haveBeenSold);
}

/*
 * Keeps shop state: item slots keyed by byte, a last refresh time, and a game-money purchase count
 * and time. Slot access goes through GetShopItem and UpdateShopItemState, and both tolerate
 * unknown slots.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public class ShopData : IEntity, IShop
{
    private bool _IsClientEntity;

    private ShopData()
    {
        this.ShopItems = new Dictionary<byte, ShopItemInfo>();
    }

    public DateTime LastRefreshTime
    {
        get; set;
    }

    public byte BuyGameMoneyCount
    {
        get; set;
    }

    public DateTime LastBuyGameMoneyTime
    {
        get; set;
    }

    public bool IsClientEntity
    {
        get
        {
            return this._IsClientEntity;
        }
        set
        {
            this._IsClientEntity = value;
        }
    }

    public Dictionary<byte, ShopItemInfo> ShopItems
    {
        get; set;
    }

    /// <summary>
    /// Returns null instead of throwing when the slot has no item, so callers must check the
    /// result.
    /// </summary>
    public ShopItemInfo GetShopItem(byte slot)
    {
        if (this.ShopItems.ContainsKey(slot))
        {
            return this.ShopItems[slot];
        }

        return null;
    }

    /// <summary>
    /// A slot that does not exist is ignored silently, and nothing is added.
    /// </summary>
    public void UpdateShopItemState(byte slot, bool haveBeenSold)
    {
        if (!this.ShopItems.ContainsKey(slot))
        {
            return;
        }

        this.ShopItems[slot].HaveBeenSold = haveBeenSold;
    }

    public static ShopData CreateDefault()
    {
        return new ShopData();
    }
}

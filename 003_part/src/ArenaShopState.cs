/*
 * Wraps a client-side arena shop to schedule its stock refreshes from three configured hours of
 * the day, to price manual refreshes that grow with each use, and to charge a challenger's honor
 * for refreshes and item purchases.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class ArenaShopState : GameContext
{
    public ArenaShopState(ArenaShop shop)
    {
        if (!((IEntity)shop).IsClientEntity)
        {
            throw new System.InvalidOperationException(TextResources.InvalidEntityType);
        }
        mShop = shop;
    }

    public DateTime GetNextRefreshTime(DateTime now)
    {
        var lastRefreshTime = mShop.LastRefreshTime;
        // Last refresh on an earlier day: a refresh yesterday at or after the third hour points to
        // today's first hour, and anything older returns yesterday's third hour, which is already
        // past.
        if (lastRefreshTime.Date != now.Date)
        {
            if (lastRefreshTime.Date == now.AddDays(-1).Date && lastRefreshTime.Hour >= Config.RefreshArenaShopHours[2])
            {
                return now.Date.AddHours(Config.RefreshArenaShopHours[0]);
            }
            return now.Date.AddDays(-1).AddHours(Config.RefreshArenaShopHours[2]);
        }
        // Same day: this returns the first configured hour above the refresh hour, assuming the
        // hours ascend. For example, hours 8, 14 and 20 with a refresh at 14:30 give 20:00 today.
        if (lastRefreshTime.Hour < Config.RefreshArenaShopHours[0])
        {
            return now.Date.AddHours(Config.RefreshArenaShopHours[0]);

        }
        if (lastRefreshTime.Hour < Config.RefreshArenaShopHours[1])
        {
            return now.Date.AddHours(Config.RefreshArenaShopHours[1]);
        }
        if (lastRefreshTime.Hour < Config.RefreshArenaShopHours[2])
        {
            return now.Date.AddHours(Config.RefreshArenaShopHours[2]);
        }
        return now.Date.AddDays(1).AddHours(Config.RefreshArenaShopHours[0]);
    }
    
    public uint RefreshShopCost
    {
        // Quadratic in manual refreshes: 0 refreshes cost 125 and 2 cost 325.
        get { return (uint) (25d * Math.Pow(mShop.ManualRefreshShopItemsCount, 2) + 50 * mShop.ManualRefreshShopItemsCount + 125); }
    }

    public void RefreshShop(ArenaChallenger player, out uint realMoneyCost)
    {
        // The price is read before the count rises, so this refresh pays the current rate.
        realMoneyCost = RefreshShopCost;
        player.Honor -= realMoneyCost;
        mShop.ManualRefreshShopItemsCount++;
    }

    public void BuyShopItem(byte id, ArenaChallenger payer, out uint honorCost)
    {
        var item = mShop.GetShopItem(id);
        honorCost = CostOfBuyItemInArenaShop(item.TemplateId);
        payer.Honor -= honorCost;
        mShop.UpdateShopItemState(id, true);
    }
}

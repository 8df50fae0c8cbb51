/*
 * Gives shop refresh pricing for a client-side ShopData entity, with the manual refresh cost read
 * from config.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Dalnolio.Pokemon.ServerClientShared.Entities;

public partial class ShopBuyer : GameContext
{
    public ShopBuyer(ShopData player)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        Provider = player;
    }

    /// <summary>
    /// 變異商店手動刷新道具的每次花費。
    /// </summary>
    public uint ShopRefreshCost => GameContext.Config.ManualRefreshShopCost;

    /// <summary>
    /// 取得現在要付多少錢，才能剛好刷好商品。
    /// </summary>
    /// <returns></returns>
    public int GetCostDifference(ShopCostRecord shop)
    {
        // Example: CircleRefreshCount 10 and BuyGameMoneyCount 4 give 6; the result is negative
        // when more has been bought than the circle count.
        return shop.CircleRefreshCount - Provider.BuyGameMoneyCount;
    }
}

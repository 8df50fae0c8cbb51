using System;
using Dalnolio.Pokemon.ServerClientShared.Entities.Exceptions;
using Dalnolio.Pokemon.ServerClientShared.Entities.Extensions;
using Dalnolio.Pokemon.ServerClientShared.Extensions;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Dalnolio.Pokemon.ServerClientShared.Entities.InformationEntities.FightTeam;
using App.Shared;
using Dalnolio.Pokemon.ServerClientShared.EntityInformations;
using Dalnolio.Pokemon.ServerClientShared.Entities;
using Dalnolio.Pokemon.ServerClientShared.Entities.Action;
using Dalnolio.Pokemon.ServerClientShared.EntityProviders.Packages.Shops;
using Dalnolio.Pokemon.ServerClientShared.EntityProviders.Packages.Tasks;
using Dalnolio.Pokemon.ServerClientShared.EntityProviders.Packages.Twitter;
using Dalnolio.Pokemon.ServerClientShared.EntityInformations.Information;

public partial class ShopBuyer : GameContext
{
    public ShopBuyer(ShopPlayer player)
    {
        if (!((IClientEntity)player).IsClientEntity)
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
        return shop.CircleRefreshCount - Provider.BuyGameMoneyCount;
    }
}
